using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Sensor_to_Cloud.Tests
{
    /// <summary>
    /// MessageBox.Show blocks the thread that calls it. Under Mono the box is a form of its own, so a
    /// UI timer (which keeps running in the box's modal loop) records its text (Mono keeps it in the
    /// form's msgbox_text field) and closes it.
    /// </summary>
    sealed class MessageBoxCloser : System.IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer { Interval = 100 };

        public MessageBoxCloser()
        {
            timer.Tick += delegate
            {
                foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                {
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        Texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                        form.Close();
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
