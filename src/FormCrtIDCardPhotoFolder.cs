/*
 * A dialog that creates a named subfolder under the parent path passed in through
 * idCardPhotoSavePath and, on success, stores the new path in the idCardSavePathTwoLevel setting.
 * The caller sets idCardPhotoSavePath before showing the form, because Load copies it to the
 * label.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CameraQRcodeMonitor.Properties;

namespace CameraQRcodeMonitor
{
    /// <summary>
    /// 在刷卡照相保存文件夹下新建子文件夹，作为当前的刷卡照相保存文件夹
    /// </summary>
    public partial class FormCrtIDCardPhotoFolder : Form
    {
        public string idCardPhotoSavePath;

        public FormCrtIDCardPhotoFolder()
        {
            InitializeComponent();
        }

        private void FormCrtIDCardPhotoFolder_Load(object sender, EventArgs e)
        {
            labelSavePath.Text = idCardPhotoSavePath;
        }

        private void ButtonOK_Click(object sender, EventArgs e)
        {
            string name = textBoxFolderName.Text.Trim();
            if (name == "")
            {
                MessageBox.Show("Please enter the name of the new folder.");
                return;
            }
            string path = Path.Combine(idCardPhotoSavePath, name);
            try
            {
                // CreateDirectory does not fail when the folder already exists, so typing an
                // existing name just selects that folder.
                Directory.CreateDirectory(path);
            }
            catch (Exception ee)
            {
                MessageBox.Show("Can not create the folder: " + ee.Message);
                return;
            }
            // The setting is only assigned; this form never calls Save.
            Settings1.Default.idCardSavePathTwoLevel = path;
            Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
