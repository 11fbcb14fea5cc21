/*
 * Keeps one DirectShow capture device in static state. GetCamList lists devices for a picker,
 * CaptureImage opens one by moniker and starts it, and each new frame is cloned into capturedImage
 * for other code to read. Changing resolution reopens the same moniker, and CloseVideoSource has
 * to run before another open because CaptureImage overwrites videoSource without stopping it.
 */
using System.Collections;
using System.Drawing;
using System.Linq;
using AForge.Video;
using AForge.Video.DirectShow;

namespace CameraQRcodeMonitor
{
    /// <summary>
    /// 摄像头：打开、切换分辨率、关闭，并保存最新的一帧图像
    /// </summary>
    public static class Camera
    {
        public static VideoCaptureDevice videoSource;
        // The newest frame, null while no camera runs. A replaced frame is never disposed here,
        // since the window thread may still be cloning it.
        public static Bitmap capturedImage;

        /// <summary>
        /// 获取摄像头清单，没有摄像头时返回一个提示项
        /// </summary>
        public static IList GetCamList()
        {
            var cameras = new FilterInfoCollection(FilterCategory.VideoInputDevice)
                .Select(f => new { DeviceName = f.Name, DeviceMonikerString = f.MonikerString }).ToList();
            if (cameras.Count == 0)
            {
                // The placeholder has the same anonymous shape so it fits in the same list; its
                // moniker is the message text, not a device.
                cameras.Add(new { DeviceName = "No available device was found!", DeviceMonikerString = "No available device was found!" });
            }
            return cameras;
        }

        /// <summary>
        /// 按分辨率索引打开摄像头，-1或超出范围时使用默认分辨率
        /// </summary>
        public static void CaptureImage(string moniker, int resolutionIndex)
        {
            videoSource = new VideoCaptureDevice(moniker);
            // An index of -1 or past the capability count keeps the driver's default; for example,
            // index 3 on a device with 3 capabilities is ignored.
            if (resolutionIndex >= 0 && resolutionIndex < videoSource.VideoCapabilities.Length)
            {
                videoSource.VideoResolution = videoSource.VideoCapabilities[resolutionIndex];
            }
            videoSource.NewFrame += VideoSource_NewFrame;
            videoSource.Start();
        }

        private static void VideoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // This handler runs on the capture thread. The clone lets the stored image outlive the
            // frame passed to the event.
            capturedImage = (Bitmap)eventArgs.Frame.Clone();
        }

        /// <summary>
        /// 以其他分辨率重新打开当前摄像头
        /// </summary>
        public static void ReStartCameraByOtherResolution(int resolutionIndex)
        {
            if (videoSource == null)
            {
                return;
            }
            // The moniker is read first because closing sets videoSource to null.
            string moniker = videoSource.Source;
            CloseVideoSource();
            CaptureImage(moniker, resolutionIndex);
        }

        public static void CloseVideoSource()
        {
            if (videoSource != null)
            {
                videoSource.SignalToStop();
                // WaitForStop blocks until the capture thread ends, so no frame can refill
                // capturedImage after it is cleared below.
                videoSource.WaitForStop();
                videoSource = null;
            }
            capturedImage = null;
        }
    }
}
