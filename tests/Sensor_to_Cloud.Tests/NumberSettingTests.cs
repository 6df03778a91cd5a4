/*
 * Exercises frm_NumberSetting through reflection. The ten phone-number rows and their five
 * attribute check boxes are set through the page's public properties, and the matching fields of
 * Cache.Instance().STC_SysInfo are read back. ChangeStatus and FormatChangeCheck are called
 * directly to check which boxes a model or format enables. The first two tests replace STC_SysInfo
 * with a fresh SysInfo, so values left by other tests do not leak in.
 */
using System.Windows.Forms;
using Xunit;

namespace Sensor_to_Cloud.Tests
{
    /// <summary>
    /// frm_NumberSetting: numbers and attribute bits go straight into the cache; "N" models and
    /// relay models disable their boxes. The page shows no message box.
    /// </summary>
    public class NumberSettingTests
    {
        /// <summary>
        /// Reads a public field of the cached SysInfo by name, so Alarmno1..Alarmno10 and the
        /// attribute bytes can be checked in loops.
        /// </summary>
        private static object CacheField(string name)
        {
            return typeof(Cache.SysInfo).GetField(name).GetValue(Cache.Instance().STC_SysInfo);
        }

        /// <summary>
        /// Assigns a public page property by name, such as txt_UsrTel3_Value or chk_call7_Value, so
        /// every row can be driven from a loop.
        /// </summary>
        private static void SetProp(frm_NumberSetting page, string name, object value)
        {
            typeof(frm_NumberSetting).GetProperty(name).SetValue(page, value);
        }

        private static bool IsEnabled(frm_NumberSetting page, string name)
        {
            // searchAllChildren is false, so the named control must sit directly on the page.
            return page.Controls.Find(name, false)[0].Enabled;
        }

        /// <summary>
        /// The column order is the attribute bit order: index 0 (chk_Alarm) is bit 0, up to index 4
        /// (chk_call), which is bit 4. The expected masks below rely on this.
        /// </summary>
        private static readonly string[] Columns = { "chk_Alarm", "chk_Tim", "chk_lowsignal", "chk_gprsFail", "chk_call" };

        [Fact]
        public void EditedNumbersAreStoredTrimmedInTheirOwnSlot()
        {
            Cache.Instance().STC_SysInfo = new Cache.SysInfo();
            using (var page = new frm_NumberSetting())
            {
                for (int n = 1; n <= 10; n++)
                {
                    // Row n gets its number padded with spaces, for example "  13800138002 " for
                    // row 3. The cache must hold it without the padding.
                    SetProp(page, "txt_UsrTel" + n + "_Value", "  1380013800" + (n - 1) + " ");
                }
                for (int n = 1; n <= 10; n++)
                {
                    Assert.Equal("1380013800" + (n - 1), CacheField("Alarmno" + n));
                }
            }
        }

        [Fact]
        public void EachCheckBoxSetsAndClearsOnlyItsOwnBitOfItsOwnNumber()
        {
            Cache.Instance().STC_SysInfo = new Cache.SysInfo();
            // Bits 5..7 stand for the other bits of every attribute byte.
            for (int n = 1; n <= 10; n++)
            {
                object boxed = Cache.Instance().STC_SysInfo;
                // The field is set on a boxed copy that is then assigned back. This works whether
                // SysInfo is a struct or a class, whereas with a struct a SetValue on STC_SysInfo
                // itself would change only a temporary copy.
                typeof(Cache.SysInfo).GetField("AlarmnoAttrib" + n).SetValue(boxed, (byte)0xE0);
                Cache.Instance().STC_SysInfo = (Cache.SysInfo)boxed;
            }
            using (var page = new frm_NumberSetting())
            {
                for (int n = 1; n <= 10; n++)
                {
                    for (int bit = 0; bit < Columns.Length; bit++)
                    {
                        string box = Columns[bit] + n + "_Value";
                        SetProp(page, box, true);
                        for (int m = 1; m <= 10; m++)
                        {
                            // Only the row being checked gains its column's bit. For example, row
                            // 4 with chk_gprsFail (bit 3) gives 0xE0 | 0x08 = 0xE8 in
                            // AlarmnoAttrib4, while every other row stays 0xE0.
                            byte expected = (byte)(m == n ? 0xE0 | (1 << bit) : 0xE0);
                            Assert.True(expected == (byte)CacheField("AlarmnoAttrib" + m), box + " checked: AlarmnoAttrib" + m);
                        }
                        // Unchecking must clear just that bit and leave 0xE0 before the next
                        // column is tried.
                        SetProp(page, box, false);
                        Assert.True(0xE0 == (byte)CacheField("AlarmnoAttrib" + n), box + " cleared: AlarmnoAttrib" + n);
                    }
                }
            }
        }

        [Fact]
        public void ModelWithoutCellularDisablesEveryRow()
        {
            using (var plain = new frm_NumberSetting())
            using (var noCell = new frm_NumberSetting())
            {
                // With model IOT10DGT every row stays enabled, while with IOT10DNT the number box
                // and all five check boxes of each row are disabled.
                plain.ChangeStatus(new Cache.SysInfo { model = "IOT10DGT" });
                noCell.ChangeStatus(new Cache.SysInfo { model = "IOT10DNT" });
                for (int n = 1; n <= 10; n++)
                {
                    Assert.True(IsEnabled(plain, "txt_UsrTel" + n));
                    Assert.False(IsEnabled(noCell, "txt_UsrTel" + n));
                    foreach (string c in Columns)
                    {
                        Assert.True(IsEnabled(plain, c + n), c + n);
                        Assert.False(IsEnabled(noCell, c + n), c + n);
                    }
                }

                // The next device read on the same page has cellular.
                noCell.ChangeStatus(new Cache.SysInfo { model = "IOT10DGT" });
                // ChangeStatus must also re-enable what an earlier call disabled, not only
                // disable.
                for (int n = 1; n <= 10; n++)
                {
                    Assert.True(IsEnabled(noCell, "txt_UsrTel" + n));
                    foreach (string c in Columns)
                    {
                        Assert.True(IsEnabled(noCell, c + n), c + n);
                    }
                }
            }
        }

        [Fact]
        public void RelayModelDisablesOnlyTheAlarmColumnAndFormat0EnablesItAgain()
        {
            using (var page = new frm_NumberSetting())
            {
                // Format 1 disables the chk_Alarm column while chk_Tim and chk_call stay enabled;
                // the other two columns are not asserted.
                page.FormatChangeCheck(1);
                for (int n = 1; n <= 10; n++)
                {
                    Assert.False(IsEnabled(page, "chk_Alarm" + n));
                    Assert.True(IsEnabled(page, "chk_Tim" + n));
                    Assert.True(IsEnabled(page, "chk_call" + n));
                }
                // Format 0 must turn the alarm column back on in every row.
                page.FormatChangeCheck(0);
                for (int n = 1; n <= 10; n++)
                {
                    Assert.True(IsEnabled(page, "chk_Alarm" + n));
                }
            }
        }
    }
}
