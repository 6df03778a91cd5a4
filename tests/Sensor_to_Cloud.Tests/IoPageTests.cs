/*
 * Checks the analog input, DS18 probe, digital input, AM23 and RS-485 pages against the shared
 * cached SysInfo. The tests cover number parsing, signed limits, SMS texts, the recovery bits of
 * EnRecoverSms, enable states by model and the packed BaudMode byte. Several tests set a cache
 * field before opening a page, so the asserts show which bits the page leaves alone. Most asserts
 * run after the page is disposed and read what is left in the static cache.
 */
using Sensor_to_Cloud;
using Sensor_to_Cloud.IoSetting5;
using Xunit;

namespace Sensor_to_Cloud.Tests
{
    /// <summary>
    /// The analog input, temperature probe and RS-485 pages write straight into
    /// Cache.Instance().STC_SysInfo. Bad numbers show a MessageBox, which MessageBoxCloser closes.
    /// </summary>
    public class IoPageTests
    {
        /// <summary>
        /// This is a getter, so each use reads the static cache as it is at that moment.
        /// </summary>
        private static Cache C { get { return Cache.Instance(); } }

        [Fact]
        public void Ain_page_writes_back_with_signed_high_low_and_skips_lone_minus()
        {
            // Bit 1 is set beforehand to show that the Ain recover box changes only bit 0: 0x02 |
            // 0x01 = 0x03.
            C.STC_SysInfo.EnRecoverSms = 0x02;
            using (var page = new frm_IoAinSetting())
            {
                page.txt_AinSample_Value = "25";
                page.txt_AinTime_Value = "7";
                page.txt_AinHigh_Value = "-2";
                page.txt_AinLow_Value = "300";
                page.txt_AinHighLim_Value = "-5";
                page.txt_AinLowLim_Value = "-40";
                page.txt_AinLowLim_Value = "-";   // lone "-" is skipped, no error, value kept
                // " high " is stored as "high", so the SMS text is trimmed.
                page.txt_AinHlSMS_Value = " high ";
                page.txt_AinLlSMS_Value = "low";
                page.txt_AinReSMS_Value = "back";
                page.chk_AinRecover_Value = true;
            }
            Assert.Equal(25, C.STC_SysInfo.Sample100Ms);
            Assert.Equal(7, C.STC_SysInfo.ConfirmSec);
            // Signed box -> Int16 -> big-endian bytes -> UInt16: -2 is stored as 0xFFFE.
            Assert.Equal(0xFFFE, C.STC_SysInfo.high2);
            // 300 is positive and below 0x8000, so it is stored as plain 300.
            Assert.Equal(300, C.STC_SysInfo.low2);
            // HighLim and LowLim are compared directly with negative numbers, so unlike high2 they
            // hold signed values.
            Assert.Equal(-5, C.STC_SysInfo.HighLim);
            Assert.Equal(-40, C.STC_SysInfo.LowLim);
            Assert.Equal("high", C.STC_SysInfo.HighSms);
            Assert.Equal("low", C.STC_SysInfo.LowSms);
            Assert.Equal("back", C.STC_SysInfo.RecoverSms);
            Assert.Equal(0x03, C.STC_SysInfo.EnRecoverSms);   // bit 0 set, bit 1 kept

            // frm_Start's read turns the stored value back into the same signed text.
            short shown = CommUtils.Instance().bytesBigEndianToShort(CommUtils.UshortToBytesBigEndian(C.STC_SysInfo.high2));
            Assert.Equal(-2, shown);
        }

        [Fact]
        public void Ds18_page_writes_back()
        {
            // Both bits are set first, so the later unchecking shows that only bit 0 is cleared:
            // 0x03 & ~0x01 = 0x02.
            C.STC_SysInfo.EnRecoverSms = 0x03;
            using (var page = new frm_IoDs18Setting())
            {
                page.txt_Ds18Sample_Value = "12";
                page.txt_DS18Time_Value = "3";
                page.txt_Ds18HighLim_Value = "85";
                page.txt_Ds18LowLim_Value = "-20";
                page.txt_Ds18LowLim_Value = "-";   // skipped, -20 kept
                page.txt_Ds18HlSMS_Value = "hot";
                page.txt_Ds18LlSMS_Value = "cold";
                page.txt_Ds18ReSMS_Value = "ok";
                page.chk_Ds18Recover_Value = true;
                // The last click wins: checking and then unchecking leaves bit 0 off.
                page.chk_Ds18Recover_Value = false;
            }
            Assert.Equal(12, C.STC_SysInfo.Sample100Ms);
            Assert.Equal(3, C.STC_SysInfo.ConfirmSec);
            Assert.Equal(85, C.STC_SysInfo.HighLim);
            Assert.Equal(-20, C.STC_SysInfo.LowLim);
            Assert.Equal("hot", C.STC_SysInfo.HighSms);
            Assert.Equal("cold", C.STC_SysInfo.LowSms);
            Assert.Equal("ok", C.STC_SysInfo.RecoverSms);
            Assert.Equal(0x02, C.STC_SysInfo.EnRecoverSms);   // bit 0 cleared, bit 1 kept
        }

