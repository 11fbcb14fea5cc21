/*
 * A trial dialog that shows this machine's code and takes a registration code, keeping the code
 * only if it verifies.
 */
using System;
using System.Windows.Forms;
using CameraQRcodeMonitor.Properties;

namespace CameraQRcodeMonitor
{
    /// <summary>
    /// 试用版提示与注册
    /// </summary>
    public partial class FormRegisterNote : Form
    {
        public FormRegisterNote()
        {
            InitializeComponent();
            textBoxMachineCode.Text = Register.GetMachineCode();
        }

        private void ButtonRegister_Click(object sender, EventArgs e)
        {
            string code = textBoxRegisterCode.Text.Trim();
            if (code == "")
            {
                MessageBox.Show("Please enter the registration code.");
                return;
            }
            // IsRegister reads the code from settings, so the new code is stored first and the old
            // one is restored if verification fails, which leaves the settings as they were.
            string oldCode = Settings1.Default.registerCode;
            Settings1.Default.registerCode = code;
            if (Register.IsRegister() == false)
            {
                Settings1.Default.registerCode = oldCode;
                MessageBox.Show("The registration code is invalid.");
                return;
            }
            // Settings are written to disk only after a valid code.
            Settings1.Default.Save();
            Close();
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
