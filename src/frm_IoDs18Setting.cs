using System;
using System.Windows.Forms;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// 温度探头设置页，型号第6位为 "B" 时显示
    /// </summary>
    public partial class frm_IoDs18Setting : Form
    {
        #region 声明
        /// <summary>
        /// Holds the most recently constructed instance; frm_Start fills the page through it after
        /// a read.
        /// </summary>
        public static frm_IoDs18Setting gFrm_IoDs18Setting;
        /// <summary>
        /// Shared settings store; every handler below writes into STC_Cache.STC_SysInfo at once.
        /// </summary>
        Cache STC_Cache = Cache.Instance();
        #endregion

        #region 构造函数
        public frm_IoDs18Setting()
        {
            InitializeComponent();
            // Published after InitializeComponent so callers never see uncreated controls.
            gFrm_IoDs18Setting = this;
        }
        #endregion

        #region 属性
        /// <summary>
        /// Setting a value raises the matching TextChanged / CheckedChanged handler, which updates
        /// the cache.
        /// </summary>
        public string txt_Ds18Sample_Value
        {
            get { return this.txt_Ds18Sample.Text; }
            set { this.txt_Ds18Sample.Text = value; }
        }
        public string txt_DS18Time_Value
        {
            get { return this.txt_DS18Time.Text; }
            set { this.txt_DS18Time.Text = value; }
        }
        public string txt_Ds18HighLim_Value
        {
            get { return this.txt_Ds18HighLim.Text; }
            set { this.txt_Ds18HighLim.Text = value; }
        }
        public string txt_Ds18LowLim_Value
        {
            get { return this.txt_Ds18LowLim.Text; }
            set { this.txt_Ds18LowLim.Text = value; }
        }
        public string txt_Ds18HlSMS_Value
        {
            get { return this.txt_Ds18HlSMS.Text; }
            set { this.txt_Ds18HlSMS.Text = value; }
        }
        public string txt_Ds18LlSMS_Value
        {
            get { return this.txt_Ds18LlSMS.Text; }
            set { this.txt_Ds18LlSMS.Text = value; }
        }
        public string txt_Ds18ReSMS_Value
        {
            get { return this.txt_Ds18ReSMS.Text; }
            set { this.txt_Ds18ReSMS.Text = value; }
        }
        public bool chk_Ds18Recover_Value
        {
            get { return this.chk_Ds18Recover.Checked; }
            set { this.chk_Ds18Recover.Checked = value; }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 加载事件
        /// </summary>
        private void frm_IoDs18Setting_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this, typeof(frm_IoDs18Setting));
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
                chk_Ds18Recover.Enabled = false;
                txt_Ds18HlSMS.Enabled = false;
                txt_Ds18LlSMS.Enabled = false;
                txt_Ds18ReSMS.Enabled = false;
            }
            else
            {
                chk_Ds18Recover.Enabled = true;
                txt_Ds18HlSMS.Enabled = true;
                txt_Ds18LlSMS.Enabled = true;
                txt_Ds18ReSMS.Enabled = true;
            }
        }

        /// <summary>
        /// 采样间隔
        /// </summary>
        private void txt_Ds18Sample_TextChanged(object sender, EventArgs e)
        {
            // Empty text is skipped; a bad or out-of-range number shows the error and the cache
            // keeps the last good value.
            if (txt_Ds18Sample.Text != "")
            {
                try
                {
                    STC_Cache.STC_SysInfo.Sample100Ms = Convert.ToUInt16(txt_Ds18Sample.Text.Trim());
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
        private void txt_DS18Time_TextChanged(object sender, EventArgs e)
        {
            if (txt_DS18Time.Text != "")
            {
                try
                {
                    STC_Cache.STC_SysInfo.ConfirmSec = Convert.ToUInt16(txt_DS18Time.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// 温度上限
        /// </summary>
        private void txt_Ds18HighLim_TextChanged(object sender, EventArgs e)
        {
            // A lone "-" is skipped so a negative limit can be typed without an error box on the
            // first keystroke.
            if (txt_Ds18HighLim.Text != "" && txt_Ds18HighLim.Text != "-")
            {
                try
                {
                    STC_Cache.STC_SysInfo.HighLim = Convert.ToInt16(txt_Ds18HighLim.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// 温度下限
        /// </summary>
        private void txt_Ds18LowLim_TextChanged(object sender, EventArgs e)
        {
            if (txt_Ds18LowLim.Text != "" && txt_Ds18LowLim.Text != "-")
            {
                try
                {
                    STC_Cache.STC_SysInfo.LowLim = Convert.ToInt16(txt_Ds18LowLim.Text.Trim());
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
        private void txt_Ds18HlSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.HighSms = txt_Ds18HlSMS.Text.Trim();
        }

        /// <summary>
        /// 下限报警短信
        /// </summary>
        private void txt_Ds18LlSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.LowSms = txt_Ds18LlSMS.Text.Trim();
        }

        /// <summary>
        /// 恢复短信
        /// </summary>
        private void txt_Ds18ReSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.RecoverSms = txt_Ds18ReSMS.Text.Trim();
        }

        /// <summary>
        /// 发送恢复短信（EnRecoverSms 第0位）
        /// </summary>
        private void chk_Ds18Recover_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_Ds18Recover.Checked)
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 0, 1);
            else
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 0, 0);
        }
        #endregion
    }
}
