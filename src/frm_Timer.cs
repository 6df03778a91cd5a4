/*
 * Edits up to ten timer rows, each made of an enable check box and weekday, hour, minute and
 * action combo boxes, and writes every change straight into the shared STC_SysInfo record held by
 * STC_Cache. The constructor fills the numeric hour and minute lists and publishes the instance
 * through gFrm_Timer, so frm_Start can push device values into the rows through the public wrapper
 * properties. Those property setters change the controls, which raise the same change events a
 * user's pick would, so the handlers below copy the values into the cache either way. Hour, minute
 * and action bytes are plain list indexes, while the weekday byte packs the chosen day and the
 * enable flag together through WeekValue.
 */
using System;
using System.Windows.Forms;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// 定时器页：十行定时器，每行 启用 / 星期 / 时 / 分 / 动作。
    /// 每个控件改变时直接写入 Cache.STC_SysInfo.Timer{n}Week/Hour/Min/Action。
    /// </summary>
    public partial class frm_Timer : Form
    {
        #region 声明
        /// <summary>
        /// Every handler below reads and writes STC_SysInfo through this one reference, taken from
        /// Cache.Instance() when the form object is built; nothing on this form keeps its own copy
        /// of the timer values.
        /// </summary>
        Cache STC_Cache = Cache.Instance();
        /// <summary>
        /// 最近创建的实例；frm_Start 读取设备后通过它填写各行。
        /// </summary>
        public static frm_Timer gFrm_Timer;
        #endregion

        #region 构造函数
        public frm_Timer()
        {
            // Creates the designer controls; the comboBox fields placed in the arrays below are
            // null until this call returns, so it has to come first.
            InitializeComponent();
            // 时 0-23、分 0-59：数字不随语言变化，所以在这里填写，不放进资源文件
            ComboBox[] hours = { comboBox11, comboBox12, comboBox13, comboBox14, comboBox15, comboBox16, comboBox17, comboBox18, comboBox19, comboBox20 };
            // Each array lists the ten rows in order, so array index 0 is timer 1 and index 9 is
            // timer 10, matching the comboBox11…20 and comboBox21…30 numbering used by the
            // handlers.
            ComboBox[] minutes = { comboBox21, comboBox22, comboBox23, comboBox24, comboBox25, comboBox26, comboBox27, comboBox28, comboBox29, comboBox30 };
            foreach (ComboBox cmb in hours)
            {
                // Items are added in ascending order starting at 0, so a combo box's SelectedIndex
                // equals the hour it shows; for example the entry "17" has index 17, which the
                // hour handlers store unchanged. Setting an index of 24 or more from code throws
                // ArgumentOutOfRangeException because only 24 items exist.
                for (int i = 0; i < 24; i++) cmb.Items.Add(i.ToString());
            }
            foreach (ComboBox cmb in minutes)
            {
                // Same rule for minutes: index 0 shows "0" and index 59 shows "59", so index and
                // minute value are the same number and the minute handlers store the index
                // directly.
                for (int i = 0; i < 60; i++) cmb.Items.Add(i.ToString());
            }
            // Each new frm_Timer overwrites this, so it refers to the most recently constructed
            // page unless other code reassigns it; the assignment comes after the lists are
            // filled, so a caller that sets hour or minute indexes through it finds the items
            // already present.
            gFrm_Timer = this;
        }
        #endregion

        private void frm_Timer_Load(object sender, EventArgs e)
        {
            // Runs on the form's Load event, after the constructor, so the hour and minute items
            // added there already exist when MultiLanguage.LoadLanguage receives the form and its
            // type.
            MultiLanguage.LoadLanguage(this, typeof(frm_Timer));
        }

        #region 属性
        // 星期下拉框（frm_Start 切换语言时改写其中的 8 项）
        public ComboBox ComboBox1_Items
        {
            // Returns the control itself, so a caller can clear or replace the weekday entries in
            // place; the weekday byte built by WeekValue is the position of the chosen entry, so a
            // replacement list must keep the same order and count for stored values to keep their
            // meaning.
            get { return comboBox1; }
        }
        public ComboBox ComboBox2_Items
        {
            get { return comboBox2; }
        }
        public ComboBox ComboBox3_Items
        {
            get { return comboBox3; }
        }
        public ComboBox ComboBox4_Items
        {
            get { return comboBox4; }
        }
        public ComboBox ComboBox5_Items
        {
            get { return comboBox5; }
        }
        public ComboBox ComboBox6_Items
        {
            get { return comboBox6; }
        }
        public ComboBox ComboBox7_Items
        {
            get { return comboBox7; }
        }
        public ComboBox ComboBox8_Items
        {
            get { return comboBox8; }
        }
        public ComboBox ComboBox9_Items
        {
            get { return comboBox9; }
        }
        public ComboBox ComboBox10_Items
        {
            get { return comboBox10; }
        }

        // 动作下拉框（frm_Start 切换语言时改写其中的 6 项）
        public ComboBox comboBox31_Items
        {
            // As with the weekday lists, the byte written to TimerNAction is the entry's position,
            // so any rewritten list must keep each action at the same index.
            get { return comboBox31; }
        }
        public ComboBox comboBox32_Items
        {
            get { return comboBox32; }
        }
        public ComboBox comboBox33_Items
        {
            get { return comboBox33; }
        }
        public ComboBox comboBox34_Items
        {
            get { return comboBox34; }
        }
        public ComboBox comboBox35_Items
        {
            get { return comboBox35; }
        }
        public ComboBox comboBox36_Items
        {
            get { return comboBox36; }
        }
        public ComboBox comboBox37_Items
        {
            get { return comboBox37; }
        }
        public ComboBox comboBox38_Items
        {
            get { return comboBox38; }
        }
        public ComboBox comboBox39_Items
        {
            get { return comboBox39; }
        }
        public ComboBox comboBox40_Items
        {
            get { return comboBox40; }
        }

        // 1-10 星期，11-20 时，21-30 分，31-40 动作
        public int comboBox1_SelectedIndex
        {
            // Setting a value from code raises SelectedIndexChanged when it differs from the
            // current one, so filling a row through these setters also runs whatever handler is
            // attached; -1 clears the selection, and an index beyond the item count throws
            // ArgumentOutOfRangeException.
            get { return comboBox1.SelectedIndex; }
            set { comboBox1.SelectedIndex = value; }
        }
        public int comboBox2_SelectedIndex
        {
            get { return comboBox2.SelectedIndex; }
            set { comboBox2.SelectedIndex = value; }
        }
        public int comboBox3_SelectedIndex
        {
            get { return comboBox3.SelectedIndex; }
            set { comboBox3.SelectedIndex = value; }
        }
        public int comboBox4_SelectedIndex
        {
            get { return comboBox4.SelectedIndex; }
            set { comboBox4.SelectedIndex = value; }
        }
        public int comboBox5_SelectedIndex
        {
            get { return comboBox5.SelectedIndex; }
            set { comboBox5.SelectedIndex = value; }
        }
        public int comboBox6_SelectedIndex
        {
            get { return comboBox6.SelectedIndex; }
            set { comboBox6.SelectedIndex = value; }
        }
        public int comboBox7_SelectedIndex
        {
            get { return comboBox7.SelectedIndex; }
            set { comboBox7.SelectedIndex = value; }
        }
        public int comboBox8_SelectedIndex
        {
            get { return comboBox8.SelectedIndex; }
            set { comboBox8.SelectedIndex = value; }
        }
        public int comboBox9_SelectedIndex
        {
            get { return comboBox9.SelectedIndex; }
            set { comboBox9.SelectedIndex = value; }
        }
        public int comboBox10_SelectedIndex
        {
            get { return comboBox10.SelectedIndex; }
            set { comboBox10.SelectedIndex = value; }
        }
        public int comboBox11_SelectedIndex
        {
            get { return comboBox11.SelectedIndex; }
            set { comboBox11.SelectedIndex = value; }
        }
        public int comboBox12_SelectedIndex
        {
            get { return comboBox12.SelectedIndex; }
            set { comboBox12.SelectedIndex = value; }
        }
        public int comboBox13_SelectedIndex
        {
            get { return comboBox13.SelectedIndex; }
            set { comboBox13.SelectedIndex = value; }
        }
        public int comboBox14_SelectedIndex
        {
            get { return comboBox14.SelectedIndex; }
            set { comboBox14.SelectedIndex = value; }
        }
        public int comboBox15_SelectedIndex
        {
            get { return comboBox15.SelectedIndex; }
            set { comboBox15.SelectedIndex = value; }
        }
        public int comboBox16_SelectedIndex
        {
            get { return comboBox16.SelectedIndex; }
            set { comboBox16.SelectedIndex = value; }
        }
        public int comboBox17_SelectedIndex
        {
            get { return comboBox17.SelectedIndex; }
            set { comboBox17.SelectedIndex = value; }
        }
        public int comboBox18_SelectedIndex
        {
            get { return comboBox18.SelectedIndex; }
            set { comboBox18.SelectedIndex = value; }
        }
        public int comboBox19_SelectedIndex
        {
            get { return comboBox19.SelectedIndex; }
            set { comboBox19.SelectedIndex = value; }
        }
        public int comboBox20_SelectedIndex
        {
            get { return comboBox20.SelectedIndex; }
            set { comboBox20.SelectedIndex = value; }
        }
        public int comboBox21_SelectedIndex
        {
            // Minute rows start here at comboBox21 for timer 1; values 0 to 59 map one to one onto
            // the items added in the constructor.
            get { return comboBox21.SelectedIndex; }
            set { comboBox21.SelectedIndex = value; }
        }
        public int comboBox22_SelectedIndex
        {
            get { return comboBox22.SelectedIndex; }
            set { comboBox22.SelectedIndex = value; }
        }
        public int comboBox23_SelectedIndex
        {
            get { return comboBox23.SelectedIndex; }
            set { comboBox23.SelectedIndex = value; }
        }
        public int comboBox24_SelectedIndex
        {
            get { return comboBox24.SelectedIndex; }
            set { comboBox24.SelectedIndex = value; }
        }
        public int comboBox25_SelectedIndex
        {
            get { return comboBox25.SelectedIndex; }
            set { comboBox25.SelectedIndex = value; }
        }
        public int comboBox26_SelectedIndex
        {
            get { return comboBox26.SelectedIndex; }
            set { comboBox26.SelectedIndex = value; }
        }
        public int comboBox27_SelectedIndex
        {
            get { return comboBox27.SelectedIndex; }
            set { comboBox27.SelectedIndex = value; }
        }
        public int comboBox28_SelectedIndex
        {
            get { return comboBox28.SelectedIndex; }
            set { comboBox28.SelectedIndex = value; }
        }
        public int comboBox29_SelectedIndex
        {
            get { return comboBox29.SelectedIndex; }
            set { comboBox29.SelectedIndex = value; }
        }
        public int comboBox30_SelectedIndex
        {
            get { return comboBox30.SelectedIndex; }
            set { comboBox30.SelectedIndex = value; }
        }
        public int comboBox31_SelectedIndex
        {
            // Action rows start at comboBox31 for timer 1; the index set here is the same number
            // the handler stores as TimerNAction.
            get { return comboBox31.SelectedIndex; }
            set { comboBox31.SelectedIndex = value; }
        }
        public int comboBox32_SelectedIndex
        {
            get { return comboBox32.SelectedIndex; }
            set { comboBox32.SelectedIndex = value; }
        }
        public int comboBox33_SelectedIndex
        {
            get { return comboBox33.SelectedIndex; }
            set { comboBox33.SelectedIndex = value; }
        }
        public int comboBox34_SelectedIndex
        {
            get { return comboBox34.SelectedIndex; }
            set { comboBox34.SelectedIndex = value; }
        }
        public int comboBox35_SelectedIndex
        {
            get { return comboBox35.SelectedIndex; }
            set { comboBox35.SelectedIndex = value; }
        }
        public int comboBox36_SelectedIndex
        {
            get { return comboBox36.SelectedIndex; }
            set { comboBox36.SelectedIndex = value; }
        }
        public int comboBox37_SelectedIndex
        {
            get { return comboBox37.SelectedIndex; }
            set { comboBox37.SelectedIndex = value; }
        }
        public int comboBox38_SelectedIndex
        {
            get { return comboBox38.SelectedIndex; }
            set { comboBox38.SelectedIndex = value; }
        }
        public int comboBox39_SelectedIndex
        {
            get { return comboBox39.SelectedIndex; }
            set { comboBox39.SelectedIndex = value; }
        }
        public int comboBox40_SelectedIndex
        {
            get { return comboBox40.SelectedIndex; }
            set { comboBox40.SelectedIndex = value; }
        }

        // 启用
        public bool checkBox1_Value
        {
            // Writing Checked from code raises CheckedChanged only when the value actually flips,
            // so assigning the state a box already has does not run its handler again.
            get { return checkBox1.Checked; }
            set { checkBox1.Checked = value; }
        }
        public bool checkBox2_Value
        {
            get { return checkBox2.Checked; }
            set { checkBox2.Checked = value; }
        }
        public bool checkBox3_Value
        {
            get { return checkBox3.Checked; }
            set { checkBox3.Checked = value; }
        }
        public bool checkBox4_Value
        {
            get { return checkBox4.Checked; }
            set { checkBox4.Checked = value; }
        }
        public bool checkBox5_Value
        {
            get { return checkBox5.Checked; }
            set { checkBox5.Checked = value; }
        }
        public bool checkBox6_Value
        {
            get { return checkBox6.Checked; }
            set { checkBox6.Checked = value; }
        }
        public bool checkBox7_Value
        {
            get { return checkBox7.Checked; }
            set { checkBox7.Checked = value; }
        }
        public bool checkBox8_Value
        {
            get { return checkBox8.Checked; }
            set { checkBox8.Checked = value; }
        }
        public bool checkBox9_Value
        {
            get { return checkBox9.Checked; }
            set { checkBox9.Checked = value; }
        }
        public bool checkBox10_Value
        {
            get { return checkBox10.Checked; }
            set { checkBox10.Checked = value; }
        }
        #endregion

        #region 星期 + 启用
        /// <summary>
        /// Timer{n}Week：低 7 位是星期下标（0 星期日 … 6 星期六，7 每天），
        /// 未勾选启用时置 bit 7。还没有选星期时保留原来的低 7 位。
        /// </summary>
        private static byte WeekValue(byte oldWeek, ComboBox cmbWeek, CheckBox chkEnable)
        {
            // A selected day wins; with no selection (SelectedIndex -1) the low seven bits of the
            // stored byte are kept, which matters when the check box is toggled or set before any
            // day was chosen. Example: oldWeek 0x85 with no selection gives 5, so the old day
            // survives while the old bit 7 is dropped here and recomputed on the next line.
            int week = cmbWeek.SelectedIndex >= 0 ? cmbWeek.SelectedIndex : (oldWeek & 0x7F);
            // Bit 7 is set only when the row is disabled; a checked box leaves it clear. Example:
            // Saturday (index 6) unchecked gives 6 | 0x80 = 0x86, checked gives 0x06; every day
            // (index 7) unchecked gives 0x87.
            if (!chkEnable.Checked) week |= 0x80;
            // As long as the weekday list has no more than 128 entries the index fits in the low
            // seven bits with bit 7 above it, so the cast to byte loses nothing.
            return (byte)week;
        }

        // 定时器1：comboBox1 与 checkBox1 共用
        private void Timer1Week_Changed(object sender, EventArgs e)
        {
            // Passes the current Timer1Week in so WeekValue can keep its day bits when nothing is
            // selected; the result replaces the whole byte, so both the day and the enable bit are
            // rewritten on every call, whichever of the two controls fired.
            STC_Cache.STC_SysInfo.Timer1Week = WeekValue(STC_Cache.STC_SysInfo.Timer1Week, comboBox1, checkBox1);
        }
        // 定时器2：comboBox2 与 checkBox2 共用
        private void Timer2Week_Changed(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer2Week = WeekValue(STC_Cache.STC_SysInfo.Timer2Week, comboBox2, checkBox2);
        }
        // 定时器3：comboBox3 与 checkBox3 共用
        private void Timer3Week_Changed(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer3Week = WeekValue(STC_Cache.STC_SysInfo.Timer3Week, comboBox3, checkBox3);
        }
        // 定时器4：comboBox4 与 checkBox4 共用
        private void Timer4Week_Changed(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer4Week = WeekValue(STC_Cache.STC_SysInfo.Timer4Week, comboBox4, checkBox4);
        }
        // 定时器5：comboBox5 与 checkBox5 共用
        private void Timer5Week_Changed(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer5Week = WeekValue(STC_Cache.STC_SysInfo.Timer5Week, comboBox5, checkBox5);
        }
        // 定时器6：comboBox6 与 checkBox6 共用
        private void Timer6Week_Changed(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer6Week = WeekValue(STC_Cache.STC_SysInfo.Timer6Week, comboBox6, checkBox6);
        }
        // 定时器7：comboBox7 与 checkBox7 共用
        private void Timer7Week_Changed(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer7Week = WeekValue(STC_Cache.STC_SysInfo.Timer7Week, comboBox7, checkBox7);
        }
        // 定时器8：comboBox8 与 checkBox8 共用
        private void Timer8Week_Changed(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer8Week = WeekValue(STC_Cache.STC_SysInfo.Timer8Week, comboBox8, checkBox8);
        }
        // 定时器9：comboBox9 与 checkBox9 共用
        private void Timer9Week_Changed(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer9Week = WeekValue(STC_Cache.STC_SysInfo.Timer9Week, comboBox9, checkBox9);
        }
        // 定时器10：comboBox10 与 checkBox10 共用
        private void Timer10Week_Changed(object sender, EventArgs e)
        {
            // Same pattern as timer 1; each row must pass its own byte, combo box and check box
            // together, since mixing rows would pack one row's day with another row's enable flag.
            STC_Cache.STC_SysInfo.Timer10Week = WeekValue(STC_Cache.STC_SysInfo.Timer10Week, comboBox10, checkBox10);
        }
        #endregion

        #region 时
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored as the hour itself because the items run 0 to 23 in order; the
            // hour byte carries no enable flag, which lives only in bit 7 of Timer1Week.
            STC_Cache.STC_SysInfo.Timer1Hour = (byte)comboBox11.SelectedIndex;
        }
        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer2Hour = (byte)comboBox12.SelectedIndex;
        }
        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer3Hour = (byte)comboBox13.SelectedIndex;
        }
        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer4Hour = (byte)comboBox14.SelectedIndex;
        }
        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer5Hour = (byte)comboBox15.SelectedIndex;
        }
        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer6Hour = (byte)comboBox16.SelectedIndex;
        }
        private void comboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer7Hour = (byte)comboBox17.SelectedIndex;
        }
        private void comboBox18_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer8Hour = (byte)comboBox18.SelectedIndex;
        }
        private void comboBox19_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer9Hour = (byte)comboBox19.SelectedIndex;
        }
        private void comboBox20_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Last hour row: comboBox20 maps to timer 10, keeping the offset of ten between the
            // weekday, hour, minute and action combo boxes of one row.
            STC_Cache.STC_SysInfo.Timer10Hour = (byte)comboBox20.SelectedIndex;
        }
        #endregion

        #region 分
        private void comboBox21_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Minute items also run 0 to 59 in order, so index 30 is stored as 30; together with
            // Timer1Hour this gives timer 1's time of day, e.g. hour index 7 and minute index 30
            // mean 07:30.
            STC_Cache.STC_SysInfo.Timer1Min = (byte)comboBox21.SelectedIndex;
        }
        private void comboBox22_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer2Min = (byte)comboBox22.SelectedIndex;
        }
        private void comboBox23_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer3Min = (byte)comboBox23.SelectedIndex;
        }
        private void comboBox24_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer4Min = (byte)comboBox24.SelectedIndex;
        }
        private void comboBox25_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer5Min = (byte)comboBox25.SelectedIndex;
        }
        private void comboBox26_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer6Min = (byte)comboBox26.SelectedIndex;
        }
        private void comboBox27_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer7Min = (byte)comboBox27.SelectedIndex;
        }
        private void comboBox28_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer8Min = (byte)comboBox28.SelectedIndex;
        }
        private void comboBox29_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer9Min = (byte)comboBox29.SelectedIndex;
        }
        private void comboBox30_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer10Min = (byte)comboBox30.SelectedIndex;
        }
        #endregion

        #region 动作
        private void comboBox31_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored action code is only the entry's position in comboBox31, so its meaning
            // depends on the order of the action list; reordering those entries changes what every
            // saved action byte refers to.
            STC_Cache.STC_SysInfo.Timer1Action = (byte)comboBox31.SelectedIndex;
        }
        private void comboBox32_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer2Action = (byte)comboBox32.SelectedIndex;
        }
        private void comboBox33_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer3Action = (byte)comboBox33.SelectedIndex;
        }
        private void comboBox34_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer4Action = (byte)comboBox34.SelectedIndex;
        }
        private void comboBox35_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer5Action = (byte)comboBox35.SelectedIndex;
        }
        private void comboBox36_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer6Action = (byte)comboBox36.SelectedIndex;
        }
        private void comboBox37_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer7Action = (byte)comboBox37.SelectedIndex;
        }
        private void comboBox38_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer8Action = (byte)comboBox38.SelectedIndex;
        }
        private void comboBox39_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Timer9Action = (byte)comboBox39.SelectedIndex;
        }
        private void comboBox40_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Timer 10's action; comboBox40 is the tenth of the 31–40 group, matching the 1–10
            // weekday, 11–20 hour and 21–30 minute groups.
            STC_Cache.STC_SysInfo.Timer10Action = (byte)comboBox40.SelectedIndex;
        }
        #endregion
    }
}
