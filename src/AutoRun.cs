/*
 * Turns start at logon on or off for the current user by writing or removing this executable's
 * path under one fixed value name in the per-user Run registry key.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace CameraQRcodeMonitor
{
    /// <summary>
    /// 开机自动运行
    /// </summary>
    public static class AutoRun
    {
        private const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        private const string ValueName = "CameraQRcodeMonitor";

        /// <summary>
        /// 在当前用户的Run注册表项中添加或删除本程序
        /// </summary>
        public static void SetMeAutoStart(bool onOff)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(RunKey))
            {
                if (onOff)
                {
                    key.SetValue(ValueName, Application.ExecutablePath);
                }
                else
                {
                    // Passing false makes a missing value no error, so switching off twice does
                    // nothing.
                    key.DeleteValue(ValueName, false);
                }
            }
        }
    }
}
