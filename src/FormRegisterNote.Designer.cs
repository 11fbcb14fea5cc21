namespace CameraQRcodeMonitor
{
    partial class FormRegisterNote
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelNote = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMachineCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxRegisterCode = new System.Windows.Forms.TextBox();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNote
            // 
            this.labelNote.Location = new System.Drawing.Point(12, 12);
            this.labelNote.Name = "labelNote";
            this.labelNote.Size = new System.Drawing.Size(420, 50);
            this.labelNote.TabIndex = 0;
            this.labelNote.Text = "This is the trial version: monitoring stops after 50 recognitions in a run. Send the machine code below to the vendor to get a registration code.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Machine code:";
            // 
            // textBoxMachineCode
            // 
            this.textBoxMachineCode.Location = new System.Drawing.Point(12, 90);
            this.textBoxMachineCode.Name = "textBoxMachineCode";
            this.textBoxMachineCode.ReadOnly = true;
            this.textBoxMachineCode.Size = new System.Drawing.Size(420, 22);
            this.textBoxMachineCode.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 122);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Registration code:";
            // 
            // textBoxRegisterCode
            // 
            this.textBoxRegisterCode.Location = new System.Drawing.Point(12, 142);
            this.textBoxRegisterCode.Multiline = true;
            this.textBoxRegisterCode.Name = "textBoxRegisterCode";
            this.textBoxRegisterCode.Size = new System.Drawing.Size(420, 60);
            this.textBoxRegisterCode.TabIndex = 4;
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point(276, 212);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(75, 25);
            this.buttonRegister.TabIndex = 5;
            this.buttonRegister.Text = "&Register";
            this.buttonRegister.Click += new System.EventHandler(this.ButtonRegister_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(357, 212);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 25);
            this.buttonClose.TabIndex = 6;
            this.buttonClose.Text = "&Close";
            this.buttonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // FormRegisterNote
            // 
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(444, 249);
            this.Controls.Add(this.labelNote);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxMachineCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxRegisterCode);
            this.Controls.Add(this.buttonRegister);
            this.Controls.Add(this.buttonClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRegisterNote";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Register";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNote;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxMachineCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxRegisterCode;
        private System.Windows.Forms.Button buttonRegister;
        private System.Windows.Forms.Button buttonClose;
    }
}
