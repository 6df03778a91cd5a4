/*
 * Ties a settings form for one digital input to a shared system-info record. Most edit and check
 * handlers write the control's value into STC_Cache.STC_SysInfo as soon as it changes, so that
 * record, not the form, holds the configuration. Setting Text, Checked or SelectedIndex raises the
 * matching change event, so filling the form through the public value properties also writes the
 * cache. The mode combo box switches between the count controls and the alarm, sample and debounce
 * controls. ChangeStatus also toggles the SMS and recovery controls by model, so whichever of the
 * two runs last decides their state. Each of the three buttons creates a new MySerialPort and
 * calls one of its SP_Send methods.
 */
using System;
using System.Windows.Forms;

namespace Sensor_to_Cloud
{
    public partial class frm_IoDinSetting : Form
    {
        #region 声明
        /// <summary>
        /// Every handler below writes into the STC_SysInfo of the object that Cache.Instance()
        /// returned once, when the form was constructed.
        /// </summary>
        Cache STC_Cache = Cache.Instance();
        /// <summary>
        /// Set by the constructor, so it points at the most recently constructed form.
        /// btn_ReadDINState_Click writes its result through it.
        /// </summary>
        public static frm_IoDinSetting gFrm_IoDinSetting;
        /// <summary>
        /// Replaced by a fresh port object on each button click and kept until the next one.
        /// </summary>
        private MySerialPort cMySP;
        #endregion

        #region 属性
        /// <summary>
        /// These wrappers give other code access to private controls. A set fires the control's
        /// change event, and for most of them that handler also stores the value in the cache.
        /// </summary>
        public string txt_AlrmTime_Value
        {
            get { return this.txt_AlrmTime.Text; }
            set { this.txt_AlrmTime.Text = value; }
        }
        public string txt_DinSample_Value
        {
            get { return this.txt_DinSample.Text; }
            set { this.txt_DinSample.Text = value; }
        }
        public string txt_DinReSMS_Value
        {
            get { return this.txt_DinReSMS.Text; }
            set { this.txt_DinReSMS.Text = value; }
        }
        public bool chk_DinRecover_Value
        {
            get { return this.chk_DinRecover.Checked; }
            set { this.chk_DinRecover.Checked = value; }
        }
        public string txt_DinSMS_Value
        {
            get { return this.txt_DinSMS.Text; }
            set { this.txt_DinSMS.Text = value; }
        }
        /// <summary>
        /// The combo box holds four items, so the setter accepts -1 to 3 and throws
        /// ArgumentOutOfRangeException for anything else. A changed index runs
        /// cmb_DinIt_SelectedIndexChanged, which updates both control groups and Dinmode.
        /// </summary>
        public Int32 cmb_DinIt_Value
        {
            get { return this.cmb_DinIt.SelectedIndex; }
            set { this.cmb_DinIt.SelectedIndex = value; }
        }
        public string txt_DINState_Value
        {
            get { return this.txt_DINState.Text; }
            set { this.txt_DINState.Text = value; }
        }
        //射出机
        public string txt_INterval_Value
        {
            get { return this.textINtervalValue.Text; }
            set { this.textINtervalValue.Text = value; }
        }
        public string txt_IntervalMess_Value
        {
            get { return this.textIntervalMessage.Text; }
            set { this.textIntervalMessage.Text = value; }
        }
        public string txt_Sum_Value
        {
            get { return this.textSumValue.Text; }
            set { this.textSumValue.Text = value; }
        }
        public string txt_SumMess_Value
        {
            get { return this.textSumMessage.Text; }
            set { this.textSumMessage.Text = value; }
        }
        /// <summary>
        /// textCountValue has no change handler, so this property only changes what is shown and
        /// never reaches the cache.
        /// </summary>
        public string txt_Count_Value
        {
            get { return this.textCountValue.Text; }
            set { this.textCountValue.Text = value; }
        }
        
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public frm_IoDinSetting()
        {
            // 初始化
            InitializeComponent();
            // 全局赋值
            gFrm_IoDinSetting = this;
        }
        #endregion

        #region 基本设置

        /// <summary>
        /// 加栽事件
        /// </summary>
        private void frm_IoSetting_Load(object sender, EventArgs e)
        {
            // Runs on the Load event, after InitializeComponent has created every control the call
            // can reach.
            MultiLanguage.LoadLanguage(this, typeof(frm_IoDinSetting));
        }



