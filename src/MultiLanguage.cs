using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Sensor_to_Cloud.Properties;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// 界面语言切换：zh-Cn 用中性资源(中文)，en-Us 用 en-US 附属资源(英文)
    /// </summary>
    public static class MultiLanguage
    {
        /// <summary>
        /// 设置界面语言并保存，下次启动时使用
        /// </summary>
        public static void SetDefaultLanguage(string lang)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(lang);
            Settings.Default.DefaultLanguage = lang;
            Settings.Default.Save();
        }

        /// <summary>
        /// 按窗体类型的资源刷新窗体及其控件（嵌入的页面窗体用自己的类型加载）
        /// </summary>
        public static void LoadLanguage(Form form, Type formType)
        {
            if (form == null)
            {
                return;
            }
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            resources.ApplyResources(form, "$this");
            Loading(form, resources);
        }

        private static void Loading(Control control, ComponentResourceManager resources)
        {
            foreach (Control c in control.Controls)
            {
                if (c is Form)
                {
                    continue;
                }
                resources.ApplyResources(c, c.Name);
                Loading(c, resources);
            }
            ToolStrip strip = control as ToolStrip;
            if (strip != null)
            {
                foreach (ToolStripItem item in strip.Items)
                {
                    resources.ApplyResources(item, item.Name);
                }
            }
        }
    }
}
