/*
 * Drives Form1 through the Ui helper to check card-swipe photography, the card subfolder dialog,
 * refused registration codes and the trial recognition limit. Each test builds a fresh Ui, which
 * points the stub camera at its own temporary folder and clears stored user settings. The test
 * then adjusts Settings1.Default before Ui.Start opens the form. Swipes are typed through
 * Form1_KeyPress and dialogs are answered from the timer in Ui.OnDialog. Results are read back
 * from files under the temporary folder, the day's log and the form's private controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CameraQRcodeMonitor.Properties;
using Xunit;

namespace CameraQRcodeMonitor.Tests
{
    public class CardTests
    {
        /// <summary>
        /// Folder and file names use the local date as yyyyMMdd, for example 20240101; a test that
        /// runs across midnight could see two values.
        /// </summary>
        private static string Today
        {
            get { return DateTime.Now.ToString("yyyyMMdd"); }
        }

        /// <summary>
        /// Runs on Settings1.Default inside Ui.Start before Form1 is created, so the form reads
        /// these values when it loads; pictures go below the Ui's temporary folder and names begin
        /// with door.
        /// </summary>
        private static void CardSettings(Ui ui, Settings1 s)
        {
            s.idCardSavePathOneLevel = Path.Combine(ui.Folder, "card");
            s.monitorIDCard = true;
            s.preFileName = "door";
        }

        [Fact]
        public void SwipeSavesOnePictureAndLogsItOutsideTheIntervalOnly()
        {
            using (var ui = new Ui())
            {
                string card = Path.Combine(ui.Folder, "card");
                ui.Start(null, s => CardSettings(ui, s));
                var status = ui.Get<ToolStripStatusLabel>("toolStripStatusLabel1");

                // The first swipe has no earlier picture, so exactly one file is expected: it sits
                // in a folder named for the day below the card path and is named
                // door_<card>_<date>_... with the upper-case JPG extension.
                ui.Swipe("1234");
                string saved = Ui.Files(card).Single();
                Assert.Equal(Path.Combine(card, Today), Path.GetDirectoryName(saved));
                Assert.StartsWith("door_1234_" + Today + "_", Path.GetFileName(saved));
                Assert.EndsWith(".JPG", saved);
                Assert.StartsWith("Successful Card-swiping Photography!", status.Text);
                // The log is looked up next to the test binaries as Log/<yyyyMMdd>.log and must
                // hold the card number together with the full saved path.
                string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", Today + ".log");
                Assert.Contains("Card Number：1234,saved to " + saved, File.ReadAllText(log));

                // A second swipe right after the first falls inside the default interval, so the
                // count stays at one and the status text gives the reason.
                ui.Swipe("5678");
                Assert.Single(Ui.Files(card));
                Assert.Equal("Not reaching the time interval for taking pictures, the system did not take pictures.", status.Text);

                // Even with the interval box set to 0, the swipe of 12 is expected to add no file;
                // only the count is pinned here.
                ui.Get<TextBox>("textBoxIDCardInterval").Text = "0";
                ui.Swipe("12");
                Assert.Single(Ui.Files(card));

                // Unchecking the option turns swipe photography off, and the status text starts
                // with the not-checked message.
                ui.Get<CheckBox>("checkBoxMonitorIDCard").Checked = false;
                ui.Swipe("9999");
                Assert.Single(Ui.Files(card));
                Assert.StartsWith("The card swipe photography is not checked", status.Text);
            }
        }

        [Fact]
        public void CardSubfolderTakesTheNextSwipes()
        {
            using (var ui = new Ui())
            {
                string card = Path.Combine(ui.Folder, "card");
                ui.Start(null, s => CardSettings(ui, s));
                var messages = new List<string>();
                // Runs on each timer tick while a modal form is open. Message boxes are recorded
                // and closed with OK. The folder-name dialog first gets a single space, which is
                // refused with a message, and after that message it gets lane2.
                Ui.OnDialog(dialog =>
                {
                    if (Ui.MessageText(dialog) != null)
                    {
                        messages.Add(Ui.MessageText(dialog));
                        dialog.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        Ui.Fill(dialog, "textBoxFolderName", messages.Count == 0 ? " " : "lane2", "buttonOK");
                    }
                }, () => ui.Call("Form1_KeyDown", ui.Form, new KeyEventArgs(Keys.Control | Keys.B)));
                Assert.Equal(new[] { "Please enter the name of the new folder." }, messages);
                // The accepted name becomes idCardSavePathTwoLevel, the card path joined with
                // lane2, and the next swipe saves into its day folder.
                Assert.Equal(Path.Combine(card, "lane2"), Settings1.Default.idCardSavePathTwoLevel);

                ui.Swipe("4321");
                Assert.Equal(Path.Combine(card, "lane2", Today), Path.GetDirectoryName(Ui.Files(card).Single()));

                // A folder typed into textBoxIDCardSaveFolder then takes over from the subfolder:
                // with the interval at 0, the next swipe lands in other/<day>.
                string other = Path.Combine(ui.Folder, "other");
                ui.Get<TextBox>("textBoxIDCardSaveFolder").Text = other;
                ui.Get<TextBox>("textBoxIDCardInterval").Text = "0";
                ui.Swipe("8765");
                Assert.Equal(Path.Combine(other, Today), Path.GetDirectoryName(Ui.Files(other).Single()));
            }
        }

        [Fact]
        public void RegistrationRefusesEmptyAndMadeUpCodes()
        {
            // Registration is checked directly against Settings1.Default.registerCode, and all
            // three texts must fail: empty, not Base64, and 256 zero bytes in Base64.
            Settings1.Default.registerCode = "";
            Assert.False(Register.IsRegister());
            Settings1.Default.registerCode = "not a code";
            Assert.False(Register.IsRegister());
            Settings1.Default.registerCode = Convert.ToBase64String(new byte[256]);
            Assert.False(Register.IsRegister());
            // The codes set here stay in memory only; FirstStart deletes the stored settings and
            // reloads them, so the next test starts from defaults.
            Ui.FirstStart();
        }

        [Fact]
        public void RegisterDialogKeepsNoRefusedCode()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                var messages = new List<string>();
                // Message boxes are recorded and answered with OK. The register dialog first gets
                // an empty code, then the zero-byte code after the first refusal. It is closed
                // once both messages have come.
                Ui.OnDialog(dialog =>
                {
                    if (Ui.MessageText(dialog) != null)
                    {
                        messages.Add(Ui.MessageText(dialog));
                        dialog.DialogResult = DialogResult.OK;
                    }
                    else if (messages.Count == 0)
                    {
                        Ui.Fill(dialog, "textBoxRegisterCode", "", "buttonRegister");
                    }
                    else if (messages.Count == 1)
                    {
                        Ui.Fill(dialog, "textBoxRegisterCode", Convert.ToBase64String(new byte[256]), "buttonRegister");
                    }
                    else
                    {
                        dialog.Close();
                    }
                }, () => ui.Raise("ToolStripMenuItemRegister_Click"));
                // Neither refused code is stored, and the title keeps the trial marker.
                Assert.Equal(new[] { "Please enter the registration code.", "The registration code is invalid." }, messages);
                Assert.Equal("", Settings1.Default.registerCode);
                Assert.EndsWith("[Trial Version]", ui.Form.Text);
            }
        }

        [Fact]
        public void TrialStopsMonitoringPastFiftyRecognitions()
        {
            using (var ui = new Ui())
            {
                ui.Start();
                ui.Raise("StartMonitoringMToolStripMenuItem_Click");
                ui.Set("recognitionAmount", 50);
                // recognitionAmount is set by reflection; at 50 the trial tick leaves the monitor
                // timer running.
                ui.Raise("TimerTrial_Tick");
                Assert.True(ui.Get<Timer>("timerMonitor").Enabled);

                // At 51 the tick opens FormRegisterNote, which the handler records by type name
                // and closes; monitoring then stops and the second status label shows the count.
                ui.Set("recognitionAmount", 51);
                var notes = new List<string>();
                Ui.OnDialog(dialog =>
                {
                    notes.Add(dialog.GetType().Name);
                    dialog.Close();
                }, () => ui.Raise("TimerTrial_Tick"));
                Assert.Equal(new[] { "FormRegisterNote" }, notes);
                Assert.False(ui.Get<Timer>("timerMonitor").Enabled);
                Assert.Equal("51 was recognized", ui.Get<ToolStripStatusLabel>("toolStripStatusLabel2").Text);
            }
        }
    }
}
