/*
 * Switches the interface language and reapplies a form's localized resources. SetDefaultLanguage
 * sets the UI culture of the calling thread and saves the choice. LoadLanguage then walks the
 * control tree and applies resources by each control's Name, including tool strip items and combo
 * box item texts.
 */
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
            // ComponentResourceManager.ApplyResources reads CurrentUICulture, so this must run
            // before LoadLanguage for the new texts to appear.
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
            // Resources come from formType rather than the runtime type, so each embedded page
            // form reads its own resource set.
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            resources.ApplyResources(form, "$this");
            Loading(form, resources);
        }

        private static void Loading(Control control, ComponentResourceManager resources)
        {
            foreach (Control c in control.Controls)
            {
                // Nested forms are skipped because each page form reloads itself with its own type
                // in its Load handler.
                if (c is Form)
                {
                    continue;
                }
                resources.ApplyResources(c, c.Name);
                ComboBox cmb = c as ComboBox;
                if (cmb != null)
                {
                    LoadItems(cmb, resources);
                }
                // Recursion after applying to c reaches the children of panels and other
                // containers.
                Loading(c, resources);
            }
            // Tool strip items are not in Controls, so they are applied here; only the strip's
            // top-level Items are covered.
            ToolStrip strip = control as ToolStrip;
            if (strip != null)
            {
                foreach (ToolStripItem item in strip.Items)
                {
                    resources.ApplyResources(item, item.Name);
                }
            }
        }

        /// <summary>
        /// 下拉框选项（Items、Items1…）也按语言刷新；选项个数与资源不同的（按型号重建的列表）不动
        /// </summary>
        private static void LoadItems(ComboBox cmb, ComponentResourceManager resources)
        {
            int count = 0;
            // Counts consecutive keys "Name.Items", "Name.Items1", "Name.Items2"… and stops at the
            // first missing one; cmb_WkMode has two, so count is 2.
            while (resources.GetString(cmb.Name + ".Items" + (count == 0 ? "" : count.ToString())) != null)
            {
                count++;
            }
            if (count == 0 || count != cmb.Items.Count)
            {
                return;
            }
            // Replacing item texts can move the selection, so the index is saved and put back
            // afterwards.
            int selected = cmb.SelectedIndex;
            for (int i = 0; i < count; i++)
            {
                string text = resources.GetString(cmb.Name + ".Items" + (i == 0 ? "" : i.ToString()));
                if (text != cmb.Items[i].ToString())
                {
                    cmb.Items[i] = text;
                }
            }
            if (cmb.SelectedIndex != selected)
            {
                cmb.SelectedIndex = selected;
            }
        }
    }
}
