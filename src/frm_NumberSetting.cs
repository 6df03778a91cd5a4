/*
 * Edits per-number alert settings for ten phone numbers. Each row has a number box and five check
 * boxes, and every change in a control is copied straight into the shared cache object: the
 * trimmed text goes into Alarmno1..Alarmno10 and each check box into one bit of that row's
 * AlarmnoAttrib byte. Data flows one way, from control to cache, through the change handlers. The
 * public properties only read or write the controls, so code that loads values through them
 * reaches the cache by way of those same handlers. ChangeStatus and FormatChangeCheck only switch
 * Enabled flags, driven by the model string and an IO format number, and never touch stored
 * values.
 */
using System;
using System.Windows.Forms;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// 报警号码页：10个号码，每个号码一个属性字节 AlarmnoAttrib1..10
    /// (bit0 报警短信, bit1 定时上报, bit2 信号弱, bit3 网络故障, bit4 拨打电话)
    /// </summary>
    public partial class frm_NumberSetting : Form
    {
        #region 声明
        /// <summary>
        /// Field initializers run before the constructor body, so this reference is in place before
        /// InitializeComponent runs and before any change handler can fire. Every handler below
        /// writes through it and nothing on this page reads values back from it, so the cache only
        /// learns about a value when a control actually changes.
        /// </summary>
        Cache STC_Cache = Cache.Instance();
        /// <summary>
        /// The most recently constructed instance, set in the constructor like the other pages.
        /// </summary>
        public static frm_NumberSetting gFrm_NumberSetting;
        #endregion

        #region 属性
        /// <summary>
        /// Setting a value raises the control's TextChanged / CheckedChanged handler, which
        /// writes the value into the cache.
        /// </summary>
        public string txt_UsrTel1_Value
        {
            // WinForms raises TextChanged only when the text really differs from what the box
            // shows. Loading the value the box already holds therefore writes nothing to the
            // cache. For example, if the box shows "13800" and the cache entry was changed
            // elsewhere to "", setting "13800" here raises no event and the cache keeps "".
            set { txt_UsrTel1.Text = value; }
            // Returns the raw box text, not the cache entry, and it is not trimmed. A box holding
            // " 13800 " reads back as " 13800 " here while the cache holds "13800".
            get { return txt_UsrTel1.Text; }
        }
        public string txt_UsrTel2_Value
        {
            set { txt_UsrTel2.Text = value; }
            get { return txt_UsrTel2.Text; }
        }
        public string txt_UsrTel3_Value
        {
            set { txt_UsrTel3.Text = value; }
            get { return txt_UsrTel3.Text; }
        }
        public string txt_UsrTel4_Value
        {
            set { txt_UsrTel4.Text = value; }
            get { return txt_UsrTel4.Text; }
        }
        public string txt_UsrTel5_Value
        {
            set { txt_UsrTel5.Text = value; }
            get { return txt_UsrTel5.Text; }
        }
        public string txt_UsrTel6_Value
        {
            set { txt_UsrTel6.Text = value; }
            get { return txt_UsrTel6.Text; }
        }
        public string txt_UsrTel7_Value
        {
            set { txt_UsrTel7.Text = value; }
            get { return txt_UsrTel7.Text; }
        }
        public string txt_UsrTel8_Value
        {
            set { txt_UsrTel8.Text = value; }
            get { return txt_UsrTel8.Text; }
        }
        public string txt_UsrTel9_Value
        {
            set { txt_UsrTel9.Text = value; }
            get { return txt_UsrTel9.Text; }
        }
        public string txt_UsrTel10_Value
        {
            set { txt_UsrTel10.Text = value; }
            get { return txt_UsrTel10.Text; }
        }
        //报警短信 (bit0)
        public bool chk_Alarm1_Value
        {
            // CheckedChanged fires only when Checked flips, so setting true on a box that is
            // already checked leaves bit 0 of the cache byte as it was. Setting Checked in code
            // works on a disabled box too and still raises the handler, so values load the same
            // whatever ChangeStatus or FormatChangeCheck last did.
            set { chk_Alarm1.Checked = value; }
            // Reads the check box state, not the cache bit; the two agree as long as only this
            // page's handlers have written that bit.
            get { return chk_Alarm1.Checked; }
        }
        public bool chk_Alarm2_Value
        {
            set { chk_Alarm2.Checked = value; }
            get { return chk_Alarm2.Checked; }
        }
        public bool chk_Alarm3_Value
        {
            set { chk_Alarm3.Checked = value; }
            get { return chk_Alarm3.Checked; }
        }
        public bool chk_Alarm4_Value
        {
            set { chk_Alarm4.Checked = value; }
            get { return chk_Alarm4.Checked; }
        }
        public bool chk_Alarm5_Value
        {
            set { chk_Alarm5.Checked = value; }
            get { return chk_Alarm5.Checked; }
        }
        public bool chk_Alarm6_Value
        {
            set { chk_Alarm6.Checked = value; }
            get { return chk_Alarm6.Checked; }
        }
        public bool chk_Alarm7_Value
        {
            set { chk_Alarm7.Checked = value; }
            get { return chk_Alarm7.Checked; }
        }
        public bool chk_Alarm8_Value
        {
            set { chk_Alarm8.Checked = value; }
            get { return chk_Alarm8.Checked; }
        }
        public bool chk_Alarm9_Value
        {
            set { chk_Alarm9.Checked = value; }
            get { return chk_Alarm9.Checked; }
        }
        public bool chk_Alarm10_Value
        {
            set { chk_Alarm10.Checked = value; }
            get { return chk_Alarm10.Checked; }
        }
        //定时上报 (bit1)
        public bool chk_Tim1_Value
        {
            // The Tim column maps to bit 1 of the same per-number byte that the Alarm column
            // writes bit 0 of, so loading both columns builds one byte from two separate handler
            // calls.
            set { chk_Tim1.Checked = value; }
            get { return chk_Tim1.Checked; }
        }
        public bool chk_Tim2_Value
        {
            set { chk_Tim2.Checked = value; }
            get { return chk_Tim2.Checked; }
        }
        public bool chk_Tim3_Value
        {
            set { chk_Tim3.Checked = value; }
            get { return chk_Tim3.Checked; }
        }
        public bool chk_Tim4_Value
        {
            set { chk_Tim4.Checked = value; }
            get { return chk_Tim4.Checked; }
        }
        public bool chk_Tim5_Value
        {
            set { chk_Tim5.Checked = value; }
            get { return chk_Tim5.Checked; }
        }
        public bool chk_Tim6_Value
        {
            set { chk_Tim6.Checked = value; }
            get { return chk_Tim6.Checked; }
        }
        public bool chk_Tim7_Value
        {
            set { chk_Tim7.Checked = value; }
            get { return chk_Tim7.Checked; }
        }
        public bool chk_Tim8_Value
        {
            set { chk_Tim8.Checked = value; }
            get { return chk_Tim8.Checked; }
        }
        public bool chk_Tim9_Value
        {
            set { chk_Tim9.Checked = value; }
            get { return chk_Tim9.Checked; }
        }
        public bool chk_Tim10_Value
        {
            set { chk_Tim10.Checked = value; }
            get { return chk_Tim10.Checked; }
        }
        //信号弱提醒 (bit2)
        public bool chk_lowsignal1_Value
        {
            // The lowsignal column maps to bit 2. Its setters behave like the ones above: no
            // event, and no cache write, when the box already holds the value.
            set { chk_lowsignal1.Checked = value; }
            get { return chk_lowsignal1.Checked; }
        }
        public bool chk_lowsignal2_Value
        {
            set { chk_lowsignal2.Checked = value; }
            get { return chk_lowsignal2.Checked; }
        }
        public bool chk_lowsignal3_Value
        {
            set { chk_lowsignal3.Checked = value; }
            get { return chk_lowsignal3.Checked; }
        }
        public bool chk_lowsignal4_Value
        {
            set { chk_lowsignal4.Checked = value; }
            get { return chk_lowsignal4.Checked; }
        }
        public bool chk_lowsignal5_Value
        {
            set { chk_lowsignal5.Checked = value; }
            get { return chk_lowsignal5.Checked; }
        }
        public bool chk_lowsignal6_Value
        {
            set { chk_lowsignal6.Checked = value; }
            get { return chk_lowsignal6.Checked; }
        }
        public bool chk_lowsignal7_Value
        {
            set { chk_lowsignal7.Checked = value; }
            get { return chk_lowsignal7.Checked; }
        }
        public bool chk_lowsignal8_Value
        {
            set { chk_lowsignal8.Checked = value; }
            get { return chk_lowsignal8.Checked; }
        }
        public bool chk_lowsignal9_Value
        {
            set { chk_lowsignal9.Checked = value; }
            get { return chk_lowsignal9.Checked; }
        }
        public bool chk_lowsignal10_Value
        {
            set { chk_lowsignal10.Checked = value; }
            get { return chk_lowsignal10.Checked; }
        }
        //网络故障提醒 (bit3)
        public bool chk_gprsFail1_Value
        {
            // The gprsFail column maps to bit 3 of each number's attribute byte, alongside the
            // other columns' bits.
            set { chk_gprsFail1.Checked = value; }
            get { return chk_gprsFail1.Checked; }
        }
        public bool chk_gprsFail2_Value
        {
            set { chk_gprsFail2.Checked = value; }
            get { return chk_gprsFail2.Checked; }
        }
        public bool chk_gprsFail3_Value
        {
            set { chk_gprsFail3.Checked = value; }
            get { return chk_gprsFail3.Checked; }
        }
        public bool chk_gprsFail4_Value
        {
            set { chk_gprsFail4.Checked = value; }
            get { return chk_gprsFail4.Checked; }
        }
        public bool chk_gprsFail5_Value
        {
            set { chk_gprsFail5.Checked = value; }
            get { return chk_gprsFail5.Checked; }
        }
        public bool chk_gprsFail6_Value
        {
            set { chk_gprsFail6.Checked = value; }
            get { return chk_gprsFail6.Checked; }
        }
        public bool chk_gprsFail7_Value
        {
            set { chk_gprsFail7.Checked = value; }
            get { return chk_gprsFail7.Checked; }
        }
        public bool chk_gprsFail8_Value
        {
            set { chk_gprsFail8.Checked = value; }
            get { return chk_gprsFail8.Checked; }
        }
        public bool chk_gprsFail9_Value
        {
            set { chk_gprsFail9.Checked = value; }
            get { return chk_gprsFail9.Checked; }
        }
        public bool chk_gprsFail10_Value
        {
            set { chk_gprsFail10.Checked = value; }
            get { return chk_gprsFail10.Checked; }
        }
        //拨打电话 (bit4)
        public bool chk_call1_Value
        {
            // All five columns of a row feed one byte. Taking the bit meanings from the class
            // summary, number 3 with only Alarm and call checked and the other bits clear ends
            // with bit 0 (1) plus bit 4 (16), so AlarmnoAttrib3 = 17, 0x11.
            set { chk_call1.Checked = value; }
            get { return chk_call1.Checked; }
        }
        public bool chk_call2_Value
        {
            set { chk_call2.Checked = value; }
            get { return chk_call2.Checked; }
        }
        public bool chk_call3_Value
        {
            set { chk_call3.Checked = value; }
            get { return chk_call3.Checked; }
        }
        public bool chk_call4_Value
        {
            set { chk_call4.Checked = value; }
            get { return chk_call4.Checked; }
        }
        public bool chk_call5_Value
        {
            set { chk_call5.Checked = value; }
            get { return chk_call5.Checked; }
        }
        public bool chk_call6_Value
        {
            set { chk_call6.Checked = value; }
            get { return chk_call6.Checked; }
        }
        public bool chk_call7_Value
        {
            set { chk_call7.Checked = value; }
            get { return chk_call7.Checked; }
        }
        public bool chk_call8_Value
        {
            set { chk_call8.Checked = value; }
            get { return chk_call8.Checked; }
        }
        public bool chk_call9_Value
        {
            set { chk_call9.Checked = value; }
            get { return chk_call9.Checked; }
        }
        public bool chk_call10_Value
        {
            set { chk_call10.Checked = value; }
            get { return chk_call10.Checked; }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frm_NumberSetting()
        {
            // 初始化
            InitializeComponent();
            // 全局赋值
            gFrm_NumberSetting = this;
        }
        #endregion

        /// <summary>
        /// 加栽事件
        /// </summary>
        private void frm_NumberSetting_Load(object sender, EventArgs e)
        {
            // Runs on the form's Load event, after the constructor has built every control, so
            // LoadLanguage gets a fully populated form together with its type. Nothing here
            // touches the cache or the Enabled flags.
            MultiLanguage.LoadLanguage(this, typeof(frm_NumberSetting));
        }

        /// <summary>
        /// 根据类型改变控件状态
        /// </summary>
        public void ChangeStatus(Cache.SysInfo SysInfo4Show)
        {
            // The seventh character of the model string decides this, as on the other pages.
            // "N" (no cellular: no SMS, no calls) disables every number box and check box; any
            // other model enables them again. Substring throws if the model is shorter than seven
            // characters.
            bool bEnable = (SysInfo4Show.model.Substring(6, 1) != "N"); // DIR---N 无
            // Each of the ten rows gets the same flag for its box and all five check boxes. This
            // also re-enables the Alarm column, so the order of calls matters. If
            // FormatChangeCheck(1) ran first, a later ChangeStatus with a non-"N" model turns the
            // Alarm boxes back on. Likewise, with an "N" model followed by FormatChangeCheck(0),
            // only the Alarm column is enabled. Text, Checked and cache values stay as they are
            // either way.
            txt_UsrTel1.Enabled = bEnable;
            chk_Alarm1.Enabled = bEnable;
            chk_Tim1.Enabled = bEnable;
            chk_lowsignal1.Enabled = bEnable;
            chk_gprsFail1.Enabled = bEnable;
            chk_call1.Enabled = bEnable;
            txt_UsrTel2.Enabled = bEnable;
            chk_Alarm2.Enabled = bEnable;
            chk_Tim2.Enabled = bEnable;
            chk_lowsignal2.Enabled = bEnable;
            chk_gprsFail2.Enabled = bEnable;
            chk_call2.Enabled = bEnable;
            txt_UsrTel3.Enabled = bEnable;
            chk_Alarm3.Enabled = bEnable;
            chk_Tim3.Enabled = bEnable;
            chk_lowsignal3.Enabled = bEnable;
            chk_gprsFail3.Enabled = bEnable;
            chk_call3.Enabled = bEnable;
            txt_UsrTel4.Enabled = bEnable;
            chk_Alarm4.Enabled = bEnable;
            chk_Tim4.Enabled = bEnable;
            chk_lowsignal4.Enabled = bEnable;
            chk_gprsFail4.Enabled = bEnable;
            chk_call4.Enabled = bEnable;
            txt_UsrTel5.Enabled = bEnable;
            chk_Alarm5.Enabled = bEnable;
            chk_Tim5.Enabled = bEnable;
            chk_lowsignal5.Enabled = bEnable;
            chk_gprsFail5.Enabled = bEnable;
            chk_call5.Enabled = bEnable;
            txt_UsrTel6.Enabled = bEnable;
            chk_Alarm6.Enabled = bEnable;
            chk_Tim6.Enabled = bEnable;
            chk_lowsignal6.Enabled = bEnable;
            chk_gprsFail6.Enabled = bEnable;
            chk_call6.Enabled = bEnable;
            txt_UsrTel7.Enabled = bEnable;
            chk_Alarm7.Enabled = bEnable;
            chk_Tim7.Enabled = bEnable;
            chk_lowsignal7.Enabled = bEnable;
            chk_gprsFail7.Enabled = bEnable;
            chk_call7.Enabled = bEnable;
            txt_UsrTel8.Enabled = bEnable;
            chk_Alarm8.Enabled = bEnable;
            chk_Tim8.Enabled = bEnable;
            chk_lowsignal8.Enabled = bEnable;
            chk_gprsFail8.Enabled = bEnable;
            chk_call8.Enabled = bEnable;
            txt_UsrTel9.Enabled = bEnable;
            chk_Alarm9.Enabled = bEnable;
            chk_Tim9.Enabled = bEnable;
            chk_lowsignal9.Enabled = bEnable;
            chk_gprsFail9.Enabled = bEnable;
            chk_call9.Enabled = bEnable;
            txt_UsrTel10.Enabled = bEnable;
            chk_Alarm10.Enabled = bEnable;
            chk_Tim10.Enabled = bEnable;
            chk_lowsignal10.Enabled = bEnable;
            chk_gprsFail10.Enabled = bEnable;
            // A row added to this page needs its six controls listed above, its Alarm box in
            // FormatChangeCheck, and its own properties and handlers, all pointing at a matching
            // Alarmno and AlarmnoAttrib pair.
            chk_call10.Enabled = bEnable;
        }

        /// <summary>
        /// 根据IO类型改变报警短信列
        /// </summary>
        public void FormatChangeCheck(int iFormat)
        {
            // 1 is a relay model ("R"): it has no input that raises an alarm, so the alarm SMS
            // column is disabled. Any other value enables it. The cache bits are not changed here.
            bool bEnable = (iFormat != 1);
            // Only Enabled changes. A disabled Alarm box keeps its Checked state, and its bit 0 in
            // the cache stays whatever it was, so a relay model can still carry a set alarm bit.
            // Loading a value through chk_AlarmN_Value still writes bit 0 while the box is
            // disabled.
            chk_Alarm1.Enabled = bEnable;
            chk_Alarm2.Enabled = bEnable;
            chk_Alarm3.Enabled = bEnable;
            chk_Alarm4.Enabled = bEnable;
            chk_Alarm5.Enabled = bEnable;
            chk_Alarm6.Enabled = bEnable;
            chk_Alarm7.Enabled = bEnable;
            chk_Alarm8.Enabled = bEnable;
            chk_Alarm9.Enabled = bEnable;
            // The other four columns are never touched here; their state is decided only by
            // ChangeStatus.
            chk_Alarm10.Enabled = bEnable;
        }

        #region 报警号码
        // The number is stored trimmed. Empty text is stored too, so clearing a box clears the
        // number.
        private void txt_UsrTel1_TextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every edit, so the cache follows each partial entry: typing
            // "139" writes "1", then "13", then "139". A TextBox returns an empty string rather
            // than null, so Trim always has text to act on. "  139 " is stored as "139", and a box
            // holding only spaces stores "".
            STC_Cache.STC_SysInfo.Alarmno1 = txt_UsrTel1.Text.Trim();
        }
        private void txt_UsrTel2_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Alarmno2 = txt_UsrTel2.Text.Trim();
        }
        private void txt_UsrTel3_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Alarmno3 = txt_UsrTel3.Text.Trim();
        }
        private void txt_UsrTel4_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Alarmno4 = txt_UsrTel4.Text.Trim();
        }
        private void txt_UsrTel5_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Alarmno5 = txt_UsrTel5.Text.Trim();
        }
        private void txt_UsrTel6_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Alarmno6 = txt_UsrTel6.Text.Trim();
        }
        private void txt_UsrTel7_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Alarmno7 = txt_UsrTel7.Text.Trim();
        }
        private void txt_UsrTel8_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Alarmno8 = txt_UsrTel8.Text.Trim();
        }
        private void txt_UsrTel9_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.Alarmno9 = txt_UsrTel9.Text.Trim();
        }
        private void txt_UsrTel10_TextChanged(object sender, EventArgs e)
        {
            // Each handler writes only its own Alarmno field. When copying one, the box name and
            // the cache field must change together, otherwise two boxes end up writing one entry
            // and another entry is never updated.
            STC_Cache.STC_SysInfo.Alarmno10 = txt_UsrTel10.Text.Trim();
        }
        #endregion

        #region 报警短信
        // Each box sets or clears only bit 0 of its number's attribute byte; the other bits are
        // left as they are.
        private void chk_Alarm1_CheckedChanged(object sender, EventArgs e)
        {
            // The byte is passed by ref, so SetBit changes the cache's own AlarmnoAttrib1 rather
            // than a copy. C# only lets fields and variables go by ref, never properties, so
            // STC_SysInfo and its attribute fields must stay fields for this to compile. The
            // ternary gives 1 or 0, cast to byte as the bit value. With the byte at 0x12, checking
            // this box gives 0x13 and unchecking goes back to 0x12.
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib1, (byte)BIT.BIT0, (byte)(chk_Alarm1.Checked ? 1 : 0));
        }
        private void chk_Alarm2_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib2, (byte)BIT.BIT0, (byte)(chk_Alarm2.Checked ? 1 : 0));
        }
        private void chk_Alarm3_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib3, (byte)BIT.BIT0, (byte)(chk_Alarm3.Checked ? 1 : 0));
        }
        private void chk_Alarm4_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib4, (byte)BIT.BIT0, (byte)(chk_Alarm4.Checked ? 1 : 0));
        }
        private void chk_Alarm5_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib5, (byte)BIT.BIT0, (byte)(chk_Alarm5.Checked ? 1 : 0));
        }
        private void chk_Alarm6_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib6, (byte)BIT.BIT0, (byte)(chk_Alarm6.Checked ? 1 : 0));
        }
        private void chk_Alarm7_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib7, (byte)BIT.BIT0, (byte)(chk_Alarm7.Checked ? 1 : 0));
        }
        private void chk_Alarm8_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib8, (byte)BIT.BIT0, (byte)(chk_Alarm8.Checked ? 1 : 0));
        }
        private void chk_Alarm9_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib9, (byte)BIT.BIT0, (byte)(chk_Alarm9.Checked ? 1 : 0));
        }
        private void chk_Alarm10_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern for number 10. Each Alarm handler touches a different number's byte, so
            // no two of the ten handlers write the same byte.
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib10, (byte)BIT.BIT0, (byte)(chk_Alarm10.Checked ? 1 : 0));
        }
        #endregion

        #region 定时上报
        // Each box sets or clears only bit 1 of its number's attribute byte; the other bits are
        // left as they are.
        private void chk_Tim1_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 1 holds the Tim box. With AlarmnoAttrib1 at 0x01 (only the alarm bit set),
            // checking this box gives 0x03, and unchecking returns it to 0x01 without clearing bit
            // 0.
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib1, (byte)BIT.BIT1, (byte)(chk_Tim1.Checked ? 1 : 0));
        }
        private void chk_Tim2_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib2, (byte)BIT.BIT1, (byte)(chk_Tim2.Checked ? 1 : 0));
        }
        private void chk_Tim3_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib3, (byte)BIT.BIT1, (byte)(chk_Tim3.Checked ? 1 : 0));
        }
        private void chk_Tim4_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib4, (byte)BIT.BIT1, (byte)(chk_Tim4.Checked ? 1 : 0));
        }
        private void chk_Tim5_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib5, (byte)BIT.BIT1, (byte)(chk_Tim5.Checked ? 1 : 0));
        }
        private void chk_Tim6_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib6, (byte)BIT.BIT1, (byte)(chk_Tim6.Checked ? 1 : 0));
        }
        private void chk_Tim7_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib7, (byte)BIT.BIT1, (byte)(chk_Tim7.Checked ? 1 : 0));
        }
        private void chk_Tim8_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib8, (byte)BIT.BIT1, (byte)(chk_Tim8.Checked ? 1 : 0));
        }
        private void chk_Tim9_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib9, (byte)BIT.BIT1, (byte)(chk_Tim9.Checked ? 1 : 0));
        }
        private void chk_Tim10_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib10, (byte)BIT.BIT1, (byte)(chk_Tim10.Checked ? 1 : 0));
        }
        #endregion

        #region 信号弱提醒
        // Each box sets or clears only bit 2 of its number's attribute byte; the other bits are
        // left as they are.
        private void chk_lowsignal1_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 2 holds the lowsignal box. With AlarmnoAttrib1 at 0x03, checking it gives 0x07,
            // and the bits already set stay set.
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib1, (byte)BIT.BIT2, (byte)(chk_lowsignal1.Checked ? 1 : 0));
        }
        private void chk_lowsignal2_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib2, (byte)BIT.BIT2, (byte)(chk_lowsignal2.Checked ? 1 : 0));
        }
        private void chk_lowsignal3_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib3, (byte)BIT.BIT2, (byte)(chk_lowsignal3.Checked ? 1 : 0));
        }
        private void chk_lowsignal4_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib4, (byte)BIT.BIT2, (byte)(chk_lowsignal4.Checked ? 1 : 0));
        }
        private void chk_lowsignal5_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib5, (byte)BIT.BIT2, (byte)(chk_lowsignal5.Checked ? 1 : 0));
        }
        private void chk_lowsignal6_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib6, (byte)BIT.BIT2, (byte)(chk_lowsignal6.Checked ? 1 : 0));
        }
        private void chk_lowsignal7_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib7, (byte)BIT.BIT2, (byte)(chk_lowsignal7.Checked ? 1 : 0));
        }
        private void chk_lowsignal8_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib8, (byte)BIT.BIT2, (byte)(chk_lowsignal8.Checked ? 1 : 0));
        }
        private void chk_lowsignal9_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib9, (byte)BIT.BIT2, (byte)(chk_lowsignal9.Checked ? 1 : 0));
        }
        private void chk_lowsignal10_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib10, (byte)BIT.BIT2, (byte)(chk_lowsignal10.Checked ? 1 : 0));
        }
        #endregion

        #region 网络故障提醒
        // Each box sets or clears only bit 3 of its number's attribute byte; the other bits are
        // left as they are.
        private void chk_gprsFail1_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 3 holds the gprsFail box. With AlarmnoAttrib1 at 0x07, checking it gives 0x0F;
            // unchecking clears only the 0x08 part.
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib1, (byte)BIT.BIT3, (byte)(chk_gprsFail1.Checked ? 1 : 0));
        }
        private void chk_gprsFail2_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib2, (byte)BIT.BIT3, (byte)(chk_gprsFail2.Checked ? 1 : 0));
        }
        private void chk_gprsFail3_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib3, (byte)BIT.BIT3, (byte)(chk_gprsFail3.Checked ? 1 : 0));
        }
        private void chk_gprsFail4_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib4, (byte)BIT.BIT3, (byte)(chk_gprsFail4.Checked ? 1 : 0));
        }
        private void chk_gprsFail5_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib5, (byte)BIT.BIT3, (byte)(chk_gprsFail5.Checked ? 1 : 0));
        }
        private void chk_gprsFail6_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib6, (byte)BIT.BIT3, (byte)(chk_gprsFail6.Checked ? 1 : 0));
        }
        private void chk_gprsFail7_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib7, (byte)BIT.BIT3, (byte)(chk_gprsFail7.Checked ? 1 : 0));
        }
        private void chk_gprsFail8_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib8, (byte)BIT.BIT3, (byte)(chk_gprsFail8.Checked ? 1 : 0));
        }
        private void chk_gprsFail9_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib9, (byte)BIT.BIT3, (byte)(chk_gprsFail9.Checked ? 1 : 0));
        }
        private void chk_gprsFail10_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib10, (byte)BIT.BIT3, (byte)(chk_gprsFail10.Checked ? 1 : 0));
        }
        #endregion

        #region 拨打电话
        // Each box sets or clears only bit 4 of its number's attribute byte; the other bits are
        // left as they are.
        private void chk_call1_CheckedChanged(object sender, EventArgs e)
        {
            // Bit 4 holds the call box, the highest bit written from this page. With all five
            // boxes of row 1 checked the byte reads 0x1F, and bits 5 to 7 are never written by any
            // handler here.
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib1, (byte)BIT.BIT4, (byte)(chk_call1.Checked ? 1 : 0));
        }
        private void chk_call2_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib2, (byte)BIT.BIT4, (byte)(chk_call2.Checked ? 1 : 0));
        }
        private void chk_call3_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib3, (byte)BIT.BIT4, (byte)(chk_call3.Checked ? 1 : 0));
        }
        private void chk_call4_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib4, (byte)BIT.BIT4, (byte)(chk_call4.Checked ? 1 : 0));
        }
        private void chk_call5_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib5, (byte)BIT.BIT4, (byte)(chk_call5.Checked ? 1 : 0));
        }
        private void chk_call6_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib6, (byte)BIT.BIT4, (byte)(chk_call6.Checked ? 1 : 0));
        }
        private void chk_call7_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib7, (byte)BIT.BIT4, (byte)(chk_call7.Checked ? 1 : 0));
        }
        private void chk_call8_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib8, (byte)BIT.BIT4, (byte)(chk_call8.Checked ? 1 : 0));
        }
        private void chk_call9_CheckedChanged(object sender, EventArgs e)
        {
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib9, (byte)BIT.BIT4, (byte)(chk_call9.Checked ? 1 : 0));
        }
        private void chk_call10_CheckedChanged(object sender, EventArgs e)
        {
            // The five handlers of a row each change a different bit of one byte, so the final
            // byte does not depend on the order in which those boxes were checked or loaded.
            CommUtils.SetBit(ref STC_Cache.STC_SysInfo.AlarmnoAttrib10, (byte)BIT.BIT4, (byte)(chk_call10.Checked ? 1 : 0));
        }
        #endregion
    }
}
