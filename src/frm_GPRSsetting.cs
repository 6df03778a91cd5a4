/*
 * Keeps the cellular and MQTT settings page in step with the shared cache. Every edit is copied at
 * once by the control's change handler into STC_Cache.STC_SysInfo, so the cache always holds the
 * last value that was accepted. Numeric boxes take only digits and backspace in KeyPress, then
 * range-check the text in TextChanged; rejected text shows a localized message and leaves the
 * cached value unchanged. The public properties let other code read and fill the controls, and
 * filling a control runs the same handlers, so loading values into the form also writes them into
 * the cache. ChangeStatus enables or disables controls by model, and GrayMQTTZone and
 * EnableMQTTZone toggle the MQTT fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Sensor_to_Cloud;

namespace Sensor_to_Cloud
{
    public partial class frm_GPRSsetting : Form
    {
        /// <summary>
        /// Set by the constructor to the most recently built form, so other code can reach its
        /// properties and methods without holding a reference.
        /// </summary>
        public static frm_GPRSsetting gFrm_GPRSsetting;
        /// <summary>
        /// All change handlers below write into the STC_SysInfo of this cache object.
        /// </summary>
        private Cache STC_Cache = Cache.Instance();

        public frm_GPRSsetting()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, so the static reference never points at a form
            // whose controls are not yet created.
            gFrm_GPRSsetting = this;
        }

        ///中心服务器1主IP
        public string txt_1SeverIP_Dns_Value
        {
            // Returns the raw box text, spaces included, while the cache holds only the trimmed
            // copy.
            get { return txt_1SeverIP_Dns.Text; }
            // Setting Text raises TextChanged when the value differs, so this setter also stores
            // the trimmed value in GprsIP.
            set { txt_1SeverIP_Dns.Text = value; }
        }

        ///中心服务器1主端口
        public string txt_TcpPort1_Value
        {
            get { return txt_TcpPort1.Text; }
            // A value set from code goes through txt_TcpPort1_TextChanged, so text above 65535
            // shows the same message as typed text and the cached port stays as it was.
            set { txt_TcpPort1.Text = value; }
        }

        /// <summary>
        /// Greys and disables the MQTT path, user and password labels and boxes. Disabled boxes
        /// keep their text, and the cache keeps the last MQTT values.
        /// </summary>
        public void GrayMQTTZone()
        {
            Ib_UserName.ForeColor = System.Drawing.Color.Gray;
            Ib_UserName.Enabled = false;
            Ib_Path.ForeColor = System.Drawing.Color.Gray;
            Ib_Path.Enabled = false;

            Ib_Password.ForeColor = System.Drawing.Color.Gray;
            Ib_Password.Enabled = false;
            txt_MqttPwd.ForeColor = System.Drawing.Color.Gray;
            txt_MqttPwd.Enabled = false;
            txt_MqttPath.ForeColor = System.Drawing.Color.Gray;
            txt_MqttPath.Enabled = false;
            txt_MqttUsr.ForeColor = System.Drawing.Color.Gray;
            txt_MqttUsr.Enabled = false;
        }

        /// <summary>
        /// Reverses GrayMQTTZone for the same six controls, setting them back to black and enabled.
        /// </summary>
        public void EnableMQTTZone()
        {
            Ib_UserName.ForeColor = System.Drawing.Color.Black;
            Ib_UserName.Enabled = true;
            Ib_Path.ForeColor = System.Drawing.Color.Black;
            Ib_Path.Enabled = true;

            Ib_Password.ForeColor = System.Drawing.Color.Black;
            Ib_Password.Enabled = true;
            txt_MqttPwd.ForeColor = System.Drawing.Color.Black;
            txt_MqttPwd.Enabled = true;
            txt_MqttPath.ForeColor = System.Drawing.Color.Black;
            txt_MqttPath.Enabled = true;
            txt_MqttUsr.ForeColor = System.Drawing.Color.Black;
            txt_MqttUsr.Enabled = true;
        }

        ///中心服务器2主IP
        public string txt_2SeverIP_Dns_Value
        {
            get { return txt_2SeverIP_Dns.Text; }
            set { txt_2SeverIP_Dns.Text = value; }
        }

        ///中心服务器2主端口
        public string txt_TcpPort2_Value
        {
            get { return txt_TcpPort2.Text; }
            set { txt_TcpPort2.Text = value; }
        }

        ///数据接入点
        public string txt_APN_Value
        {
            get { return txt_APN.Text; }
            set { txt_APN.Text = value; }
        }

        //APN用户名
        public string txt_UsrAcount_Value
        {
            get { return txt_UsrAcount.Text; }
            set { txt_UsrAcount.Text = value; }
        }

        //APN密码
        public string txt_GPRSPwd_Value
        {
            get { return txt_GPRSPwd.Text; }
            set { txt_GPRSPwd.Text = value; }
        }

        public int cmb_GprsSwitch_SelectedIndex
        {
            get { return cmb_GprsSwitch.SelectedIndex; }
            // Changing the index runs cmb_GprsSwitch_SelectedIndexChanged, which rewrites
            // GprsMode. An index below -1, or at or past the item count, throws
            // ArgumentOutOfRangeException.
            set { cmb_GprsSwitch.SelectedIndex = value; }
        }

        public ComboBox cmb_GprsSwitch_Items
        {
            // Returns the control itself so callers can edit its Items.
            get { return cmb_GprsSwitch; }
            // The setter only swaps the field reference: the box on the form and its event wiring
            // stay as they are, while later reads of the field, including those in the handlers,
            // see the new box.
            set { cmb_GprsSwitch = value; }
        }

        //登录包传输方式
        public int cmb_RegPackTrans_SelectedIndex
        {
            get { return cmb_RegPackTrans.SelectedIndex; }
            // Changing the index runs cmb_RegPackTrans_SelectedIndexChanged, which stores the
            // index in GprsRegMode.
            set { cmb_RegPackTrans.SelectedIndex = value; }
        }

        public System.Windows.Forms.ComboBox cmb_RegPackTrans_Box
        {
            // Same pattern as cmb_GprsSwitch_Items: the setter replaces only the field.
            get { return cmb_RegPackTrans; }
            set { cmb_RegPackTrans = value; }
        }

        //登陆包
        public int cmb_Enicode1_SelectedIndex
        {
            get { return cmb_Enicode1.SelectedIndex; }
            // Each of the five cmb_Enicode setters runs its SelectedIndexChanged handler when the
            // index changes, and that handler writes the index into the matching type byte in the
            // cache.
            set { cmb_Enicode1.SelectedIndex = value; }
        }

        //重发包
        public int cmb_Enicode2_SelectedIndex
        {
            get { return cmb_Enicode2.SelectedIndex; }
            set { cmb_Enicode2.SelectedIndex = value; }
        }

        //离线包
        public int cmb_Enicode3_SelectedIndex
        {
            get { return cmb_Enicode3.SelectedIndex; }
            set { cmb_Enicode3.SelectedIndex = value; }
        }

        //发送心跳包
        public int cmb_Enicode4_SelectedIndex
        {
            get { return cmb_Enicode4.SelectedIndex; }
            set { cmb_Enicode4.SelectedIndex = value; }
        }

        //服务器心跳回应
        public int cmb_Enicode5_SelectedIndex
        {
            get { return cmb_Enicode5.SelectedIndex; }
            set { cmb_Enicode5.SelectedIndex = value; }
        }

        //连接登录数据包
        public string txt_DpfoRegist_Value
        {
            get { return txt_DpfoRegist.Text; }
            set { txt_DpfoRegist.Text = value; }
        }

        //服务回应登录包
        public string txt_SevResDatapack_Value
        {
            get { return txt_SevResDatapack.Text; }
            set { txt_SevResDatapack.Text = value; }
        }

        //服务器踢下线数据包
        public string txt_SpackSeveroff_Value
        {
            get { return txt_SpackSeveroff.Text; }
            set { txt_SpackSeveroff.Text = value; }
        }

        //心跳包内容
        public string txt_SenHpacktSever_Value
        {
            get { return txt_SenHpacktSever.Text; }
            set { txt_SenHpacktSever.Text = value; }
        }

        //服务器发送心跳回应包
        public string txt_HpackSevrespon_Value
        {
            get { return txt_HpackSevrespon.Text; }
            set { txt_HpackSevrespon.Text = value; }
        }

        ///心跳间隔
        public string txt_ShpackInterval_Value
        {
            get { return txt_ShpackInterval.Text; }
            // A value set here passes through TextControl, so "0" or "10000" shows the 1~9999
            // message and GprsHeartBeat is not changed.
            set { txt_ShpackInterval.Text = value; }
        }

        ///离线通信控制
        public string txt_GprsFreeOffline_Value
        {
            get { return txt_GprsFreeOffline.Text; }
            // Setting "0" here also switches GprsOnlineMode to 1 through the TextChanged handler.
            set { txt_GprsFreeOffline.Text = value; }
        }

        ///无应答重试次数
        public string txt_SevNoRescnt_Value
        {
            get { return txt_SevNoRescnt.Text; }
            set { txt_SevNoRescnt.Text = value; }
        }

        public string txt_MqttPath_Value
        {
            get { return txt_MqttPath.Text; }
            set { txt_MqttPath.Text = value; }
        }

        public string txt_MqttUsr_Value
        {
            get { return txt_MqttUsr.Text; }
            set { txt_MqttUsr.Text = value; }
        }

        public string txt_MqttPwd_Value
        {
            get { return txt_MqttPwd.Text; }
            set { txt_MqttPwd.Text = value; }
        }

        public bool chk_3TImes_Value
        {
            get { return chk_3TImes.Checked; }
            // Changing Checked runs chk_3TImes_CheckedChanged, which keeps RestartWhenFail at 1 or
            // 0 to match.
            set { chk_3TImes.Checked = value; }
        }

        ///下线重连时间
        public string txt_GprsDownTime_Value
        {
            get { return txt_GprsDownTime.Text; }
            set { txt_GprsDownTime.Text = value; }
        }

        ///下线重连间隔
        public string txt_IntervalReconnection_Value
        {
            // Text set here is converted by txt_IntervalReconnection_TextChanged, and a conversion
            // error shows the exception message.
            get { return txt_IntervalReconnection.Text; }
            set { txt_IntervalReconnection.Text = value; }
        }

        ///上报数据间隔
        public string txt_UploadDataInterval_Value
        {
            get { return txt_UploadDataInterval.Text; }
            // Text set here is checked against the 86400 limit by
            // txt_UploadDataInterval_TextChanged before it reaches MqttReportSec.
            set { txt_UploadDataInterval.Text = value; }
        }

        private void frm_GPRSsetting_Load(object sender, EventArgs e)
        {
            // Runs MultiLanguage.LoadLanguage for this form before the default protocol is chosen.
            MultiLanguage.LoadLanguage(this, typeof(frm_GPRSsetting));
            // The page loads when its tab is first shown, which may be after a read has chosen the
            // protocol; only an empty choice gets the default, so the read value is kept.
            if (cmb_GprsSwitch.SelectedIndex < 0) cmb_GprsSwitch.SelectedIndex = 0;
        }

        /// <summary>
        /// The character at index 6 of the model, its seventh, picks the branch. The model must be
        /// at least seven characters long, or Substring throws. The APN, its user and password,
        /// server 1, port 1 and the login packet encoding are left unchanged in both branches.
        /// </summary>
        public void ChangeStatus(Cache.SysInfo SysInfo4Show)
        {
            //有线不需要GPRS
            if (SysInfo4Show.model.Substring(6, 1) == "N")
            {
                txt_MqttUsr.Enabled = false;
                txt_MqttPwd.Enabled = false;
                txt_MqttPath.Enabled = false;
                txt_2SeverIP_Dns.Enabled = false;
                txt_TcpPort2.Enabled = false;
                txt_SevResDatapack.Enabled = false;
                txt_SpackSeveroff.Enabled = false;
                txt_ShpackInterval.Enabled = false;
                txt_SenHpacktSever.Enabled = false;
                txt_HpackSevrespon.Enabled = false;
                txt_SevNoRescnt.Enabled = false;
                txt_GprsFreeOffline.Enabled = false;
                txt_IntervalReconnection.Enabled = false;
                cmb_RegPackTrans.Enabled = false;

                cmb_Enicode2.Enabled = false;
                cmb_Enicode3.Enabled = false;
                cmb_Enicode4.Enabled = false;
                cmb_Enicode5.Enabled = false;

                txt_MqttUsr.Enabled = false;
                txt_MqttPwd.Enabled = false;
                txt_MqttPath.Enabled = false;

                // Replaces the text of the second protocol item while keeping the item count and
                // order, so indexes stay the same in cmb_GprsSwitch_SelectedIndexChanged. RemoveAt
                // needs at least two items. Each call on such a model replaces the item again.
                cmb_GprsSwitch.Items.RemoveAt(1);
                cmb_GprsSwitch.Items.Insert(1, "1：UDP");
            }
            else
            {
                // A model with cellular turns them on again; the MQTT boxes follow
                // GrayMQTTZone/EnableMQTTZone.
                txt_2SeverIP_Dns.Enabled = true;
                txt_TcpPort2.Enabled = true;
                txt_SevResDatapack.Enabled = true;
                txt_SpackSeveroff.Enabled = true;
                txt_ShpackInterval.Enabled = true;
                txt_SenHpacktSever.Enabled = true;
                txt_HpackSevrespon.Enabled = true;
                txt_SevNoRescnt.Enabled = true;
                txt_GprsFreeOffline.Enabled = true;
                txt_IntervalReconnection.Enabled = true;
                cmb_RegPackTrans.Enabled = true;

                cmb_Enicode2.Enabled = true;
                cmb_Enicode3.Enabled = true;
                cmb_Enicode4.Enabled = true;
                cmb_Enicode5.Enabled = true;
            }
        }

        /// <summary>
        /// Wired in the designer but does nothing; removing it also means removing that wiring.
        /// </summary>
        private void frm_GPRSsetting_Paint(object sender, PaintEventArgs e)
        {
        }

        private void txt_APN_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke; the stored value is trimmed, so spaces around the APN never
            // reach the cache.
            STC_Cache.STC_SysInfo.GprsApn = txt_APN.Text.Trim();
        }

        private void txt_UsrAcount_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.GprsUsr = txt_UsrAcount.Text.Trim();
        }

        private void txt_GPRSPwd_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.GprsPwd = txt_GPRSPwd.Text.Trim();
        }

        private void txt_1SeverIP_Dns_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.GprsIP = txt_1SeverIP_Dns.Text.Trim();
        }

        private void txt_2SeverIP_Dns_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.GprsIP2 = txt_2SeverIP_Dns.Text.Trim();
        }

        private void txt_TcpPort1_TextChanged(object sender, EventArgs e)
        {
            // Empty text returns early, so clearing the box leaves the last port in the cache
            // rather than storing 0.
            if (txt_TcpPort1.Text == "")
                return;
            // KeyPress blocks non-digits, but pasted text still reaches here: text that is not a
            // number from 0 to 65535 gets the message and the last port is kept.
            if (!ushort.TryParse(txt_TcpPort1.Text, out _))
            {
                if (CommUtils.gLang == "CN")
                { MessageBox.Show("端口号1最大为65535"); }
                else
                { MessageBox.Show("Sever port1 the maximum is 65535"); }
            }
            else
                STC_Cache.STC_SysInfo.TcpPort = Convert.ToUInt16(txt_TcpPort1.Text);
        }

        private void txt_TcpPort1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 8 is backspace and 48 to 57 are the digits 0 to 9. Any other key is marked handled,
            // so the box never receives it. The other KeyPress handlers below use the same filter.
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_TcpPort2_TextChanged(object sender, EventArgs e)
        {
            if (txt_TcpPort2.Text == "")
                return;
            // Same checks as port 1: empty text is ignored, and text that is not a number from 0
            // to 65535 shows a message and leaves TcpPort2 unchanged.
            if (!ushort.TryParse(txt_TcpPort2.Text, out _))
            {
                if (CommUtils.gLang == "CN")
                { MessageBox.Show("端口号2最大为65535"); }
                else
                { MessageBox.Show("Sever port2 the maximum is 65535"); }
            }
            else
                STC_Cache.STC_SysInfo.TcpPort2 = Convert.ToUInt16(txt_TcpPort2.Text);
        }

        private void txt_TcpPort2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Maps the chosen index to bits of GprsMode; every index rewrites all eight bits.
        /// Example: index 0 clears them all (0x00); index 2 sets bits 0 and 7 and clears the rest,
        /// so a byte value would be 0x81; index 3 sets bits 1 and 7, giving 0x82.
        /// </summary>
        private void cmb_GprsSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example for the remaining cases: index 1 sets only bit 0, giving 0x01. Index 4
            // writes the same bits as index 3, 0x82. Index -1 and any index above 4 match no
            // branch, so GprsMode keeps its old value.
            if (cmb_GprsSwitch.SelectedIndex == 0)
            {
                STC_Cache.STC_SysInfo.GprsMode = 0x00;
            }
            else if (1 == cmb_GprsSwitch.SelectedIndex)
            {
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 0, 1);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 1, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 2, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 3, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 4, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 5, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 6, 0); 
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 7, 0);
            }
            else if (2 == cmb_GprsSwitch.SelectedIndex)
            {
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 0, 1);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 1, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 2, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 3, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 4, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 5, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 6, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 7, 1); //bit7置1
            }
            else if (3 == cmb_GprsSwitch.SelectedIndex)
            {
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 0, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 1, 1);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 2, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 3, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 4, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 5, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 6, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 7, 1); 
            } 
            else if (4 == cmb_GprsSwitch.SelectedIndex)
            {
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 0, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 1, 1);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 2, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 3, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 4, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 5, 0);
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 6, 0); 
                CommUtils.SetBit(ref STC_Cache.STC_SysInfo.GprsMode, 7, 1);
            }
        }

        private void cmb_RegPackTrans_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is cast to a byte, so an empty selection of -1 would be stored as 255.
            STC_Cache.STC_SysInfo.GprsRegMode = (byte)cmb_RegPackTrans.SelectedIndex;
        }

        private void cmb_Enicode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each cmb_Enicode handler stores its selected index as the type byte next to the
            // packet text it goes with; the same -1 to 255 cast applies.
            STC_Cache.STC_SysInfo.GprsRegDatType = (byte)cmb_Enicode1.SelectedIndex;
        }

        private void txt_DpfoRegist_TextChanged(object sender, EventArgs e)
        {
            // The packet text is stored trimmed, on every keystroke, with no check of its content.
            STC_Cache.STC_SysInfo.GprsRegDat = txt_DpfoRegist.Text.Trim();
        }

        private void cmb_Enicode2_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.ServerAckRegType = (byte)cmb_Enicode2.SelectedIndex;
        }

        private void txt_SevResDatapack_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.ServerAckReg = txt_SevResDatapack.Text.Trim();
        }

        private void cmb_Enicode3_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.ServerKickOffType = (byte)cmb_Enicode3.SelectedIndex;
        }

        private void txt_SpackSeveroff_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.ServerKickOff = txt_SpackSeveroff.Text.Trim();
        }

        private void cmb_Enicode4_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.HeartContType = (byte)cmb_Enicode4.SelectedIndex;
        }

        private void txt_SenHpacktSever_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.HeartCont = txt_SenHpacktSever.Text.Trim();
        }

        private void cmb_Enicode5_SelectedIndexChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.ServerAckHeartType = (byte)cmb_Enicode5.SelectedIndex;
        }

        private void txt_HpackSevrespon_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.ServerAckHeart = txt_HpackSevrespon.Text.Trim();
        }

        private void txt_ShpackInterval_TextChanged(object sender, EventArgs e)
        {
            if (txt_ShpackInterval.Text == "")
                return;
            // Text that is not a number from 1 to 9999 gets the message and is not stored.
            if (!TextControl(txt_ShpackInterval.Text, 1, 9999, "有效值为1~9999", "Effective range 1~9999"))
                return;
            // Safe to convert here, because TextControl accepted only 1 to 9999, which fits in a
            // ushort. Example: "30" stores 30; "0" shows the message and returns before this line.
            STC_Cache.STC_SysInfo.GprsHeartBeat = Convert.ToUInt16(txt_ShpackInterval.Text);
        }

        private void txt_ShpackInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_SevNoRescnt_TextChanged(object sender, EventArgs e)
        {
            if (txt_SevNoRescnt.Text == "")
                return;
            // Only 1 to 9 is stored, so the byte cast below keeps the whole value.
            if (!TextControl(txt_SevNoRescnt.Text, 1, 9, "有效值为1~9", "Effective range 1~9"))
                return;
            // Example: "3" becomes 3; "12" is rejected by TextControl and GprsRetryCnt keeps its
            // old value.
            STC_Cache.STC_SysInfo.GprsRetryCnt = (byte)(Convert.ToInt16(txt_SevNoRescnt.Text));
        }

        private void txt_SevNoRescnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_GprsFreeOffline_TextChanged(object sender, EventArgs e)
        {
            if (txt_GprsFreeOffline.Text == "")
                return;
            // 0 is kept as a valid value: it means always online (see below).
            if (!TextControl(txt_GprsFreeOffline.Text, 0, 9999, "有效值为0~9999", "Effective range 0~9999"))
                return;
            // Example: "0" stores 0 and sets GprsOnlineMode to 1; "120" stores 120 and sets
            // GprsOnlineMode to 0. Both fields are written together, so they always agree after an
            // accepted edit.
            STC_Cache.STC_SysInfo.GprsFreeOffline = Convert.ToUInt16(txt_GprsFreeOffline.Text);
            if (0 >= (STC_Cache.STC_SysInfo.GprsFreeOffline))
            { STC_Cache.STC_SysInfo.GprsOnlineMode = 1; } else { STC_Cache.STC_SysInfo.GprsOnlineMode = 0; }
        }

        private void txt_GprsFreeOffline_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_GprsDownTime_TextChanged(object sender, EventArgs e)
        {
            if (txt_GprsDownTime.Text == "")
                return;
            // Same rule as the port fields: text that is not a number up to 65535 is reported and
            // the previous GprsNoDat is kept.
            if (!ushort.TryParse(txt_GprsDownTime.Text, out _))
            {
                if (CommUtils.gLang == "CN")
                { MessageBox.Show("下线重连时间最大为65535s"); }
                else
                { MessageBox.Show("Reconnection time is maximum 65535s"); }
            }
            else
                STC_Cache.STC_SysInfo.GprsNoDat = Convert.ToUInt16(txt_GprsDownTime.Text.Trim());
        }

        private void txt_GprsDownTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_Interpackidtim_TextChanged(object sender, EventArgs e)
        {
        }

        private void txt_Interpackidtim_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit and backspace filter as the other KeyPress handlers.
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        private void chk_3TImes_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is stored as 1 or 0, not as a bool.
            if (chk_3TImes.Checked)
                STC_Cache.STC_SysInfo.RestartWhenFail = 1;
            else
                STC_Cache.STC_SysInfo.RestartWhenFail = 0;
        }

        private void txt_MqttUsr_TextChanged(object sender, EventArgs e)
        {
            // The MQTT fields are stored trimmed on each change. A disabled box raises no events
            // from typing, but text set from code still reaches the cache.
            STC_Cache.STC_SysInfo.MqttUsr = txt_MqttUsr.Text.Trim();
        }

        private void txt_MqttPwd_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.MqttPwd = txt_MqttPwd.Text.Trim();
        }

        private void txt_MqttPath_TextChanged(object sender, EventArgs e)
        {
            STC_Cache.STC_SysInfo.MqttPath = txt_MqttPath.Text.Trim();
        }

        #region Label move position

        /// <summary>
        /// The group box Enter handlers here are wired in the designer and do nothing.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void Ib_AdvancedSetup_Enter(object sender, EventArgs e)
        {
          
        }

        private void Ib_SetLoginMessage_Enter(object sender, EventArgs e)
        {
           
        }
        #endregion

        /// <summary>
        /// Shows the localized message and returns false when the text is not a whole number from
        /// iMin to iMax, so the caller keeps the last value. Callers check for empty text first.
        /// </summary>
        private bool TextControl(string TextDisplay, int iMin, int iMax, string CH, string EN)
        {
            // Example: with iMin 1 and iMax 9999, "10000" fails the upper bound and "0" fails the
            // lower one. Text too large for an int, such as "99999999999", fails TryParse and gets
            // the same message. A true result means the caller's later conversion cannot fail.
            if (!Int32.TryParse(TextDisplay, out int iValue) || iValue < iMin || iValue > iMax)
            {
                if (CommUtils.gLang == "CN")
                { MessageBox.Show(CH); ; }
                else
                { MessageBox.Show(EN); }
                return false;
            }
            return true;
        }

        /// <summary>
        /// These empty Click and Enter handlers are referenced in the designer's event wiring, so
        /// deleting one also means removing its wiring line.
        /// </summary>
        private void label211_Click(object sender, EventArgs e)
        {

        }

        private void label221_Click(object sender, EventArgs e)
        {

        }

        private void label201_Click(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {

        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void label30_Click(object sender, EventArgs e)
        {

        }

        private void Ib_AdvancedSetup_Enter_1(object sender, EventArgs e)
        {

        }

        private void Ib_OfflineReconnection_Click(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void label311_Click(object sender, EventArgs e)
        {

        }

        private void label32_Click(object sender, EventArgs e)
        {

        }

        private void Ib_SetHeartbeat_Enter(object sender, EventArgs e)
        {

        }

        private void Ib_Password_Click(object sender, EventArgs e)
        {

        }

        private void label241_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void txt_IntervalReconnection_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other numeric boxes, this one relies on Convert.ToUInt16 throwing: text
            // above 65535 raises OverflowException and non-numeric pasted text raises
            // FormatException. Either way the exception message is shown and GprsReconnSec keeps
            // its old value.
            if (txt_IntervalReconnection.Text != "")
            {
                try
                {
                    STC_Cache.STC_SysInfo.GprsReconnSec = Convert.ToUInt16(txt_IntervalReconnection.Text);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR");
                }
            }
        }

        private void txt_IntervalReconnection_KeyPress(object sender, KeyPressEventArgs e)
        {
            // AcceptsReturn is set in the designer, but this filter marks Enter (13) as handled,
            // so the box still takes only digits and backspace.
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }

        private void txt_UploadDataInterval_TextChanged(object sender, EventArgs e)
        {
            if (txt_UploadDataInterval.Text == "")
                return;
            // The limit is 86400, the number of seconds in one day; text that is not such a number
            // gets the message too. The message text refers to a device ID although the value is
            // the upload interval.
            if (!uint.TryParse(txt_UploadDataInterval.Text, out uint uSec) || uSec > 86400)
            {
                if (CommUtils.gLang == "CN")
                { MessageBox.Show("设备ID最大为86400"); }
                else
                { MessageBox.Show("EquipmentID the maximum is 86400"); }
            }
            else
                STC_Cache.STC_SysInfo.MqttReportSec = Convert.ToUInt32(txt_UploadDataInterval.Text);
        }

        private void txt_UploadDataInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the other numeric boxes, so pasted text is the only way non-digits
            // reach the TextChanged check.
            if (e.KeyChar != 8)
            {
                if (e.KeyChar < 48 || e.KeyChar > 57)
                {
                    e.Handled = true;
                }
            }
        }
    }
}