        /// <summary>
        /// 根据类型改变控件状态
        /// </summary>
        public void ChangeStatus(Cache.SysInfo SysInfo4Show)
        {
            // The seventh character of the model string decides this. "N" turns off the SMS and
            // recovery controls, and any other model turns them on again. Substring throws if the
            // model is shorter than seven characters.
            if (SysInfo4Show.model.Substring(6, 1) == "N") // DIR---N 无
            {
                this.chk_DinRecover.Enabled = false;
                this.txt_DinSMS.Enabled = false;
                this.txt_DinReSMS.Enabled = false;
            }
            else
            {
                // This branch re-enables the three controls even if count mode had disabled them.
                // Calling ChangeStatus after the mode is chosen can therefore leave them enabled
                // in count mode.
                this.chk_DinRecover.Enabled = true;
                this.txt_DinSMS.Enabled = true;
                this.txt_DinReSMS.Enabled = true;
            }
        }

        /// <summary>
        /// 去抖时间
        /// </summary>
        private void txt_AlrmTime_TextChanged(object sender, EventArgs e)
        {
            // An emptied box keeps the last stored ConfirmSec instead of storing zero.
            if (txt_AlrmTime.Text != "")
            {
                try
                {
                    // The key filter lets only digits in, but the value can still overflow.
                    // "70000" exceeds 65535, so the conversion throws, the message appears and
                    // ConfirmSec keeps its previous value.
                    STC_Cache.STC_SysInfo.ConfirmSec = Convert.ToUInt16(txt_AlrmTime.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR");
                }
            }

        }
        /// <summary>
        /// 采样时间
        /// </summary>
        private void txt_DinSample_TextChanged(object sender, EventArgs e)
        {
            if (txt_DinSample.Text != "")
            {
                try
                {
                    // This runs on every keystroke, so typing "120" stores 1, then 12, then 120.
                    // The last valid text is what stays in Sample100Ms.
                    STC_Cache.STC_SysInfo.Sample100Ms = Convert.ToUInt16(txt_DinSample.Text.Trim());
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }
        /// <summary>
        /// 恢复短信内容
        /// </summary>
        private void txt_DinReSMS_TextChanged(object sender, EventArgs e)
        {
            // Unlike the interval and sum message handlers, this stores an empty string when the
            // box is cleared.
            STC_Cache.STC_SysInfo.RecoverSms = txt_DinReSMS.Text.Trim();
        }
        /// <summary>
        /// 发送恢复信息
        /// </summary>
        private void chk_DinRecover_CheckedChanged(object sender, EventArgs e)
        {
            // CommUtils.SetBit receives EnRecoverSms by reference, with position 0 and value 1
            // when checked or 0 when unchecked, so the field is updated in place.
            if (chk_DinRecover.Checked)
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 0, 1);
            else
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.EnRecoverSms, 0, 0);
        }
        /// <summary>
        /// 报警短信内容
        /// </summary>
        private void txt_DinSMS_TextChanged(object sender, EventArgs e)
        {
            // The alarm text goes to HighSms, while count mode keeps its own texts in HighSms2 and
            // LowSms2. A cleared box stores an empty string here.
            STC_Cache.STC_SysInfo.HighSms = txt_DinSMS.Text.Trim();
        }
        /// <summary>
        /// 控制输入模式
        /// </summary>
        private void cmb_DinIt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 2 and 3 select count mode and enable the interval, sum and count controls.
            // Indices 0, 1 and -1 (no selection) take the else branch and enable the alarm, sample
            // and debounce controls instead.
            if (cmb_DinIt.SelectedIndex == 2 || cmb_DinIt.SelectedIndex == 3)
            {
                //计次模式
                this.lblCountTip.Enabled = true;
                this.lbIntervelValue.Enabled = true;
                this.lbIntervelMessage.Enabled = true;
                this.textINtervalValue.Enabled = true;
                this.textIntervalMessage.Enabled = true;
                this.lbSumValue.Enabled = true;
                this.textSumValue.Enabled = true;
                this.lbSumMessage.Enabled = true;
                this.textSumMessage.Enabled = true;
                this.lbCountValue.Enabled = true;
                this.btn_ReadDINCount.Enabled = true;
                this.btn_DINCountClear.Enabled = true;
                //以上为计次模式
                this.label3.Enabled = true;
                this.label2.Enabled = true;

                // In count mode the alarm and recovery SMS, input-state, sample and debounce
                // controls are disabled. Their cached values stay as last entered but cannot be
                // edited.
                this.lb_DinSMS.Enabled = false;
                this.txt_DinSMS.Enabled = false;
                this.lb_DinRecover.Enabled = false;
                this.chk_DinRecover.Enabled = false;
                this.lb_DinReSMS.Enabled = false;
                this.txt_DinReSMS.Enabled = false;
                //输入状态
                this.lb_DINState.Enabled = false;
                this.txt_DINState.Enabled = false;
                this.btn_ReadDINState.Enabled = false;
                //sample
                this.label7.Enabled = false;
                this.label2din02.Enabled = false;
                this.txt_DinSample.Enabled = false;
                this.lb_DinSample.Enabled = false;
                //去抖时间
                this.lb_AlrmTime.Enabled = false;
                this.txt_AlrmTime.Enabled = false;
                this.label5din01.Enabled = false;
                this.label1.Enabled = false;
                 
            }
            else
            {
                //计次模式
                this.lblCountTip.Enabled = false;
                this.lbIntervelValue.Enabled = false;
                this.lbIntervelMessage.Enabled = false;
                this.textINtervalValue.Enabled = false;
                this.textIntervalMessage.Enabled = false;
                this.lbSumValue.Enabled = false;
                this.textSumValue.Enabled = false;
                this.lbSumMessage.Enabled = false;
                this.textSumMessage.Enabled = false;
                this.lbCountValue.Enabled = false;
                this.btn_ReadDINCount.Enabled = false;
                this.btn_DINCountClear.Enabled = false;
                //以上为计次模式
                this.label3.Enabled = false;
                this.label2.Enabled = false;
                this.lb_DinSMS.Enabled = true;
                this.txt_DinSMS.Enabled = true;
                this.lb_DinRecover.Enabled = true;
                this.chk_DinRecover.Enabled = true;
                this.lb_DinReSMS.Enabled = true;
                this.txt_DinReSMS.Enabled = true;

                this.lb_DINState.Enabled = true;
                this.txt_DINState.Enabled = true;
                this.btn_ReadDINState.Enabled = true;
                this.label7.Enabled = true;
                this.label2din02.Enabled = true;
                this.txt_DinSample.Enabled = true;
                this.lb_DinSample.Enabled = true;
                this.lb_AlrmTime.Enabled = true;
                this.txt_AlrmTime.Enabled = true;
                this.label5din01.Enabled = true;
                this.label1.Enabled = true;

            }
            // This runs after the controls are switched, so the cache follows the current index.
            // An index of -1 becomes 255 under C#'s default unchecked conversion.
            STC_Cache.STC_SysInfo.Dinmode = (byte)this.cmb_DinIt.SelectedIndex;
        }
        #endregion

