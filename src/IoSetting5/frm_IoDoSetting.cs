/*
 * Runs the digital-output settings form. Its text boxes copy trimmed or parsed values into the
 * shared Cache's STC_SysInfo as the user types. Its three mode buttons send a serial command to
 * the device. Other code fills and reads the boxes through the string properties and reaches the
 * form through the static gFrm_IoDoSetting. Each button first checks CommUtils.gIsLogin, then
 * creates a new MySerialPort, calls SP_Send07 with a mode number and reports the outcome in
 * English or Chinese according to CommUtils.gLang.
 */
using System;
using System.Windows.Forms;

namespace Sensor_to_Cloud.IoSetting5
{
    public partial class frm_IoDoSetting : Form
    {
        /// <summary>
        /// Refers to the most recently constructed instance so other forms can reach its controls;
        /// it is null until the constructor has run.
        /// </summary>
        public static frm_IoDoSetting gFrm_IoDoSetting = null;
        /// <summary>
        /// Shared cache instance; the TextChanged handlers below write their values into its
        /// STC_SysInfo.
        /// </summary>
        Cache STC_Cache = Cache.Instance();

        public  frm_IoDoSetting()
        {
            InitializeComponent();
            gFrm_IoDoSetting = this;
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Setting one of these properties assigns the box's Text, which raises that box's
        /// TextChanged handler when the text differs. Filling the form from code therefore also
        /// updates the cache for every box that has a handler; textBox1 has none.
        /// </summary>
        public string txt_DOCurrent_Value
        {
            set { textBox1.Text = value; }
            get { return textBox1.Text; }  
        }

        public string txt_DOClose_Value
        {
            set { txt_DOClose.Text = value; }
            get { return txt_DOClose.Text; }
        }

        public string txt_DOBreak_Value
        {
            set { txt_DOBreak.Text = value; }
            get { return txt_DOBreak.Text; }
        }

        public string txt_DoCount_Value
        {
            set { txt_DoCount.Text = value; }
            get { return txt_DoCount.Text; }
        }


        //高电平SMS
        public string txt_DinHighSMS_Value
        {
            set { txt_DinHighSMS.Text = value; }
            get { return txt_DinHighSMS.Text; }
        }

        //低电平SMS
        public string txt_DinLowSMS_Value
        {
            set { txt_DinLowSMS.Text = value; }
            get { return txt_DinLowSMS.Text; }
        }

        private void frm_IoDoSetting_Load(object sender, EventArgs e)
        {
            
               
        }
  

        private void frm_IoDoSetting_Paint(object sender, PaintEventArgs e)
        {
        }

        private void lb_DOBreak_Click(object sender, EventArgs e)
        {

        }

        private void txt_DinHighSMS_TextChanged(object sender, EventArgs e)
        {
            // The text is trimmed on each change, so the cache holds it without leading or
            // trailing spaces; an emptied box stores an empty string.
            STC_Cache.STC_SysInfo.HighSms = txt_DinHighSMS.Text.Trim();
        }

        private void txt_DinLowSMS_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.LowSms = txt_DinLowSMS.Text.Trim();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
           // Forwards the click to the basic-settings form's current-data handler through its
           // static reference; if that reference is null, this throws NullReferenceException.
           frm_BasicSetting.gFrm_BasicSetting.btn_GetCurrentData_Click(sender,e);
        }

        private void btn_Break_Click(object sender, EventArgs e)
        {
            // Without a login, the handler only shows a message in the selected language and
            // returns before any port object is created.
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
            MySerialPort msp = new MySerialPort();
            // This button sends mode 0; btn_Oftenclosed sends 1 and btn_Pulse sends 2, and their
            // handling is otherwise identical.
            spResultCode = msp.SP_Send07(0);
            // Any result other than OK shows the failure text with the code's string form appended
            // in brackets.
            if (spResultCode == SPRESULTCODE.OK)
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Set Success!");
                }
                else
                {
                    MessageBox.Show("设置成功!");
                }

            }
            else
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Set Device Time Failed, ERROR Code:[" + spResultCode + "]");
                }
                else
                {
                    MessageBox.Show("设置时间失败，响应码[" + spResultCode + "]");
                }

            }
        }

        private void btn_Oftenclosed_Click(object sender, EventArgs e)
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
            MySerialPort msp = new MySerialPort();
            spResultCode = msp.SP_Send07(1);
            if (spResultCode == SPRESULTCODE.OK)
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Set Success!");
                }
                else
                {
                    MessageBox.Show("设置成功!");
                }
                
            }
            else
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Set Device Time Failed, ERROR Code:[" + spResultCode + "]");
                }
                else
                {
                    MessageBox.Show("设置时间失败，响应码[" + spResultCode + "]");
                }
                
            }

        }

        private void btn_Pulse_Click(object sender, EventArgs e)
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
            MySerialPort msp = new MySerialPort();
            spResultCode = msp.SP_Send07(2);
            if (spResultCode == SPRESULTCODE.OK)
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Set Success!");
                }
                else
                {
                    MessageBox.Show("设置成功!");
                }
                
            }
            else
            {
                if (CommUtils.gLang == "EN")
                {
                    MessageBox.Show("Set Device Time Failed, ERROR Code:[" + spResultCode + "]");
                }
                else
                {
                    MessageBox.Show("设置时间失败，响应码[" + spResultCode + "]");
                }
                
            }

        }

        private void txt_DOClose_TextChanged(object sender, EventArgs e)
        {
            // An empty box is skipped, so clearing it leaves the previous HighLim in the cache.
            if (txt_DOClose.Text != "")
            {
                try
                {
                    //高电压  估测高电压
                    CommUtils com = CommUtils.Instance();

                    // Convert.ToUInt16 accepts only 0 to 65535. Text such as "abc" throws
                    // FormatException and "70000" or "-1" throws OverflowException; both are
                    // caught below and shown in an ERROR box, and HighLim is left unchanged.
                    UInt16 ClosedValue = Convert.ToUInt16(txt_DOClose.Text.Trim());

                    // HighLim receives what bytesBigEndianToShort returns for the array that
                    // UshortToBytesBigEndian builds from the parsed number, not the number itself.
                    byte[] arrClosedValue = CommUtils.UshortToBytesBigEndian(ClosedValue);
                    STC_Cache.STC_SysInfo.HighLim = com.bytesBigEndianToShort(arrClosedValue);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        //低电压 估测低电压
        private void txt_DOBreak_TextChanged(object sender, EventArgs e)
        {
            // Follows the same rules as the closed-value box: empty text is ignored, and on a
            // parse error a message box appears while LowLim keeps its old value.
            if (txt_DOBreak.Text != "")
            {
                try
                {
                    CommUtils com = CommUtils.Instance();

                    UInt16 Value = Convert.ToUInt16(txt_DOBreak.Text.Trim());

                    byte[] arrBreakValue = CommUtils.UshortToBytesBigEndian(Value);
                    STC_Cache.STC_SysInfo.LowLim = com.bytesBigEndianToShort(arrBreakValue);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }   
        }

        private void txt_DoCount_TextChanged(object sender, EventArgs e)
        {
            if (txt_DoCount.Text != "")
            {
                try
                {
                    // Unlike the two limit boxes, the parsed number is stored in high2 directly
                    // with no byte conversion; the same 0 to 65535 range and error box apply.
                    STC_Cache.STC_SysInfo.high2 = Convert.ToUInt16(txt_DoCount.Text.Trim());
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }







    }
}
