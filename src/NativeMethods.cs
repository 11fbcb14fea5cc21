/*
 * Declares user32 window functions and a helper that closes any top-level window titled exactly
 * Note while IsWorking is true. FindAndKillWindow starts a background polling thread, so IsWorking
 * has to be set to true before the call, and setting it to false ends the loop.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace CameraQRcodeMonitor
{
    /// <summary>
    /// user32 的窗口函数
    /// </summary>
    internal static class NativeMethods
    {
        private const uint WM_CLOSE = 0x0010;

        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// 自动关闭标题为"Note"的提示窗口
        /// </summary>
        public static class MessageBoxHelper
        {
            /// <summary>
            /// The polling thread checks this flag before each cycle, so clearing it stops the loop
            /// after at most one more wait and check.
            /// </summary>
            public static bool IsWorking;

            /// <summary>
            /// 工作期间每3秒查找一次提示窗口并关闭它
            /// </summary>
            public static void FindAndKillWindow()
            {
                Thread t = new Thread(() =>
                {
                    while (IsWorking)
                    {
                        Thread.Sleep(3000);
                        IntPtr hWnd = FindWindow(null, "Note");
                        if (hWnd != IntPtr.Zero)
                        {
                            // PostMessage only queues WM_CLOSE, so this thread never waits on the
                            // other window's message loop.
                            PostMessage(hWnd, WM_CLOSE, IntPtr.Zero, IntPtr.Zero);
                        }
                    }
                });
                // As a background thread it does not keep the process alive at exit.
                t.IsBackground = true;
                t.Start();
            }
        }
    }
}