        private void txt_DINState_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 读取输入状态
        /// </summary>
        private void btn_ReadDINState_Click(object sender, EventArgs e)
        {
            // Each click creates a new port object; a failed exchange is shown and nothing is read
            // from its empty reply.
            cMySP = new MySerialPort();
            SPRESULTCODE resultCode = SPRESULTCODE.UnknownError;
            structPackage rcvStPack;

            resultCode = cMySP.SP_Send05(out rcvStPack);
            if (resultCode != SPRESULTCODE.OK)
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Get Current Data Failed, ERROR Code:[" + resultCode + "]");
                }
                else
                {
                    MessageBox.Show("读取当前数据失败，响应码[" + resultCode + "]");
                }
                return;
            }

            //DIN信息
            Byte[] bPackageExPara = new byte[16];
            //DOUT信息
            Byte[] bDoutInfo = new byte[21];
            //DOUT状态
            Byte bDOUTStatus;
            //DIN高电平的滤波时间
            Byte[] bDINHighFilter = new byte[2];
            //DIN低电平的滤波时间
            Byte[] bDINLowFilter = new byte[2];
            ushort lusNewDINValue;
            //读取扩展参数
            for (int i = 0; i < 16; i++)
            {
                // The reply is copied in fixed slices: bytes 0–15, 16–36, 37, 38–39 and 40–41.
                // Only bytes 38 and 39 decide the displayed state.
                bPackageExPara[i] = rcvStPack.bPackageData[i];
            }
            //读取DOUT参数
            for (int i = 16; i < 37; i++)
            {
                bDoutInfo[i - 16] = rcvStPack.bPackageData[i];
            }
            //读取DOUT当前状态
            bDOUTStatus = rcvStPack.bPackageData[37];
            //读取DIN高滤波数值
            for (int i = 38; i < 40; i++)
            {
                // For example, if bytes 38 and 39 are both 0 the value is 0 and the box shows Open
                // (断开). Any non-zero pair shows Close (闭合).
                bDINHighFilter[i - 38] = rcvStPack.bPackageData[i];
            }
            //读取DIN低滤波数值            
            for (int i = 40; i < 42; i++)
            {
                bDINLowFilter[i - 40] = rcvStPack.bPackageData[i];
            }
            //根据大小端模式转换
            lusNewDINValue = CommUtils.bytesBigEndianToUshort(bDINHighFilter);
            //显示输入状态
            if (lusNewDINValue == 0)
            {
                if (CommUtils.gLang=="EN")
                {
                    // Writing through the static reference updates the most recently constructed
                    // form. txt_DINState is read-only to the user, so text reaches it only from
                    // code such as this.
                    frm_IoDinSetting.gFrm_IoDinSetting.txt_DINState_Value = "Open";
                }
                else
                {
                    frm_IoDinSetting.gFrm_IoDinSetting.txt_DINState_Value = "断开";
                }
                
            }
            else
            {
                if (CommUtils.gLang == "EN")
                {
                    frm_IoDinSetting.gFrm_IoDinSetting.txt_DINState_Value = "Close";
                }
                else
                {
                    frm_IoDinSetting.gFrm_IoDinSetting.txt_DINState_Value = "闭合";
                }
            }
        }

        private void txt_DinSample_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
                 
        }

        /// <summary>
        /// 限制输入
        /// </summary>
        private void txt_DinSample_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 8 is backspace and 48–57 are the characters '0' to '9'. Any other key is marked
            // handled and never reaches the box.
            if (e.KeyChar != 8)
            {
                if (e.KeyChar <48 || e.KeyChar >57)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// This is the same filter as the sample box, so the debounce text holds only digits before
        /// txt_AlrmTime_TextChanged converts it.
        /// </summary>
        private void txt_AlrmTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// 读取计数
        /// </summary>
        private void btn_ReadDINCount_Click(object sender, EventArgs e)
        {
            cMySP = new MySerialPort();
            SPRESULTCODE resultCode = SPRESULTCODE.UnknownError;
            structPackage rcvStPack;

            // The count is read from the same reply as the input state, taking offsets 38–41
            // instead of 38–39. A failed exchange is shown and the count box is left as it was.
            resultCode = cMySP.SP_Send05(out rcvStPack);
            if (resultCode != SPRESULTCODE.OK)
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Get Current Data Failed, ERROR Code:[" + resultCode + "]");
                }
                else
                {
                    MessageBox.Show("读取当前数据失败，响应码[" + resultCode + "]");
                }
                return;
            }
            string TempValue = "";
            for (int i = 0; i < 4; i++)
            {
                // Each byte becomes two hex digits, most significant first, so bytes 00 00 01 2C
                // give "0000012C".
                TempValue += rcvStPack.bPackageData[38 + i].ToString("X2");
            }
            // Parsed as base 16, that string gives 300. Eight hex digits always fit a UInt32, so
            // this conversion cannot overflow.
            textCountValue.Text = Convert.ToUInt32(TempValue,16).ToString();

        }
        /// <summary>
        /// 清除计数
        /// </summary>
        private void btn_DINCountClear_Click(object sender, EventArgs e)
        {
            cMySP = new MySerialPort();
            SPRESULTCODE resultCode = SPRESULTCODE.UnknownError;
            structPackage rcvStPack;
            // This asks the device to clear its count. The displayed count is emptied only when
            // the device has done it.
            resultCode = cMySP.SP_Send06(out rcvStPack);
            if (resultCode != SPRESULTCODE.OK)
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Clear Count Failed, ERROR Code:[" + resultCode + "]");
                }
                else
                {
                    MessageBox.Show("清除计数失败，响应码[" + resultCode + "]");
                }
                return;
            }
            // Clearing the text writes nothing to the cache, because textCountValue has no
            // TextChanged handler.
            textCountValue.Clear();
        }

        private void textIntervalMessage_TxtChanged(object sender, EventArgs e)
        {
            // Returning on empty text keeps the previous HighSms2, so clearing the box does not
            // erase the stored interval message.
            if (textIntervalMessage.Text == "")
            {
                return;
            }
            STC_Cache.STC_SysInfo.HighSms2=textIntervalMessage.Text.Trim() ;
        }

        private void textSumMessage_TextChanged(object sender, EventArgs e)
        {
            if (textSumMessage.Text == "")
            {
                return;
            }
            // The text is stored in LowSms2, and the empty-text guard above keeps a cleared box
            // from erasing it.
            STC_Cache.STC_SysInfo.LowSms2 = textSumMessage.Text.Trim() ;
        }

        private void textINtervalValue_TextChanged(object sender, EventArgs e)
        {
            if (textINtervalValue.Text == "")
            {
                return;
            }
            // The value must fit a UInt32. Empty text returns early, and bad text shows the error;
            // both keep the previous threshold.
            try
            {
                STC_Cache.STC_SysInfo .WarmInterval  =Convert.ToUInt32(textINtervalValue.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
        }

        private void textSumValue_TextChanged(object sender, EventArgs e)
        {

            if (textSumValue.Text == "")
            {
                return;
            }
            // The value must fit a UInt32. Empty text returns early, and bad text shows the error;
            // both keep the previous threshold.
            try
            {
                STC_Cache.STC_SysInfo.WarmSum = Convert.ToUInt32(textSumValue.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
        }





        /// <summary>
        /// 限制只能输入数字和退格
        /// </summary>
        private void textbox_Set(object sender, KeyPressEventArgs e)
        {
            // char.IsDigit accepts any Unicode decimal digit, a wider set than the 48–57 range
            // used by the other two filters. Such a digit reaches the TextChanged handler, where
            // the conversion reports the error.
            if (e.KeyChar != 8 && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

    }
}
