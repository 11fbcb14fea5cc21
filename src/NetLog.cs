/*
 * Appends timestamped lines to one log file per day in a Log folder beside the program, creating
 * the folder when needed.
 */
using System;
using System.IO;

namespace CameraQRcodeMonitor
{
    /// <summary>
    /// 程序目录下Log文件夹中的日志，每天一个文件
    /// </summary>
    public static class NetLog
    {
        private static readonly object logLock = new object();

        public static void WriteTextLog(string text)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            // The lock serialises callers on different threads in this process, so their appends
            // do not collide on the file.
            lock (logLock)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text + Environment.NewLine);
            }
        }
    }
}