        [Fact]
        public void ChangeStatus_with_N_disables_sms_boxes_and_recover_and_a_model_with_sms_enables_them_again()
        {
            // One SysInfo is reused, and only its model changes between passes.
            var info = new Cache.SysInfo();
            using (var ain = new frm_IoAinSetting())
            using (var ds = new frm_IoDs18Setting())
            using (var din = new frm_IoDinSetting())
            using (var am23 = new frm_IoAm23Setting())
            {
                var boxes = new System.Collections.Generic.Dictionary<System.Windows.Forms.Form, string[]>
                {
                    { ain, new[] { "chk_AinRecover", "txt_AinHlSMS", "txt_AinLlSMS", "txt_AinReSMS" } },
                    { ds, new[] { "chk_Ds18Recover", "txt_Ds18HlSMS", "txt_Ds18LlSMS", "txt_Ds18ReSMS" } },
                    { din, new[] { "chk_DinRecover", "txt_DinSMS", "txt_DinReSMS" } },
                    { am23, new[] { "chk_Am23TRecover", "chk_Am23HRecover", "txt_Am23THlSMS", "txt_Am23TLlSMS", "txt_Am23TReSMS", "txt_Am23HHlSMS", "txt_Am23HLlSMS", "txt_Am23HReSMS" } },
                };
                // A model without SMS ("N" at index 6), then the next device read on the same pages,
                // which has SMS.
                foreach (var model in new[] { "XXXXXAN", "XXXXXAGT" })
                {
                    // "XXXXXAN" has N at index 6 and "XXXXXAGT" has G there, so the first pass
                    // expects the boxes off and the second expects them on.
                    info.model = model;
                    ain.ChangeStatus(info);
                    ds.ChangeStatus(info);
                    din.ChangeStatus(info);
                    am23.ChangeStatus(info);
                    foreach (var page in boxes)
                        foreach (var name in page.Value)
                            Assert.True((model[6] != 'N') == page.Key.Controls.Find(name, true)[0].Enabled, model + " " + name);
                    // The Ain high limit box, looked up among the page's direct controls only,
                    // stays on for both models.
                    Assert.True(ain.Controls.Find("txt_AinHighLim", false)[0].Enabled);
                }
            }
        }

        [Fact]
        public void Din_counting_thresholds_show_the_error_for_bad_text_and_keep_the_last_value()
        {
            using (var page = new frm_IoDinSetting())
            using (var messages = new MessageBoxCloser())
            {
                page.txt_INterval_Value = "120";
                page.txt_Sum_Value = "5000";
                page.txt_INterval_Value = "12a";
                page.txt_Sum_Value = "99999999999";
                // There is one message per bad entry: "12a" is not a number and "99999999999" is
                // too large.
                Assert.Equal(2, messages.Texts.Count);
            }
            // Both fields keep their last good values, which are unsigned as the u suffix shows.
            Assert.Equal(120u, C.STC_SysInfo.WarmInterval);
            Assert.Equal(5000u, C.STC_SysInfo.WarmSum);
        }

        [Fact]
        public void Rs485_indexes_build_BaudMode_that_frm_Start_decodes_back()
        {
            // frm_Start.cs: "0x5B gives baud index 3, data 1, stop 0 and parity entry 2".
            C.STC_SysInfo.BaudMode = 0x80;
            using (var page = new frm_IoRs485Setting())
            {
                // Filled in frm_Start's order on a new page; bit 7 is left as it was.
                page.cmb_Rs485br_Value = 3;
                page.cmb_Rs485db_Value = 1;
                page.cmb_Rs485sb_Value = 0;
                page.cmb_Rs485pb_Value = 2;
                // Baud 3 gives 0x03, data 1 gives 0x10, stop 0 adds nothing and parity entry 2
                // gives 0x48. 0x03 + 0x10 + 0x48 = 0x5B, and with the kept bit 7 that makes 0xDB.
                Assert.Equal(0xDB, C.STC_SysInfo.BaudMode);

                C.STC_SysInfo.BaudMode = 0x00;
                page.cmb_Rs485pb_Value = 0;   // a change rebuilds from all four
                page.cmb_Rs485pb_Value = 2;
                // The cache was set to 0x00 first, so bit 7 is off and the rebuild gives plain
                // 0x5B.
                Assert.Equal(0x5B, C.STC_SysInfo.BaudMode);

                // Parity entry 1: bit 6 on, bit 3 off; stop 1 sets bit 5; baud 7 fills bits 0-2.
                page.cmb_Rs485br_Value = 7;
                page.cmb_Rs485db_Value = 0;
                page.cmb_Rs485sb_Value = 1;
                page.cmb_Rs485pb_Value = 1;
                // 0x07 + 0x20 + 0x40 = 0x67, and data entry 0 leaves bit 4 clear.
                Assert.Equal(0x67, C.STC_SysInfo.BaudMode);
            }
        }
    }
}
