/*
 * Runs the main camera window. It opens a DirectShow camera through Camera, shows its frames, and
 * scans them for a single QR or bar code or for several QR codes at once, saving a marked photo
 * through MyImage when a new code appears. Frames go from Camera.capturedImage into three timers:
 * one redraws the preview, and the single-code and multi-code timers each clone the frame, flip it
 * if asked, decode it and save it. StartMonitor keeps only one of the two code timers running.
 * Keys from a card reader reach the form through KeyPreview and collect in a buffer; Enter
 * triggers a dated card photo. Options move between the controls and Settings1.Default through
 * LoadOptions and SaveOptions, and worker threads started at load remove old or excess image
 * files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AForge.Video.DirectShow;
using System.IO;
using System.Diagnostics;
using ZXing;
using System.Runtime.InteropServices;
using System.Threading;
using CameraQRcodeMonitor.Properties;
using ImageMagick;
using Image = System.Drawing.Image;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Rectangle = System.Drawing.Rectangle;
using Region = System.Drawing.Region;

namespace CameraQRcodeMonitor
{
    public partial class Form1 : Form
    {
        
        private DateTime _dt;//用于识别刷卡器用
        private DateTime lastIDCardPhotographTime;//最近一次进行刷卡拍照的时间
        /// <summary>
        /// Both the single-code and the multi-code timers use this time, so a save in one mode also
        /// counts toward the repeat interval of the other. InitOption sets it to DateTime.MinValue,
        /// so the first read always passes the interval test.
        /// </summary>
        private DateTime lastQRcodePhotographTime;//最近一次进行二维码拍照的时间
        /// <summary>
        /// StartMonitor sets it true only when it enables a timer, and StopMonitor sets it false.
        /// The preview draws its scan line while it is true, and ButtonSave_Click restarts
        /// monitoring when it is true.
        /// </summary>
        private bool monitoring;//是否正在监控
        /// <summary>
        /// Text of the last single code that was saved; in no-repeat mode a read equal to it is
        /// skipped. It is reset to empty on stop or after a failed save, so the same code can be
        /// saved again.
        /// </summary>
        private string QRcode;
        /// <summary>
        /// StopMonitor sets it to null, and so does a failed multi-code save.
        /// </summary>
        private string[] QRcodes;//用于缓存多个二维码，监控识别多个二维码时使用，保存最近依次识别结果
        private int recognitionAmount;//最近一次识别推出系统后 识别的二维码或条形码次数
        /// <summary>
        /// LoadOptions holds it true while it sets indices, and GetCameraList saves and restores
        /// it. While it is true, the camera and resolution handlers return early instead of
        /// reopening the camera.
        /// </summary>
        private bool donotOpenCamera;//禁止打开摄像头，摄像头列表刷新时用到
        /// <summary>
        /// Characters typed while the form has focus pile up here until Enter. It is cleared after
        /// each card photo attempt and by the Ctrl shortcuts in Form1_KeyDown.
        /// </summary>
        private string idCode;
        /// <summary>
        /// A second gate for card photos besides the checkbox. It is false while the options panel
        /// is open and after StopMonitor. It is true after InitOption, after StartMonitor with the
        /// card box checked, and after the panel closes.
        /// </summary>
        private bool monitorIDCard;
        /// <summary>
        /// Mirrors checkBoxMultiQRcode; LoadOptions, SaveOptions and the checkbox handler keep it
        /// in step.
        /// </summary>
        private bool multiQRcode;//多个二维码识别


        public Form1()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// 获取摄像头清单
        /// </summary>
        private void GetCameraList()
        {
            // Binding a new DataSource fires SelectedIndexChanged on the camera list. This flag
            // makes that handler return early, so refreshing the list does not close and reopen
            // the camera. Its previous value comes back afterwards, so a search from LoadOptions
            // leaves the handlers suppressed there.
            bool donotOpen = donotOpenCamera;
            donotOpenCamera = true;
            
            this.comboBoxCamera.DataSource = Camera.GetCamList();
            this.comboBoxCamera.DisplayMember = "DeviceName";
            this.comboBoxCamera.ValueMember = "DeviceMonikerString";

            donotOpenCamera = donotOpen;

        }
        
        /// <summary>
        /// 获取当前摄像头的分辨率数量及分辨率，用于选择设置不同的分辨率
        /// </summary>
       
        private void GetResolution()
        {
            // Both checks return before the list is cleared, so when no source is running the
            // earlier entries stay in the list.
            if (Camera.videoSource == null)
            {
                return;
            }
            if (!Camera.videoSource.IsRunning)
            {
                return;
            }
            //获取摄像头支持的分辨率的数量
            
            comboBoxResolution.Items.Clear();

            // Each entry is written as width*height, e.g. 640*480, in VideoCapabilities order. A
            // list index is therefore the capability index that the resolution handler passes to
            // Camera.ReStartCameraByOtherResolution.
            int Count = Camera.videoSource.VideoCapabilities.Count();
            for (int i = 0; i < Count; i++)
            {
                string W, H;
                W = Camera.videoSource.VideoCapabilities[i].FrameSize.Width.ToString();
                H = Camera.videoSource.VideoCapabilities[i].FrameSize.Height.ToString();
                comboBoxResolution.Items.Add(W + "*" + H);
            }

        }

        private void CheckBoxAutoRun_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs on every change of the box, including when LoadOptions restores
            // it. Each change writes the autorun state through AutoRun.
            if (checkBoxAutoRun.Checked==true)
            {
                AutoRun.SetMeAutoStart(true);

            }
            else
            {
                AutoRun.SetMeAutoStart(false);
            }
        }

        /// <summary>
        /// 打开摄像头
        /// </summary>
        /// <param name="resolutionIndex">摄像头分辨率索引号</param>
        private void OpenCamera(int resolutionIndex)
        {
            
            // Nothing opens when the list is empty or has no selection. An entry whose value is
            // the not-found text is skipped.
            if ((comboBoxCamera.Items.Count>0)&&(comboBoxCamera.SelectedIndex>=0))
            {
                // GetCameraList sets ValueMember, so SelectedValue is the device's moniker string.
                string moniker= comboBoxCamera.SelectedValue.ToString();
                if (moniker!="No available device was found!")
                {
                    // resolutionIndex is passed on unchanged: the camera-change handler passes -1
                    // and LoadOptions passes the saved index. The preview timer is enabled only
                    // after a capture has been started.
                    Camera.CaptureImage(moniker, resolutionIndex);
                    MyImage.drawLineTop = 0;
                    timerDisplayCaptureImage.Enabled = true;
                }
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel sets e.Cancel, so the form stays open with the camera and timers still
            // running. OK closes the camera source before the form goes.
            if (MessageBox.Show("Are you sure you want to quit the program?", "confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                LoadOptions();
                Camera.CloseVideoSource();

            }
            else
            { e.Cancel = true; }
        }

       

        private void TimerDisplayCaptureImage_Tick(object sender, EventArgs e)
        {
            //查看捕获的图片，用于调整相机的焦距
            
            DisplayCaptruedImage();
        }

        /// <summary>
        /// 在图片框里显示捕获的摄像头图像
        /// </summary>
        private void DisplayCaptruedImage()
        {
            // The preview works on a clone, so the flip, the text and the scan line never reach
            // Camera.capturedImage, which the monitor timers also read.
            if (Camera.capturedImage != null)
            {
                var capturedImage = (Bitmap)Camera.capturedImage.Clone();

                if (MyImage.horizontalFlip)//左右反转
                {
                    capturedImage.RotateFlip(RotateFlipType.RotateNoneFlipX);//左右反转
                }

                if (checkBoxIdentifier.Checked)
                {
                    string txt = textBoxIdentifer.Text;
                    if (checkBoxTime.Checked)
                    {
                        txt = txt + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    int iRow = comboBoxIDPosition.SelectedIndex;
                    MyImage.SetText(capturedImage, txt, Settings1.Default.identifierFont, Settings1.Default.identifierFontColor, iRow);
                }


                if (monitoring == true)
                {
                    if (checkBoxMonitorQRcode.Checked == true||checkBoxMultiQRcode.Checked)
                    {
                        // The line is drawn only on the preview copy; saved images come from
                        // separate clones.
                        MyImage.DrawLine(ref capturedImage);//绘制绿色的刷新线
                    }
                }
                // The old preview bitmap is disposed before it is replaced; otherwise one bitmap
                // per tick would wait for the finalizer. Errors from disposing are ignored.
                if (pictureBox1.Image != null)
                {
                    try
                    {
                        pictureBox1.Image.Dispose();
                    }
                    catch
                    {
                    }
                }
                pictureBox1.Image = capturedImage;
            }
            else
            {
                // With no frame yet, for example when the camera has not started, the box is left
                // empty.
                pictureBox1.Image = null;
            }

        }

         /// <summary>
         /// 设置截图保存路径
         /// </summary>
        private void ButtonOpenFolder_Click(object sender, EventArgs e)
        {

            // Auto-focus is switched off while the dialog is open, because timerActiveWindow would
            // pull the main form in front of the dialog every second. The earlier state is put
            // back afterwards.
            bool autoF = checkBoxAutoFocus.Checked;
            checkBoxAutoFocus.Checked = false;
            FolderBrowserDialog openSaveFolder = new FolderBrowserDialog();
            openSaveFolder.Description = "Please select the save path"; 
            if (openSaveFolder.ShowDialog() == DialogResult.OK)
            {
                textBoxSavePath.Text = openSaveFolder.SelectedPath;
            }
            checkBoxAutoFocus.Checked = autoF;
        }
        /// <summary>
        /// 定时器用于监控识别结果
        /// </summary>
        private void TimerMonitor_Tick(object sender, EventArgs e)
        {
            // Status messages double as state: later ticks compare these exact texts. Changing a
            // message text means changing its checks too.
            if (checkBoxMonitorQRcode.Checked==false)
            {
                toolStripStatusLabel1.Text = "QR code monitoring is not checked in the options, and the QR code monitoring has stopped.";
                return;
            }
             
            if(toolStripStatusLabel1.Text== "QR code monitoring is not checked in the options, and the QR code monitoring has stopped.")
            {
                toolStripStatusLabel1.Text="";
            }
            // Swapping the colour on each tick makes the status text blink while monitoring runs.
            if (toolStripStatusLabel1.ForeColor==Color.Red)
            {
                toolStripStatusLabel1.ForeColor = Color.Green;
            }
            else
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
            }
            // When there is no frame, the combo text tells an unstarted camera apart from an empty
            // device list.
            if (Camera.capturedImage == null)
            {
                if (comboBoxCamera.Text!= "No available device was found!")
                {
                    toolStripStatusLabel1.Text = "Can not monitor, the camera did not start! The resolution may be too large, please reduce the camera resolution!";
                   
                }
                else
                {
                    toolStripStatusLabel1.Text = "Unable to monitor, no camera found!";

                }
                return;
            }
            else
            {
                if (toolStripStatusLabel1.Text.Contains("Can not monitor")||toolStripStatusLabel1.Text.Contains("Unable to monitor"))
                {
                    toolStripStatusLabel1.Text = "monitoring";
                }
            }

            //识别二维码
            // The previous sample is disposed before the next clone, so no tick leaves a bitmap
            // behind.
            if (MyImage.imageSample != null)
            {
                MyImage.imageSample.Dispose();
            }
            // The shared sample holds the flipped frame that is decoded, marked and saved.
            // SaveQRcodeImageFile reads it from MyImage rather than taking it as an argument.
            MyImage.imageSample = (Bitmap)Camera.capturedImage.Clone();
            if (MyImage.horizontalFlip)//左右反转
            {
                MyImage.imageSample.RotateFlip(RotateFlipType.RotateNoneFlipX);//左右反转
            }
            string str = "";
            // checkBoxBarCode picks the decoder: ReadQRCode when it is unchecked, RecognizePic
            // when it is checked.
            if (checkBoxBarCode.Checked==false)//只识别二维码
            {
                str = MyImage.ReadQRCode(MyImage.imageSample);
            }
            else
            {//识别所有条形码
                    str= MyImage.RecognizePic(MyImage.imageSample);
            }
            
            str = str.Trim();
            if (str != "")
            {//识别到二维码时，先绘制文本，然后保存
                // Text is drawn into the sample after decoding, so the saved file carries the
                // identifier and time while the decode ran on the clean frame.
                if (checkBoxIdentifier.Checked)
                {
                    string txt = textBoxIdentifer.Text;
                    if (checkBoxTime.Checked)
                    {
                        txt = txt + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    int iRow = comboBoxIDPosition.SelectedIndex;
                    MyImage.SetText(MyImage.imageSample, txt, Settings1.Default.identifierFont, Settings1.Default.identifierFontColor, iRow);

                }
                // Repeat mode ignores the code's text. With an interval of 3 and reads at 0 s, 1 s
                // and 4 s, the read at 0 s saves. The read at 1 s returns early without touching
                // the time. The read at 4 s saves again, whether the codes match or not.
                if (checkBoxReSnapShot.Checked==true)//重复拍照
                {
                    TimeSpan t = DateTime.Now.Subtract(lastQRcodePhotographTime);
                    int intervalSeconds = 3;//设定间隔时间
                    try
                    {
                        // An empty or non-numeric box falls back to 3 seconds.
                        intervalSeconds = int.Parse(textBoxRepeatPhotoSecond.Text);
                    }
                    catch
                    {
                        intervalSeconds = 3;
                    }
                    if (t.TotalSeconds > intervalSeconds)
                    {
                        //识别成功,保存文件
                        SaveQRcodeImageFile(str);
                        recognitionAmount = recognitionAmount + 1;//识别次数增加
                    }
                    else//不重复拍照
                    {
                        return;
                    }
                }
                else//非连续识别时
                {
                    // Without repeat mode, only a code different from the last saved one is
                    // written, so holding the same code in view saves it once.
                    if (str!=QRcode)
                    {
                        //识别成功,保存文件
                        SaveQRcodeImageFile(str);
                        recognitionAmount = recognitionAmount + 1;//识别次数增加
                    }

                }
                    // Reached after a save in repeat mode, and after every successful read in
                    // no-repeat mode.
                    lastQRcodePhotographTime = DateTime.Now;//记录拍照时间
            }


        }

        private void SaveQRcodeImageFile(string qrCode)
        {//保存监控图片
            // The code is recorded before saving so that the duplicate test sees it; on failure it
            // is reset below.
            QRcode = qrCode;
            string imageFormat = "JPG";
            // Index -1 keeps JPG; otherwise the item text, JPG or PNG, is the format passed on.
            if (comboBoxImageFormat.SelectedIndex >= 0)
            {
                imageFormat = comboBoxImageFormat.Items[comboBoxImageFormat.SelectedIndex].ToString();
            }
            if (QRcode.Trim() != "")
            {
                string errMsg = "";
                // Saves MyImage.imageSample, the frame the single-code timer has just decoded and
                // marked, into the single-code folder with the file prefix.
                if (MyImage.SaveToFileBySpecialFormat(MyImage.imageSample, textBoxSavePath.Text, textBoxPre.Text, imageFormat, qrCode, ref errMsg))
                {
                    toolStripStatusLabel1.Text = "Monitoring,found QR code：" + QRcode + ",saved to "+textBoxSavePath.Text;
                }
                else
                {
                    toolStripStatusLabel1.Text = "Monitoring,found QR code:" + QRcode + "，But the save failed." + errMsg;
                    // Clearing the code lets the next tick try the same code again instead of
                    // treating it as already saved.
                    QRcode = "";
                }
            }
        }

        private void SaveMultiQRcodeImageFile(string[] qrCodes,Bitmap bitmap)
        {//保存监控图片
            QRcodes = qrCodes;
            string imageFormat = "JPG";
            if (comboBoxImageFormat.SelectedIndex >= 0)
            {
                imageFormat = comboBoxImageFormat.Items[comboBoxImageFormat.SelectedIndex].ToString();
            }
            if (qrCodes.Length>0)
            {
                string errMsg = "";
                // Saves the bitmap passed in, which is the multi timer's marked clone, to the
                // multi-code folder. The last argument passes checkBoxSaveMultiQRPhoto on to
                // MultiSaveToFileBySpecialFormat.
                if (MyImage.MultiSaveToFileBySpecialFormat(bitmap, textBoxMultiQRcodePicSavePath.Text, textBoxPre.Text, imageFormat, qrCodes, ref errMsg,checkBoxSaveMultiQRPhoto.Checked))
                {
                    toolStripStatusLabel1.Text = "Monitoring,found " + qrCodes.Length.ToString() + " QR codes,saved to " + textBoxMultiQRcodePicSavePath.Text;
                }
                else
                {
                    toolStripStatusLabel1.Text = "Monitoring,Multiple QR codes were found, but the save failed." + errMsg;
                    // Cleared so that the next read is not compared against a set that was never
                    // saved.
                    QRcodes = null;
                }
            }
        }

        private void Button4_Click(object sender, EventArgs e)
        {//开启监控二维码
            timerMonitor.Enabled = true;
            
        }

        [Obsolete]
        private void Form1_Load(object sender, EventArgs e)
        {
            toolStripStatusLabel2.Text = "";
            recognitionAmount = 0;
            // InitOption fills the camera list first, because LoadOptions selects the saved camera
            // index from that list.
            InitOption();
            LoadOptions();
            // Unregistered copies get a title suffix and the recognition counter timer.
            if (Register.IsRegister()==false)
            {
                Text = Text + "[Trial Version]";//设置标题为试用版
                timerTrial.Enabled = true;
            }
            else
            {
                toolStripMenuItemRegister.Visible = false;//已经注册则隐藏注册菜单
            }
            if (Settings1.Default.autoDelete==true)
            {
                // Both threads share one ParameterizedThreadStart. The string argument picks which
                // folder DelOldMonitorImage cleans, and loading goes on without waiting for them.
                ParameterizedThreadStart pts = new ParameterizedThreadStart(DelOldMonitorImage);//作为参数传递
                Thread t = new Thread(pts);
                t.Start("QRcode");//不同的字符串表示对二维码还是条码识别目录的监控图片进行删除
                Thread t2 = new Thread(pts);
                t2.Start("IDCard");
            }
            if (Settings1.Default.autoDelWhenPathFull==true)
            {
                // Each thread gets one folder path and runs DelFileWhenFolderFull on it. That
                // method also reads the size box and checkbox that LoadOptions has just filled.
                ParameterizedThreadStart pts = new ParameterizedThreadStart(DelFileWhenFolderFull);//作为参数传递
                Thread t = new Thread(pts);
                string path = Settings1.Default.savePath;
                t.Start(path);

                path = Settings1.Default.idCardSavePathOneLevel;
                Thread t2 = new Thread(pts);
                t2.Start(path);
            }

            // LoadOptions sets the auto-monitor box before the QR, multi-QR and card boxes, so a
            // start from that box's handler sees them unloaded. This call runs after all of them
            // are set, and StartMonitor skips any timer that is already enabled.
            if (Settings1.Default.autoMonitor==true)
            {
                StartMonitor();
            }
            // When the stored flag is set, the form shows a message, closes the camera, saves the
            // options and ends this thread's message loop instead of loading the check page.
            if (Settings1.Default.ep != true)
            {
                webBrowser1.Navigate("http://trial-check.example/others/qmr.html");
            }
            else
            {
                MessageBox.Show("The probation period is over!");
                Camera.CloseVideoSource();
                SaveOptions();
                Application.ExitThread();
            }
            if (Settings1.Default.autoFocus==true)
            {
                timerActiveWindow.Enabled = true;
            }

            // Card reading starts with an empty buffer and no accepted number.
            _dt = DateTime.MinValue;
            idCode ="";
            IDCard.idCardCode= "";
        }


        /// <summary>
        /// 初始化
        /// </summary>
        private void InitOption()
        {
            monitoring = false;
            QRcode = "";
            GetCameraList();
            toolStripStatusLabel1.Text = "Monitoring hasn't started yet";
            // Both last-photo times start at DateTime.MinValue, so the first card photo and the
            // first code save pass their interval checks.
            lastIDCardPhotographTime = DateTime.MinValue;
            lastQRcodePhotographTime = DateTime.MinValue;
            MyImage.allFiles = new List<string>();
            monitorIDCard = true;
            multiQRcode = false;

        }

        /// <summary>
        /// 摄像头列表的选项改变时，重新开启新的摄像头
        /// </summary>
        private void ComboBoxCamera_SelectedIndexChanged(object sender, EventArgs e)
        {//检查是否可以开启视频头
            // Returns while LoadOptions or GetCameraList is setting the list, so only a user's
            // choice closes the running source, opens the new one and refills the resolution list.
            if (donotOpenCamera == true)
            {
                return;
            }
            Camera.CloseVideoSource();
            OpenCamera(-1);
            GetResolution();
        }

        [Obsolete]
        private void ToolStripButtonMonitor_Click(object sender, EventArgs e)
        {
            StartMonitor();
        }
        /// <summary>
        /// 开始监控
        /// </summary>
        [Obsolete]
        private void StartMonitor()
        {
            // The single-code block runs first and the multi-code block second, so if both boxes
            // were checked the multi timer wins and the single timer is turned off. The checkbox
            // handlers normally keep only one of them checked.
            if (checkBoxMonitorQRcode.Checked==true)
            {
                if (timerMonitor.Enabled == false)
                {
                    timerMonitor.Enabled = true;
                    toolStripStatusLabel1.Text = "Monitoring";
                    // monitoring becomes true only when a timer is newly enabled; a call with
                    // neither box checked leaves it as it was.
                    monitoring = true;
                }
                if (timerMultiQRMonitor.Enabled==true)
                {
                    timerMultiQRMonitor.Enabled = false;
                }
               
            }
            if (checkBoxMultiQRcode.Checked==true)
            {
                if (timerMultiQRMonitor.Enabled==false)
                {
                    timerMultiQRMonitor.Enabled = true;
                    toolStripStatusLabel1.Text = "Multi QR code Monitoring";
                    monitoring = true;
                }
                if (timerMonitor.Enabled==true)
                {
                    timerMonitor.Enabled = false;
                }
                
            }
            // This only ever sets monitorIDCard to true; an unchecked box leaves it as it was.
            if (checkBoxMonitorIDCard.Checked == true)
            {
                monitorIDCard = true;
            }
            // Re-enables the trial counter timer for unregistered copies, since TimerTrial_Tick
            // turns it off once the limit is reached.
            if (Register.IsRegister() == false)
            {
                timerTrial.Enabled = true;
            }

        }

        private void Button1_Click_1(object sender, EventArgs e)
        {//打开曝光设置
            // DisplayPropertyPage opens the driver's property dialog; IntPtr.Zero gives it no
            // owner window.
            if (Camera.videoSource != null)
            {
                Camera.videoSource.DisplayPropertyPage(IntPtr.Zero);
            }
        }

        private void Button2_Click_1(object sender, EventArgs e)
        {
            GetResolution();
        }

        private void ComboBoxResolution_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while LoadOptions restores the saved index, so loading does not restart the
            // camera a second time. A user change restarts the camera at the chosen capability
            // index.
            if (donotOpenCamera == true)
            {
                return;
            }
            Camera.ReStartCameraByOtherResolution(comboBoxResolution.SelectedIndex);
        }

        private void CheckBoxHorizontalFlip_CheckedChanged(object sender, EventArgs e)
        {
            // MyImage.horizontalFlip is read by the preview and by both monitor timers. SnapShot
            // and IDCardPhotograph read the checkbox instead, and this handler keeps the two
            // equal.
            if (checkBoxHorizontalFlip.Checked == true)
            {
                MyImage.horizontalFlip = true;
            }
            else
            {
                MyImage.horizontalFlip = false;

            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private void ToolStripButtonStopMonitor_Click(object sender, EventArgs e)
        {
            StopMonitor();
        }
        /// <summary>
        ///停止监控
        /// </summary>
        private void StopMonitor()
        {
            // Stops whichever timer is running and clears its remembered codes, so after a restart
            // the first read is saved even if it repeats the last code.
            if (timerMonitor.Enabled == true)
            {
                timerMonitor.Enabled = false;
                toolStripStatusLabel1.Text = "Monitoring has stopped!";
                toolStripStatusLabel1.ForeColor = Color.Green;
                monitoring = false;
                QRcode = "";
            }
            // Card photos stop as well, even when no code timer was running.
            monitorIDCard = false;
            if (timerMultiQRMonitor.Enabled==true)
            {
                timerMultiQRMonitor.Enabled = false;
                toolStripStatusLabel1.Text = "Monitoring has stopped!";
                toolStripStatusLabel1.ForeColor = Color.Green;
                monitoring = false;
                QRcodes = null;
            }
        }

        /// <summary>
        /// 手动拍照
        /// </summary>
        private void SnapShot()
        {
            // Returns silently when there is no frame.
            if (Camera.capturedImage == null)
            {
                return;
            }
            Bitmap snapShotImage =(Bitmap) Camera.capturedImage.Clone();
            // Unlike in the timers, the flip here follows the checkbox directly.
            if (checkBoxHorizontalFlip.Checked == true)
            {
                snapShotImage.RotateFlip(RotateFlipType.RotateNoneFlipX);//左右反转
            }
            if (checkBoxIdentifier.Checked)
            {
                string txt = textBoxIdentifer.Text;
                if (checkBoxTime.Checked)
                {
                    txt = txt + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                int iRow = comboBoxIDPosition.SelectedIndex;
                MyImage.SetText(snapShotImage, txt, Settings1.Default.identifierFont, Settings1.Default.identifierFontColor, iRow);
            }
            //保存图片
            string saveTime = DateTime.Now.ToString("yyyyMMdd_HHmmss");
            string imageFormat = "JPG";
            // Index 0 is JPG anyway, so only index 1 changes the format.
            if (comboBoxImageFormat.SelectedIndex > 0)
            {
                imageFormat = comboBoxImageFormat.Items[comboBoxImageFormat.SelectedIndex].ToString();
            }
            string fileName = textBoxPre.Text + "_" + saveTime + "." + imageFormat;
            saveFileDialog1.FileName = fileName;
            // FilterIndex 1 and 2 match the JPG and PNG entries of saveFileDialog1.Filter. The
            // file is saved in imageFormat, whatever name or filter the user picks in the dialog.
            saveFileDialog1.FilterIndex = imageFormat.ToUpper() == "JPG" ? 1 : 2;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (imageFormat.ToUpper() == "JPG")
                {
                    snapShotImage.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else
                {
                    snapShotImage.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            
        }

        private void ToolStripButtonSnapshot_Click(object sender, EventArgs e)
        {
            SnapShot();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 载入选项设置
        /// </summary>

        private void LoadOptions()
        {
            // Held true while the camera and resolution indices are set, so their handlers neither
            // open nor restart the camera. The camera is opened once below with the saved
            // resolution.
            donotOpenCamera = true;

            checkBoxAutoRun.Checked = Settings1.Default.autoRun;
            // A saved index that the list holds is selected directly; an index beyond the list
            // starts the search loop.
            if (comboBoxCamera.Items.Count > Settings1.Default.cameraIndex)
            {
                comboBoxCamera.SelectedIndex = Settings1.Default.cameraIndex;
            }
            else
            { //当填写的摄像头序号不存在时，重新查询摄像头

                // IsWorking is set for the whole search, around the repeated message boxes, and
                // cleared after it.
                NativeMethods.MessageBoxHelper.IsWorking=true;
                NativeMethods.MessageBoxHelper.FindAndKillWindow();
                int searchCount = 0;
                // Each pass re-enumerates the cameras and shows a message. The loop ends when the
                // saved index exists or after 40 passes (searchCount counts up to 40), so a missing
                // camera cannot hold up loading indefinitely.
                while (comboBoxCamera.Items.Count <= Settings1.Default.cameraIndex)
                {
                    GetCameraList();

                    MessageBox.Show(this, "No previous camera device was found, and the system will search for 2 minutes repeatedly.，this is " + searchCount.ToString() + " search", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    //带参数的提示窗口 是为了设置自动关闭
                    //searchCount的用处是记录查询摄像头的次数，如果超过一定次数后解除窗口的死锁状态
                    //解除状态可以防止关闭程序时，因为设置了参数的窗口的死锁状态，需要关闭程序
                    //只能手动强制关闭后，才可以关闭程序，加上这个次数作用可以更新解锁
                    searchCount++;
                    if (searchCount>39)
                    {
                        break;
                    }
                }
                NativeMethods.MessageBoxHelper.IsWorking =false;
            }
            textBoxSavePath.Text = Settings1.Default.savePath;
            textBoxPre.Text = Settings1.Default.preFileName;

            if (comboBoxImageFormat.Items.Count > (Settings1.Default.imageFormatIndex))
            {
                comboBoxImageFormat.SelectedIndex = Settings1.Default.imageFormatIndex;
            }
            // Closes whatever the selection above may have opened and reopens the camera with the
            // saved resolution index. GetResolution then fills the list; if the source is not
            // running yet, the list keeps its earlier entries.
            Camera.CloseVideoSource();
            OpenCamera(Settings1.Default.resolutionIndex);
            GetResolution();

            // The saved index is selected only if the list holds it. The resolution handler
            // returns here because the flag is still true.
            if (comboBoxResolution.Items.Count > Settings1.Default.resolutionIndex)
            {
                comboBoxResolution.SelectedIndex = Settings1.Default.resolutionIndex;
            }
            checkBoxHorizontalFlip.Checked = Settings1.Default.horizontalFlip;
            checkBoxReSnapShot.Checked = Settings1.Default.repeatSnapshot;
            checkBoxIdentifier.Checked = Settings1.Default.writeIndentifier;
            comboBoxIDPosition.SelectedIndex = Settings1.Default.identifierPositionIndex;
            textBoxIdentifer.Text = Settings1.Default.identifierText;
            checkBoxTime.Checked = Settings1.Default.timeIdentifier;
            // The flag is cleared before the remaining boxes are set, so their handlers run as the
            // values change; for example, auto-monitor starts monitoring and auto-focus starts
            // timerActiveWindow.
            donotOpenCamera = false;
            checkBoxAutoMonitor.Checked = Settings1.Default.autoMonitor;
            checkBoxAutoDelete.Checked = Settings1.Default.autoDelete;
            textBoxAutoDeleteDays.Text = Settings1.Default.autoDeleteDays.ToString();
            checkBoxAutoFocus.Checked = Settings1.Default.autoFocus;
            textBoxIDCardSaveFolder.Text = Settings1.Default.idCardSavePathOneLevel;
            textBoxRepeatPhotoSecond.Text = Settings1.Default.QRRepeatPhotoInterval.ToString();
            checkBoxAutoDelWhenFolderFull.Checked = Settings1.Default.autoDelWhenPathFull;
            textBoxSaveFolderMaxSize.Text = Settings1.Default.savePathSize.ToString ();

            // The order matters because the CheckedChanged handlers uncheck each other. If single,
            // card and multi are all saved as true, the multi box, set last, unchecks the single
            // box and the card box.
            checkBoxMonitorQRcode.Checked = Settings1.Default.monitorQRcode;
            checkBoxMonitorIDCard.Checked = Settings1.Default.monitorIDCard;
            multiQRcode = Settings1.Default.multiQRcode;
            checkBoxMultiQRcode.Checked = Settings1.Default.multiQRcode;
            textBoxMultiQRcodePicSavePath.Text = Settings1.Default.multiQRcodeSavePath;
            checkBoxMultiQRcodeReSnapShot.Checked = Settings1.Default.multirepeatSnapshot;
            textBoxMutltiQRcodeRepeatPhotoSecond.Text = Settings1.Default.multiQRRepeatPhotoInterval.ToString();
            checkBoxSaveMultiQRPhoto.Checked = Settings1.Default.multiSavePhoto;
            checkBoxBarCode.Checked = Settings1.Default.barCodeRecgonition;

        }

        /// <summary>
        /// 保存选项设置
        /// </summary>

        private void SaveOptions()
        {
            // Indices are stored as they stand, including -1 when nothing is selected. LoadOptions
            // reapplies a stored camera, format or resolution index only when its list is long
            // enough.
            Settings1.Default.autoRun = checkBoxAutoRun.Checked;
            Settings1.Default.cameraIndex = comboBoxCamera.SelectedIndex;
            Settings1.Default.savePath = textBoxSavePath.Text;
            Settings1.Default.preFileName = textBoxPre.Text;
            Settings1.Default.imageFormatIndex = comboBoxImageFormat.SelectedIndex;
            Settings1.Default.resolutionIndex = comboBoxResolution.SelectedIndex;
            Settings1.Default.horizontalFlip = checkBoxHorizontalFlip.Checked;
            Settings1.Default.repeatSnapshot = checkBoxReSnapShot.Checked;
            Settings1.Default.writeIndentifier = checkBoxIdentifier.Checked;
            Settings1.Default.identifierPositionIndex = comboBoxIDPosition.SelectedIndex;
            Settings1.Default.identifierText = textBoxIdentifer.Text;
            Settings1.Default.timeIdentifier = checkBoxTime.Checked;
            Settings1.Default.autoMonitor = checkBoxAutoMonitor.Checked;
            Settings1.Default.autoDelete = checkBoxAutoDelete.Checked;
            Settings1.Default.autoFocus = checkBoxAutoFocus.Checked;
            // Values below 1 and non-numeric text both become 30; for example, 0 or an empty box
            // stores 30.
            int days = 30;
            try
            {
                days = int.Parse(textBoxAutoDeleteDays.Text);
                if (days <= 0)
                {
                    days = 30;
                }
            }
            catch
            {
                days = 30;
            }
            Settings1.Default.autoDeleteDays = days;
            Settings1.Default.idCardSavePathOneLevel = textBoxIDCardSaveFolder.Text;
            try
            {
                Settings1.Default.QRRepeatPhotoInterval = int.Parse(textBoxRepeatPhotoSecond.Text);
            }
            catch
            {
                Settings1.Default.QRRepeatPhotoInterval = 3;
            }
            Settings1.Default.autoDelWhenPathFull = checkBoxAutoDelWhenFolderFull.Checked;
            try
            {
                // Non-numeric text stores 0, which DelFileWhenFolderFull treats as no size limit.
                Settings1.Default.savePathSize = int.Parse(textBoxSaveFolderMaxSize.Text);
            }
            catch
            {
                Settings1.Default.savePathSize = 0;
            }

            Settings1.Default.monitorQRcode= checkBoxMonitorQRcode.Checked ;
            Settings1.Default.monitorIDCard  = checkBoxMonitorIDCard.Checked ;
            Settings1.Default.multiQRcode = checkBoxMultiQRcode.Checked ;
            multiQRcode = checkBoxMultiQRcode.Checked;
            Settings1.Default.multiQRcode = checkBoxMultiQRcode.Checked ;
            Settings1.Default.multiQRcodeSavePath = textBoxMultiQRcodePicSavePath.Text ;
            Settings1.Default.multirepeatSnapshot = checkBoxMultiQRcodeReSnapShot.Checked ;
            try
            {
                Settings1.Default.multiQRRepeatPhotoInterval = int.Parse(textBoxMutltiQRcodeRepeatPhotoSecond.Text);
            }
            catch
            {
                Settings1.Default.multiQRRepeatPhotoInterval = 3;
            }
            Settings1.Default.multiSavePhoto= checkBoxSaveMultiQRPhoto.Checked ;
            Settings1.Default.barCodeRecgonition = checkBoxBarCode.Checked;
            // Writes every value to the user settings store. This also saves the font and colour
            // chosen with their buttons, since those buttons only change Settings1.Default in
            // memory.
            Settings1.Default.Save();

        }


        /// <summary>
        /// 打开日志文件夹
        /// </summary>
        private void OpenLogFolder()
        {
            string iPath = AppDomain.CurrentDomain.BaseDirectory + "Log\\";
            if (System.IO.Directory.Exists(iPath))
            {
                // Process.Start on a folder path opens the folder through the shell.
                Process.Start(iPath);
            }
            else
            {
                MessageBox.Show("Log Folder " + iPath + "does not exist!");
            }
        }

        private void OpenHelpFile()
        {
            string fileName= AppDomain.CurrentDomain.BaseDirectory + "help.htm";
            if (System.IO.File.Exists(fileName))
            {
                Process.Start(fileName);
            }
            else
            {
                MessageBox.Show("Help file does not exist!" );
            }
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            ViewMonitorPicture();
        }

        private void ViewMonitorPicture()
        {
            string iPath = textBoxSavePath.Text;
            if (System.IO.Directory.Exists(iPath))
            {
                Process.Start(iPath);
            }
            else
            {

                MessageBox.Show("Folder " + iPath + " does not exist!");
            }
        }

        private void ViewMultiQRcodeMonitorPicture()
        {
            string iPath = textBoxMultiQRcodePicSavePath.Text;
            if (System.IO.Directory.Exists(iPath))
            {
                Process.Start(iPath);
            }
            else
            {

                MessageBox.Show("Folder" + iPath + "does not exist!");
            }
        }

        private void ViewIDCardPicture()
        {
            // The two-level card folder is tried first; the textbox folder is used when it does
            // not exist.
            string iPath = Settings1.Default.idCardSavePathTwoLevel;
            if (!System.IO.Directory.Exists(iPath))
            {
                iPath = textBoxIDCardSaveFolder.Text;
            }
            if (System.IO.Directory.Exists(iPath))
            {
                Process.Start(iPath);
            }
            else
            {

                MessageBox.Show("Folder " + iPath + "does not exist!");
            }
        }

        

        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }
       
        private void TextBoxAutoDeleteDays_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) passes; any other non-digit is marked handled, so the box drops it.
            // The box can still be left empty, which is why SaveOptions parses it with a fallback.
            if (e.KeyChar != 8)//控制键
            {if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                    {
                    e.Handled = true;
                    }               
            }
        }

        /// <summary>
        /// 在文件夹中自动删除非必要的旧图片
        /// </summary>
        /// <param name="obj"></param>
        private void DelOldMonitorImage(object obj)
        {
            // Runs on a worker thread started in Form1_Load and reads only Settings1.Default, not
            // the controls.
            int days = Settings1.Default.autoDeleteDays;
            string folderKind = obj.ToString();
            string imagePath = "";
            // Any argument other than QRcode or IDCard leaves the path empty, which fails the
            // Exists test below and ends the method.
            if (folderKind=="QRcode" )
            {
                imagePath = Settings1.Default.savePath;
            }
            if (folderKind == "IDCard")
            {
                imagePath = Settings1.Default.idCardSavePathOneLevel;
            }

            if (days <= 0)
            {
                return;
            }

            if (!Directory.Exists(imagePath))
            {
                return;
            }
            // This call already walks the whole tree. The loop below then checks each first-level
            // subfolder again and removes it when it is empty and was created more than days ago.
            DeleteImageFilesInPath(imagePath, days);

            //查找所有子文件夹并且删除，然后删除文件夹
            try
            {//在文件夹中搜索子文件夹
                // An error inside this block, such as a folder in use, ends the pass without a
                // message.
                string[] subDirArray = Directory.GetDirectories(imagePath);
                foreach (string subpath in subDirArray)
                {//删除子文件中的图片文件
                    DeleteImageFilesInPath(subpath, days);

                    //刚刚删除后子文件夹可能只剩下下级的影藏文件，此时判断子文件夹的剩余，当子文件夹个数为0时
                    //检查文件夹内部子文件夹的个数，如果为0则开始查询文件时间，如果为0则开始检查文件夹创建日期
                    if ((Directory.GetFiles(subpath).Length == 0) && Directory.GetDirectories(subpath).Length == 0)
                    {
                        DirectoryInfo dd = new DirectoryInfo(subpath);
                        TimeSpan t = DateTime.Now - dd.CreationTime;
                        if (t.TotalDays > days)
                        {
                            System.IO.Directory.Delete(subpath);
                        }
                    }

                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除指定文件夹中的图片文件
        /// </summary>
        /// <param name="imagePath">文件夹</param>
        /// <param name="beforeDays">指定文件时间是范围</param>
        private void DeleteImageFilesInPath(string imagePath,int beforeDays)
        {
            // Works depth-first: first the files in this folder, then each subfolder, which is
            // removed afterwards if it has become empty and was itself created before the limit.
            if (!System.IO.Directory.Exists(imagePath))
            {
                return;
            }
            // An exception ends the work at this level without a message. A failure inside a
            // recursive call stays inside that call's own catch.
            try
            {
                foreach (string fileName in Directory.GetFiles(imagePath))
                {
                    // Takes the text after the last dot, so photo.jpg gives jpg. A name without a
                    // dot gives the whole name, which then fails the extension test.
                    string ext = fileName.Substring(fileName.LastIndexOf(".") + 1, fileName.Length - fileName.LastIndexOf(".") - 1);
                    if (File.Exists(fileName))
                    {
                        ext = ext.ToUpper();
                        if ((ext == "JPG") || (ext == "PNG") || (ext == "TXT"))
                        {
                            FileInfo fileInfo = new FileInfo(fileName);
                            // Age is measured from creation time. With beforeDays 30, a file
                            // created 30.5 days ago is deleted and one created 29.9 days ago
                            // stays.
                            TimeSpan t = DateTime.Now - fileInfo.CreationTime;
                            if (t.TotalDays > beforeDays)
                            {//超出指定天数的文件直接删除
                                File.Delete(fileName);
                            }
                        }
                    }
                }

                string[] subDirArray = Directory.GetDirectories(imagePath);
                for (int i = 0; i < subDirArray.Length; i++)
                {//在子文件夹中查找后删除
                    DeleteImageFilesInPath(subDirArray[i], beforeDays);
                    string subPath = subDirArray[i];
                    // An empty subfolder, with no files and no folders left, is removed only when
                    // its own creation time is also past the limit.
                    if ((Directory.GetFiles(subPath).Length == 0) && Directory.GetDirectories(subPath).Length == 0)
                    {//如果是没有文件的空文件夹
                        DirectoryInfo dd = new DirectoryInfo(subPath);
                        TimeSpan t = DateTime.Now - dd.CreationTime;
                        if (t.TotalDays > beforeDays)
                        {
                            System.IO.Directory.Delete(subPath);
                        }
                    }
                }
            }
           catch
            {
            }
 
              
        }

        private void TimerClearOldImage_Tick(object sender, EventArgs e)
        {
            

            string imagePath = textBoxSavePath.Text;
            int days = Int32.Parse(textBoxAutoDeleteDays.Text);
            bool autoDelete1=checkBoxAutoDelete.Checked;


        }

        private void ButtonSetFont_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current font. The choice goes into Settings1.Default and is
            // used by every later SetText call, but it is written to disk only when SaveOptions
            // runs.
            fontDialog1.Font = Settings1.Default.identifierFont;
            
            if (fontDialog1.ShowDialog() == DialogResult.OK)
            {
                Settings1.Default.identifierFont= fontDialog1.Font;
            }
        }

        private void ButtonSetColor_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = Settings1.Default.identifierFontColor;  //使用用户上次选的颜色作为默认颜色
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // As with the font, the colour stays in memory until SaveOptions runs.
                Settings1.Default.identifierFontColor = colorDialog1.Color;
            }
        }

        private void WebBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Looks for the element with id QRM in the page that Form1_Load navigates to; if the
            // element is missing, the program keeps running.
            HtmlElement ep = webBrowser1.Document.GetElementById("QRM");//根据id查找页面上的指定元素
            if (ep != null)//如果查询到的值不为null,则判断属性值
            {
                //value的值不等于ok时，认作试用期到期客户
                if (ep.GetAttribute("value").Trim() != "ok")
                {
                    
                    // Any value other than ok, after trimming, sets the stored flag so that the
                    // next start ends at once. It then closes the camera, saves the options and
                    // ends the message loop.
                    MessageBox.Show("试用期已到！请联系软件开发商");
                    Settings1.Default.ep=true;
                    Camera.CloseVideoSource();
                    SaveOptions();
                    Application.ExitThread();
                    //强制关闭
                }
            }
        }

        [Obsolete]
        private void CheckBoxAutoMonitor_CheckedChanged(object sender, EventArgs e)
        {
            // Fires when LoadOptions restores the box as well as on a user click. Unchecking stops
            // both code timers and card photos.
            if (checkBoxAutoMonitor.Checked==true)
            {
                StartMonitor();
            }
            else
            {
                StopMonitor();

            }
        }

        private void MenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        
        private void AboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            AboutBox1 aboutBox = new AboutBox1();
            aboutBox.ShowDialog();
        }

        private void OpenLogFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenLogFolder();
        }

        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            OpenHelpFile();
        }

        [Obsolete]
        private void StartMonitoringMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartMonitor();
        }

        private void StopMonitoringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StopMonitor();

        }

        private void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            ViewMonitorPicture();
        }

        private void MonitoringLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenLogFolder();
        }

        private void TakePhotoPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SnapShot();
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// 打开或关闭选项窗口
        /// </summary>
        private void OptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opening the panel pauses card photos; with KeyPreview on, the form would otherwise
            // collect keys typed into the option boxes as a card number. Closing the panel here
            // resumes them.
            if (groupBoxOption.Visible == false)
            {
                groupBoxOption.Visible = true;
                OptionsToolStripMenuItem.Text = "&Hide Options";
                monitorIDCard = false;//暂时停止刷卡拍照
                OptionsToolStripMenuItem.Image = Resources.hide_sidebar;
            }
            else
            {
                groupBoxOption.Visible = false;
                OptionsToolStripMenuItem.Text = "&ShowOption";
                monitorIDCard = true;
                OptionsToolStripMenuItem.Image = Resources.show_sidebar;
                pictureBox1.Focus();
            }
            // The panel docks at the left and changes the picture box width, so the folder button
            // has to be placed again.
            SetButtonPosition();
        }

        private void TimerActiveWindow_Tick(object sender, EventArgs e)
        {
            // Every 1000 ms the form is brought back to the front if another window is in the
            // foreground, so keystrokes from a card reader keep reaching it.
            if (this.Handle != NativeMethods.GetForegroundWindow()) //Focused
            {
                NativeMethods.SetForegroundWindow(this.Handle);
                this.Focus();
            }
        }

        private void CheckBoxAutoFocus_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxAutoFocus.Checked==true)
            {//自动将窗口置于顶级
                timerActiveWindow.Enabled=true ;
            }
            else
            {
                timerActiveWindow.Enabled=false ;
            }
        }

        /// <summary>
        /// 清除允许接受的刷卡器号码
        /// </summary>
        private void ClearIDCardCode()
        {
            IDCard.idCardCode = "";
        }

        /// <summary>
        /// Receives keys typed anywhere on the form because KeyPreview is set in the designer. A
        /// card reader that types its number followed by Enter ends up here.
        /// </summary>
        private void Form1_KeyPress(object sender, KeyPressEventArgs e)
        {

            if ((e.KeyChar == 92) || (e.KeyChar == 94) || (e.KeyChar == 97) || (e.KeyChar == 83))//排除刷身份证时候按反斜杠、^、a、S等功能键
            {
                //碰见这些功能键时  放弃记录  //接收打印机打印或者复印扫描器刷卡器时发出的刷卡按键
                return;
            }

            // While the box is unchecked, each keystroke rewrites the status text and is not
            // collected.
            if (checkBoxMonitorIDCard.Checked == false)
            {//主界面上设置了不监控刷卡照相后
                toolStripStatusLabel1.Text = "The card swipe photography is not checked in the option screen. The card swipe photography monitoring has stopped.";
                return;
            }

            if (monitorIDCard==false)
            {//选项窗口打开暂时禁用时 退出
                return;
            }


            // Enter closes a card number. Only a buffer of 4 or more characters triggers a photo,
            // and the buffer is cleared after each attempt, whether it succeeds or not.
            if (e.KeyChar == '\r') /*碰见回车时开始检查条码编号是否可用*/
            {
                if ((idCode != "") && (idCode.Length > 3))//不判断长度还会在空回车时触发 长度检查为避免输入回车误触发
                {
                    // IDCard.idCardCode keeps the last accepted number.
                    IDCard.idCardCode = idCode;
                    //拍照进行刷卡监控
                    string path = Settings1.Default.idCardSavePathTwoLevel;
                    // The two-level folder is used when it is set, the textbox folder otherwise.
                    // TextBoxIDCardSaveFolder_TextChanged copies the textbox text into the
                    // two-level setting on every change.
                    if (path == "")
                    {
                        path = textBoxIDCardSaveFolder.Text;
                    }
                    string errMsg = "";
                    IDCardPhotograph(IDCard.idCardCode, path, ref errMsg);
                    // The result message, whether success or the reason for skipping, goes to the
                    // status bar.
                    toolStripStatusLabel1.Text = errMsg;
                    _dt = DateTime.MinValue;
                    idCode = "";
                }

            }
            else
            {
                idCode = idCode + e.KeyChar.ToString();
                _dt = DateTime.Now;
            }
        }

        /// <summary>
        /// 设置按键的显示方式
        /// </summary>
        /// <param name="btn"></param>
        private void SetBtnStyle(Button btn)
        {
            btn.FlatStyle = FlatStyle.Flat;
            btn.ForeColor = Color.Transparent;
            btn.BackColor= Color.Transparent ;
            btn.FlatAppearance.BorderSize = 0;
            btn.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btn.FlatAppearance.MouseDownBackColor = Color.Transparent;
        }

        
        /// <summary>
        ///使用身份证号码拍照
        /// </summary>
        /// <param name="idCardNo">身份证号码</param>
        /// <param name="savePath">身份证照相保存路径</param>
        /// <param name="errMsg">数据信息，刷卡时请输入该值</param>
        /// <returns>True(成功)</returns>
        private bool IDCardPhotograph(string idCardNo, string savePath,ref string errMsg)
        {
            //身份证号
            try
            {
                // A missing frame makes Clone throw; the outer catch turns that into errMsg and a
                // log line.
                Bitmap snapShotImage = (Bitmap)Camera.capturedImage.Clone();
                //判断是否到达最低拍照间隔时间
                DateTime nowTime = System.DateTime.Now;
                TimeSpan t = nowTime.Subtract(lastIDCardPhotographTime);
                int intervalSeconds = 4;
                try {
                    intervalSeconds = int.Parse(textBoxIDCardInterval.Text);
                }
                catch { }
                
                
                // With an interval of 4 and a last photo 2.5 s ago, 2500 < 4000, so nothing is
                // saved and the time is not updated. An empty or non-numeric box keeps 4.
                if ((t.TotalMilliseconds < intervalSeconds * 1000d))
                {//还没有到达满足刷卡拍照时间间隔
                    errMsg = "Not reaching the time interval for taking pictures, the system did not take pictures.";
                    return false;
                }
                
                //刷新刷卡拍照时间     
                lastIDCardPhotographTime = nowTime;

                // The time is stamped before the file is written, so a later failure still starts
                // a new interval.
                if (checkBoxHorizontalFlip.Checked == true)
                {
                    snapShotImage.RotateFlip(RotateFlipType.RotateNoneFlipX);//左右反转
                }
                if (checkBoxIdentifier.Checked)
                {
                    string txt = textBoxIdentifer.Text;
                    if (checkBoxTime.Checked)
                    {
                        txt = txt + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    int iRow = comboBoxIDPosition.SelectedIndex;
                    MyImage.SetText(snapShotImage, txt, Settings1.Default.identifierFont, Settings1.Default.identifierFontColor, iRow);
                }
                //保存图片
                string saveTime = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                string imageFormat ="JPG";
                if (comboBoxImageFormat.SelectedIndex > 0)
                {
                    imageFormat = comboBoxImageFormat.Items[comboBoxImageFormat.SelectedIndex].ToString();
                }
                // The name is prefix_card_yyyyMMdd_HHmmss plus the format; with prefix cam and
                // card 1234 it becomes cam_1234_<time>.JPG.
                string fileName = textBoxPre.Text + "_" + idCardNo+ "_" + saveTime + "." + imageFormat;
                
                string unitsubdir = savePath;
                if (savePath.Trim()=="")
                {
                    errMsg = "保存路径没有设置";
                    NetLog.WriteTextLog("保存路径没有设置，无法保存刷卡监控图片!  卡号：" + idCardNo);
                    return false;
                }
                // A trailing backslash is added when missing, then a folder named after today's
                // yyyyMMdd; a save path C:\Cards gives C:\Cards\<yyyyMMdd>\.
                if (savePath.Substring(savePath.Length - 1, 1) != @"\")
                {//自动为保存路径添加最后一个'\'字符
                    unitsubdir = unitsubdir + @"\";
                }
                
                //在保存路径下创建一个按日期为文件名的子目录
                string subDir = System.DateTime.Now.ToString("yyyyMMdd");

                unitsubdir = unitsubdir + subDir+ @"\";
                if (!Directory.Exists(unitsubdir))
                {
                    try
                    {
                        Directory.CreateDirectory(unitsubdir);
                    }
                    catch(Exception ee)
                    {
                        errMsg = "创建保存路径失败";
                        NetLog.WriteTextLog("创建保存路径失败!无法保存刷卡监控图片!"+ee.Message+"  卡号：" + idCardNo);
                    return false;
                    }
                }
                // The folder is checked again after creation, so a path that still does not exist
                // returns false with a log entry instead of failing in Save.
                if (!Directory.Exists(unitsubdir))
                { 
                    errMsg = "保存路径不存在";
                    NetLog.WriteTextLog("保存路径不存在，无法保存刷卡监控图片!  卡号：" + idCardNo);
                    return false;
                }

                // Backslashes are swapped for the platform separator; on Windows the path does not
                // change.
                string imageFileName = (unitsubdir + fileName).Replace('\\', Path.DirectorySeparatorChar);
                if (imageFormat.ToUpper() == "JPG")
                {
                    snapShotImage.Save(imageFileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else
                {
                    snapShotImage.Save(imageFileName, System.Drawing.Imaging.ImageFormat.Png);
                }
                errMsg = "Successful Card-swiping Photography!  Card Number：" + idCardNo+",saved to " +imageFileName;
                NetLog.WriteTextLog("Successful Card-swiping Photography!  Card Number：" + idCardNo + ",saved to " + imageFileName);
                return true;
            }
            catch(Exception ee)
            {
                errMsg = ee.Message;
                NetLog.WriteTextLog("Can not save swipe card monitor picture:" +ee.Message+"!  Card Number is " + idCardNo);
                return false;
            }
        }

        /// <summary>
        /// 设置身份证图片保存文件夹
        /// </summary>
        private void Button2_Click_2(object sender, EventArgs e)
        {
            // The same auto-focus pause as in ButtonOpenFolder_Click, here for the card folder.
            bool autoF = checkBoxAutoFocus.Checked;
            checkBoxAutoFocus.Checked = false;

            FolderBrowserDialog openSaveFolder = new FolderBrowserDialog();
            openSaveFolder.Description = "Please select the save path"; 
            if (openSaveFolder.ShowDialog() == DialogResult.OK)
            {
                textBoxIDCardSaveFolder.Text = openSaveFolder.SelectedPath;
            }
            checkBoxAutoFocus.Checked = autoF;
        }

        private void TextBoxIDCardInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-backspace filter as the auto-delete days box; IDCardPhotograph still
            // falls back to 4 for an empty box.
            if (e.KeyChar != 8)//控制键
            {
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    e.Handled = true;
                }
            }
        }

        private void SetButtonPosition()
        {
            // Places the button at the lower right of the picture box, raised by the status strip
            // height. A picture box 876 wide and a button 87 wide give Left 789.
            buttonSetFolder.Top = pictureBox1.Bottom - buttonSetFolder.Height-statusStrip1.Height ;
            buttonSetFolder.Left = pictureBox1.Width - buttonSetFolder.Width;
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            SetButtonPosition();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // With the picture box as parent, the transparent button shows the video image behind
            // it instead of the form background.
            buttonSetFolder.Parent = pictureBox1; 
            SetButtonPosition();
        }

        private void ButtonSetFolder_Click(object sender, EventArgs e)
        {
            // An empty card folder stops here before FormCrtIDCardPhotoFolder opens. Auto-focus is
            // paused around the dialog, as with the folder pickers.
            if (textBoxIDCardSaveFolder.Text.Trim()=="")
            {
                MessageBox.Show("Please first set the storage location of the pictures taken by swiping card in the monitor options screen.!");
                return;
            }
            FormCrtIDCardPhotoFolder f = new FormCrtIDCardPhotoFolder();
            f.idCardPhotoSavePath = textBoxIDCardSaveFolder.Text;
            bool autoF = checkBoxAutoFocus.Checked;
            checkBoxAutoFocus.Checked = false;
            f.ShowDialog();
            checkBoxAutoFocus.Checked=autoF;
            pictureBox1.Focus();
        }

        private void ViewCardSwipePhotoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewIDCardPicture();
        }

        private void TextBoxRepeatPhotoSecond_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)//控制键
            {
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    e.Handled = true;
                }
            }
        }

        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)//控制键
            {
                if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// 当路径满时自动删除
        /// </summary>
        /// <param name="obj"></param>
        private void DelFileWhenFolderFull(object obj)
        {
            // Runs on a worker thread from Form1_Load, once per folder. It reads the checkbox and
            // the size box, which LoadOptions has already filled.
            string savePath = obj.ToString();
            if (!Directory.Exists(savePath) )
            {
                return;
            }
            if (checkBoxAutoDelWhenFolderFull.Checked == false)
            {//没有设定时退出
                return;
            }
            long folderLength = MyImage.GetDirectoryLength(savePath);

            // Integer division rounds down to whole MB: 157,286,400 bytes is 150 MB, and 1,572,863
            // bytes is 1 MB. A folder less than 1 MB over the limit is therefore left alone.
            int folderSizeMB = (int)(folderLength / 1024 / 1024);

            long maxSizeMB = 0;
            try
            {
                maxSizeMB = int.Parse(textBoxSaveFolderMaxSize.Text);

            }
            catch
            {
                maxSizeMB = 0;
            }
            if (maxSizeMB == 0)
            {//大小为0时不清除
                return;
            }
            if (folderSizeMB <= maxSizeMB)
            {//还没有满时退出
                return;
            }

            long currentSize = folderLength;//当前文件夹的大小 以字节做单位
            // Only JPG, PNG and TXT files are deleted, in the order MyImage.GetAllFiles returns
            // them. For example, a 150 MB folder against a 100 MB limit loses files until the
            // running total is at most 104,857,600 bytes.
            foreach (string fileName in MyImage.GetAllFiles(savePath))
            {
                string ext = fileName.Substring(fileName.LastIndexOf(".") + 1, fileName.Length - fileName.LastIndexOf(".") - 1);
                if (File.Exists(fileName))
                {
                    ext = ext.ToUpper();
                    if ((ext == "JPG") || (ext == "PNG") || (ext == "TXT"))
                    {

                        FileInfo fileInfo = new FileInfo(fileName);
                        long delMemSize = fileInfo.Length;
                        try
                        {
                            File.Delete(fileName);
                        }
                        catch
                        {
                            // A locked or read-only file stays and does not count toward the
                            // reduction. Cleaning goes on with the next file.
                            continue;
                        }

                        currentSize = currentSize - delMemSize;
                        // maxSizeMB is long, so limit × 1024 × 1024 does not overflow int. Deletion
                        // stops once the running total is at or below the limit in bytes.
                        if (currentSize <= maxSizeMB * 1024 * 1024)
                        {//已经低于预期值
                            break;
                        }

                    }
                }
            }
            // Runs after cleaning even when the loop stopped early. It removes empty folders,
            // including savePath itself when nothing is left in it.
            DelEmptyFolder(savePath);
        }

        /// <summary>
        /// 删除文件夹中的空文件夹
        /// </summary>
        /// <param name="folderName"></param>
        private void DelEmptyFolder(string folderName)
        {

            // Files and subfolders are listed before any delete, so the loop below visits the
            // subfolders read here.
            string[] files = Directory.GetFiles(folderName);
            string[] subDirectories = Directory.GetDirectories(folderName);
            if (files.Length == 0 && subDirectories.Length == 0)
            {//判断是否为空文件夹
                try
                {
                    Directory.Delete(folderName);
                }
                catch
                {
                    // A folder that cannot be removed stays. The other folders are still checked.
                }
            }
            for (int i = 0; i < subDirectories.Length; i++)
            {//在子文件夹中删除空文件夹
                DelEmptyFolder(subDirectories[i]);
            }
        }
        /// <summary>
        /// Resets the two-level card folder to the textbox text on every change, including when
        /// LoadOptions fills the box.
        /// </summary>
        private void TextBoxIDCardSaveFolder_TextChanged(object sender, EventArgs e)
        {//身份证保存窗目录发生改变以后，
         //保存一个保存目录存储极限位置
            Settings1.Default.idCardSavePathTwoLevel = textBoxIDCardSaveFolder.Text;
        }

        private void ViewMonitoringLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenLogFolder();
        }

       [Obsolete]
        private void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P, M, K and B each clear the card buffer, so characters typed before the
            // shortcut are dropped.
            if (e.Control && e.KeyCode == Keys.P)//拍照
            {
                SnapShot();
                idCode = "";
            }
            if (e.Control && e.KeyCode == Keys.M)//启动监控
            {
                StartMonitor();
                idCode = "";
            }
            if (e.Control && e.KeyCode == Keys.K)//暂停监控
            {
                StopMonitor();
                idCode = "";
            }
            if(e.Control && e.KeyCode == Keys.B)
            {//设置图片所在文件夹
                // PerformClick runs ButtonSetFolder_Click, including its empty-folder check.
                buttonSetFolder.PerformClick();
                idCode = "";

            }


        }

        private void CheckBoxMonitorIDCard_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the card box unchecks multi-code, and CheckBoxMultiQRcode_CheckedChanged
            // does the reverse, so card photos and multi-code monitoring are not both checked.
            if (checkBoxMonitorIDCard.Checked==true)
            {
                checkBoxMultiQRcode.Checked = false;
            }
        }

       
        //设置二维码监控图片保存路径
        private void Button3_Click_1(object sender, EventArgs e)
        {
            // The same auto-focus pause as the other folder pickers, here for the multi-code
            // folder.
            bool autoF = checkBoxAutoFocus.Checked;
            checkBoxAutoFocus.Checked = false;
            FolderBrowserDialog openSaveFolder = new FolderBrowserDialog();
            openSaveFolder.Description = "Please select the save path";
            if (openSaveFolder.ShowDialog() == DialogResult.OK)
            {
                textBoxMultiQRcodePicSavePath.Text = openSaveFolder.SelectedPath;
            }
            checkBoxAutoFocus.Checked = autoF;
        }

        [Obsolete]

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // Yes saves, hides the panel and resumes card photos according to the card box. With
            // monitoring on, StartMonitor runs again, so a switch between single and multi mode
            // takes effect at once.
            if (MessageBox.Show(this,"The system will save your configuration changes. Are you sure?？", "confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                SaveOptions();
                groupBoxOption.Visible = false;
                OptionsToolStripMenuItem.Text = "&Show Options";
                OptionsToolStripMenuItem.Image = Resources.show_sidebar;
                monitorIDCard = checkBoxMonitorIDCard.Checked;
                SetButtonPosition();
                pictureBox1.Focus();
                if (monitoring == true)
                {//重新开始监控
                    StartMonitor();
                }

            }
            else
            {
                // No keeps the panel open and leaves the edited controls unsaved.
                MessageBox.Show("The configuration changes you made are not saved and will be restored to the original configuration at the next boot.!");
            }
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Yes reloads every setting, which also closes and reopens the camera at the saved
            // resolution, and then hides the panel.
            if (MessageBox.Show(this,"The system will cancel the configration changes you made just now,Are you sure?", "confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                LoadOptions();
                groupBoxOption.Visible = false;
                OptionsToolStripMenuItem.Text = "&Show Options";
                OptionsToolStripMenuItem.Image = Resources.show_sidebar;
                monitorIDCard = checkBoxMonitorIDCard.Checked;
                SetButtonPosition();
                pictureBox1.Focus();
            }
        }

        private void CheckBoxMultiQRcode_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the other boxes also runs their handlers, which do nothing when a box
            // becomes unchecked.
            multiQRcode = checkBoxMultiQRcode.Checked;
            if (checkBoxMultiQRcode.Checked==true)
            {
                checkBoxMonitorQRcode.Checked = false;
                checkBoxMonitorIDCard.Checked = false;
            }
        }

        private void CheckBoxMonitorQRcode_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMonitorQRcode.Checked==true)
            {
                checkBoxMultiQRcode.Checked=false;
            }
        }
        /// <summary>
        /// 闪烁状态条
        /// </summary>
        private void StatusLabel1Shine()
        {
            // The same colour toggle that TimerMonitor_Tick performs inline.
            if (toolStripStatusLabel1.ForeColor == Color.Red)
            {
                toolStripStatusLabel1.ForeColor = Color.Green;
            }
            else
            {
                toolStripStatusLabel1.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 监控多条形码或者多二维码
        /// </summary>
        
        private void TimerMultiQRMonitor_Tick(object sender, EventArgs e)
        {
            // Uses the same status-text checks as TimerMonitor_Tick, with the multi-code texts.
            if (checkBoxMultiQRcode.Checked == false)
            {
                toolStripStatusLabel1.Text = "Multi QR code recognition is not checked in options,the Multi QR code monitoring has stopped!";
                return;
            }
            if (toolStripStatusLabel1.Text == "Multi QR code recognition is not checked in options,the Multi QR code monitoring has stopped!")
            {
                toolStripStatusLabel1.Text = "";
            }
            StatusLabel1Shine();
            
            if (Camera.capturedImage == null)
            {
                if (comboBoxCamera.Text != "No available device was found!")
                {
                    toolStripStatusLabel1.Text = "Can not monitor, the camera did not start! The resolution may be too large, please reduce the camera resolution!";
                }
                else
                {
                    toolStripStatusLabel1.Text = "Unable to monitor, no camera found！";
                }
                return;
            }
            else
            {
                if (toolStripStatusLabel1.Text.Contains("Can not monitor") || toolStripStatusLabel1.Text.Contains("Unable to monitor"))
                {//显示正常监控信息
                    if (checkBoxMonitorQRcode.Checked == true)
                    {
                        toolStripStatusLabel1.Text = "Monitoring";
                        
                    }
                    if (checkBoxMultiQRcode.Checked == true)
                    {
                        toolStripStatusLabel1.Text = "Multi QR code Monitoring";
                    }
                }
            }

            //识别多个二维码或者多条形码
            
            using (Bitmap bmp1 = (Bitmap)Camera.capturedImage.Clone())
            {
                // The clone lives only for this tick: using disposes it even on the early returns
                // below, so SaveMultiQRcodeImageFile must finish with it inside this block.
                if (MyImage.horizontalFlip)//左右反转
                {
                    bmp1.RotateFlip(RotateFlipType.RotateNoneFlipX);//左右反转
                }
                string[] strArr = MyImage.ReadMultiQRCode(bmp1);
                // Null and empty both mean nothing was read; each resets the status text.
                if (strArr == null)
                {
                    toolStripStatusLabel1.Text = "Multi QR code Monitoring";
                    return;
                }
                if (strArr.Length == 0)
                {
                    toolStripStatusLabel1.Text = "Multi QR code Monitoring";
                    return;
                }
                // Text is drawn after decoding, so only the saved image carries it.
                if (checkBoxIdentifier.Checked)
                {
                    string txt = textBoxIdentifer.Text;
                    if (checkBoxTime.Checked)
                    {
                        txt = txt + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    int iRow = comboBoxIDPosition.SelectedIndex;
                    MyImage.SetText(bmp1, txt, Settings1.Default.identifierFont, Settings1.Default.identifierFontColor, iRow);
                }

                // Repeat mode works as in TimerMonitor_Tick. It uses the multi-code interval box
                // with the same fallback of 3, and the shared last-photo time.
                if (checkBoxMultiQRcodeReSnapShot.Checked==true)//重复拍照
                {//判断时间是否满足重新拍照要求
                    TimeSpan t = DateTime.Now.Subtract(lastQRcodePhotographTime);
                    int intervalSeconds = 3;//设定间隔时间
                    try
                    {
                        intervalSeconds = int.Parse(textBoxMutltiQRcodeRepeatPhotoSecond.Text);
                    }
                    catch
                    {
                        intervalSeconds = 3;
                    }
                    if (t.TotalSeconds > intervalSeconds)
                    {
                        //识别成功,保存文件
                        SaveMultiQRcodeImageFile(strArr, bmp1);
                        recognitionAmount = recognitionAmount + 1;//识别次数增加
                    }
                    else//不重复拍照
                    {
                        return;
                    }
                }
                else//非连续识别时
                {
                    // Without repeat mode, a save happens only when MyImage.compareArr reports
                    // that the read set differs from the last saved one.
                    if(MyImage.compareArr(strArr,QRcodes)==false)
                    {//内容不相同时
                        //识别成功,保存文件
                        SaveMultiQRcodeImageFile(strArr, bmp1);
                        recognitionAmount = recognitionAmount + 1;//识别次数增加
                    }
                }
                lastQRcodePhotographTime = DateTime.Now;//记录拍照时间
            }


        }

        private void ToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            ViewMultiQRcodeMonitorPicture();
        }

        [Obsolete]
        private void TimerTrial_Tick(object sender, EventArgs e)
        {
            // Runs every 5000 ms for unregistered copies and shows how many recognitions were
            // saved. Once the count exceeds 50, at 51, the timer turns itself off, stops
            // monitoring and shows FormRegisterNote modally.
            if (Register.IsRegister()==false)
            { 
                toolStripStatusLabel2.Text =recognitionAmount.ToString()+" was recognized";
                if (recognitionAmount>50)
                {//试识别超过50个时
                    timerTrial.Enabled =false;
                    StopMonitor();
                    FormRegisterNote frm = new FormRegisterNote();
                    frm.ShowDialog();
                }
 
            }
        }

        [Obsolete]
        private void ToolStripMenuItemRegister_Click(object sender, EventArgs e)
        {
            // Registration is checked again after the dialog closes. On success the menu hides and
            // the title loses the trial suffix added in Form1_Load.
            FormRegisterNote frm = new FormRegisterNote();
            frm.ShowDialog();
            if (Register.IsRegister()==true)
            {//已经注册则隐藏注册菜单
                toolStripMenuItemRegister.Visible = false;
                Text = "Camera Auto Recognition QR code";
            }


        }
    }
    
}
