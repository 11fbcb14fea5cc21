// Stand-in for AForge.Controls: its PictureBox is a plain Windows Forms PictureBox.
namespace AForge.Controls
{
    public class PictureBox : System.Windows.Forms.PictureBox
    {
    }
}
