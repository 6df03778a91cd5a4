using System;
using System.Windows.Forms;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// 模拟量（电流/电压）输入设置页，型号第6位为 "A" 或 "V" 时显示
    /// </summary>
    public partial class frm_IoAinSetting : Form
    {
        #region 声明
        /// <summary>
        /// Holds the most recently constructed instance; frm_Start fills the page through it after
        /// a read.
        /// </summary>
        public static frm_IoAinSetting gFrm_IoAinSetting;
        /// <summary>
        /// Shared settings store; every handler below writes into STC_Cache.STC_SysInfo at once.
        /// </summary>
        Cache STC_Cache = Cache.Instance();
        #endregion

        #region 构造函数
        public frm_IoAinSetting()
        {
            InitializeComponent();
            // Published after InitializeComponent so callers never see uncreated controls.
            gFrm_IoAinSetting = this;
        }
        #endregion

        #region 属性
        /// <summary>
        /// Setting a value raises the matching TextChanged / CheckedChanged handler, which updates
        /// the cache.
        /// </summary>
        public string txt_AinSample_Value
        {
            get { return this.txt_AinSample.Text; }
            set { this.txt_AinSample.Text = value; }
        }
        public string txt_AinTime_Value
        {
            get { return this.txt_AinTime.Text; }
            set { this.txt_AinTime.Text = value; }
        }
        /// <summary>
        /// Shown signed: frm_Start turns high2 (UInt16) into big-endian bytes and reads them back
        /// as Int16, so 0xFFFE shows as -2.
        /// </summary>
        public string txt_AinHigh_Value
        {
            get { return this.txt_AinHigh.Text; }
            set { this.txt_AinHigh.Text = value; }
        }
        public string txt_AinLow_Value
        {
            get { return this.txt_AinLow.Text; }
            set { this.txt_AinLow.Text = value; }
        }
        public string txt_AinHighLim_Value
        {
            get { return this.txt_AinHighLim.Text; }
            set { this.txt_AinHighLim.Text = value; }
        }
        public string txt_AinLowLim_Value
        {
            get { return this.txt_AinLowLim.Text; }
            set { this.txt_AinLowLim.Text = value; }
        }
        public string txt_AinHlSMS_Value
        {
            get { return this.txt_AinHlSMS.Text; }
            set { this.txt_AinHlSMS.Text = value; }
        }
        public string txt_AinLlSMS_Value
        {
            get { return this.txt_AinLlSMS.Text; }
            set { this.txt_AinLlSMS.Text = value; }
        }
        public string txt_AinReSMS_Value
        {
            get { return this.txt_AinReSMS.Text; }
            set { this.txt_AinReSMS.Text = value; }
        }
        public bool chk_AinRecover_Value
        {
            get { return this.chk_AinRecover.Checked; }
            set { this.chk_AinRecover.Checked = value; }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 加载事件
        /// </summary>
        private void frm_IoAinSetting_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this, typeof(frm_IoAinSetting));
        }

        /// <summary>
        /// 根据型号改变控件状态
        /// </summary>
        public void ChangeStatus(Cache.SysInfo SysInfo4Show)
        {
            // Throws if model is shorter than 7 characters. An "N" in the seventh character
            // disables the SMS boxes and the recover check box; any other model enables them
            // again.
            if (SysInfo4Show.model.Substring(6, 1) == "N")
            {
                chk_AinRecover.Enabled = false;
                txt_AinHlSMS.Enabled = false;
                txt_AinLlSMS.Enabled = false;
                txt_AinReSMS.Enabled = false;
            }
            else
            {
                chk_AinRecover.Enabled = true;
                txt_AinHlSMS.Enabled = true;
                txt_AinLlSMS.Enabled = true;
                txt_AinReSMS.Enabled = true;
            }
        }

        /// <summary>
        /// 采样间隔
        /// </summary>
        private void txt_AinSample_TextChanged(object sender, EventArgs e)
        {
            // Empty text is skipped; a bad or out-of-range number shows the error and the cache
            // keeps the last good value.
            if (txt_AinSample.Text != "")
            {
                try
                {
                    STC_Cache.STC_SysInfo.Sample100Ms = Convert.ToUInt16(txt_AinSample.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// 确认时间
        /// </summary>
        private void txt_AinTime_TextChanged(object sender, EventArgs e)
        {
            if (txt_AinTime.Text != "")
            {
                try
                {
                    STC_Cache.STC_SysInfo.ConfirmSec = Convert.ToUInt16(txt_AinTime.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// 量程上限（有符号显示，存为 high2）
        /// </summary>
        private void txt_AinHigh_TextChanged(object sender, EventArgs e)
        {
            // The box is signed, so a lone "-" is skipped like the limits below. The value is
            // the inverse of frm_Start's read: Int16 -> big-endian bytes -> UInt16, so -2 is
            // stored as 0xFFFE.
            if (txt_AinHigh.Text != "" && txt_AinHigh.Text != "-")
            {
                try
                {
                    short tmpAinHigh = Convert.ToInt16(txt_AinHigh.Text.Trim());
                    byte[] tmpByteOfHigh = CommUtils.ShortToBytesBigEndian(tmpAinHigh);
                    STC_Cache.STC_SysInfo.high2 = CommUtils.bytesBigEndianToUshort(tmpByteOfHigh);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// 量程下限（有符号显示，存为 low2）
        /// </summary>
        private void txt_AinLow_TextChanged(object sender, EventArgs e)
        {
            if (txt_AinLow.Text != "" && txt_AinLow.Text != "-")
            {
                try
                {
                    short tmpAinLow = Convert.ToInt16(txt_AinLow.Text.Trim());
                    byte[] tmpByteOfLow = CommUtils.ShortToBytesBigEndian(tmpAinLow);
                    STC_Cache.STC_SysInfo.low2 = CommUtils.bytesBigEndianToUshort(tmpByteOfLow);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// 报警上限
        /// </summary>
        private void txt_AinHighLim_TextChanged(object sender, EventArgs e)
        {
            // A lone "-" is skipped so a negative limit can be typed without an error box on the
            // first keystroke.
            if (txt_AinHighLim.Text != "" && txt_AinHighLim.Text != "-")
            {
                try
                {
                    STC_Cache.STC_SysInfo.HighLim = Convert.ToInt16(txt_AinHighLim.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// 报警下限
        /// </summary>
        private void txt_AinLowLim_TextChanged(object sender, EventArgs e)
        {
            if (txt_AinLowLim.Text != "" && txt_AinLowLim.Text != "-")
            {
                try
                {
                    STC_Cache.STC_SysInfo.LowLim = Convert.ToInt16(txt_AinLowLim.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// 上限报警短信
        /// </summary>
        private void txt_AinHlSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.HighSms = txt_AinHlSMS.Text.Trim();
        }

        /// <summary>
        /// 下限报警短信
        /// </summary>
        private void txt_AinLlSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.LowSms = txt_AinLlSMS.Text.Trim();
        }

        /// <summary>
        /// 恢复短信
        /// </summary>
        private void txt_AinReSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.RecoverSms = txt_AinReSMS.Text.Trim();
        }

        /// <summary>
        /// 发送恢复短信（EnRecoverSms 第0位）
        /// </summary>
        private void chk_AinRecover_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_AinRecover.Checked)
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 0, 1);
            else
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 0, 0);
        }
        #endregion
    }
}
