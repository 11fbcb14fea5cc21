using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CameraQRcodeMonitor.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CameraQRcodeMonitor.Tests
{
    /// <summary>Starts Form1 as Program does, on a stand-in camera folder, and reaches its parts.</summary>
    internal sealed class Ui : IDisposable
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "cqm-" + Guid.NewGuid().ToString("N"));
        public readonly string CameraFolder;
        public Form1 Form;

        public Ui()
        {
            CameraFolder = Directory.CreateDirectory(Path.Combine(Folder, "camera")).FullName;
            Environment.SetEnvironmentVariable("STUB_CAMERA_DIR", CameraFolder);
            Settings1.Default.Reset();
        }

        /// <summary>Writes a picture as a camera, then opens Form1 and waits for its first frame.</summary>
        public Form1 Start(Bitmap picture = null, Action<Settings1> settings = null)
        {
            using (Bitmap p = picture ?? new Bitmap(320, 240))
            {
                p.Save(Path.Combine(CameraFolder, "cam0.png"));
            }
            settings?.Invoke(Settings1.Default);
            Form = new Form1();
            Form.Show();
            Pump(() => Get<PictureBox>("pictureBox1").Image != null);
            return Form;
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Form1).GetField(field, Private).GetValue(Form);
        }

        public void Set(string field, object value)
        {
            typeof(Form1).GetField(field, Private).SetValue(Form, value);
        }

        public object Call(string method, params object[] args)
        {
            return typeof(Form1).GetMethod(method, Private).Invoke(Form, args);
        }

        /// <summary>Runs the form's event handler as the control would, with empty event arguments.</summary>
        public void Raise(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
        }

        /// <summary>Runs the message loop until the condition holds.</summary>
        public static bool Pump(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Runs the action; every dialog it opens is answered with the result and its text kept.</summary>
        public static List<string> Answer(DialogResult result, Action action)
        {
            var texts = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", Private);
                    texts.Add(text != null ? (string)text.GetValue(dialog) : dialog.Text);
                    dialog.DialogResult = result;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        public void Dispose()
        {
            Camera.CloseVideoSource();
            if (Form != null)
            {
                Form.Dispose();
            }
            Settings1.Default.Reset();
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
