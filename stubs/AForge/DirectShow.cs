// Stand-in for AForge.Video.DirectShow, the camera device. Each picture file (png, jpg, bmp) in the
// folder named by the environment variable STUB_CAMERA_DIR is one camera, named after the file.
// A started camera reads its file again every 100 ms, scales it to the chosen resolution and raises
// NewFrame from its own thread. Its capabilities are the file's own size and half of it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            Name = Path.GetFileName(monikerString);
        }

        public string Name { get; private set; }

        public string MonikerString { get; private set; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            string folder = Environment.GetEnvironmentVariable("STUB_CAMERA_DIR");
            if (category != FilterCategory.VideoInputDevice || string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return;
            }
            string[] pictures = { ".png", ".jpg", ".jpeg", ".bmp" };
            AddRange(Directory.GetFiles(folder).Where(f => pictures.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .OrderBy(f => f, StringComparer.Ordinal).Select(f => new FilterInfo(f)));
        }
    }

    public class VideoCapabilities
    {
        internal VideoCapabilities(Size frameSize)
        {
            FrameSize = frameSize;
        }

        public Size FrameSize { get; private set; }
    }

    public class VideoCaptureDevice
    {
        private Thread thread;
        private volatile bool stopping;

        public VideoCaptureDevice(string deviceMoniker)
        {
            Source = deviceMoniker;
            using (Bitmap picture = ReadPicture())
            {
                Size size = picture.Size;
                VideoCapabilities = new[] { new VideoCapabilities(size), new VideoCapabilities(new Size(size.Width / 2, size.Height / 2)) };
            }
        }

        public event NewFrameEventHandler NewFrame;

        public string Source { get; private set; }

        public VideoCapabilities[] VideoCapabilities { get; private set; }

        public VideoCapabilities VideoResolution { get; set; }

        public bool IsRunning
        {
            get { return thread != null && thread.IsAlive; }
        }

        public void Start()
        {
            if (IsRunning)
            {
                return;
            }
            stopping = false;
            thread = new Thread(WorkerThread) { IsBackground = true };
            thread.Start();
        }

        public void SignalToStop()
        {
            stopping = true;
        }

        public void WaitForStop()
        {
            if (thread != null)
            {
                thread.Join();
                thread = null;
            }
        }

        /// <summary>
        /// Shows a message box with the file name and the current frame size, where AForge opens
        /// the device's DirectShow property page; the parentWindow argument is not used.
        /// </summary>
        public void DisplayPropertyPage(IntPtr parentWindow)
        {
            Size size = (VideoResolution ?? VideoCapabilities[0]).FrameSize;
            MessageBox.Show(Path.GetFileName(Source) + ": " + size.Width + "*" + size.Height, "Camera properties");
        }

        private Bitmap ReadPicture()
        {
            using (var stream = new MemoryStream(File.ReadAllBytes(Source)))
            using (var picture = new Bitmap(stream))
            {
                return new Bitmap(picture);
            }
        }

        private void WorkerThread()
        {
            while (!stopping)
            {
                // The resolution is read again for every frame, so a change applies while the
                // camera runs; AForge applies VideoResolution when the device is started.
                Size size = (VideoResolution ?? VideoCapabilities[0]).FrameSize;
                Bitmap frame = null;
                try
                {
                    using (Bitmap picture = ReadPicture())
                    {
                        frame = new Bitmap(picture, size);
                    }
                }
                catch (Exception)
                {
                    // The file is being replaced: the next read gets the new one.
                }
                if (frame != null)
                {
                    NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                    frame.Dispose();
                }
                Thread.Sleep(100);
            }
        }
    }
}
