/*
 * Checks frm_GPRSsetting against the shared cached SysInfo. Numbers in range are stored, while bad
 * or out-of-range ones show one message each and keep the last value. The protocol combo and
 * ChangeStatus set GprsMode and the enable states. MessageBoxCloser collects the messages and they
 * are compared as text, so the first test fixes the language before it starts.
 */
using Xunit;

namespace Sensor_to_Cloud.Tests
{
    /// <summary>
    /// frm_GPRSsetting writes its boxes straight into Cache.Instance().STC_SysInfo. Setting a box's
    /// text from code is what a paste does: it passes by the digit-only KeyPress filter.
    /// </summary>
    public class GprsSettingTests
    {
        /// <summary>
        /// This is a getter, so each assert reads the cache as it is at that moment.
        /// </summary>
        private static Cache.SysInfo Info { get { return Cache.Instance().STC_SysInfo; } }

        [Fact]
        public void Numbers_outside_their_range_or_not_numbers_show_the_message_and_keep_the_last_value()
        {
            // gLang is static, and setting it to CN makes the page use the Chinese texts expected
            // below, whatever an earlier test set.
            CommUtils.gLang = "CN";
            using (frm_GPRSsetting page = new frm_GPRSsetting())
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            {
                page.txt_TcpPort1_Value = "5000";
                page.txt_TcpPort2_Value = "6000";
                page.txt_ShpackInterval_Value = "60";
                page.txt_GprsFreeOffline_Value = "0";        // 0: always online
                page.txt_GprsDownTime_Value = "30";
                page.txt_UploadDataInterval_Value = "600";
                Assert.Empty(boxes.Texts);
                // With free-offline set to 0, the online mode reads 1.
                Assert.Equal(1, Info.GprsOnlineMode);

                // Nine bad entries follow, each giving one message in this order. "9999999999" is
                // out of range and is refused just as the non-number "abc" is.
                page.txt_TcpPort1_Value = "abc";
                page.txt_TcpPort1_Value = "9999999999";
                page.txt_TcpPort2_Value = "12x";
                // 20000, 0 and 70000 all fall outside 1 to 9999, so each one is refused.
                page.txt_ShpackInterval_Value = "20000";
                page.txt_ShpackInterval_Value = "0";
                page.txt_ShpackInterval_Value = "70000";
                page.txt_GprsFreeOffline_Value = "70000";
                page.txt_GprsDownTime_Value = "abc";
                page.txt_UploadDataInterval_Value = "99999999999";

                Assert.Equal(new[]
                {
                    "端口号1最大为65535", "端口号1最大为65535", "端口号2最大为65535",
                    "有效值为1~9999", "有效值为1~9999", "有效值为1~9999",
                    "有效值为0~9999", "下线重连时间最大为65535s", "设备ID最大为86400"
                }, boxes.Texts);
                // Every field still holds the value from the good round above.
                Assert.Equal(5000, Info.TcpPort);
                Assert.Equal(6000, Info.TcpPort2);
                Assert.Equal(60, Info.GprsHeartBeat);
                Assert.Equal(0, Info.GprsFreeOffline);
                Assert.Equal(30, Info.GprsNoDat);
                Assert.Equal(600u, Info.MqttReportSec);
            }
        }

        [Fact]
        public void Choosing_disable_clears_the_mode_a_protocol_set()
        {
            using (frm_GPRSsetting page = new frm_GPRSsetting())
            {
                page.cmb_GprsSwitch_SelectedIndex = 2;
                // Entry 2 of the switch sets GprsMode to 0x81.
                Assert.Equal(0x81, Info.GprsMode);
                page.cmb_GprsSwitch_SelectedIndex = 0;
                // Entry 0 sets the whole byte to 0x00, so no bit that the protocol choice set is
                // left.
                Assert.Equal(0x00, Info.GprsMode);
            }
        }

        [Fact]
        public void A_model_with_cellular_enables_again_what_an_N_model_disabled()
        {
            using (frm_GPRSsetting page = new frm_GPRSsetting())
            {
                // "IOT10DNT" has N at index 6, which turns the heartbeat box off; "IOT10DGT" has G
                // there instead.
                page.ChangeStatus(new Cache.SysInfo { model = "IOT10DNT" });
                Assert.False(page.Controls.Find("txt_ShpackInterval", true)[0].Enabled);
                page.ChangeStatus(new Cache.SysInfo { model = "IOT10DGT" });
                foreach (string name in new[] { "txt_2SeverIP_Dns", "txt_TcpPort2", "txt_ShpackInterval", "txt_SevNoRescnt", "cmb_RegPackTrans", "cmb_Enicode5" })
                {
                    // Each listed control must be on again, and its name is passed as the failure
                    // message.
                    Assert.True(page.Controls.Find(name, true)[0].Enabled, name);
                }
            }
        }
    }
}
