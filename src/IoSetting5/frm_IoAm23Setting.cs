/*
 * Binds a settings form's text boxes and two check boxes to fields of STC_Cache.STC_SysInfo, and
 * each TextChanged or CheckedChanged handler writes the control's current value straight into that
 * object, so the cache follows every edit as it is typed. Outside code reads and fills the
 * controls through the public string and bool properties. Assigning Text or Checked raises those
 * same events when the value changes, so filling the form also writes the cache. ChangeStatus
 * turns the SMS-related controls on or off by device model, and both buttons pass their click to
 * the basic-settings form.
 */
using System;

using System.Windows.Forms;

using System.Net.Sockets;

namespace Sensor_to_Cloud.IoSetting5
{
    public partial class frm_IoAm23Setting : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the most recently constructed instance, set in the constructor, so other code can
        /// reach this form without a reference of its own.
        /// </summary>
        public static frm_IoAm23Setting gFrm_IoAm23Setting;
        /// <summary>
        /// Obtained once per form instance; every handler below writes into its STC_SysInfo member.
        /// </summary>
        Cache STC_Cache = Cache.Instance();

        public frm_IoAm23Setting()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so the static reference never points at a form
            // whose controls are still null.
            gFrm_IoAm23Setting = this;
        }

        /*****  自訂屬性   *****/
        /* Am23Hvalue_Value */
        public string txt_Am23Hvalue_Value
        {
            // txt_Am23Hvalue and txt_Am23Tvalue have no TextChanged handler, so setting these two
            // properties only changes what is shown and never touches the cache.
            get { return this.txt_Am23Hvalue.Text; }
            set { this.txt_Am23Hvalue.Text = value; }
        }
        /* Am23Tvalue_Value */
        public string txt_Am23Tvalue_Value
        {
            get { return this.txt_Am23Tvalue.Text; }
            set { this.txt_Am23Tvalue.Text = value; }
        }
        /* chk_Am23HRecover_Value */
        public bool chk_Am23HRecover_Value
        {
            // Setting this to a different value raises CheckedChanged, which updates EnRecoverSms
            // just as a click would.
            get { return this.chk_Am23HRecover.Checked; }
            set { this.chk_Am23HRecover.Checked = value; }
        }
        /* chk_Am23TRecover_Value */
        public bool chk_Am23TRecover_Value
        {
            get { return this.chk_Am23TRecover.Checked; }
            set { this.chk_Am23TRecover.Checked = value; }
        }
        /* Am23TSample_Value */
        public string txt_Am23TSample_Value
        {
            // Setting any sample, time, limit or SMS property raises TextChanged when the text
            // differs, so a load through these setters writes the cache and can show the same
            // error boxes a user would see.
            get { return this.txt_Am23TSample.Text; }
            set { this.txt_Am23TSample.Text = value; }
        }
        /* Am23TTime_Value */
        public string txt_Am23TTime_Value
        {
            get { return this.txt_Am23TTime.Text; }
            set { this.txt_Am23TTime.Text = value; }
        }
        /* Am23THighLim_Value */
        public string txt_Am23THighLim_Value
        {
            get { return this.txt_Am23THighLim.Text; }
            set { this.txt_Am23THighLim.Text = value; }
        }
        /* Am23TLowLim_Value */
        public string txt_Am23TLowLim_Value
        {
            get { return this.txt_Am23TLowLim.Text; }
            set { this.txt_Am23TLowLim.Text = value; }
        }
        /* Am23HHighLim_Value */
        public string txt_Am23HHighLim_Value
        {
            get { return this.txt_Am23HHighLim.Text; }
            set { this.txt_Am23HHighLim.Text = value; }
        }
        /* Am23HLowLim_Value */
        public string txt_Am23HLowLim_Value
        {
            get { return this.txt_Am23HLowLim.Text; }
            set { this.txt_Am23HLowLim.Text = value; }
        }
        /* Am23THlSMS_Value */
        public string txt_Am23THlSMS_Value
        {
            get { return this.txt_Am23THlSMS.Text; }
            set { this.txt_Am23THlSMS.Text = value; }
        }
        /* Am23TLlSMS_Value */
        public string txt_Am23TLlSMS_Value
        {
            get { return this.txt_Am23TLlSMS.Text; }
            set { this.txt_Am23TLlSMS.Text = value; }
        }
        /* Am23TReSMS_Value */
        public string txt_Am23TReSMS_Value
        {
            get { return this.txt_Am23TReSMS.Text; }
            set { this.txt_Am23TReSMS.Text = value; }
        }
        /* Am23HHlSMS_Value */
        public string txt_Am23HHlSMS_Value
        {
            get { return this.txt_Am23HHlSMS.Text; }
            set { this.txt_Am23HHlSMS.Text = value; }
        }
        /* Am23HLlSMS_Value */
        public string txt_Am23HLlSMS_Value
        {
            get { return this.txt_Am23HLlSMS.Text; }
            set { this.txt_Am23HLlSMS.Text = value; }
        }
        /* Am23HReSMS_Value */
        public string txt_Am23HReSMS_Value
        {
            get { return this.txt_Am23HReSMS.Text; }
            set { this.txt_Am23HReSMS.Text = value; }
        }
        /// <summary>
        /// Unlike the other properties this wraps a label rather than an input, so nothing writes
        /// it back to the cache; the designer colours it IndianRed.
        /// </summary>
        public string txt_AmlabelValue_Value
        {
            get { return this.labelValue.Text; }
            set { this.labelValue.Text = value; }
        }
        
        /* Am23THlSMS_TextChanged */
        private void txt_Am23THlSMS_TextChanged(object sender, EventArgs e)
        {
            // The T handlers fill HighSms, LowSms and RecoverSms, and the H handlers fill the
            // fields with a 2 suffix; text is stored trimmed with no length or content check, and
            // an emptied box stores an empty string.
            STC_Cache.STC_SysInfo.HighSms = txt_Am23THlSMS.Text.Trim();
        }
        /* Am23TLlSMS_TextChanged */
        private void txt_Am23TLlSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.LowSms = txt_Am23TLlSMS.Text.Trim();
        }
        /* Am23TReSMS_TextChanged */
        private void txt_Am23TReSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.RecoverSms = txt_Am23TReSMS.Text.Trim();
        }
        /* Am23HHlSMS_TextChanged */
        private void txt_Am23HHlSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.HighSms2 = txt_Am23HHlSMS.Text.Trim();
        }
        /* Am23HLlSMS_TextChanged */
        private void txt_Am23HLlSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.LowSms2 = txt_Am23HLlSMS.Text.Trim();
        }
        /* Am23HReSMS_TextChanged */
        private void txt_Am23HReSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.RecoverSms2 = txt_Am23HReSMS.Text.Trim();
        }
        /* Am23TSample_TextChanged */
        private void txt_Am23TSample_TextChanged(object sender, EventArgs e)
        {
            // The check skips a cleared box, so deleting the last digit shows no error and the
            // field keeps its previous value; text of only spaces passes the check, trims to empty
            // and raises a FormatException.
            if (txt_Am23TSample.Text != "")
            {
                try
                {
                    // Convert.ToUInt16 accepts 0 to 65535: typing "70000" or "-1" raises an
                    // OverflowException and "1a" a FormatException, and in each case the message
                    // box appears and Sample100Ms is left unchanged.
                    STC_Cache.STC_SysInfo.Sample100Ms = Convert.ToUInt16(txt_Am23TSample.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }
        /* Am23TTime_TextChanged */
        private void txt_Am23TTime_TextChanged(object sender, EventArgs e)
        {
            if (txt_Am23TTime.Text != "")
            {
                try
                {
                    // Same rules as the sample box: ConfirmSec is only written when the whole
                    // trimmed text parses as 0 to 65535.
                    STC_Cache.STC_SysInfo.ConfirmSec = Convert.ToUInt16(txt_Am23TTime.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }
        /* Am23HHighLim_TextChanged */
        private void txt_Am23HHighLim_TextChanged(object sender, EventArgs e)
        {
            if (txt_Am23HHighLim.Text != "")
            {
                try
                {
                    // The H limits are unsigned like the sample and time fields, so a lone "-" is
                    // not skipped here and shows a FormatException box, and any negative number
                    // shows an OverflowException box.
                    STC_Cache.STC_SysInfo.high2 = Convert.ToUInt16(txt_Am23HHighLim.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }
        /* Am23HLowLim_TextChanged */
        private void txt_Am23HLowLim_TextChanged(object sender, EventArgs e)
        {
            if (txt_Am23HLowLim.Text != "")
            {
                try
                {
                    STC_Cache.STC_SysInfo.low2 = Convert.ToUInt16(txt_Am23HLowLim.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }
        /* Am23THighLim_TextChanged */
        private void txt_Am23THighLim_TextChanged(object sender, EventArgs e)
        {
            // The T limits are signed, so the lone "-" typed before a negative number is skipped
            // rather than reported; only that exact text is skipped, and Int16 takes -32768 to
            // 32767, so "-40" stores -40 while "40000" shows an OverflowException box.
            if (txt_Am23THighLim.Text != "" && txt_Am23THighLim.Text != "-")
            {
                try
                {
                    STC_Cache.STC_SysInfo.HighLim = Convert.ToInt16(txt_Am23THighLim.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }
        /* Am23TLowLim_TextChanged */
        private void txt_Am23TLowLim_TextChanged(object sender, EventArgs e)
        {
            if (txt_Am23TLowLim.Text != "" && txt_Am23TLowLim.Text != "-")
            {
                try
                {
                    // LowLim is written on its own, and nothing here checks it against HighLim, so
                    // the cache can hold a low limit above the high one.
                    STC_Cache.STC_SysInfo.LowLim = Convert.ToInt16(txt_Am23TLowLim.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        private void frm_IoAm23Setting_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Only enables or disables controls; values and the cache stay as they were, so disabled
        /// SMS boxes keep whatever text they had.
        /// </summary>
        public void ChangeStatus(Cache.SysInfo SysInfo4Show)
        {

            // Throws if model is shorter than 7 characters. An "N" in the seventh character
            // disables every SMS text box and both recover check boxes; any other model enables
            // them again, so a later device with SMS can set them on this form instance.
            if (SysInfo4Show.model.Substring(6, 1) == "N")
            {
                chk_Am23TRecover.Enabled = false;
                chk_Am23HRecover.Enabled = false;
                txt_Am23THlSMS.Enabled = false;
                txt_Am23TLlSMS.Enabled = false;
                txt_Am23TReSMS.Enabled = false;
                txt_Am23HHlSMS.Enabled = false;
                txt_Am23HLlSMS.Enabled = false;
                txt_Am23HReSMS.Enabled = false;
            }
            else
            {
                chk_Am23TRecover.Enabled = true;
                chk_Am23HRecover.Enabled = true;
                txt_Am23THlSMS.Enabled = true;
                txt_Am23TLlSMS.Enabled = true;
                txt_Am23TReSMS.Enabled = true;
                txt_Am23HHlSMS.Enabled = true;
                txt_Am23HLlSMS.Enabled = true;
                txt_Am23HReSMS.Enabled = true;
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void frm_IoAm23Setting_Paint(object sender, PaintEventArgs e)
        {
            
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Both buttons forward this form's sender and args to the basic-settings form's
            // handler through its static reference, which must already be set or the call throws a
            // NullReferenceException.
            frm_BasicSetting.gFrm_BasicSetting.btn_GetCurrentData_Click(sender, e);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Identical to button1, so the two buttons behave the same.
            frm_BasicSetting.gFrm_BasicSetting.btn_GetCurrentData_Click(sender, e);
        }

        private void chk_Am23TRecover_CheckedChanged(object sender, EventArgs e)
        {
            // Both recover check boxes edit the same EnRecoverSms field through CommUtils.SetBit;
            // this one passes 0 as the second argument and the H box passes 1, with the third
            // argument 1 when checked and 0 when not, so the two differ only in that second
            // argument.
            if (chk_Am23TRecover.Checked)
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 0, 1);
            else
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 0, 0);
        }

        private void chk_Am23HRecover_CheckedChanged(object sender, EventArgs e)
        {
            // The field is passed by ref, so SetBit works on the cache field itself rather than on
            // a local copy of its value.
            if (chk_Am23HRecover.Checked)
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 1, 1);
            else
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 1, 0);
        }

    }
}
