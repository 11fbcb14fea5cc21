namespace CameraQRcodeMonitor
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.timerDisplayCaptureImage = new System.Windows.Forms.Timer(this.components);
            this.timerMonitor = new System.Windows.Forms.Timer(this.components);
            this.groupBoxOption = new System.Windows.Forms.GroupBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBoxMonitorIDCard = new System.Windows.Forms.CheckBox();
            this.textBoxIDCardInterval = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.textBoxIDCardSaveFolder = new System.Windows.Forms.TextBox();
            this.checkBoxAutoFocus = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxBarCode = new System.Windows.Forms.CheckBox();
            this.checkBoxMonitorQRcode = new System.Windows.Forms.CheckBox();
            this.textBoxRepeatPhotoSecond = new System.Windows.Forms.TextBox();
            this.checkBoxReSnapShot = new System.Windows.Forms.CheckBox();
            this.buttonOpenFolder = new System.Windows.Forms.Button();
            this.textBoxSavePath = new System.Windows.Forms.TextBox();
            this.groupBoxMultiQRcode = new System.Windows.Forms.GroupBox();
            this.checkBoxSaveMultiQRPhoto = new System.Windows.Forms.CheckBox();
            this.textBoxMutltiQRcodeRepeatPhotoSecond = new System.Windows.Forms.TextBox();
            this.checkBoxMultiQRcodeReSnapShot = new System.Windows.Forms.CheckBox();
            this.textBoxMultiQRcodePicSavePath = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.checkBoxMultiQRcode = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxHorizontalFlip = new System.Windows.Forms.CheckBox();
            this.buttonSetColor = new System.Windows.Forms.Button();
            this.buttonSetFont = new System.Windows.Forms.Button();
            this.checkBoxTime = new System.Windows.Forms.CheckBox();
            this.textBoxIdentifer = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBoxIDPosition = new System.Windows.Forms.ComboBox();
            this.checkBoxIdentifier = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxResolution = new System.Windows.Forms.ComboBox();
            this.comboBoxImageFormat = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxPre = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxSaveFolderMaxSize = new System.Windows.Forms.TextBox();
            this.checkBoxAutoDelWhenFolderFull = new System.Windows.Forms.CheckBox();
            this.textBoxAutoDeleteDays = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkBoxAutoDelete = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxCamera = new System.Windows.Forms.ComboBox();
            this.checkBoxAutoMonitor = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoRun = new System.Windows.Forms.CheckBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonSetFolder = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.BeginMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.TakePToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.查看刷卡照相ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.timerActiveWindow = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new AForge.Controls.PictureBox();
            this.timerMultiQRMonitor = new System.Windows.Forms.Timer(this.components);
            this.timerTrial = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItemRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxOption.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxMultiQRcode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // timerDisplayCaptureImage
            // 
            this.timerDisplayCaptureImage.Tick += new System.EventHandler(this.TimerDisplayCaptureImage_Tick);
            // 
            // timerMonitor
            // 
            this.timerMonitor.Tick += new System.EventHandler(this.TimerMonitor_Tick);
            // 
            // groupBoxOption
            // 
            this.groupBoxOption.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.groupBoxOption.Controls.Add(this.buttonCancel);
            this.groupBoxOption.Controls.Add(this.buttonSave);
            this.groupBoxOption.Controls.Add(this.groupBox4);
            this.groupBoxOption.Controls.Add(this.groupBox3);
            this.groupBoxOption.Controls.Add(this.groupBoxMultiQRcode);
            this.groupBoxOption.Controls.Add(this.groupBox1);
            this.groupBoxOption.Controls.Add(this.groupBox2);
            this.groupBoxOption.Controls.Add(this.webBrowser1);
            this.groupBoxOption.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBoxOption.Location = new System.Drawing.Point(0, 24);
            this.groupBoxOption.Name = "groupBoxOption";
            this.groupBoxOption.Size = new System.Drawing.Size(300, 806);
            this.groupBoxOption.TabIndex = 11;
            this.groupBoxOption.TabStop = false;
            this.groupBoxOption.Visible = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(180, 728);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(87, 27);
            this.buttonCancel.TabIndex = 44;
            this.buttonCancel.Text = "&Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(45, 728);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(87, 27);
            this.buttonSave.TabIndex = 43;
            this.buttonSave.Text = "&Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBoxMonitorIDCard);
            this.groupBox4.Controls.Add(this.textBoxIDCardInterval);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.button2);
            this.groupBox4.Controls.Add(this.textBoxIDCardSaveFolder);
            this.groupBox4.Controls.Add(this.checkBoxAutoFocus);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(3, 601);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(294, 114);
            this.groupBox4.TabIndex = 40;
            this.groupBox4.TabStop = false;
            // 
            // checkBoxMonitorIDCard
            // 
            this.checkBoxMonitorIDCard.AutoSize = true;
            this.checkBoxMonitorIDCard.Location = new System.Drawing.Point(12, 1);
            this.checkBoxMonitorIDCard.Name = "checkBoxMonitorIDCard";
            this.checkBoxMonitorIDCard.Size = new System.Drawing.Size(206, 18);
            this.checkBoxMonitorIDCard.TabIndex = 40;
            this.checkBoxMonitorIDCard.Text = "Take a picture when swipe  card";
            this.toolTip1.SetToolTip(this.checkBoxMonitorIDCard, "check this box to take a picture when  swipe a IC card.");
            this.checkBoxMonitorIDCard.UseVisualStyleBackColor = true;
            this.checkBoxMonitorIDCard.CheckedChanged += new System.EventHandler(this.CheckBoxMonitorIDCard_CheckedChanged);
            // 
            // textBoxIDCardInterval
            // 
            this.textBoxIDCardInterval.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxIDCardInterval.Location = new System.Drawing.Point(235, 56);
            this.textBoxIDCardInterval.Name = "textBoxIDCardInterval";
            this.textBoxIDCardInterval.Size = new System.Drawing.Size(53, 22);
            this.textBoxIDCardInterval.TabIndex = 39;
            this.textBoxIDCardInterval.Text = "4";
            this.textBoxIDCardInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxIDCardInterval_KeyPress);
            this.toolTip1.SetToolTip(this.textBoxIDCardInterval, "The program does not save photos between defined intervals");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(10, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(225, 14);
            this.label10.TabIndex = 38;
            this.label10.Text = "Time interval for card swiping (seconds)";
            // 
            // button2
            // 
            this.button2.Image = global::CameraQRcodeMonitor.Properties.Resources.folder_saved_search_24px_1068721_easyicon_net;
            this.button2.Location = new System.Drawing.Point(10, 22);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(35, 35);
            this.button2.TabIndex = 37;
            this.toolTip1.SetToolTip(this.button2, "Select Picture Save Folder");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Button2_Click_2);
            // 
            // textBoxIDCardSaveFolder
            // 
            this.textBoxIDCardSaveFolder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textBoxIDCardSaveFolder.Location = new System.Drawing.Point(47, 28);
            this.textBoxIDCardSaveFolder.Name = "textBoxIDCardSaveFolder";
            this.textBoxIDCardSaveFolder.Size = new System.Drawing.Size(242, 22);
            this.textBoxIDCardSaveFolder.TabIndex = 36;
            this.textBoxIDCardSaveFolder.TextChanged += new System.EventHandler(this.TextBoxIDCardSaveFolder_TextChanged);
            this.toolTip1.SetToolTip(this.textBoxIDCardSaveFolder, "Save Folder of Pictures by Card-swiping");
            // 
            // checkBoxAutoFocus
            // 
            this.checkBoxAutoFocus.AutoSize = true;
            this.checkBoxAutoFocus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxAutoFocus.Location = new System.Drawing.Point(10, 86);
            this.checkBoxAutoFocus.Name = "checkBoxAutoFocus";
            this.checkBoxAutoFocus.Size = new System.Drawing.Size(184, 18);
            this.checkBoxAutoFocus.TabIndex = 34;
            this.checkBoxAutoFocus.Text = "Window auto-focus recovery";
            this.toolTip1.SetToolTip(this.checkBoxAutoFocus, "Automatically recovers when the window loses focus.");
            this.checkBoxAutoFocus.UseVisualStyleBackColor = true;
            this.checkBoxAutoFocus.CheckedChanged += new System.EventHandler(this.CheckBoxAutoFocus_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxBarCode);
            this.groupBox3.Controls.Add(this.checkBoxMonitorQRcode);
            this.groupBox3.Controls.Add(this.textBoxRepeatPhotoSecond);
            this.groupBox3.Controls.Add(this.checkBoxReSnapShot);
            this.groupBox3.Controls.Add(this.buttonOpenFolder);
            this.groupBox3.Controls.Add(this.textBoxSavePath);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(3, 486);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(294, 115);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            // 
            // checkBoxBarCode
            // 
            this.checkBoxBarCode.AutoSize = true;
            this.checkBoxBarCode.Location = new System.Drawing.Point(10, 92);
            this.checkBoxBarCode.Name = "checkBoxBarCode";
            this.checkBoxBarCode.Size = new System.Drawing.Size(139, 18);
            this.checkBoxBarCode.TabIndex = 38;
            this.checkBoxBarCode.Text = "Bar code recognition";
            this.toolTip1.SetToolTip(this.checkBoxBarCode, "Also recognize bar codes");
            this.checkBoxBarCode.UseVisualStyleBackColor = true;
            // 
            // checkBoxMonitorQRcode
            // 
            this.checkBoxMonitorQRcode.AutoSize = true;
            this.checkBoxMonitorQRcode.Location = new System.Drawing.Point(10, 5);
            this.checkBoxMonitorQRcode.Name = "checkBoxMonitorQRcode";
            this.checkBoxMonitorQRcode.Size = new System.Drawing.Size(134, 18);
            this.checkBoxMonitorQRcode.TabIndex = 37;
            this.checkBoxMonitorQRcode.Text = "QR code Monitoring";
            this.toolTip1.SetToolTip(this.checkBoxMonitorQRcode, "check this box to recognize one QR code at the same time");
            this.checkBoxMonitorQRcode.UseVisualStyleBackColor = true;
            this.checkBoxMonitorQRcode.CheckedChanged += new System.EventHandler(this.CheckBoxMonitorQRcode_CheckedChanged);
            // 
            // textBoxRepeatPhotoSecond
            // 
            this.textBoxRepeatPhotoSecond.Location = new System.Drawing.Point(208, 67);
            this.textBoxRepeatPhotoSecond.Name = "textBoxRepeatPhotoSecond";
            this.textBoxRepeatPhotoSecond.Size = new System.Drawing.Size(47, 22);
            this.textBoxRepeatPhotoSecond.TabIndex = 36;
            this.textBoxRepeatPhotoSecond.Text = "3";
            this.textBoxRepeatPhotoSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxRepeatPhotoSecond_KeyPress);
            // 
            // checkBoxReSnapShot
            // 
            this.checkBoxReSnapShot.AutoSize = true;
            this.checkBoxReSnapShot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxReSnapShot.Location = new System.Drawing.Point(10, 70);
            this.checkBoxReSnapShot.Name = "checkBoxReSnapShot";
            this.checkBoxReSnapShot.Size = new System.Drawing.Size(194, 18);
            this.checkBoxReSnapShot.TabIndex = 35;
            this.checkBoxReSnapShot.Text = "Repeat time interval (seconds)";
            this.toolTip1.SetToolTip(this.checkBoxReSnapShot, "When identifying the same QR code continuously, whether to take repeated photos after exceeding the set time interval");
            this.checkBoxReSnapShot.UseVisualStyleBackColor = true;
            // 
            // buttonOpenFolder
            // 
            this.buttonOpenFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonOpenFolder.Image")));
            this.buttonOpenFolder.Location = new System.Drawing.Point(10, 24);
            this.buttonOpenFolder.Name = "buttonOpenFolder";
            this.buttonOpenFolder.Size = new System.Drawing.Size(35, 35);
            this.buttonOpenFolder.TabIndex = 8;
            this.toolTip1.SetToolTip(this.buttonOpenFolder, "Select Picture Save Folder");
            this.buttonOpenFolder.UseVisualStyleBackColor = true;
            this.buttonOpenFolder.Click += new System.EventHandler(this.ButtonOpenFolder_Click);
            // 
            // textBoxSavePath
            // 
            this.textBoxSavePath.Location = new System.Drawing.Point(50, 30);
            this.textBoxSavePath.Name = "textBoxSavePath";
            this.textBoxSavePath.Size = new System.Drawing.Size(230, 22);
            this.textBoxSavePath.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBoxSavePath, "QR Code Monitoring Picture File Save Folder");
            // 
            // groupBoxMultiQRcode
            // 
            this.groupBoxMultiQRcode.Controls.Add(this.checkBoxSaveMultiQRPhoto);
            this.groupBoxMultiQRcode.Controls.Add(this.textBoxMutltiQRcodeRepeatPhotoSecond);
            this.groupBoxMultiQRcode.Controls.Add(this.checkBoxMultiQRcodeReSnapShot);
            this.groupBoxMultiQRcode.Controls.Add(this.textBoxMultiQRcodePicSavePath);
            this.groupBoxMultiQRcode.Controls.Add(this.button3);
            this.groupBoxMultiQRcode.Controls.Add(this.checkBoxMultiQRcode);
            this.groupBoxMultiQRcode.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxMultiQRcode.Location = new System.Drawing.Point(3, 369);
            this.groupBoxMultiQRcode.Name = "groupBoxMultiQRcode";
            this.groupBoxMultiQRcode.Size = new System.Drawing.Size(294, 117);
            this.groupBoxMultiQRcode.TabIndex = 42;
            this.groupBoxMultiQRcode.TabStop = false;
            // 
            // checkBoxSaveMultiQRPhoto
            // 
            this.checkBoxSaveMultiQRPhoto.AutoSize = true;
            this.checkBoxSaveMultiQRPhoto.Location = new System.Drawing.Point(12, 90);
            this.checkBoxSaveMultiQRPhoto.Name = "checkBoxSaveMultiQRPhoto";
            this.checkBoxSaveMultiQRPhoto.Size = new System.Drawing.Size(90, 18);
            this.checkBoxSaveMultiQRPhoto.TabIndex = 38;
            this.checkBoxSaveMultiQRPhoto.Text = "Photograph";
            this.toolTip1.SetToolTip(this.checkBoxSaveMultiQRPhoto, "If this checkbox is not checked, no monitoring images are saved.");
            this.checkBoxSaveMultiQRPhoto.UseVisualStyleBackColor = true;
            // 
            // textBoxMutltiQRcodeRepeatPhotoSecond
            // 
            this.textBoxMutltiQRcodeRepeatPhotoSecond.Location = new System.Drawing.Point(206, 64);
            this.textBoxMutltiQRcodeRepeatPhotoSecond.Name = "textBoxMutltiQRcodeRepeatPhotoSecond";
            this.textBoxMutltiQRcodeRepeatPhotoSecond.Size = new System.Drawing.Size(47, 22);
            this.textBoxMutltiQRcodeRepeatPhotoSecond.TabIndex = 37;
            this.textBoxMutltiQRcodeRepeatPhotoSecond.Text = "3";
            // 
            // checkBoxMultiQRcodeReSnapShot
            // 
            this.checkBoxMultiQRcodeReSnapShot.AutoSize = true;
            this.checkBoxMultiQRcodeReSnapShot.ForeColor = System.Drawing.SystemColors.ControlText;
            this.checkBoxMultiQRcodeReSnapShot.Location = new System.Drawing.Point(10, 68);
            this.checkBoxMultiQRcodeReSnapShot.Name = "checkBoxMultiQRcodeReSnapShot";
            this.checkBoxMultiQRcodeReSnapShot.Size = new System.Drawing.Size(194, 18);
            this.checkBoxMultiQRcodeReSnapShot.TabIndex = 36;
            this.checkBoxMultiQRcodeReSnapShot.Text = "Repeat time interval (seconds)";
            this.toolTip1.SetToolTip(this.checkBoxMultiQRcodeReSnapShot, "When   reconized  the same QR code continuously, whether to take repeated photos after exceeding the set time interval");
            this.checkBoxMultiQRcodeReSnapShot.UseVisualStyleBackColor = true;
            // 
            // textBoxMultiQRcodePicSavePath
            // 
            this.textBoxMultiQRcodePicSavePath.Location = new System.Drawing.Point(55, 30);
            this.textBoxMultiQRcodePicSavePath.Name = "textBoxMultiQRcodePicSavePath";
            this.textBoxMultiQRcodePicSavePath.Size = new System.Drawing.Size(230, 22);
            this.textBoxMultiQRcodePicSavePath.TabIndex = 10;
            this.toolTip1.SetToolTip(this.textBoxMultiQRcodePicSavePath, "QR Code Monitoring Picture  File  Save Folder");
            // 
            // button3
            // 
            this.button3.Image = ((System.Drawing.Image)(resources.GetObject("button3.Image")));
            this.button3.Location = new System.Drawing.Point(10, 26);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(35, 35);
            this.button3.TabIndex = 9;
            this.toolTip1.SetToolTip(this.button3, "Select Picture Save Folder");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.Button3_Click_1);
            // 
            // checkBoxMultiQRcode
            // 
            this.checkBoxMultiQRcode.AutoSize = true;
            this.checkBoxMultiQRcode.Location = new System.Drawing.Point(10, 2);
            this.checkBoxMultiQRcode.Name = "checkBoxMultiQRcode";
            this.checkBoxMultiQRcode.Size = new System.Drawing.Size(171, 18);
            this.checkBoxMultiQRcode.TabIndex = 0;
            this.checkBoxMultiQRcode.Text = "Multi QR Code Recognition";
            this.toolTip1.SetToolTip(this.checkBoxMultiQRcode, "check this box to recognize multiple QR codes at the same time");
            this.checkBoxMultiQRcode.UseVisualStyleBackColor = true;
            this.checkBoxMultiQRcode.CheckedChanged += new System.EventHandler(this.CheckBoxMultiQRcode_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxHorizontalFlip);
            this.groupBox1.Controls.Add(this.buttonSetColor);
            this.groupBox1.Controls.Add(this.buttonSetFont);
            this.groupBox1.Controls.Add(this.checkBoxTime);
            this.groupBox1.Controls.Add(this.textBoxIdentifer);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.comboBoxIDPosition);
            this.groupBox1.Controls.Add(this.checkBoxIdentifier);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(3, 227);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(294, 142);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Identification and Display";
            // 
            // checkBoxHorizontalFlip
            // 
            this.checkBoxHorizontalFlip.AutoSize = true;
            this.checkBoxHorizontalFlip.Location = new System.Drawing.Point(169, 23);
            this.checkBoxHorizontalFlip.Name = "checkBoxHorizontalFlip";
            this.checkBoxHorizontalFlip.Size = new System.Drawing.Size(98, 18);
            this.checkBoxHorizontalFlip.TabIndex = 27;
            this.checkBoxHorizontalFlip.Text = "Horizontal flip";
            this.checkBoxHorizontalFlip.UseVisualStyleBackColor = true;
            this.checkBoxHorizontalFlip.CheckedChanged += new System.EventHandler(this.CheckBoxHorizontalFlip_CheckedChanged);
            // 
            // buttonSetColor
            // 
            this.buttonSetColor.Location = new System.Drawing.Point(192, 108);
            this.buttonSetColor.Name = "buttonSetColor";
            this.buttonSetColor.Size = new System.Drawing.Size(87, 27);
            this.buttonSetColor.TabIndex = 26;
            this.buttonSetColor.Text = "Font Color";
            this.buttonSetColor.UseVisualStyleBackColor = true;
            this.buttonSetColor.Click += new System.EventHandler(this.ButtonSetColor_Click);
            // 
            // buttonSetFont
            // 
            this.buttonSetFont.Location = new System.Drawing.Point(104, 108);
            this.buttonSetFont.Name = "buttonSetFont";
            this.buttonSetFont.Size = new System.Drawing.Size(87, 27);
            this.buttonSetFont.TabIndex = 25;
            this.buttonSetFont.Text = "Font";
            this.buttonSetFont.UseVisualStyleBackColor = true;
            this.buttonSetFont.Click += new System.EventHandler(this.ButtonSetFont_Click);
            // 
            // checkBoxTime
            // 
            this.checkBoxTime.AutoSize = true;
            this.checkBoxTime.Location = new System.Drawing.Point(10, 114);
            this.checkBoxTime.Name = "checkBoxTime";
            this.checkBoxTime.Size = new System.Drawing.Size(90, 18);
            this.checkBoxTime.TabIndex = 24;
            this.checkBoxTime.Text = "Time stamp";
            this.checkBoxTime.UseVisualStyleBackColor = true;
            // 
            // textBoxIdentifer
            // 
            this.textBoxIdentifer.Location = new System.Drawing.Point(117, 79);
            this.textBoxIdentifer.Name = "textBoxIdentifer";
            this.textBoxIdentifer.Size = new System.Drawing.Size(159, 22);
            this.textBoxIdentifer.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 14);
            this.label6.TabIndex = 22;
            this.label6.Text = "Text identification";
            // 
            // comboBoxIDPosition
            // 
            this.comboBoxIDPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIDPosition.FormattingEnabled = true;
            this.comboBoxIDPosition.Items.AddRange(new object[] {
            "Lower right corner",
            "Upper right corner",
            "Lower left quarter",
            "Top left corner"});
            this.comboBoxIDPosition.Location = new System.Drawing.Point(75, 48);
            this.comboBoxIDPosition.Name = "comboBoxIDPosition";
            this.comboBoxIDPosition.Size = new System.Drawing.Size(201, 22);
            this.comboBoxIDPosition.TabIndex = 21;
            this.toolTip1.SetToolTip(this.comboBoxIDPosition, "Identification position");
            // 
            // checkBoxIdentifier
            // 
            this.checkBoxIdentifier.AutoSize = true;
            this.checkBoxIdentifier.Location = new System.Drawing.Point(10, 23);
            this.checkBoxIdentifier.Name = "checkBoxIdentifier";
            this.checkBoxIdentifier.Size = new System.Drawing.Size(125, 18);
            this.checkBoxIdentifier.TabIndex = 19;
            this.checkBoxIdentifier.Text = "Write Identication";
            this.checkBoxIdentifier.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 20;
            this.label5.Text = "Position";
            this.toolTip1.SetToolTip(this.label5, "Identification position");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.comboBoxResolution);
            this.groupBox2.Controls.Add(this.comboBoxImageFormat);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.textBoxPre);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textBoxSaveFolderMaxSize);
            this.groupBox2.Controls.Add(this.checkBoxAutoDelWhenFolderFull);
            this.groupBox2.Controls.Add(this.textBoxAutoDeleteDays);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.checkBoxAutoDelete);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.comboBoxCamera);
            this.groupBox2.Controls.Add(this.checkBoxAutoMonitor);
            this.groupBox2.Controls.Add(this.checkBoxAutoRun);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(3, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(294, 209);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Options";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(129, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 46;
            this.label7.Text = "Resolution";
            // 
            // comboBoxResolution
            // 
            this.comboBoxResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxResolution.FormattingEnabled = true;
            this.comboBoxResolution.Location = new System.Drawing.Point(192, 176);
            this.comboBoxResolution.Name = "comboBoxResolution";
            this.comboBoxResolution.Size = new System.Drawing.Size(88, 22);
            this.comboBoxResolution.TabIndex = 45;
            this.comboBoxResolution.SelectedIndexChanged += new System.EventHandler(this.ComboBoxResolution_SelectedIndexChanged);
            // 
            // comboBoxImageFormat
            // 
            this.comboBoxImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxImageFormat.FormattingEnabled = true;
            this.comboBoxImageFormat.Items.AddRange(new object[] {
            "JPG",
            "PNG"});
            this.comboBoxImageFormat.Location = new System.Drawing.Point(56, 176);
            this.comboBoxImageFormat.Name = "comboBoxImageFormat";
            this.comboBoxImageFormat.Size = new System.Drawing.Size(63, 22);
            this.comboBoxImageFormat.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 181);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 14);
            this.label4.TabIndex = 43;
            this.label4.Text = "Format";
            // 
            // textBoxPre
            // 
            this.textBoxPre.Location = new System.Drawing.Point(153, 142);
            this.textBoxPre.Name = "textBoxPre";
            this.textBoxPre.Size = new System.Drawing.Size(126, 22);
            this.textBoxPre.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 147);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 14);
            this.label1.TabIndex = 42;
            this.label1.Text = "Save File Name Prefixes";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(262, 115);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 14);
            this.label11.TabIndex = 40;
            this.label11.Text = "MB";
            // 
            // textBoxSaveFolderMaxSize
            // 
            this.textBoxSaveFolderMaxSize.Location = new System.Drawing.Point(219, 110);
            this.textBoxSaveFolderMaxSize.Name = "textBoxSaveFolderMaxSize";
            this.textBoxSaveFolderMaxSize.Size = new System.Drawing.Size(41, 22);
            this.textBoxSaveFolderMaxSize.TabIndex = 39;
            this.toolTip1.SetToolTip(this.textBoxSaveFolderMaxSize, "Warning: Early files that exceed capacity in the storage location of monitored pictures will be deleted!! Please operate cautiously!!!");
            // 
            // checkBoxAutoDelWhenFolderFull
            // 
            this.checkBoxAutoDelWhenFolderFull.AutoSize = true;
            this.checkBoxAutoDelWhenFolderFull.Location = new System.Drawing.Point(12, 114);
            this.checkBoxAutoDelWhenFolderFull.Name = "checkBoxAutoDelWhenFolderFull";
            this.checkBoxAutoDelWhenFolderFull.Size = new System.Drawing.Size(209, 18);
            this.checkBoxAutoDelWhenFolderFull.TabIndex = 38;
            this.checkBoxAutoDelWhenFolderFull.Text = "Automatic cleaning when exceed";
            this.toolTip1.SetToolTip(this.checkBoxAutoDelWhenFolderFull, "Warning: Early files that exceed the storage capacity of the monitored image will be cleared!! Please operate cautiously!!!");
            this.checkBoxAutoDelWhenFolderFull.UseVisualStyleBackColor = true;
            // 
            // textBoxAutoDeleteDays
            // 
            this.textBoxAutoDeleteDays.Location = new System.Drawing.Point(179, 80);
            this.textBoxAutoDeleteDays.Name = "textBoxAutoDeleteDays";
            this.textBoxAutoDeleteDays.Size = new System.Drawing.Size(55, 22);
            this.textBoxAutoDeleteDays.TabIndex = 31;
            this.textBoxAutoDeleteDays.Text = "30";
            this.textBoxAutoDeleteDays.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxAutoDeleteDays_KeyPress);
            this.toolTip1.SetToolTip(this.textBoxAutoDeleteDays, "Warning: All expired files will be deleted under the monitoring image storage location!! Please operate cautiously!!!");
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(240, 82);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 14);
            this.label8.TabIndex = 30;
            this.label8.Text = "days";
            // 
            // checkBoxAutoDelete
            // 
            this.checkBoxAutoDelete.AutoSize = true;
            this.checkBoxAutoDelete.Location = new System.Drawing.Point(12, 83);
            this.checkBoxAutoDelete.Name = "checkBoxAutoDelete";
            this.checkBoxAutoDelete.Size = new System.Drawing.Size(169, 18);
            this.checkBoxAutoDelete.TabIndex = 29;
            this.checkBoxAutoDelete.Text = "Automatic Cleaning  Over ";
            this.toolTip1.SetToolTip(this.checkBoxAutoDelete, "Warning: All expired files will be cleared under the monitoring image storage location!! Please operate cautiously!!!");
            this.checkBoxAutoDelete.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(209, 47);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 27);
            this.button1.TabIndex = 28;
            this.button1.Text = "Exposure parameters";
            this.toolTip1.SetToolTip(this.button1, "Exposure parameters");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 14);
            this.label2.TabIndex = 27;
            this.label2.Text = "Camera";
            // 
            // comboBoxCamera
            // 
            this.comboBoxCamera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCamera.FormattingEnabled = true;
            this.comboBoxCamera.Location = new System.Drawing.Point(61, 48);
            this.comboBoxCamera.Name = "comboBoxCamera";
            this.comboBoxCamera.Size = new System.Drawing.Size(145, 22);
            this.comboBoxCamera.TabIndex = 26;
            this.comboBoxCamera.SelectedIndexChanged += new System.EventHandler(this.ComboBoxCamera_SelectedIndexChanged);
            // 
            // checkBoxAutoMonitor
            // 
            this.checkBoxAutoMonitor.AutoSize = true;
            this.checkBoxAutoMonitor.Location = new System.Drawing.Point(157, 24);
            this.checkBoxAutoMonitor.Name = "checkBoxAutoMonitor";
            this.checkBoxAutoMonitor.Size = new System.Drawing.Size(114, 18);
            this.checkBoxAutoMonitor.TabIndex = 25;
            this.checkBoxAutoMonitor.Text = "Auto Monitoring";
            this.checkBoxAutoMonitor.UseVisualStyleBackColor = true;
            this.checkBoxAutoMonitor.CheckedChanged += new System.EventHandler(this.CheckBoxAutoMonitor_CheckedChanged);
            // 
            // checkBoxAutoRun
            // 
            this.checkBoxAutoRun.AutoSize = true;
            this.checkBoxAutoRun.Location = new System.Drawing.Point(12, 24);
            this.checkBoxAutoRun.Name = "checkBoxAutoRun";
            this.checkBoxAutoRun.Size = new System.Drawing.Size(78, 18);
            this.checkBoxAutoRun.TabIndex = 3;
            this.checkBoxAutoRun.Text = "Auto Run";
            this.checkBoxAutoRun.UseVisualStyleBackColor = true;
            this.checkBoxAutoRun.CheckedChanged += new System.EventHandler(this.CheckBoxAutoRun_CheckedChanged);
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(3, 780);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(23, 23);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(294, 23);
            this.webBrowser1.TabIndex = 15;
            this.webBrowser1.Visible = false;
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser1_DocumentCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 830);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1176, 22);
            this.statusStrip1.TabIndex = 13;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // buttonSetFolder
            // 
            this.buttonSetFolder.BackColor = System.Drawing.Color.Transparent;
            this.buttonSetFolder.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.buttonSetFolder.FlatAppearance.BorderSize = 0;
            this.buttonSetFolder.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.buttonSetFolder.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Lime;
            this.buttonSetFolder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSetFolder.ForeColor = System.Drawing.Color.White;
            this.buttonSetFolder.Image = ((System.Drawing.Image)(resources.GetObject("buttonSetFolder.Image")));
            this.buttonSetFolder.Location = new System.Drawing.Point(652, 512);
            this.buttonSetFolder.Name = "buttonSetFolder";
            this.buttonSetFolder.Size = new System.Drawing.Size(87, 80);
            this.buttonSetFolder.TabIndex = 15;
            this.buttonSetFolder.TabStop = false;
            this.toolTip1.SetToolTip(this.buttonSetFolder, "Create a subfolder under the card-swipe photography save folder as the current  c" +
        "ard-swipe photography save folde");
            this.buttonSetFolder.UseVisualStyleBackColor = false;
            this.buttonSetFolder.Click += new System.EventHandler(this.ButtonSetFolder_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "JPG图片|*.jpg|PNG图片|*.png";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItemRegister,
            this.toolStripMenuItem4,
            this.toolStripMenuItem3,
            this.toolStripMenuItem6,
            this.HelpToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1176, 24);
            this.menuStrip1.TabIndex = 14;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuStrip1_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(12, 20);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OptionsToolStripMenuItem,
            this.ViewLogsToolStripMenuItem});
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripMenuItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem4.Image")));
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(77, 20);
            this.toolStripMenuItem4.Text = "&Options";
            // 
            // OptionsToolStripMenuItem
            // 
            this.OptionsToolStripMenuItem.Image = global::CameraQRcodeMonitor.Properties.Resources.show_sidebar;
            this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
            this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.OptionsToolStripMenuItem.Text = "&Show options";
            this.OptionsToolStripMenuItem.Click += new System.EventHandler(this.OptionsToolStripMenuItem_Click);
            // 
            // ViewLogsToolStripMenuItem
            // 
            this.ViewLogsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ViewLogsToolStripMenuItem.Image")));
            this.ViewLogsToolStripMenuItem.Name = "ViewLogsToolStripMenuItem";
            this.ViewLogsToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.ViewLogsToolStripMenuItem.Text = "View Monitoring &Logs Folder";
            this.ViewLogsToolStripMenuItem.Click += new System.EventHandler(this.ViewMonitoringLogToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BeginMToolStripMenuItem,
            this.StopToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem7,
            this.TakePToolStripMenuItem});
            this.toolStripMenuItem3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(143, 20);
            this.toolStripMenuItem3.Text = "QR code &Monitoring";
            // 
            // BeginMToolStripMenuItem
            // 
            this.BeginMToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("BeginMToolStripMenuItem.Image")));
            this.BeginMToolStripMenuItem.Name = "BeginMToolStripMenuItem";
            this.BeginMToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.BeginMToolStripMenuItem.Text = "&Start monitoring";
            this.BeginMToolStripMenuItem.Click += new System.EventHandler(this.StartMonitoringMToolStripMenuItem_Click);
            // 
            // StopToolStripMenuItem
            // 
            this.StopToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("StopToolStripMenuItem.Image")));
            this.StopToolStripMenuItem.Name = "StopToolStripMenuItem";
            this.StopToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.StopToolStripMenuItem.Text = "S&top monitoring";
            this.StopToolStripMenuItem.Click += new System.EventHandler(this.StopMonitoringToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem5.Image")));
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(325, 22);
            this.toolStripMenuItem5.Text = "&View QR code Monitoring Pictures Folder";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.ToolStripMenuItem5_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem7.Image")));
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(325, 22);
            this.toolStripMenuItem7.Text = "View &Muti QR code monitoring pictures Folder";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.ToolStripMenuItem7_Click);
            // 
            // TakePToolStripMenuItem
            // 
            this.TakePToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("TakePToolStripMenuItem.Image")));
            this.TakePToolStripMenuItem.Name = "TakePToolStripMenuItem";
            this.TakePToolStripMenuItem.Size = new System.Drawing.Size(325, 22);
            this.TakePToolStripMenuItem.Text = "&Take a picture";
            this.TakePToolStripMenuItem.Click += new System.EventHandler(this.TakePhotoPToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看刷卡照相ToolStripMenuItem});
            this.toolStripMenuItem6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolStripMenuItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem6.Image")));
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(168, 20);
            this.toolStripMenuItem6.Text = "&Card-swipe photography";
            this.toolStripMenuItem6.ToolTipText = "Take a picture while cswipe a IC or ID card";
            // 
            // 查看刷卡照相ToolStripMenuItem
            // 
            this.查看刷卡照相ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("查看刷卡照相ToolStripMenuItem.Image")));
            this.查看刷卡照相ToolStripMenuItem.Name = "查看刷卡照相ToolStripMenuItem";
            this.查看刷卡照相ToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.查看刷卡照相ToolStripMenuItem.Text = "&View Card-swipe Picture Folder";
            this.查看刷卡照相ToolStripMenuItem.Click += new System.EventHandler(this.ViewCardSwipePhotoToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.AboutToolStripMenuItem1});
            this.HelpToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.HelpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("HelpToolStripMenuItem.Image")));
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.HelpToolStripMenuItem.Text = "&Help";
            this.HelpToolStripMenuItem.Click += new System.EventHandler(this.HelpToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(108, 22);
            this.toolStripMenuItem2.Text = "Help";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // 
            // AboutToolStripMenuItem1
            // 
            this.AboutToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("AboutToolStripMenuItem1.Image")));
            this.AboutToolStripMenuItem1.Name = "AboutToolStripMenuItem1";
            this.AboutToolStripMenuItem1.Size = new System.Drawing.Size(108, 22);
            this.AboutToolStripMenuItem1.Text = "About";
            this.AboutToolStripMenuItem1.Click += new System.EventHandler(this.AboutToolStripMenuItem1_Click);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ExitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExitToolStripMenuItem.Image")));
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.ExitToolStripMenuItem.Text = "E&xit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // timerActiveWindow
            // 
            this.timerActiveWindow.Interval = 1000;
            this.timerActiveWindow.Tick += new System.EventHandler(this.TimerActiveWindow_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = null;
            this.pictureBox1.Location = new System.Drawing.Point(300, 24);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(876, 806);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // timerMultiQRMonitor
            // 
            this.timerMultiQRMonitor.Tick += new System.EventHandler(this.TimerMultiQRMonitor_Tick);
            // 
            // timerTrial
            // 
            this.timerTrial.Interval = 5000;
            this.timerTrial.Tick += new System.EventHandler(this.TimerTrial_Tick);
            // 
            // toolStripMenuItemRegister
            // 
            this.toolStripMenuItemRegister.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItemRegister.Image")));
            this.toolStripMenuItemRegister.Name = "toolStripMenuItemRegister";
            this.toolStripMenuItemRegister.Size = new System.Drawing.Size(77, 20);
            this.toolStripMenuItemRegister.Text = "Register";
            this.toolStripMenuItemRegister.Click += new System.EventHandler(this.ToolStripMenuItemRegister_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1176, 852);
            this.Controls.Add(this.buttonSetFolder);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBoxOption);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Camera Auto Recognition QR code";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.groupBoxOption.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxMultiQRcode.ResumeLayout(false);
            this.groupBoxMultiQRcode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private AForge.Controls.PictureBox pictureBox1;
        private System.Windows.Forms.Timer timerDisplayCaptureImage;
        private System.Windows.Forms.Timer timerMonitor;
        private System.Windows.Forms.GroupBox groupBoxOption;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxTime;
        private System.Windows.Forms.TextBox textBoxIdentifer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBoxIDPosition;
        private System.Windows.Forms.CheckBox checkBoxIdentifier;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.Button buttonSetFont;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Button buttonSetColor;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem BeginMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem StopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem TakePToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.Timer timerActiveWindow;
        private System.Windows.Forms.Button buttonSetFolder;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 查看刷卡照相ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewLogsToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxResolution;
        private System.Windows.Forms.ComboBox comboBoxImageFormat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxPre;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxSaveFolderMaxSize;
        private System.Windows.Forms.CheckBox checkBoxAutoDelWhenFolderFull;
        private System.Windows.Forms.TextBox textBoxAutoDeleteDays;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkBoxAutoDelete;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxCamera;
        private System.Windows.Forms.CheckBox checkBoxAutoMonitor;
        private System.Windows.Forms.CheckBox checkBoxAutoRun;
        private System.Windows.Forms.CheckBox checkBoxHorizontalFlip;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBoxRepeatPhotoSecond;
        private System.Windows.Forms.CheckBox checkBoxReSnapShot;
        private System.Windows.Forms.Button buttonOpenFolder;
        private System.Windows.Forms.TextBox textBoxSavePath;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBoxIDCardInterval;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBoxIDCardSaveFolder;
        private System.Windows.Forms.CheckBox checkBoxAutoFocus;
        private System.Windows.Forms.CheckBox checkBoxMonitorQRcode;
        private System.Windows.Forms.CheckBox checkBoxMonitorIDCard;
        private System.Windows.Forms.GroupBox groupBoxMultiQRcode;
        private System.Windows.Forms.TextBox textBoxMutltiQRcodeRepeatPhotoSecond;
        private System.Windows.Forms.CheckBox checkBoxMultiQRcodeReSnapShot;
        private System.Windows.Forms.TextBox textBoxMultiQRcodePicSavePath;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox checkBoxMultiQRcode;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Timer timerMultiQRMonitor;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.CheckBox checkBoxSaveMultiQRPhoto;
        private System.Windows.Forms.CheckBox checkBoxBarCode;
        private System.Windows.Forms.Timer timerTrial;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRegister;
    }
}
