/*
 * Checks monitoring from start to end. Ui.Codes draws QR codes or bar codes into the stub camera's
 * picture, the start-monitoring handler is raised, and Ui.Pump runs the message loop until the
 * expected files appear below the temporary folder. The tests cover suppression of repeated codes
 * and the repeat interval, the bar-code option, the identifier stamp and flip, multi-code text
 * files, and deleting the oldest files when the save folder is over its size. They also cover two
 * static helpers of MyImage. Ui.ShowCamera swaps the picture in place, and the stub reads its file
 * every 100 ms, so later frames show the new codes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZXing;

namespace CameraQRcodeMonitor.Tests
{
    public class MonitorTests
    {
        [Fact]
        public void MonitoringSavesEachNewCodeOnceAndAgainAfterTheRepeatInterval()
        {
            using (var ui = new Ui())
            {
                string qr = Path.Combine(ui.Folder, "qr");
                ui.Start(Ui.Codes(BarcodeFormat.QR_CODE, "CODE-A"), s =>
                {
                    s.savePath = qr;
                    s.preFileName = "gate";
                });
                ui.Raise("StartMonitoringMToolStripMenuItem_Click");
                // Pump waits up to its default 5 seconds. CODE-A gives one file in a yyyyMMdd
                // folder below savePath, named gate_CODE-A_<date>..., and the status names the
                // code and the path.
                Assert.True(Ui.Pump(() => Ui.Files(qr).Length == 1));
                string first = Path.GetFileName(Ui.Files(qr)[0]);
                Assert.StartsWith("gate_CODE-A_" + DateTime.Now.ToString("yyyyMMdd"), first);
                Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), Path.GetFileName(Path.GetDirectoryName(Ui.Files(qr)[0])));
                Assert.Equal("Monitoring,found QR code：CODE-A,saved to " + qr, ui.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);

                // With repeat photos not yet turned on, the same code left in view for 1.5 seconds
                // adds no second file.
                Ui.Pump(() => false, 1500);
                Assert.Single(Ui.Files(qr));

                // A different code counts as new and is saved once.
                ui.ShowCamera(Ui.Codes(BarcodeFormat.QR_CODE, "CODE-B"));
                Assert.True(Ui.Pump(() => Ui.Files(qr).Length == 2));
                Assert.Contains(Ui.Files(qr), f => Path.GetFileName(f).StartsWith("gate_CODE-B_"));

                // Turning on repeat photos with a 1 second interval lets CODE-B, still in view, be
                // saved again within 4 seconds, which makes two CODE-B files.
                ui.Get<TextBox>("textBoxRepeatPhotoSecond").Text = "1";
                ui.Get<CheckBox>("checkBoxReSnapShot").Checked = true;
                Assert.True(Ui.Pump(() => Ui.Files(qr).Length == 3, 4000));
                Assert.Equal(2, Ui.Files(qr).Count(f => Path.GetFileName(f).StartsWith("gate_CODE-B_")));
            }
        }

        [Fact]
        public void BarCodeOptionReadsABarCodeThatQRMonitoringDoesNot()
        {
            using (var ui = new Ui())
            {
                string qr = Path.Combine(ui.Folder, "qr");
                // A CODE_128 bar code gives no file within 1.5 seconds of QR monitoring. Once
                // checkBoxBarCode is checked, the code is read. The prefix is empty by default, so
                // the name starts with _BAR123_.
                ui.Start(Ui.Codes(BarcodeFormat.CODE_128, "BAR123"), s => s.savePath = qr);
                ui.Raise("StartMonitoringMToolStripMenuItem_Click");
                Ui.Pump(() => false, 1500);
                Assert.Empty(Ui.Files(qr));

                ui.Get<CheckBox>("checkBoxBarCode").Checked = true;
                Assert.True(Ui.Pump(() => Ui.Files(qr).Length == 1));
                Assert.StartsWith("_BAR123_", Path.GetFileName(Ui.Files(qr)[0]));
            }
        }

        [Fact]
        public void StampAndFlipShowOnScreenAndInSavedPictures()
        {
            using (var ui = new Ui())
            {
                string qr = Path.Combine(ui.Folder, "qr");
                // The black bar covers x 0 to 19 and y 100 to 299 at the left edge. After a
                // horizontal flip it must appear at the right edge, and the left side must be
                // white.
                Bitmap picture = Ui.Codes(BarcodeFormat.QR_CODE, "STAMPED");
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.FillRectangle(Brushes.Black, 0, 100, 20, 200);
                }
                // imageFormatIndex 1 is expected to give PNG files. The red GATE 1 stamp is looked
                // for in the top-left 40 by 30 pixels, the corner that stampedTopLeft scans.
                ui.Start(picture, s =>
                {
                    s.savePath = qr;
                    s.imageFormatIndex = 1;
                    s.writeIndentifier = true;
                    s.identifierText = "GATE 1";
                    s.identifierPositionIndex = 3;
                    s.identifierFontColor = Color.Red;
                    s.horizontalFlip = true;
                });
                Func<Bitmap, bool> stampedTopLeft = b => Enumerable.Range(0, 40).Any(x => Enumerable.Range(0, 30).Any(y => b.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()));
                // Stamp and flip already show in the preview before monitoring starts, so these
                // checks come first.
                Assert.True(Ui.Pump(() => stampedTopLeft((Bitmap)ui.Get<PictureBox>("pictureBox1").Image)));
                Bitmap shown = (Bitmap)ui.Get<PictureBox>("pictureBox1").Image;
                Assert.Equal(Color.White.ToArgb(), shown.GetPixel(10, 150).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), shown.GetPixel(shown.Width - 10, 150).ToArgb());

                ui.Raise("StartMonitoringMToolStripMenuItem_Click");
                Assert.True(Ui.Pump(() => Ui.Files(qr).Length == 1));
                // The saved file carries the stamp as well. The using releases the bitmap, because
                // GDI+ keeps a file open while a Bitmap made from it exists, and the Ui must still
                // delete the folder.
                using (var saved = new Bitmap(Ui.Files(qr)[0]))
                {
                    Assert.EndsWith(".PNG", Ui.Files(qr)[0]);
                    Assert.True(stampedTopLeft(saved));
                }
            }
        }

        [Fact]
        public void MultiMonitoringWritesTheCodesAgainAfterARestartAndThePictureOnlyWhenAsked()
        {
            using (var ui = new Ui())
            {
                string multi = Path.Combine(ui.Folder, "multi");
                // Two QR codes are shown side by side, with multi-code monitoring on and
                // single-code monitoring off. A find writes a txt file and a JPG with the same
                // name.
                ui.Start(Ui.Codes(BarcodeFormat.QR_CODE, "LEFT", "RIGHT"), s =>
                {
                    s.multiQRcode = true;
                    s.monitorQRcode = false;
                    s.multiQRcodeSavePath = multi;
                    s.preFileName = "m";
                });
                ui.Raise("StartMonitoringMToolStripMenuItem_Click");
                Assert.True(Ui.Pump(() => Ui.Files(multi, "*.JPG").Length == 1));
                string text = Ui.Files(multi, "*.txt").Single();
                // The order of lines in the text file is not fixed, so the codes are sorted before
                // the comparison.
                Assert.Equal(new[] { "LEFT", "RIGHT" }, File.ReadAllLines(text).OrderBy(s => s));
                Assert.Equal(Path.ChangeExtension(text, ".JPG"), Ui.Files(multi, "*.JPG")[0]);

                // The same set left in view for 1.5 seconds writes nothing new.
                Ui.Pump(() => false, 1500);
                Assert.Single(Ui.Files(multi, "*.txt"));

                // After a stop and a start the same set is written again, so restarting forgets
                // the last set.
                ui.Raise("StopMonitoringToolStripMenuItem_Click");
                ui.Raise("StartMonitoringMToolStripMenuItem_Click");
                Assert.True(Ui.Pump(() => Ui.Files(multi, "*.txt").Length == 2, 4000));
                // File names end in seconds, so the next save must come in a later second.
                Ui.Pump(() => false, 1100);

                // With the photo option off, the new set of RIGHT and THIRD adds a third text file
                // but no JPG, which leaves two JPGs.
                ui.Get<CheckBox>("checkBoxSaveMultiQRPhoto").Checked = false;
                ui.ShowCamera(Ui.Codes(BarcodeFormat.QR_CODE, "RIGHT", "THIRD"));
                Assert.True(Ui.Pump(() => Ui.Files(multi, "*.txt").Length == 3, 4000));
                Assert.Equal(2, Ui.Files(multi, "*.JPG").Length);
            }
        }

        [Fact]
        public void FullFolderLosesItsOldestFilesUntilUnderTheLimit()
        {
            using (var ui = new Ui())
            {
                string qr = Path.Combine(ui.Folder, "qr");
                // Five files of 512000 bytes each are dated 10 to 6 hours ago, so e.jpg is the
                // oldest and a.jpg the newest. The test expects d, c and b to go and a to stay
                // alongside the locked e, which leaves 1,024,000 bytes.
                string day = Directory.CreateDirectory(Path.Combine(qr, "20240101")).FullName;
                string locked = Directory.CreateDirectory(Path.Combine(qr, "locked")).FullName;
                string[] empty = Enumerable.Range(0, 9).Select(i => Directory.CreateDirectory(Path.Combine(qr, "empty" + i)).FullName).ToArray();
                string[] files = new[] { "e.jpg", "d.png", "c.txt", "b.jpg", "a.jpg" }.Select(f => Path.Combine(day, f)).ToArray();
                for (int i = 0; i < files.Length; i++)
                {
                    File.WriteAllBytes(files[i], new byte[512000]);
                    File.SetLastWriteTime(files[i], DateTime.Now.AddHours(i - 10));
                }
                // Neither the oldest file nor the locked empty folder can be deleted. The other files
                // and the nine empty folders, read before or after the locked one, still go.
                Chattr("+i", files[0], locked);
                try
                {
                    ui.Start(null, s =>
                    {
                        s.savePath = qr;
                        s.autoDelWhenPathFull = true;
                        s.savePathSize = 1;
                    });
                    // Waits for b.jpg, the last file that has to go, and for all nine empty
                    // folders to be removed.
                    Assert.True(Ui.Pump(() => !File.Exists(files[3]) && !empty.Any(Directory.Exists)));
                    // Files sorts by path, so a.jpg comes before e.jpg in the same day folder.
                    Assert.Equal(new[] { files[4], files[0] }, Ui.Files(qr));
                }
                finally
                {
                    Chattr("-i", files[0], locked);
                }
            }
        }

        /// <summary>
        /// chattr +i makes a file or folder immutable on Linux file systems that support it, so
        /// deleting it fails; setting the flag needs privilege, and a nonzero exit code fails the
        /// test.
        /// </summary>
        private static void Chattr(string flag, params string[] paths)
        {
            // Each path is quoted, and the paths are joined by spaces into one argument string;
            // UseShellExecute false starts chattr directly.
            using (Process chattr = Process.Start(new ProcessStartInfo("chattr", flag + " \"" + string.Join("\" \"", paths) + "\"") { UseShellExecute = false }))
            {
                chattr.WaitForExit();
                Assert.Equal(0, chattr.ExitCode);
            }
        }

        [Fact]
        public void CodeSetsCompareInAnyOrderAndNeverWithNull()
        {
            // compareArr is expected to treat the arrays as sets. The same members in any order
            // match, while a different member or length does not, and null on either side gives
            // false.
            Assert.True(MyImage.compareArr(new[] { "A", "B" }, new[] { "B", "A" }));
            Assert.False(MyImage.compareArr(new[] { "A", "B" }, new[] { "A", "C" }));
            Assert.False(MyImage.compareArr(new[] { "A" }, new[] { "A", "B" }));
            Assert.False(MyImage.compareArr(new[] { "A" }, null));
            Assert.False(MyImage.compareArr(null, new[] { "A" }));
        }

        [Fact]
        public void SavingReplacesCharactersAFileNameCannotHoldAndNeedsAPath()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cqm-" + Guid.NewGuid().ToString("N"));
            try
            {
                string errMsg = "";
                // Colons, slashes, ?, |, * and quotes each become an underscore, so the code gives
                // p_http___x__a=1_b__c__ followed by the rest of the name; the folder did not
                // exist before the save.
                Assert.True(MyImage.SaveToFileBySpecialFormat(new Bitmap(10, 10), folder, "p", "JPG", "http://x/?a=1|b*\"c\"", ref errMsg));
                Assert.StartsWith("p_http___x__a=1_b__c__", Path.GetFileName(Ui.Files(folder).Single()));

                // An empty path is refused with false and a message. For the multi-code variant, a
                // path of a single space gets the same refusal.
                Assert.False(MyImage.SaveToFileBySpecialFormat(new Bitmap(10, 10), "", "p", "JPG", "A", ref errMsg));
                Assert.Equal("The save path is not set.", errMsg);
                errMsg = "";
                Assert.False(MyImage.MultiSaveToFileBySpecialFormat(new Bitmap(10, 10), " ", "p", "JPG", new[] { "A" }, ref errMsg, true));
                Assert.Equal("The save path is not set.", errMsg);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
