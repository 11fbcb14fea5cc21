/*
 * Checks how Form1 starts and what its settings controls do. This covers listing stub cameras and
 * showing their frames, searching for a saved camera that is gone, and switching camera and
 * resolution. It also covers saving and restoring options, the autorun registry value, deleting
 * old pictures at start, taking the foreground back and confirming exit. Plain draws one-colour
 * pictures, so pixels can be compared exactly. Private controls and handlers are reached through
 * Ui, and Ui.Answer answers dialogs and returns their texts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CameraQRcodeMonitor.Properties;
using Microsoft.Win32;
using Xunit;

namespace CameraQRcodeMonitor.Tests
{
    public class StartTests
    {
        /// <summary>
        /// Defaults to 320 by 240, which the stub camera reports as its first capability; half of
        /// that, 160*120, is its second.
        /// </summary>
        private static Bitmap Plain(Color color, int width = 320, int height = 240)
        {
            var picture = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(color);
            }
            return picture;
        }

        [Fact]
        public void StartListsTheCameraAndShowsItsFrame()
        {
            using (var ui = new Ui())
            {
                // The stub names the camera after its file, cam0.png. With no registration the
                // title ends in the trial marker, and the frame is shown at the camera's full
                // size.
                ui.Start(Plain(Color.Blue));
                Assert.Equal("cam0.png", ui.Get<ComboBox>("comboBoxCamera").Text);
                Assert.EndsWith("[Trial Version]", ui.Form.Text);
                Bitmap shown = (Bitmap)ui.Get<PictureBox>("pictureBox1").Image;
                Assert.Equal(new Size(320, 240), shown.Size);
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(160, 120).ToArgb());
            }
        }

        [Fact]
        public void SavedCameraMissingSearchesFortyTimesThenGoesOn()
        {
            using (var ui = new Ui())
            {
                // cameraIndex 3 points past the single camera. The test expects 40 notes, each
                // answered with OK, numbered from 0 so the last one says 39; a frame is still
                // captured afterwards.
                var notes = Ui.Answer(DialogResult.OK, () => ui.Start(Plain(Color.Blue), s => s.cameraIndex = 3));
                Assert.Equal(40, notes.Count);
                Assert.Contains("this is 39 search", notes.Last());
                Assert.NotNull(Camera.capturedImage);
            }
        }

        [Fact]
        public void ChoosingCameraAndResolutionReopensTheCamera()
        {
            using (var ui = new Ui())
            {
                // A second, red camera of 200 by 100 is written before start. The stub lists files
                // in ordinal name order, so index 1 is cam1.png.
                ui.ShowCamera(Plain(Color.Red, 200, 100), "cam1.png");
                ui.Start(Plain(Color.Blue));
                var cameras = ui.Get<ComboBox>("comboBoxCamera");
                var resolutions = ui.Get<ComboBox>("comboBoxResolution");
                Assert.Equal(new[] { "320*240", "160*120" }, resolutions.Items.Cast<string>());

                // Selecting the second camera refills the resolutions with its size and half of
                // it, and frames turn red once it runs.
                cameras.SelectedIndex = 1;
                Assert.Equal(new[] { "200*100", "100*50" }, resolutions.Items.Cast<string>());
                Assert.True(Ui.Pump(() => Camera.capturedImage != null && Camera.capturedImage.GetPixel(5, 5).ToArgb() == Color.Red.ToArgb()));

                // Choosing the second entry, 100*50, makes the next frames 100 pixels wide.
                resolutions.SelectedIndex = 1;
                Assert.True(Ui.Pump(() => Camera.capturedImage != null && Camera.capturedImage.Width == 100));

                // Button1_Click_1 opens the property page. The stub shows it as one message with
                // the file name and the chosen size.
                var page = Ui.Answer(DialogResult.OK, () => ui.Raise("Button1_Click_1"));
                Assert.Equal(new[] { "cam1.png: 100*50" }, page);
            }
        }

        [Fact]
        public void ViewingAMissingFolderSaysSo()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                string missing = Path.Combine(ui.Folder, "missing");
                // The path names a folder that does not exist; the view-folder item is expected to
                // show one message naming it.
                ui.Get<TextBox>("textBoxSavePath").Text = missing;
                var message = Ui.Answer(DialogResult.OK, () => ui.Raise("ToolStripMenuItem5_Click"));
                Assert.Equal(new[] { "Folder " + missing + " does not exist!" }, message);
            }
        }

        [Fact]
        public void SavedOptionsComeBackAtTheNextStartAndCancelRestoresThemAndHidingHandsKeysBack()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                // The Options item toggles the options panel. Hiding the panel while a text box
                // has focus must move focus to pictureBox1, and saving later must do the same.
                ui.Raise("OptionsToolStripMenuItem_Click");
                ui.Get<TextBox>("textBoxPre").Focus();
                ui.Raise("OptionsToolStripMenuItem_Click");
                Assert.Same(ui.Get<PictureBox>("pictureBox1"), ui.Form.ActiveControl);
                ui.Raise("OptionsToolStripMenuItem_Click");
                ui.Get<Button>("buttonSave").Focus();
                ui.Get<TextBox>("textBoxSavePath").Text = ui.Folder;
                ui.Get<TextBox>("textBoxPre").Text = "gate";
                ui.Get<ComboBox>("comboBoxImageFormat").SelectedIndex = 1;
                ui.Get<CheckBox>("checkBoxHorizontalFlip").Checked = true;
                ui.Get<TextBox>("textBoxAutoDeleteDays").Text = "0";
                // Save is confirmed with Yes. After the reload, the auto-delete days entered as 0
                // are expected to read 30, and the identifier colour and font size are expected to
                // be red and 12.
                Ui.Answer(DialogResult.Yes, () => ui.Raise("ButtonSave_Click"));
                Assert.Same(ui.Get<PictureBox>("pictureBox1"), ui.Form.ActiveControl);
                ui.Form.Dispose();
                Camera.CloseVideoSource();

                // The form is disposed and the camera closed before this reload, so it loads what
                // Save stored, and a new Form1 shows those values.
                Settings1.Default.Reload();
                ui.Form = new Form1();
                ui.Form.Show();
                Assert.Equal(ui.Folder, ui.Get<TextBox>("textBoxSavePath").Text);
                Assert.Equal("gate", ui.Get<TextBox>("textBoxPre").Text);
                Assert.Equal(1, ui.Get<ComboBox>("comboBoxImageFormat").SelectedIndex);
                Assert.True(ui.Get<CheckBox>("checkBoxHorizontalFlip").Checked);
                Assert.Equal("30", ui.Get<TextBox>("textBoxAutoDeleteDays").Text);
                Assert.Equal(Color.Red, Settings1.Default.identifierFontColor);
                Assert.Equal(12f, Settings1.Default.identifierFont.Size);

                // Cancel, confirmed with Yes, puts back the saved prefix and returns focus to the
                // picture.
                ui.Raise("OptionsToolStripMenuItem_Click");
                ui.Get<TextBox>("textBoxPre").Focus();
                ui.Get<TextBox>("textBoxPre").Text = "changed";
                Ui.Answer(DialogResult.Yes, () => ui.Raise("ButtonCancel_Click"));
                Assert.Equal("gate", ui.Get<TextBox>("textBoxPre").Text);
                Assert.Same(ui.Get<PictureBox>("pictureBox1"), ui.Form.ActiveControl);
            }
        }

        [Fact]
        public void AutoRunAddsAndRemovesTheRunValue()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                var autoRun = ui.Get<CheckBox>("checkBoxAutoRun");
                // Reads the CameraQRcodeMonitor value under the current user's Run key; it gives
                // null when the key or the value is absent.
                Func<object> value = () =>
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                    {
                        return key == null ? null : key.GetValue("CameraQRcodeMonitor");
                    }
                };
                // Checking the box is expected to write the executable path, and unchecking it to
                // remove the value.
                autoRun.Checked = true;
                Assert.Equal(Application.ExecutablePath, value());
                autoRun.Checked = false;
                Assert.Null(value());
            }
        }

        [Fact]
        public void StartDeletesPicturesOlderThanTheDays()
        {
            using (var ui = new Ui())
            {
                // Three files are dated 31 days ago and one 29 days ago. With a 30-day limit at
                // start, the test expects the jpg and the upper-case TXT to go. The .dat of the
                // same age and the 29-day file are expected to stay.
                string day = Directory.CreateDirectory(Path.Combine(ui.Folder, "qr", "20200101")).FullName;
                string old = Path.Combine(day, "old.jpg"), oldText = Path.Combine(day, "old.TXT"), oldOther = Path.Combine(day, "old.dat"), recent = Path.Combine(ui.Folder, "qr", "new.png");
                foreach (string file in new[] { old, oldText, oldOther, recent })
                {
                    File.WriteAllText(file, "x");
                    File.SetLastWriteTime(file, file == recent ? DateTime.Now.AddDays(-29) : DateTime.Now.AddDays(-31));
                }
                ui.Start(null, s =>
                {
                    s.savePath = Path.Combine(ui.Folder, "qr");
                    s.autoDelete = true;
                    s.autoDeleteDays = 30;
                });
                // Deletion may finish after the first frame, so the check waits with Pump.
                Assert.True(Ui.Pump(() => !File.Exists(old) && !File.Exists(oldText)));
                Assert.True(File.Exists(oldOther));
                Assert.True(File.Exists(recent));
            }
        }

        [Fact]
        public void AutoFocusTakesTheForegroundBack()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                // With foreground set to handle 12345, checking auto focus must bring the form
                // back to the front within 3 seconds. Once the box is unchecked, the handle must
                // stay in front for 1.5 seconds.
                NativeMethods.SetForegroundWindow(new IntPtr(12345));
                ui.Get<CheckBox>("checkBoxAutoFocus").Checked = true;
                Assert.True(Ui.Pump(() => NativeMethods.GetForegroundWindow() == ui.Form.Handle, 3000));

                ui.Get<CheckBox>("checkBoxAutoFocus").Checked = false;
                NativeMethods.SetForegroundWindow(new IntPtr(12345));
                Ui.Pump(() => false, 1500);
                Assert.Equal(new IntPtr(12345), NativeMethods.GetForegroundWindow());
            }
        }

        [Fact]
        public void ExitAsksFirst()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                // Cancel on the confirmation keeps the form visible. OK closes or hides the form
                // and leaves Camera.videoSource null.
                Ui.Answer(DialogResult.Cancel, () => ui.Raise("ExitToolStripMenuItem_Click"));
                Assert.True(ui.Form.Visible);
                Ui.Answer(DialogResult.OK, () => ui.Raise("ExitToolStripMenuItem_Click"));
                Assert.True(ui.Form.IsDisposed || !ui.Form.Visible);
                Assert.Null(Camera.videoSource);
            }
        }
    }
}
