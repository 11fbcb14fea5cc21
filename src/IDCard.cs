namespace CameraQRcodeMonitor
{
    /// <summary>
    /// 刷卡器
    /// </summary>
    public static class IDCard
    {
        /// <summary>
        /// 最近一次接受的卡号
        /// </summary>
        public static string idCardCode;
    }
}
