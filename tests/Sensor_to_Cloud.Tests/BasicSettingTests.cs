/*
 * Checks frm_BasicSetting against the shared Cache.Instance().STC_SysInfo. Each box set through
 * the page's value properties is written into the cache at once, and a bad device ID brings up one
 * message and leaves the cache as it was. ChangeStatus turns the SIM and PIN boxes on or off from
 * the model string. No device is needed, and a second page shows that the enable state follows
 * whichever model was given last.
 */
using System.Windows.Forms;
using Xunit;

namespace Sensor_to_Cloud.Tests
{
    public class BasicSettingTests
    {
        [Fact]
        public void Edits_are_written_into_the_cache()
        {
            using (frm_BasicSetting page = new frm_BasicSetting())
            {
                page.txt_DevID_Value = "1234";
                page.cmb_WkMode_Value = 1;
                // The padded text comes back as "Pump house", so the page trims spaces before it
                // stores the name.
                page.txt_DevDescript_Value = " Pump house ";
                page.txt_SimCardNum_Value = "13800138000";
                page.txt_PIN_Value = "4321";

                Cache.SysInfo info = Cache.Instance().STC_SysInfo;
                Assert.Equal(1234, info.DeviceId);
                Assert.Equal(1, info.WorkMode);
                Assert.Equal("Pump house", info.DeviceName);
                Assert.Equal("13800138000", info.LocalPhone);
                Assert.Equal("4321", info.pin);

                // A letter in the ID shows the error box and keeps the last good value.
                using (MessageBoxCloser boxes = new MessageBoxCloser())
                {
                    page.txt_DevID_Value = "12a";
                    // One bad entry gives exactly one message, which MessageBoxCloser catches so
                    // the test does not wait on a dialog.
                    Assert.Single(boxes.Texts);
                }
                // This reads the cache again and still finds 1234 from the first edit, so the
                // refused "12a" wrote nothing.
                Assert.Equal(1234, Cache.Instance().STC_SysInfo.DeviceId);
            }
        }

        [Fact]
        public void ChangeStatus_disables_sim_and_pin_only_for_an_N_at_model_index_6()
        {
            using (frm_BasicSetting cellular = new frm_BasicSetting())
            using (frm_BasicSetting noCellular = new frm_BasicSetting())
            {
                // "N" elsewhere in the model (index 5) must not count.
                cellular.ChangeStatus(new Cache.SysInfo { model = "IOT10NT" });
                // "IOT10RN" has its N at index 6, so this page turns SIM and PIN off.
                noCellular.ChangeStatus(new Cache.SysInfo { model = "IOT10RN" });

                Assert.True(cellular.Controls["txt_SimCardNum"].Enabled);
                Assert.True(cellular.Controls["txt_PIN"].Enabled);
                Assert.False(noCellular.Controls["txt_SimCardNum"].Enabled);
                Assert.False(noCellular.Controls["txt_PIN"].Enabled);

                // The next device read on the same page has cellular.
                noCellular.ChangeStatus(new Cache.SysInfo { model = "IOT10NT" });
                // Both boxes come back on, so ChangeStatus sets Enabled either way rather than
                // only switching it off.
                Assert.True(noCellular.Controls["txt_SimCardNum"].Enabled);
                Assert.True(noCellular.Controls["txt_PIN"].Enabled);
            }
        }
    }
}
