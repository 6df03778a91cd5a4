/*
 * Debug page. A checkbox turns the device's debug output on or off through command 0x90. Frames
 * from the shared serial port are appended to a read-only text box through MethodShow and
 * MethodShowTest, which other code reaches through the static instance. Both methods marshal onto
 * the UI thread before touching the box.
 */
using System;
using System.Windows.Forms;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// 调试页：开启设备调试输出后，显示共享串口收到的每个0x23帧（命令字节 + 数据域十六进制）
    /// </summary>
    public partial class frm_Debug485 : Form
    {
        /// <summary>
        /// Set to the most recently constructed instance and null before any exists.
        /// </summary>
        public static frm_Debug485 gFrm_Debug485 = null;

        public frm_Debug485()
        {
            InitializeComponent();
            gFrm_Debug485 = this;
        }

        private void frm_Debug485_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this, typeof(frm_Debug485));
        }

        /// <summary>
        /// frm_Start.setFormTextValuePractical：每帧一行，命令字节和数据域（十六进制）
        /// </summary>
        public void MethodShow(byte[] data, byte cmd)
        {
            // Invoke blocks the calling receive thread until the line has been appended on the UI
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<byte[], byte>(MethodShow), new object[] { data, cmd });
                return;
            }
            // Each line is the command byte in hex, a colon, then the data field in hex.
            AppendLine(CommUtils.Bytes2HexStr(new byte[] { cmd }, 1) + ": " + CommUtils.Bytes2Hex(data));
        }

        /// <summary>
        /// frm_Start.setFormTextValue：原样追加一行文字
        /// </summary>
        public void MethodShowTest(string str)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string>(MethodShowTest), new object[] { str });
                return;
            }
            AppendLine(str);
        }

        private void AppendLine(string line)
        {
            // AppendText 同时把光标和滚动条移到末尾
            txt_DebugData.AppendText(line + Environment.NewLine);
        }

        /// <summary>
        /// 开启/关闭设备调试输出（0x90 数据域 bit1）。AutoCheck 关闭，勾选状态只在这里改。
        /// startComValue 要在交互之前置1：交互结束后 MySerialPortComm 据此触发 AutoStartComEvent，
        /// frm_Start 重新打开共享串口接收调试帧。
        /// </summary>
        private void chk_DebugOn_Click(object sender, EventArgs e)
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

            // With AutoCheck off, Checked still holds the state from before the click, so an
            // unchecked box means this click turns output on.
            bool bStart = !chk_DebugOn.Checked;
            byte bDbgType = 0x00;
            SPRESULTCODE spResultCode = SPRESULTCODE.UnknownError;
            MySerialPort msp = new MySerialPort();

            if (bStart)
            {
                // Kept so a failed exchange can restore the previous keep-open setting.
                byte bOldStartComValue = MySerialPort.SP.startComValue;
                CommUtils.SetBit(ref bDbgType, (byte)BIT.BIT1, 1);
                MySerialPort.SP.startComValue = 1;
                spResultCode = msp.SP_Send90(bDbgType, 1);
                if (spResultCode == SPRESULTCODE.OK)
                {
                    chk_DebugOn.Checked = true;
                    return;
                }

                // 失败：恢复原值；交互结束时可能已重新打开了串口，原来未保持打开时再关上
                MySerialPort.SP.startComValue = bOldStartComValue;
                if (bOldStartComValue == 0)
                {
                    msp.GlobalSPTestClose();
                }
            }
            else
            {
                // 先清零，交互结束后不再重新打开串口；无论交互结果如何都关闭串口，不再显示帧
                MySerialPort.SP.startComValue = 0;
                // bDbgType is still 0x00 here, so no debug bit is sent.
                spResultCode = msp.SP_Send90(bDbgType, 0);
                msp.GlobalSPTestClose();
                // The box is unchecked even on failure, because the port has already been closed.
                chk_DebugOn.Checked = false;
                if (spResultCode == SPRESULTCODE.OK)
                {
                    return;
                }
            }

            // Reached only when either branch's exchange failed.
            if (CommUtils.gLang == "EN")
            {
                MessageBox.Show("Set Debug Output Failed, ERROR Code:[" + spResultCode + "]");
            }
            else
            {
                MessageBox.Show("设置调试输出失败，响应码[" + spResultCode + "]");
            }
        }
    }
}
