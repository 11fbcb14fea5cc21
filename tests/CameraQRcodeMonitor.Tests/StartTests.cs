using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace CameraQRcodeMonitor.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartListsTheCameraAndShowsItsFrame()
        {
            using (var ui = new Ui())
            {
                var picture = new Bitmap(320, 240);
                using (Graphics g = Graphics.FromImage(picture))
                {
                    g.Clear(Color.Blue);
                }
                ui.Start(picture);
                var cameras = ui.Get<ComboBox>("comboBoxCamera");
                Assert.Equal("cam0.png", cameras.Text);
                Assert.EndsWith("[Trial Version]", ui.Form.Text);
                Bitmap shown = (Bitmap)ui.Get<PictureBox>("pictureBox1").Image;
                Assert.Equal(new Size(320, 240), shown.Size);
                Assert.Equal(Color.Blue.ToArgb(), shown.GetPixel(160, 120).ToArgb());
            }
        }
    }
}
