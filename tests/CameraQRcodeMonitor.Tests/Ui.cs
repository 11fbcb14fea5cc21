using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CameraQRcodeMonitor.Properties;
using Xunit;
using ZXing;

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
            FirstStart();
        }

        /// <summary>Puts the picture in front of the camera: its file is replaced at once.</summary>
        public void ShowCamera(Bitmap picture, string name = "cam0.png")
        {
            string temporary = Path.Combine(Folder, "next.png");
            using (picture)
            {
                picture.Save(temporary, ImageFormat.Png);
            }
            string file = Path.Combine(CameraFolder, name);
            if (File.Exists(file))
            {
                File.Replace(temporary, file, null);
            }
            else
            {
                File.Move(temporary, file);
            }
        }

        /// <summary>A white picture with the codes side by side.</summary>
        public static Bitmap Codes(BarcodeFormat format, params string[] texts)
        {
            var picture = new Bitmap(40 + 260 * texts.Length, 300);
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.White);
                for (int i = 0; i < texts.Length; i++)
                {
                    var writer = new BarcodeWriter { Format = format, Options = { Width = 220, Height = format == BarcodeFormat.QR_CODE ? 220 : 120 } };
                    using (Bitmap code = writer.Write(texts[i]))
                    {
                        g.DrawImage(code, 40 + 260 * i, 40);
                    }
                }
            }
            return picture;
        }

        /// <summary>Writes a picture as a camera, then opens Form1 and waits for its first frame.</summary>
        public Form1 Start(Bitmap picture = null, Action<Settings1> settings = null)
        {
            if (picture != null || !Directory.GetFiles(CameraFolder).Any())
            {
                ShowCamera(picture ?? Codes(BarcodeFormat.QR_CODE));
            }
            settings?.Invoke(Settings1.Default);
            Form = new Form1();
            Form.Show();
            Pump(() => Get<PictureBox>("pictureBox1").Image != null);
            return Form;
        }

        /// <summary>Types the text into the window as a card reader does, Enter at the end.</summary>
        public void Swipe(string card)
        {
            foreach (char c in card + "\r")
            {
                Call("Form1_KeyPress", Form, new KeyPressEventArgs(c));
            }
        }

        /// <summary>The files below the folder, in name order.</summary>
        public static string[] Files(string folder, string pattern = "*")
        {
            return Directory.Exists(folder) ? Directory.GetFiles(folder, pattern, SearchOption.AllDirectories).OrderBy(f => f).ToArray() : new string[0];
        }

        /// <summary>Removes the stored user settings, as on the program's first start.</summary>
        public static void FirstStart()
        {
            string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            foreach (string folder in Directory.GetDirectories(data).SelectMany(d => Directory.GetDirectories(d, "CameraQRcodeMonitor.Tests_*")))
            {
                File.Delete(Path.Combine(folder, "user.config"));
            }
            Settings1.Default.Reload();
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
            OnDialog(dialog =>
            {
                texts.Add(MessageText(dialog) ?? dialog.Text);
                dialog.DialogResult = result;
            }, action);
            return texts;
        }

        /// <summary>The text of a message box, null for any other form.</summary>
        public static string MessageText(Form dialog)
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", Private);
            return text == null ? null : (string)text.GetValue(dialog);
        }

        /// <summary>Runs the action; each dialog it opens is handed to the handler, the newest first, until it closes.</summary>
        public static void OnDialog(Action<Form> handler, Action action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    handler(dialog);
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
        }

        /// <summary>Sets a field of a dialog as a user would type it, then clicks the dialog's button.</summary>
        public static void Fill(Form dialog, string textBox, string text, string button)
        {
            ((TextBox)dialog.GetType().GetField(textBox, Private).GetValue(dialog)).Text = text;
            // Clicked after this timer tick returns, so that a message box it opens is answered too.
            dialog.BeginInvoke(new Action(((Button)dialog.GetType().GetField(button, Private).GetValue(dialog)).PerformClick));
        }

        public void Dispose()
        {
            Camera.CloseVideoSource();
            if (Form != null)
            {
                Form.Dispose();
            }
            FirstStart();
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
