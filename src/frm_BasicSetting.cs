using System;
using System.Windows.Forms;
using Sensor_to_Cloud.IoSetting5;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// 基本设置页
    /// </summary>
    public partial class frm_BasicSetting : Form
    {
        #region 声明
        /// <summary>
        /// Holds the most recently constructed instance; frm_Start fills the page through it and
        /// the I/O pages call its refresh button handler through it.
        /// </summary>
        public static frm_BasicSetting gFrm_BasicSetting;
        Cache STC_Cache = Cache.Instance();
        #endregion

        #region 属性
        /// <summary>
        /// Setting a value raises the matching TextChanged handler, which updates the cache.
        /// </summary>
        public string txt_DevID_Value
        {
            get { return this.txt_DevID.Text; }
            set { this.txt_DevID.Text = value; }
        }
        public Int32 cmb_WkMode_Value
        {
            get { return this.cmb_WkMode.SelectedIndex; }
            set { this.cmb_WkMode.SelectedIndex = value; }
        }
        /// <summary>
        /// frm_Start rewrites the two mode texts through this when the language changes.
        /// </summary>
        public ComboBox cmb_WKMode_Items
        {
            get { return this.cmb_WkMode; }
        }
        public string txt_DevDescript_Value
        {
            get { return this.txt_DevDescript.Text; }
            set { this.txt_DevDescript.Text = value; }
        }
        public string txt_SimCardNum_Value
        {
            get { return this.txt_SimCardNum.Text; }
            set { this.txt_SimCardNum.Text = value; }
        }
        public string txt_PIN_Value
        {
            get { return this.txt_PIN.Text; }
            set { this.txt_PIN.Text = value; }
        }
        // 以下为只读显示
        public string txt_DevModel_Value
        {
            get { return this.txt_DevModel.Text; }
            set { this.txt_DevModel.Text = value; }
        }
        public string txt_SoftVersion_Value
        {
            get { return this.txt_SoftVersion.Text; }
            set { this.txt_SoftVersion.Text = value; }
        }
        public string txt_GsmSigVal_Value
        {
            get { return this.txt_GsmSigVal.Text; }
            set { this.txt_GsmSigVal.Text = value; }
        }
        public string txt_IMEI_Value
        {
            get { return this.txt_IMEI.Text; }
            set { this.txt_IMEI.Text = value; }
        }
        public string txt_SimCode_Value
        {
            get { return this.txt_SimCode.Text; }
            set { this.txt_SimCode.Text = value; }
        }
        #endregion

        #region 构造函数
        public frm_BasicSetting()
        {
            // 初始化
            InitializeComponent();
            // 全局赋值
            gFrm_BasicSetting = this;
        }
        #endregion

        /// <summary>
        /// 加栽事件
        /// </summary>
        private void frm_BasicSetting_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this, typeof(frm_BasicSetting));
        }

        /// <summary>
        /// 根据类型改变控件状态
        /// </summary>
        public void ChangeStatus(Cache.SysInfo SysInfo4Show)
        {
            // An "N" in the seventh character of the model means no cellular module, so the SIM
            // number and PIN boxes are turned off; any other model turns them on again. Substring
            // throws if the model is shorter than seven characters.
            if (SysInfo4Show.model.Substring(6, 1) == "N") // ---N 无
            {
                this.txt_SimCardNum.Enabled = false;
                this.txt_PIN.Enabled = false;
            }
            else
            {
                this.txt_SimCardNum.Enabled = true;
                this.txt_PIN.Enabled = true;
            }
        }

        /// <summary>
        /// 设备ID
        /// </summary>
        private void txt_DevID_TextChanged(object sender, EventArgs e)
        {
            if (txt_DevID.Text != "")
            {
                try
                {
                    // 0–65535 only; bad text shows the error and the cache keeps its last value.
                    STC_Cache.STC_SysInfo.DeviceId = Convert.ToUInt16(txt_DevID.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        /// <summary>
        /// 工作模式
        /// </summary>
        private void cmb_WkMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.WorkMode = (byte)this.cmb_WkMode.SelectedIndex;
        }

        /// <summary>
        /// 设备描述
        /// </summary>
        private void txt_DevDescript_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.DeviceName = txt_DevDescript.Text.Trim();
        }

        /// <summary>
        /// SIM卡号码
        /// </summary>
        private void txt_SimCardNum_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.LocalPhone = txt_SimCardNum.Text.Trim();
        }

        /// <summary>
        /// PIN码
        /// </summary>
        private void txt_PIN_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.pin = txt_PIN.Text.Trim();
        }

        /// <summary>
        /// 刷新当前数据：信号、IMEI、CCID 以及 I/O 页的当前值
        /// </summary>
        public void btn_GetCurrentData_Click(object sender, EventArgs e)
        {
            if (!CommUtils.gIsLogin)
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Please Login First!");
                }
                else
                {
                    MessageBox.Show("请先连接！");
                }

                return;
            }

            SPRESULTCODE spResultCode = SPRESULTCODE.UnknownError;
            structPackage rcvStPack;
            MySerialPort msp = new MySerialPort();
            spResultCode = msp.SP_Send05(out rcvStPack);
            if (spResultCode != SPRESULTCODE.OK)
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Get Current Data Failed, ERROR Code:[" + spResultCode + "]");
                }
                else
                {
                    MessageBox.Show("读取当前数据失败，响应码[" + spResultCode + "]");
                }
                return;
            }

            // Same layout as the read in frm_Start: IMEI at 0–15, CCID at 16–36, signal at 37,
            // then two big-endian 2-byte values at 38–39 and 40–41.
            byte[] IMEI = new byte[16];
            byte[] SIM_CCID = new byte[21];
            byte GSM_SIGNAL;
            byte[] bValue1 = new byte[2];
            byte[] bValue2 = new byte[2];
            for (int i = 0; i < 16; i++)
            {
                IMEI[i] = rcvStPack.bPackageData[i];
            }
            for (int i = 16; i < 37; i++)
            {
                SIM_CCID[i - 16] = rcvStPack.bPackageData[i];
            }
            GSM_SIGNAL = rcvStPack.bPackageData[37];
            for (int i = 38; i < 40; i++)
            {
                bValue1[i - 38] = rcvStPack.bPackageData[i];
            }
            for (int i = 40; i < 42; i++)
            {
                bValue2[i - 40] = rcvStPack.bPackageData[i];
            }

            this.txt_GsmSigVal_Value = GSM_SIGNAL.ToString();
            this.txt_IMEI_Value = System.Text.Encoding.ASCII.GetString(IMEI);
            this.txt_SimCode_Value = System.Text.Encoding.ASCII.GetString(SIM_CCID);

            // The I/O letter is the sixth character of the cached model (index 5); the model must
            // have been read first.
            string ioType = STC_Cache.STC_SysInfo.model.Substring(5, 1);
            if ("R" == ioType)
            {
                //DO当前状态
                if (rcvStPack.bPackageData[37] == 0)
                {
                    if (CommUtils.gLang == "EN")
                    {
                        frm_IoDoSetting.gFrm_IoDoSetting.txt_DOCurrent_Value = "Open";
                    }
                    else
                    {
                        frm_IoDoSetting.gFrm_IoDoSetting.txt_DOCurrent_Value = "断开";
                    }
                }
                else
                {
                    if (CommUtils.gLang == "EN")
                    {
                        frm_IoDoSetting.gFrm_IoDoSetting.txt_DOCurrent_Value = "Close";
                    }
                    else
                    {
                        frm_IoDoSetting.gFrm_IoDoSetting.txt_DOCurrent_Value = "闭合";
                    }
                }
            }
            else if ("M" == ioType)
            {
                //温湿度当前值：温度按有符号数（与温度上下限一致），湿度按无符号数
                CommUtils com = CommUtils.Instance();
                frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23Tvalue_Value = com.bytesBigEndianToShort(bValue1).ToString();
                frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23Hvalue_Value = CommUtils.bytesBigEndianToUshort(bValue2).ToString();
            }
        }
    }
}
