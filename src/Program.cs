/*
 * Program entry point: sets the saved language as the UI culture before the first form is built,
 * so designer resources load in that language, then runs frm_Start.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Sensor_to_Cloud.Properties;

namespace Sensor_to_Cloud
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 按上次保存的语言创建窗体
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.DefaultLanguage);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frm_Start());
        }
    }
}
