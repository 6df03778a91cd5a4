/*
 * Drives the main window's language box and checks that its captions, the labels on its embedded
 * tab pages and the work-mode items switch between the Chinese and English texts. It also checks
 * that the choice is stored in CommUtils.gLang and Settings.Default, and that a new window opens
 * in the saved language. At the end the saved setting and gLang are set back to Chinese.
 */
using System.Windows.Forms;
using Sensor_to_Cloud.Properties;
using Xunit;

namespace Sensor_to_Cloud.Tests
{
    /// <summary>
    /// The language box of the main window relabels the window and its embedded pages, and the
    /// choice is kept for the next start.
    /// </summary>
    public class LanguageTests
    {
        private static Control Find(Control form, string name)
        {
            // Searches child controls recursively and takes the first match; an unknown name gives
            // an empty array, so indexing it throws IndexOutOfRangeException.
            return form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void LanguageBoxRelabelsWindowAndPagesAndIsKeptForNextStart()
        {
            MultiLanguage.SetDefaultLanguage("zh-Cn");
            using (frm_Start start = new frm_Start())
            {
                start.Show();
                // Pumps the message queue once so the work queued by Show runs before any captions
                // are read.
                Application.DoEvents();
                ComboBox language = (ComboBox)Find(start, "cmb_Language");
                ComboBox workMode = (ComboBox)Find(start, "cmb_WkMode");
                Assert.Equal("读取参数", Find(start, "btn_ReadConfig").Text);

                // Index 1 is English: the selection change relabels everything and saves en-Us.
                language.SelectedIndex = 1;
                Assert.Equal("Read Config", Find(start, "btn_ReadConfig").Text);
                Assert.Equal("Basic Settings", Find(start, "tbg_BasicSetting").Text);
                Assert.Equal("Device ID", Find(start, "lb_DevID").Text);
                Assert.Equal("0:Normal Mode", workMode.Items[0]);
                Assert.Equal("EN", CommUtils.gLang);
                Assert.Equal("en-Us", Settings.Default.DefaultLanguage);

                language.SelectedIndex = 0;
                Assert.Equal("读取参数", Find(start, "btn_ReadConfig").Text);
                Assert.Equal("设备ID", Find(start, "lb_DevID").Text);
                Assert.Equal("0:正常模式", workMode.Items[0]);
                // Leaves English selected and saved, which the second window below must pick up.
                language.SelectedIndex = 1;
            }

            // A new start opens in the language chosen last.
            Settings.Default.Reload();
            using (frm_Start again = new frm_Start())
            {
                Assert.Equal("English", ((ComboBox)Find(again, "cmb_Language")).SelectedItem);
                Assert.Equal("EN", CommUtils.gLang);
            }
            MultiLanguage.SetDefaultLanguage("zh-Cn");
            CommUtils.gLang = "CN";
        }
    }
}
