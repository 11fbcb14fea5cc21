/*
 * Static helpers for camera frames: ZXing decoding of a QR code, any single code, or several codes
 * at once; drawing a corner caption and a moving scan line; and saving images or code lists into
 * per-day folders. The save methods share CreateDayFolder and SaveImage and report failures
 * through errMsg instead of throwing. drawLineTop carries state between DrawLine calls, and
 * GetAllFiles also stores its result in allFiles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using ZXing;

namespace CameraQRcodeMonitor
{
    /// <summary>
    /// 图像处理：识别二维码和条形码、写标识、刷新线、保存图片、文件夹统计
    /// </summary>
    public static class MyImage
    {
        public static bool horizontalFlip;//左右反转
        public static int drawLineTop;//刷新线的位置
        public static Bitmap imageSample;//正在识别和保存的图像
        public static List<string> allFiles;//最近一次GetAllFiles的结果

        /// <summary>
        /// 在图片的指定角写文字：0右下，1右上，2左下，3左上
        /// </summary>
        public static void SetText(Bitmap bmp, string text, Font font, Color color, int position)
        {
            const int margin = 5;
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush brush = new SolidBrush(color))
            {
                SizeF size = g.MeasureString(text, font);
                float left = margin;
                float top = margin;
                // The text goes at the right edge unless position is 2 or 3, and at the bottom
                // unless it is 1 or 3, so any value outside 0 to 3 also lands bottom right.
                if (position != 2 && position != 3)
                {
                    left = bmp.Width - size.Width - margin;
                }
                if (position != 1 && position != 3)
                {
                    top = bmp.Height - size.Height - margin;
                }
                g.DrawString(text, font, brush, left, top);
            }
        }

        /// <summary>
        /// 绘制绿色的刷新线，每次向下移动
        /// </summary>
        public static void DrawLine(ref Bitmap bmp)
        {
            using (Graphics g = Graphics.FromImage(bmp))
            using (Pen pen = new Pen(Color.Lime, 2))
            {
                g.DrawLine(pen, 0, drawLineTop, bmp.Width, drawLineTop);
            }
            // The line moves 10 pixels per call and wraps once it passes the bottom; on a 480-high
            // frame it is drawn at 0, 10, up to 480, then 0 again.
            drawLineTop = drawLineTop + 10;
            if (drawLineTop > bmp.Height)
            {
                drawLineTop = 0;
            }
        }

        /// <summary>
        /// 识别二维码，没有时返回空字符串
        /// </summary>
        public static string ReadQRCode(Bitmap bmp)
        {
            BarcodeReader reader = new BarcodeReader();
            // Limiting the reader to QR codes differs from RecognizePic, which lets the reader try
            // every format it supports.
            reader.Options.PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE };
            Result result = reader.Decode(bmp);
            return result == null ? "" : result.Text;
        }

        /// <summary>
        /// 识别所有格式的二维码和条形码，没有时返回空字符串
        /// </summary>
        public static string RecognizePic(Bitmap bmp)
        {
            Result result = new BarcodeReader().Decode(bmp);
            return result == null ? "" : result.Text;
        }

        /// <summary>
        /// 识别图片中的所有条码，每个内容只返回一次
        /// </summary>
        public static string[] ReadMultiQRCode(Bitmap bmp)
        {
            Result[] results = new BarcodeReader().DecodeMultiple(bmp);
            // Null means nothing was found. Repeated texts, such as one code seen twice in a
            // frame, are collapsed.
            return results == null ? null : results.Select(r => r.Text).Distinct().ToArray();
        }

        /// <summary>
        /// 两组条码内容相同（不计顺序）时返回true
        /// </summary>
        public static bool compareArr(string[] arr1, string[] arr2)
        {
            // Null on either side counts as different, so two empty decodes never compare equal.
            if (arr1 == null || arr2 == null)
            {
                return false;
            }
            // Ordinal sorting makes the order irrelevant, but counts still matter: {a,b} equals
            // {b,a} but not {a,b,b}.
            return arr1.OrderBy(s => s, StringComparer.Ordinal).SequenceEqual(arr2.OrderBy(s => s, StringComparer.Ordinal));
        }

        /// <summary>
        /// 保存为 path\yyyyMMdd\prefix_code_yyyyMMdd_HHmmss.format
        /// </summary>
        public static bool SaveToFileBySpecialFormat(Bitmap bmp, string path, string prefix, string format, string code, ref string errMsg)
        {
            string folder = CreateDayFolder(path, ref errMsg);
            if (folder == null)
            {
                return false;
            }
            // The code is made file-name safe; for example, prefix QR, code a/b and format jpg
            // give QR_a_b_<yyyyMMdd_HHmmss>.jpg.
            string fileName = prefix + "_" + FileNamePart(code) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + "." + format;
            return SaveImage(bmp, Path.Combine(folder, fileName), format, ref errMsg);
        }

        /// <summary>
        /// 在 path\yyyyMMdd\ 中保存 prefix_yyyyMMdd_HHmmss.txt（每行一个条码），需要时同名保存图片
        /// </summary>
        public static bool MultiSaveToFileBySpecialFormat(Bitmap bmp, string path, string prefix, string format, string[] codes, ref string errMsg, bool savePhoto)
        {
            string folder = CreateDayFolder(path, ref errMsg);
            if (folder == null)
            {
                return false;
            }
            // The text file and the image share this base name, so they pair up as .txt and
            // .<format>.
            string baseName = Path.Combine(folder, prefix + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"));
            try
            {
                // The text file is written first: if it fails, no image is saved; if the image
                // then fails, the text file remains.
                File.WriteAllLines(baseName + ".txt", codes);
            }
            catch (Exception ee)
            {
                errMsg = ee.Message;
                return false;
            }
            return !savePhoto || SaveImage(bmp, baseName + "." + format, format, ref errMsg);
        }

        /// <summary>
        /// 文件夹（含子文件夹）中所有文件的字节数
        /// </summary>
        public static long GetDirectoryLength(string path)
        {
            return Directory.GetFiles(path, "*", SearchOption.AllDirectories).Sum(f => new FileInfo(f).Length);
        }

        /// <summary>
        /// 文件夹（含子文件夹）中的所有文件，按创建时间从早到晚
        /// </summary>
        public static string[] GetAllFiles(string path)
        {
            List<string> files = Directory.GetFiles(path, "*", SearchOption.AllDirectories).OrderBy(f => File.GetCreationTime(f)).ToList();
            allFiles = files;
            return files.ToArray();
        }

        private static string FileNamePart(string code)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in code)
            {
                // Control characters and characters Windows forbids in file names become
                // underscores; for example, a:b?c becomes a_b_c.
                sb.Append(c < 32 || "\"<>|:*?\\/".IndexOf(c) >= 0 ? '_' : c);
            }
            return sb.ToString();
        }

        private static string CreateDayFolder(string path, ref string errMsg)
        {
            // A blank or whitespace-only path is rejected with a message instead of an exception.
            if (path.Trim() == "")
            {
                errMsg = "The save path is not set.";
                return null;
            }
            try
            {
                // CreateDirectory also returns a folder that already exists, so all saves on one
                // day go into the same yyyyMMdd subfolder.
                return Directory.CreateDirectory(Path.Combine(path, DateTime.Now.ToString("yyyyMMdd"))).FullName;
            }
            catch (Exception ee)
            {
                errMsg = "Failed to create the save folder: " + ee.Message;
                return null;
            }
        }

        private static bool SaveImage(Bitmap bmp, string fileName, string format, ref string errMsg)
        {
            try
            {
                // Only jpg, in any letter case, picks JPEG; any other format is encoded as PNG
                // while the file keeps its given extension, so bmp gives PNG data in a .bmp file.
                bmp.Save(fileName, format.ToUpper() == "JPG" ? ImageFormat.Jpeg : ImageFormat.Png);
                return true;
            }
            catch (Exception ee)
            {
                errMsg = ee.Message;
                return false;
            }
        }
    }
}
