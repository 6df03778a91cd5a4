/*
 * Drives frm_Timer through its public row properties and checks the bytes it stores in
 * Cache.Instance().STC_SysInfo. Each of the ten rows has an enable box, checkBox{n}, and four
 * combo boxes numbered in blocks of ten. comboBox{n} sets the week of Timer{n}, comboBox{10+n} the
 * hour, comboBox{20+n} the minute and comboBox{30+n} the action. Both tests replace STC_SysInfo
 * first, so only this page's writes are seen.
 */
using Xunit;

namespace Sensor_to_Cloud.Tests
{
    /// <summary>
    /// frm_Timer writes each row straight into Cache.STC_SysInfo: Timer{n}Week = week index, with
    /// bit 7 set while the row's enable box is NOT checked (the inverse of frm_Start's read).
    /// </summary>
    public class TimerTests
    {
        [Fact]
        public void UncheckedRowSetsBit7AndRecheckingClearsIt()
        {
            Cache cache = Cache.Instance();
            cache.STC_SysInfo = new Cache.SysInfo();
            using (frm_Timer page = new frm_Timer())
            {
                // The box starts unchecked, so choosing a week already carries bit 7.
                page.comboBox3_SelectedIndex = 2;
                page.comboBox13_SelectedIndex = 8;
                page.comboBox23_SelectedIndex = 30;
                page.comboBox33_SelectedIndex = 5;
                // Week index 2 with bit 7 set gives 0x82. The hour, minute and action are stored
                // as the plain indexes 8, 30 and 5.
                Assert.Equal(0x82, cache.STC_SysInfo.Timer3Week);
                Assert.Equal(8, cache.STC_SysInfo.Timer3Hour);
                Assert.Equal(30, cache.STC_SysInfo.Timer3Min);
                Assert.Equal(5, cache.STC_SysInfo.Timer3Action);

                page.checkBox3_Value = true;
                // Checking the box clears only bit 7 and keeps week index 2.
                Assert.Equal(0x02, cache.STC_SysInfo.Timer3Week);

                page.checkBox3_Value = false;
                Assert.Equal(0x82, cache.STC_SysInfo.Timer3Week);
            }
        }

        /// <summary>
        /// Fifty hand-wired handlers: each row must land in its own Timer{n} fields.
        /// </summary>
        [Fact]
        public void EveryRowWritesItsOwnTimerFields()
        {
            Cache cache = Cache.Instance();
            cache.STC_SysInfo = new Cache.SysInfo();
            using (frm_Timer page = new frm_Timer())
            {
                for (int n = 1; n <= 10; n++)
                {
                    // Even rows are checked and odd rows are left unchecked, so both states of bit
                    // 7 are covered.
                    Set(page, "checkBox" + n + "_Value", n % 2 == 0);
                    Set(page, "comboBox" + n + "_SelectedIndex", n % 8);
                    // Every row gets its own hour (n+10) and minute (n*5), so a handler wired to
                    // another row's Timer fields would fail the asserts.
                    Set(page, "comboBox" + (10 + n) + "_SelectedIndex", n + 10);
                    Set(page, "comboBox" + (20 + n) + "_SelectedIndex", n * 5);
                    Set(page, "comboBox" + (30 + n) + "_SelectedIndex", n % 6);
                }
                object info = cache.STC_SysInfo;
                for (int n = 1; n <= 10; n++)
                {
                    // For example, row 3 has week 3 % 8 = 3 and is unchecked, so 3 | 0x80 = 0x83.
                    // Row 4 is checked and stays 0x04. Row 8 wraps to week 0.
                    int week = n % 8 | (n % 2 == 0 ? 0 : 0x80);
                    Assert.Equal(week, Get(info, "Timer" + n + "Week"));
                    Assert.Equal(n + 10, Get(info, "Timer" + n + "Hour"));
                    Assert.Equal(n * 5, Get(info, "Timer" + n + "Min"));
                    Assert.Equal(n % 6, Get(info, "Timer" + n + "Action"));
                }
            }
        }

        private static void Set(frm_Timer page, string property, object value)
        {
            typeof(frm_Timer).GetProperty(property).SetValue(page, value);
        }

        private static byte Get(object info, string field)
        {
            // Unboxes the field as a byte, so the cast throws if the named field has another type.
            return (byte)typeof(Cache.SysInfo).GetField(field).GetValue(info);
        }
    }
}
