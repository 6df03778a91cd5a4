/*
 * Main window of the configuration tool. It hosts the settings forms as pages of its tab control
 * and logs in to a device over a serial port through MySerialPort. It then moves settings between
 * the device, the cached Cache.SysInfo record, the pages and .kpc files. Shared CommUtils flags
 * gate each action, so the expected order is Connect (sets gIsLogin), then Read (fills the pages,
 * stores the model letter in m_sModel and sets gIsReadConfig), and only then Export or Import.
 * Incoming serial bytes are cut into packets and passed to the debug page through an event, and
 * the language combo rewrites the texts of every page.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Linq;
using System.Threading;
using Sensor_to_Cloud.Properties;
using Sensor_to_Cloud.IoSetting5;
using System.Linq.Expressions;



namespace Sensor_to_Cloud
{
    public partial class frm_Start : Form
    {


        #region MyRegion Private Member


        /// <summary>
        /// Serial session object. It stays null until a Connect click, a test button or
        /// AutoOpenComEvent creates one. Connect builds a new instance on every click and attaches
        /// its handlers again. Write, read, restart and factory reset use it after checking only
        /// the login flags, so they rely on those flags being set only after a successful login on
        /// this object.
        /// </summary>
        private MySerialPort m_SerialPort;      //申明串口类
        /// <summary>
        /// One character taken at index 5 of the device model string, its sixth character, by both
        /// read paths. For example, a model whose sixth character is D gives "D". Import accepts
        /// only D, R, A, U, B, M or V here. Until a successful read it is null and matches none of
        /// them.
        /// </summary>
        public string m_sModel;
        /// <summary>
        /// 获取或设置是否已连接设备
        /// </summary>
        private bool m_bIsConnection = false;



        /// <summary>
        /// Points to the most recently constructed frm_Start. The static ShowProgress and
        /// ShowProgressOver handlers reach the form only through this field. They call BeginInvoke
        /// on it, so they need a constructed form whose window handle already exists.
        /// </summary>
        public static frm_Start m_Frm_Start;
        /// <summary>
        /// Bound to UpdateTxtMethod in the constructor. ShowProgress queues it with BeginInvoke, so
        /// progress values from the serial side reach progressBar1 and the step label on the UI
        /// thread.
        /// </summary>
        public frm_Start.UpdateTxt updateTxt;
        public event setTextValue setFormTextValue;
        /// <summary>
        /// Receives each packet payload cut out by ComReceiveDataEvent, plus the byte that follows
        /// the packet head. Load subscribes fd.MethodShow. The event is raised without a null
        /// check, so that subscription has to be in place before any packet arrives.
        /// </summary>
        public event setTextValueByte setFormTextValuePractical; 
        /// <summary>
        /// Bound to UpdateTxtMethodOver, whose body is empty. ShowProgressOver queues it when
        /// MySerialPort raises ProgressCtrOver, which Connect wires up.
        /// </summary>
        public frm_Start.UpdateTxtOver updateTxtOver;//线程结束处理。 就是已经处理完成了，好做些善后的工作。
       



        /// <summary>
        /// ShowIoPageCallback carries the model letter from show() to ShowIoPage on the UI thread.
        /// FlushClient lets ImitationContinueRead_invokeMethod call itself again on the UI thread.
        /// </summary>
        private delegate void ShowIoPageCallback(string str);
        private delegate void FlushClient();//方法的代理声明.让其他线程的对象可以访问本线程的资源.通常用于多线程的更新操作
        /// <summary>
        /// SetPos and SetPost have the argument lists of SetTextMesssage and SetTextMesssage_max,
        /// so those two methods can re-invoke themselves through Invoke from a worker thread.
        /// </summary>
        private delegate void SetPos(int ipos, string vinfo);
        private delegate void SetPost(int ipos, int imax, string vinfo);
        /// <summary>
        /// delegateShowMessageCallback wraps the parameterless ImitationContinueRead for Invoke.
        /// UpdateTxt matches the step and maximum that ShowProgress forwards, and UpdateTxtOver
        /// takes no arguments.
        /// </summary>
        private delegate void delegateShowMessageCallback();
        public delegate void UpdateTxt(int step, int maxstep);
        public delegate void UpdateTxtOver();
        

        

        /// <summary>
        /// Embedded page forms, created by field initialisers. They therefore exist before the
        /// constructor body runs and triggers the language handler, which writes to them. Load
        /// turns fb, fn, fg, fi, ft and fd into child controls of the matching tab pages.
        /// </summary>
        private frm_GPRSsetting fg = new frm_GPRSsetting();
        private frm_IoAinSetting fi = new frm_IoAinSetting();
        private frm_NumberSetting fn = new frm_NumberSetting();
        private frm_BasicSetting fb = new frm_BasicSetting();

        private frm_Timer ft = new frm_Timer();
        private frm_Debug485 fd = new frm_Debug485();    
        /// <summary>
        /// Load places fid and fds on no tab, but the language handler still rewrites their item
        /// and text values. The I/O tab itself is refilled with freshly created page instances by
        /// ShowIoPage.
        /// </summary>
        private frm_IoDinSetting fid = new frm_IoDinSetting();
        private frm_IoDoSetting fds = new frm_IoDoSetting();

        /// <summary>
        /// Simulated progress counters. SleepT_t raises barstep from 0 to 25 in 80 ms steps, and
        /// SleepT reports barstep against barstepMax to the progress bar.
        /// </summary>
        private int barstep;
        private int barstepMax;








        #endregion

        /// <summary>
        /// Builds the controls, publishes this instance through m_Frm_Start, binds the two progress
        /// delegates and picks the language. InitializeComponent has already attached
        /// cmb_Language_SelectedIndexChanged, so setting cmb_Language.SelectedIndex below raises
        /// it. The item texts of the embedded pages are therefore rewritten during construction.
        /// This works because field initialisers have created those pages before this body starts.
        /// </summary>
        public frm_Start()
        {
            InitializeComponent();
            // The title shows the version string. The version label set next is set again whenever
            // the language handler runs, in the wording of the chosen language.
            this.Text = "Sensor to Cloud " + CommUtils.gVersions;
            TB_SoftwareVersion.Text = "软件版本:" + CommUtils.gVersions;
            m_Frm_Start = this;
            updateTxt = new UpdateTxt(UpdateTxtMethod);
            updateTxtOver = new UpdateTxtOver(UpdateTxtMethodOver);
            // Any default language that does not contain the lowercase text "en" selects Chinese.
            // zh-CN gives CN and index 0, and en-US gives EN and index 1. The test is
            // case-sensitive, so a setting written as EN-US also selects Chinese.
            if (!Settings.Default.DefaultLanguage.Contains("en"))
            {
                CommUtils.gLang = "CN";
                cmb_Language.SelectedIndex = 0;
            }
            else
            {
                CommUtils.gLang = "EN";
                cmb_Language.SelectedIndex = 1;
            }
        }

        private void LoadPage(TabPage tbg, Form frm)
        {
        }

        #region comOpen Events

        /***************************************************
        *打开串口成功事件的函数。主要功能是完成UI的更改在
        *打开串口后改变UI。
        ****************************************************/
        public void OpenComEvent(object sender, SerialPortEventArgs e)
        {
            // MySerialPort may raise this on its own thread. InvokeRequired detects that, and
            // Invoke calls the same method again on the UI thread with the same sender and
            // arguments, waiting until it returns. On the UI thread, an opened port makes the
            // method return straight away.
            if (this.InvokeRequired)
            {
                // Fix problem of cross theard can't not change UI
                this.Invoke(new Action<object, SerialPortEventArgs>(OpenComEvent), new object[] { sender, e });
            }
            else
            {

                if (e.isOpend)
                { 
                    return;
                }

            }
        }
        /***************************************************
         *关闭串口成功事件的函数。主要功能是完成UI的更改在
         *打开串口后改变UI。
        ****************************************************/
        public void CloseComEvent(object sender, SerialPortEventArgs e)
        {

            // Same re-entry through Invoke as OpenComEvent: a call from the serial thread is
            // repeated on the UI thread with the original arguments before isOpend is inspected.
            if (this.InvokeRequired)
            {
                // Fix problem of cross theard can't not change UI
                this.Invoke(new Action<object, SerialPortEventArgs>(CloseComEvent), new object[] { sender, e });
            }
            else
            {
                if (!e.isOpend)
                {
                   
                }
               
            }

        }
        /***************************************************
       *串口接收到数据成功事件的函数。主要功能是完成UI的更改在
       *接收到数据成功事件后改变UI。
       ****************************************************/
        public void ComReceiveDataEvent(object sender, SerialPortEventArgs e)
        {
            // Called by MySerialPort, usually from a non-UI thread. Only the pass that runs on the
            // UI thread parses the buffer, so the debug page is always updated from the thread
            // that owns it.
            if (this.InvokeRequired)
            {
                // Fix problem of cross theard can't not change UI
                try
                {
                    //Invoke()与异步回调函数不同的是，它是一个阻塞函数，要等其指定的函数执行完毕之后才返回继续执行
                    //在UI线程上执行的委托，不需要参数，直接使用this.Invoke
                    this.Invoke(new Action<object, SerialPortEventArgs>(ComReceiveDataEvent), new object[] { sender, e });
                }
                catch (Exception)
                {
                    //为了防止用户在接收到数据时关闭串口引发invoke异常catch住，不予处理//
                    
                }
            }
            else
            {
                // Initialization
                int dataLens = e.receivedBytes.Length;
                // Scans the received buffer for packets. A packet is the head byte, seven more
                // header bytes with a big-endian payload length at offsets 6 and 7, the payload
                // from offset 8, and one byte after the payload, so it spans length + 9 bytes.
                // Example: head at 0, offset 6 = 0x00 and offset 7 = 0x05 give a 5-byte payload at
                // 8 to 12, and the scan resumes at 14. The index advances on every pass, so the
                // loop ends for any input.
                for (int i = 0; i < dataLens; )
                {
                    // A head byte starts a candidate only when at least 10 bytes, counting the
                    // head, remain in the buffer. Shorter tails are skipped one byte at a time,
                    // like any non-head byte.
                    if (e.receivedBytes[i] == MySerialPort.SP.bPackageHead && (i + 10) <= dataLens)
                    {
                        int iPlen = e.receivedBytes[i + 6] * 256 + e.receivedBytes[i + 7];
                        // A zero length, a length above SP.iPackageDataMaxLen, or a payload that
                        // would run past the buffer end marks a false head, and the scan moves on
                        // by one byte to resynchronise. The bounds test needs only the payload to
                        // fit. The byte after it is stepped over, not read.
                        if (iPlen <= 0 || iPlen > MySerialPort.SP.iPackageDataMaxLen || i + 8 + iPlen > dataLens)
                        {
                            i += 1;
                        }
                        else
                        {

                            byte[] bDR = new byte[iPlen];
                            Array.Copy(e.receivedBytes, i + 8, bDR, 0, iPlen);
                            // Each valid payload is copied into its own array before the event is
                            // raised. Subscribers therefore get exactly iPlen bytes, together with
                            // the byte at offset 1 from the head.
                            setFormTextValuePractical(bDR, e.receivedBytes[i + 1]);
                            // Jumps past the whole packet: eight header bytes, the payload and the
                            // one byte after it. For a 5-byte payload starting at i = 3, scanning
                            // resumes at 17.
                            i = i + iPlen + 9;
                        }
                       
                    }
                    else
                    {
                        i += 1;
                    }
                }
            }

            
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// Runs when the form first loads. It hosts the page forms in their tabs, wires the debug
        /// page to the two text events, fills the port list and applies the language resources.
        /// </summary>
        private void frm_start_Load(object sender, EventArgs e)
        {

            // InitializeComponent already enables timer1. Start keeps it running at its 1000 ms
            // interval, which drives the clock label.
            timer1.Start();

            // WinForms accepts a Form in a Controls collection only when TopLevel is false. The
            // border is removed so the page sits in the tab like a panel. Visible is set because a
            // child form stays hidden until shown.
            fb.TopLevel = false;
            fb.Visible = true;
            fb.FormBorderStyle = FormBorderStyle.None;
            this.tbg_BasicSetting.Controls.Add(fb);

            fn.TopLevel = false;
            fn.Visible = true;
            fn.FormBorderStyle = FormBorderStyle.None;
            this.tbg_NumberSetting.Controls.Add(fn);

            fg.TopLevel = false;
            fg.Visible = true;
            fg.FormBorderStyle = FormBorderStyle.None;
            this.tbg_NetSetting.Controls.Add(fg);

            fi.TopLevel = false;
            fi.Visible = true;
            fi.FormBorderStyle = FormBorderStyle.None;
            this.tbg_IoSetting.Controls.Add(fi);
                       
            ft.TopLevel = false;
            ft.Visible = true;
            ft.FormBorderStyle = FormBorderStyle.None;
            this.tbg_Timer.Controls.Add(ft);
            fd.TopLevel = false;
            fd.Visible = true;
            fd.FormBorderStyle = FormBorderStyle.None;
            this.tbg_DebugIO.Controls.Add(fd);


            // Load runs once per form, so each debug handler is attached once. ComReceiveDataEvent
            // raises setFormTextValuePractical and in this way reaches fd.MethodShow.
            setFormTextValuePractical += fd.MethodShow;
            setFormTextValue += fd.MethodShowTest;

            //获取串口名添加到串口号下拉列表中
            cmb_SerialPort.Items.Clear();
            // With several ports, the loop sets Text on each pass, so the last name in the
            // GetPortNames array ends up selected: COM1 and COM3 leave COM3 shown. With no ports
            // the list stays empty, and Connect later builds MySerialPort from an empty name.
            string[] PortName = System.IO.Ports.SerialPort.GetPortNames();
            if (PortName.Length == 1)
            {
                this.cmb_SerialPort.Items.Add(PortName[0]);
                this.cmb_SerialPort.Text = cmb_SerialPort.Items[0].ToString();
            }
            else if (PortName.Length > 1)
            {
                for (int i = 0; i < PortName.Length; i++)
                {
                    cmb_SerialPort.Items.Add(PortName[i]);
                    cmb_SerialPort.Text  = cmb_SerialPort.Items[i].ToString();
                }
            }
            else
            {
                // Do nothing.to do.
            }            

            // Reloads this form's resource texts for the current default language after the pages
            // are in place.
            MultiLanguage.LoadLanguage(this, typeof(frm_Start));

        }

        #endregion

        /// <summary>
        /// Switches UI texts between Chinese and English, matching the selected item by its exact
        /// text. It sets the resource language and reloads the resource texts of the open forms
        /// first, then overwrites the combo item texts that the code builds itself. Assigning
        /// Items[i] replaces an existing entry, so each list must already hold at least as many
        /// items as are written here, or the indexer throws ArgumentOutOfRangeException.
        /// </summary>
        private void cmb_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_Language.SelectedItem.ToString() == "中文")
            {
                ChangeLanguageStyle("zh-Cn");
                CommUtils.gLang = "CN";
                TB_SoftwareVersion.Text = "软件版本:" + CommUtils.gVersions;
                this.toolStripStatusLabel3.Text = "设备未连接";
                #region GPRS Setting Changed
                // Only item 0 of the protocol switch list is renamed here. A successful read
                // clears that list and rebuilds it to suit the device model.
                fg.cmb_GprsSwitch_Items.Items[0] = "0: 禁用";
                fg.cmb_RegPackTrans_Box.Items[0] = "0：与服务器建立连接时发送一次";
                fg.cmb_RegPackTrans_Box.Items[1] = "1：向服务器发送的每个数据包前加上";
                fg.cmb_RegPackTrans_Box.Items[2] = "2：同时支持以上两种";
                #endregion
                #region Basic Setting Changed
                fb.cmb_WKMode_Items.Items[0] = "0:正常模式";
                fb.cmb_WKMode_Items.Items[1] = "1:低功耗模式";
                #endregion 

                #region Timer Changed

                // Index 7 is the every-day entry. The read code maps any weekday value above 6 to
                // index 7, so the order Sunday = 0 to Saturday = 6 has to stay as it is.
                ft.ComboBox1_Items.Items[0] = "星期日";
                ft.ComboBox1_Items.Items[1] = "星期一";
                ft.ComboBox1_Items.Items[2] = "星期二";
                ft.ComboBox1_Items.Items[3] = "星期三";
                ft.ComboBox1_Items.Items[4] = "星期四";
                ft.ComboBox1_Items.Items[5] = "星期五";
                ft.ComboBox1_Items.Items[6] = "星期六";
                ft.ComboBox1_Items.Items[7] = "每天";
                // The other nine week lists copy their eight texts from
                // frm_Timer.gFrm_Timer.ComboBox1_Items, reached through the timer page's static
                // reference, right after the first list was renamed.
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox2_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox3_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox4_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox5_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox6_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox7_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox8_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox9_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox10_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                // Action texts by position 0 to 5. The read code selects an entry by the device's
                // action number, so an entry's position is its code and the numeric prefixes in
                // the texts match it.
                ft.comboBox31_Items.Items[0] = "0：重启";
                ft.comboBox31_Items.Items[1] = "1：数据网络上线";
                ft.comboBox31_Items.Items[2] = "2：数据网络下线";
                ft.comboBox31_Items.Items[3] = "3：定时短信上报";
                ft.comboBox31_Items.Items[4] = "4：DO闭合(仅DO有效）";
                ft.comboBox31_Items.Items[5] = "5：脉冲输出(仅DO有效)";
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox32_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox32_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox33_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox34_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox35_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox36_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox37_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox38_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox39_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox40_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                #endregion

                #region DinSetting Changed
                if (fid != null)
                {
                    fid.cmb_DinIt.Items[0] = "0：常闭(NC)"; ;
                    fid.cmb_DinIt.Items[1] = "1：常开(NO)";
                }
                #endregion 
                #region DO Setting Changed
                // Only the Chinese branch writes the DO current-state text. The English branch
                // leaves whatever text the DO page already shows.
                fds.txt_DOCurrent_Value = "闭合";
                #endregion
            }
            else if (cmb_Language.SelectedItem.ToString() == "English")
            {
                // English branch. The same controls get English texts at the same positions, so
                // item order is identical in both languages and existing selected indices keep
                // their meaning across a switch.
                ChangeLanguageStyle("en-Us");
                CommUtils.gLang = "EN";

                TB_SoftwareVersion.Text = "Software Version:" + CommUtils.gVersions;
                this.toolStripStatusLabel3.Text = "Device not connected";
                #region GPRS Setting Changed
                fg.cmb_GprsSwitch_Items.Items[0] = "0:Disable";
                fg.cmb_RegPackTrans_Box.Items[0] = "0：Send Once When Login Server";
                fg.cmb_RegPackTrans_Box.Items[1] = "1：Plus it in front of Every Packet";
                fg.cmb_RegPackTrans_Box.Items[2] = "2：Both of them";
                #endregion

                #region Basic Setting Changed
                fb.cmb_WKMode_Items.Items[0] = "0:Normal Mode";
                fb.cmb_WKMode_Items.Items[1] = "1:Low Power Mode";
                #endregion 
                #region Timer Changed
                ft.ComboBox1_Items.Items[0] = "Sunday";
                ft.ComboBox1_Items.Items[1] = "Monday";
                ft.ComboBox1_Items.Items[2] = "Tuesday";
                ft.ComboBox1_Items.Items[3] = "Wednesday";
                ft.ComboBox1_Items.Items[4] = "Thursday";
                ft.ComboBox1_Items.Items[5] = "Friday";
                ft.ComboBox1_Items.Items[6] = "Saturday";
                ft.ComboBox1_Items.Items[7] = "Everyday";
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox2_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox3_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox4_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox5_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox6_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox7_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox8_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox9_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                for (int i = 0; i < 8; i++)
                {
                    ft.ComboBox10_Items.Items[i] = frm_Timer.gFrm_Timer.ComboBox1_Items.Items[i].ToString();
                }
                ft.comboBox31_Items.Items[0] = "0:Reboot";
                ft.comboBox31_Items.Items[1] = "1:Network Online";
                ft.comboBox31_Items.Items[2] = "2:Network Offline";
                ft.comboBox31_Items.Items[3] = "3:Timing SMS Report";
                ft.comboBox31_Items.Items[4] = "4:DO ON(For DO only)";
                ft.comboBox31_Items.Items[5] = "5:Pulse Output(For DO only)";
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox32_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox32_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox33_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox34_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox35_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox36_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox37_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox38_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox39_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                for (int i = 0; i < 6; i++)
                {
                    ft.comboBox40_Items.Items[i] = frm_Timer.gFrm_Timer.comboBox31_Items.Items[i].ToString();
                }
                #endregion
                #region DinSetting Changed
                if (fid != null)
                {
                    fid.cmb_DinIt.Items[0] = "0:Normal Close (NC)"; ;
                    fid.cmb_DinIt.Items[1] = "1:Normal Open (NO)";
                }
                #endregion 
            }
            else
            {
                // Any other item text keeps the code language Chinese and leaves every text as it
                // is.
                CommUtils.gLang = "CN"; ;
            }
        }

        /// <summary>
        /// Makes LanguageStyle the default for MultiLanguage, then reloads the resource texts of
        /// each form in Application.OpenForms through LoadAll.
        /// </summary>
        private void ChangeLanguageStyle(string LanguageStyle)
        {
            MultiLanguage.SetDefaultLanguage(LanguageStyle);
            foreach (Form openForm in Application.OpenForms)
            {
                LoadAll(openForm);
            }
        }
        /// <summary>
        /// Picks the resource type by the form's Name. A form whose Name is not in this chain keeps
        /// its texts, so a new page form needs its own branch here to follow language changes.
        /// </summary>
        private void LoadAll(Form form)
        {
            if (form.Name == "frm_Start")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_Start));
            }
            else if (form.Name == "frm_BasicSetting")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_BasicSetting));
            }
            else if (form.Name == "frm_NumberSetting")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_NumberSetting));
            }
            else if (form.Name == "frm_GPRSsetting")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_GPRSsetting));
            }
            else if (form.Name == "frm_IoAinSetting")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_IoAinSetting));
            }
            else if (form.Name == "frm_Debug485")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_Debug485));
            }
            else if (form.Name == "frm_Timer")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_Timer));
            }
            else if (form.Name == "frm_IoDinSetting")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_IoDinSetting));
            }
            else if (form.Name == "frm_IoAm23Setting")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_IoAm23Setting));
            }
            else if (form.Name == "frm_IoDoSetting")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_IoDoSetting));
            }
        else if (form.Name == "frm_IoDs18Setting")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_IoDs18Setting));
            }
            else if (form.Name == "frm_IoRs485Setting")
            {
                MultiLanguage.LoadLanguage(form, typeof(frm_IoRs485Setting));
            }

        }

        /// <summary>
        /// Rebuilds the port list the same way Load does. A port that has gone away is dropped, and
        /// the last listed port becomes the selection.
        /// </summary>
        private void btn_OpenPort_Click(object sender, EventArgs e)
        {
            //获取串口名添加到串口号下拉列表中
            cmb_SerialPort.Items.Clear();
            string[] PortName = System.IO.Ports.SerialPort.GetPortNames();
            if (PortName.Length == 1)
            {
                this.cmb_SerialPort.Items.Add(PortName[0]);
                // One port is selected directly. The result is the same as the loop below would
                // give for a single entry.
                this.cmb_SerialPort.Text = cmb_SerialPort.Items[0].ToString();
            }
            else if (PortName.Length > 1)
            {
                for (int i = 0; i < PortName.Length; i++)
                {
                    cmb_SerialPort.Items.Add(PortName[i]);
                    cmb_SerialPort.Text = cmb_SerialPort.Items[i].ToString();
                }
            }
            else
            {
                // Do nothing.to do.
            } 

        }

        /// <summary>
        /// Logs in to the device. It creates a fresh MySerialPort for the selected port name and
        /// attaches the auto-open, event and progress handlers. It then sends the first four
        /// password characters with SP_Send01. The port object and its handlers are set up before
        /// the password length check, so even a rejected short password replaces m_SerialPort.
        /// </summary>
        private void btn_Connect_Click(object sender, EventArgs e)
        {

           
            // The sender is cast to Button, so this handler has to stay attached to a button.
            // Disabling it blocks repeat clicks during the blocking exchange, and both paths below
            // enable it again.
            Button btn = (Button)sender;
            btn.Enabled = false;
            SPRESULTCODE iRet = SPRESULTCODE.UnknownError;




            m_SerialPort = new MySerialPort(cmb_SerialPort.Text.Trim());
            // MSAutoStartComEvent leads to AutoOpenComEvent. That method attaches the open and
            // receive handlers once and opens the port through GlobalSPTestOpen.
            m_SerialPort.MSAutoStartComEvent += new AutoStartComEventH(this.AutoOpenComEvent);
            //添加串口事件
            m_SerialPort.PointtoEventActionMSA();

            //绑定一个进度条显示登陆进度
            m_SerialPort.ProgressCtr += new MySerialPort.ProgressCtrEventHandler(ShowProgress);
            m_SerialPort.ProgressCtrOver += new MySerialPort.ProgressCtrOverEventHandler(ShowProgressOver);
            // Fewer than four characters after trimming is rejected. Longer input is cut to four,
            // so 123456 is sent as 1234.
            if (txt_Password.Text.Trim().Length < 4)
            {
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("密码长度为四位。");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Oops, Too Short, 4 digitals.");
                }
                btn.Enabled = true;
            }
            else
            {
                // SP_Send01 runs on the UI thread, so the window does not respond to input until
                // the call returns with a result code.
                iRet = m_SerialPort.SP_Send01(txt_Password.Text.Trim().Substring(0, 4));
                // After the password is accepted, the config-read flag is reset. Export and import
                // stay blocked until a new read succeeds. The factory reset button checks
                // m_bIsConnection, so it is set only here.
                if (iRet == SPRESULTCODE.OK)
                {
                    //连接密码检查过了，他就已经上拉到控制的状态了
                    CommUtils.gIsReadConfig = false;
                    // The login flags and m_bIsConnection are set only on OK. A later failed login
                    // does not clear them, so the previous session's flags stay in effect.
                    CommUtils.gIsLogin = true;
                    m_bIsConnection = true;

                    if (cmb_Language.SelectedItem.ToString() == "中文")
                    {
                        toolStripStatusLabel3.Text = "设备连接成功";
                        toolStripStatusLabel3.BackColor = Color.Green;
                        MessageBox.Show("密码正确，请读取参数。[" + iRet + "]");

                    }
                    else if (cmb_Language.SelectedItem.ToString() == "English")
                    {
                        // The English branch sets the status text but not the green colour that
                        // the Chinese branch uses.
                        toolStripStatusLabel3.Text = "Serial Port Open Success";
                        MessageBox.Show("Passwork Check Passed, Please Read the Configure.[" + iRet + "]");
                    }
                  
                }
                else//错误码非OK
                {
                    // A failure shows the result code in one message for both languages.
                    MessageBox.Show("ERROR[" + iRet + "]");
                }
                btn.Enabled = true;

            }

            
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires every 1000 ms. Each branch writes the local time into the label in the wording of
        /// its language. DateTime.ToString formats the time with the current culture.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (cmb_Language.SelectedItem.ToString() == "中文")
            {

                toolStripStatusLabel7.Text = "当前系统时间：" + System.DateTime.Now.ToString();
               
            }
            if (cmb_Language.SelectedItem.ToString() == "English")
            {
                toolStripStatusLabel7.Text = "Current System Time：" + System.DateTime.Now.ToString();
            }
        }
        private void groupbox2_Enter(object sender, EventArgs e)
        {

        }


        /// <summary> 
        /// 消息显示线程如果所在的窗体到Invoke属性为真 
        /// 调用窗体自己（对象名，如FrmMain）的BeginInvoke方法调用委托对象GetMsg  
        /// </summary> 
        /// <param name="ipos"></param> 
        /// <param name="vinfo">已经处理过的字节数</param> 
        private void SetTextMesssage(int ipos, string vinfo)
        {
            //如果从别线程直接调用同步控件将发生错误 
            if (this.InvokeRequired)
            {
                // When called from another thread, it re-invokes itself on the UI thread and
                // waits. vinfo is not used. ipos has to lie between the bar's Minimum and Maximum
                // (20 after InitializeComponent), or ProgressBar.Value throws.
                SetPos setpos = new SetPos(SetTextMesssage);
                this.Invoke(setpos, new object[] { ipos, vinfo });

            }
            else
            {
                progressBar1.Value = ipos;

            }

        }
        private void SetTextMesssage_max(int ipos, int imax, string vinfo)
        {
            // Updates position and maximum together. Value is assigned before Maximum, so ipos
            // also has to fit the bar's Maximum at call time. A position above imax is ignored
            // rather than clipped. Example: with Maximum 20, the call (5, 30) sets Value 5 and
            // then Maximum 30.
            if (this.InvokeRequired)
            {
                SetPost setpos = new SetPost(SetTextMesssage_max);
                this.Invoke(setpos, new object[] { ipos, imax, vinfo });
            }
            else
            {
                if (ipos <= imax)
                {
                    progressBar1.Value = ipos;
                    progressBar1.Maximum = imax;
                }
            }


        }

        /// <summary>
        /// Simulated progress: one hundred 50 ms sleeps, about five seconds, each reporting barstep
        /// against barstepMax, then a last call that fills the bar. It expects SleepT_t to advance
        /// barstep in the meantime, and it blocks whichever thread runs it.
        /// </summary>
        private void SleepT()
        {

                for (int i = 0; i < 100; i++)
                {
                    Thread.Sleep(50);
                    SetTextMesssage_max(barstep, barstepMax, barstep.ToString() + "\r\n");

                }
                // The final call passes barstepMax as the position, so the bar ends full even when
                // barstep has not reached its limit.
                SetTextMesssage_max(barstepMax, barstepMax, barstep.ToString() + "\r\n");
                
           
        }
        /// <summary>
        /// Same 100 × 50 ms loop, but the position comes from m_SerialPort.CurrentStep and MaxStep,
        /// so the serial object has to exist. The last call sets Value to MaxStep.
        /// </summary>
        private void SleepT_read()
        {

            for (int i = 0; i < 100; i++)
            {
                Thread.Sleep(50);
                SetTextMesssage_max(m_SerialPort.CurrentStep, m_SerialPort.MaxStep, barstep.ToString() + "\r\n");

            }
            SetTextMesssage_max(m_SerialPort.MaxStep, m_SerialPort.MaxStep, barstep.ToString() + "\r\n");


        }
        /// <summary>
        /// Thread entry wrappers that run the read or the write routine directly on the thread that
        /// starts them.
        /// </summary>
        private void SleepT_t_read()
        {
            ImitationContinueRead();
        }
        private void SleepT_t_write()
        {
            ImitationContinueWrite();
        }
        /// <summary>
        /// Counts barstep from 0 to 25 in 80 ms steps, about two seconds in all. barstepMax is set
        /// to 25 first, so a concurrent SleepT sees the new limit from its first report.
        /// </summary>
        private void SleepT_t()
        {
            barstep = 0;
            barstepMax = 25;
            while (barstep < barstepMax)
            {
                Thread.Sleep(80);


                barstep += 1;
            }
        }
        /// <summary>
        /// Starts the write on a new thread and returns at once. The button stays enabled, so each
        /// click starts another write thread.
        /// </summary>
        private void btn_SaveConfig_Click(object sender, EventArgs e)
        {

                Thread t = new Thread(new ThreadStart(ImitationContinueWrite));
                t.Start();
             return;
   
        }

        private void txt_Password_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the settings with iWriteSettings and reports the result code in the selected
        /// language. Without a prior login it shows a prompt and returns before touching the serial
        /// object. A failed write changes no flag in this method.
        /// </summary>
        private void ImitationContinueWrite()
        {
            if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "中文")
            {
                MessageBox.Show("请先[连接]设备");
                return;
            }
            else if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "English")
            {
                MessageBox.Show("Please [Connect] to the device firstly");
                return;
            }

            
            SPRESULTCODE iRet = SPRESULTCODE.UnknownError;
            // iWriteSettings blocks the calling thread, which is the worker thread started by the
            // save button or button5.
            iRet = m_SerialPort.iWriteSettings();
            if (iRet == SPRESULTCODE.OK)
            {

                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("配置成功写入设备。[" + iRet + "]");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Write the Configuration into device Success.[" + iRet + "]");
                }
            }
            else
            {

                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("配置写入设备失败[" + iRet + "]");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Write the Configuration into device Failed.[" + iRet + "]");
                }
            }

            return;        
        }
        private void ImitationContinueRead_re()
        {
            ImitationContinueRead_invokeMethod_re();
        }
        private void ImitationContinueRead_invokeMethod_re()
        {

            // Invoke runs ImitationContinueRead on the UI thread and blocks this worker thread
            // until it returns, so the worker ends right after the read finishes.
            delegateShowMessageCallback del = new delegateShowMessageCallback(ImitationContinueRead);
            this.Invoke(del);
        }    

        /// <summary>
        /// Runs on the UI thread: the read button's thread hands it over through
        /// ImitationContinueRead_re and waits. It blocks on the serial exchange,
        /// fills every settings page from the cached SysInfo and sets gIsReadConfig only on
        /// success. Export and import depend on that flag.
        /// </summary>
        private void ImitationContinueRead()
        {

            /*连接设备检查，已连接就继续上传参数，如没有连接就返回吧*/
            if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "中文")
            {
                MessageBox.Show("请先[连接]设备");
                return;
            }
            else if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "English")
            {
                MessageBox.Show("Please [Connect] to the device firstly");
                return;
            }   

           
            SPRESULTCODE iRet = SPRESULTCODE.UnknownError;
            // iReadSettings blocks here, on the UI thread. On OK, the values are taken from
            // Cache.Instance().STC_SysInfo below.
            iRet = m_SerialPort.iReadSettings();
            
            if (iRet == SPRESULTCODE.OK)
            {
                Cache.SysInfo SysInfo4Show = Cache.Instance().STC_SysInfo;
                // Basic page values are written through the page class's static gFrm_BasicSetting
                // reference, from the record fetched above.
                frm_BasicSetting.gFrm_BasicSetting.txt_DevID_Value = SysInfo4Show.DeviceId.ToString();
                frm_BasicSetting.gFrm_BasicSetting.cmb_WkMode_Value = SysInfo4Show.WorkMode;
                frm_BasicSetting.gFrm_BasicSetting.txt_DevDescript_Value = SysInfo4Show.DeviceName;
                frm_BasicSetting.gFrm_BasicSetting.txt_SimCardNum_Value = SysInfo4Show.LocalPhone;
                frm_BasicSetting.gFrm_BasicSetting.txt_DevModel_Value = SysInfo4Show.model;
                // Starts from the raw model text and replaces it with a display name when one of
                // the listed codes is found. The tests run in order and the first match wins. The
                // A and V codes share one display name, and a model with no listed code stays as
                // read.
                if (SysInfo4Show.model.Contains("IOT10U"))
                {
                    frm_BasicSetting.gFrm_BasicSetting.txt_DevModel_Value = "IOT100";
                }
                else if (SysInfo4Show.model.Contains("IOT10D"))
                {
                    frm_BasicSetting.gFrm_BasicSetting.txt_DevModel_Value = "IOT101";
                }
                else if (SysInfo4Show.model.Contains("IOT10R"))
                {
                    frm_BasicSetting.gFrm_BasicSetting.txt_DevModel_Value = "IOT102";
                }
                else if (SysInfo4Show.model.Contains("IOT10A") || SysInfo4Show.model.Contains("IOT10V"))
                {
                    frm_BasicSetting.gFrm_BasicSetting.txt_DevModel_Value = "IOT103";
                }
                else if (SysInfo4Show.model.Contains("IOT10M"))
                {
                    frm_BasicSetting.gFrm_BasicSetting.txt_DevModel_Value = "IOT104";
                }
                else if (SysInfo4Show.model.Contains("IOT10B"))
                {
                    frm_BasicSetting.gFrm_BasicSetting.txt_DevModel_Value = "IOT105";
                }                

                // The basic, network and number pages refresh their own state from the whole
                // record before the single boxes below are filled.
                frm_BasicSetting.gFrm_BasicSetting.ChangeStatus(SysInfo4Show);
                fg.ChangeStatus(SysInfo4Show);
                fn.ChangeStatus(SysInfo4Show);
                 
                fg.cmb_GprsSwitch_Items.Items.Clear();
                // The last model character picks the protocol list. T gives disable plus Modbus
                // RTU over TCP and over UDP, and greys the MQTT controls. M gives disable plus
                // MQTT and enables them. Any other letter leaves the list empty. Substring needs a
                // non-empty model, because an empty one throws ArgumentOutOfRangeException.
                if ("T" == SysInfo4Show.model.Substring(SysInfo4Show.model.Length-1))
                {
                    if (cmb_Language.SelectedItem.ToString() == "中文")
                    {  fg.cmb_GprsSwitch_Items.Items.Add("0：禁用");}
                    else if (cmb_Language.SelectedItem.ToString() == "English")
                    { fg.cmb_GprsSwitch_Items.Items.Add("0：Disable"); }

                    fg.cmb_GprsSwitch_Items.Items.Add("1：Modbus RTU over TCP");
                    fg.cmb_GprsSwitch_Items.Items.Add("2：Modbus RTU over UDP");

                    fg.GrayMQTTZone();

                }
                else if ("M" == SysInfo4Show.model.Substring(SysInfo4Show.model.Length - 1))
                {
                    if (cmb_Language.SelectedItem.ToString() == "中文")
                    { fg.cmb_GprsSwitch_Items.Items.Add("0：禁用");}
                    else if(cmb_Language.SelectedItem.ToString() == "English")
                    { fg.cmb_GprsSwitch_Items.Items.Add("0：Disable"); }

                    fg.cmb_GprsSwitch_Items.Items.Add("1：MQTT");                   
                    fg.EnableMQTTZone();
                    fg.ChangeStatus(SysInfo4Show);
                }                    

                // A sixth model character R selects FormatChangeCheck(1) on the number page, and
                // any other letter selects 0. Substring(5, 1) needs a model of at least six
                // characters.
                if ("R" == SysInfo4Show.model.Substring(5, 1))
                {
                    fn.FormatChangeCheck(1);
                }
                else 
                {
                    fn.FormatChangeCheck(0);
                }


                frm_BasicSetting.gFrm_BasicSetting.txt_SoftVersion_Value = SysInfo4Show.version;
                frm_BasicSetting.gFrm_BasicSetting.txt_PIN_Value = SysInfo4Show.pin;

                /*工作模式等*/
                SPRESULTCODE iR = SPRESULTCODE.UnknownError;
                structPackage pk;
              
                // SP_Send05 is a second exchange after the settings read. Its payload is used only
                // when it returns OK.
                iR = m_SerialPort.SP_Send05(out pk);
                // A failed status query has no payload: the status boxes keep their text.
                if (iR == SPRESULTCODE.OK)
                {
                  // The SP_Send05 payload has a fixed layout. Bytes 0 to 15 are the IMEI and bytes
                  // 16 to 36 are the SIM CCID, both ASCII. Byte 37 is the signal value, and bytes
                  // 38 to 39 and 40 to 41 are two 2-byte fields that are not shown.
                  byte[] IMEI = new byte[16];
                  byte[] SIM_CCID = new byte[21];
                  byte GSM_SIGNAL;
                  for (int i = 0; i < 16; i++)
                  {
                      // Encoding.ASCII turns zero padding into '\0' characters. A 15-digit IMEI
                      // followed by one zero byte keeps that character at the end of the text box
                      // value.
                      IMEI[i] = pk.bPackageData[i];
                  }
                  for (int i = 16; i < 37; i++)
                  {
                      SIM_CCID[i - 16] = pk.bPackageData[i];
                  }
                  GSM_SIGNAL = pk.bPackageData[37];

                  // The signal is shown as the raw byte value, 0 to 255.
                  frm_BasicSetting.gFrm_BasicSetting.txt_GsmSigVal_Value = GSM_SIGNAL.ToString();
                  frm_BasicSetting.gFrm_BasicSetting.txt_IMEI_Value = System.Text.Encoding.ASCII.GetString(IMEI);
                  frm_BasicSetting.gFrm_BasicSetting.txt_SimCode_Value = System.Text.Encoding.ASCII.GetString(SIM_CCID);
                }
                // The ten alarm phone numbers are copied straight from the record into the number
                // page.
                fn.txt_UsrTel1_Value = SysInfo4Show.Alarmno1;
                fn.txt_UsrTel2_Value = SysInfo4Show.Alarmno2;
                fn.txt_UsrTel3_Value = SysInfo4Show.Alarmno3;
                fn.txt_UsrTel4_Value = SysInfo4Show.Alarmno4;
                fn.txt_UsrTel5_Value = SysInfo4Show.Alarmno5;
                fn.txt_UsrTel6_Value = SysInfo4Show.Alarmno6;
                fn.txt_UsrTel7_Value = SysInfo4Show.Alarmno7;
                fn.txt_UsrTel8_Value = SysInfo4Show.Alarmno8;
                fn.txt_UsrTel9_Value = SysInfo4Show.Alarmno9;
                fn.txt_UsrTel10_Value = SysInfo4Show.Alarmno10;

                // Each AlarmnoAttribN packs five flags for phone N: bit 0 alarm, bit 1 Tim, bit 2
                // lowsignal, bit 3 gprsFail, bit 4 call. Example: 0x13, with bits 0, 1 and 4 set,
                // checks alarm, Tim and call and clears the other two.
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT0)) fn.chk_Alarm1_Value = true; else fn.chk_Alarm1_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT0)) fn.chk_Alarm2_Value = true; else fn.chk_Alarm2_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT0)) fn.chk_Alarm3_Value = true; else fn.chk_Alarm3_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT0)) fn.chk_Alarm4_Value = true; else fn.chk_Alarm4_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT0)) fn.chk_Alarm5_Value = true; else fn.chk_Alarm5_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT0)) fn.chk_Alarm6_Value = true; else fn.chk_Alarm6_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT0)) fn.chk_Alarm7_Value = true; else fn.chk_Alarm7_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT0)) fn.chk_Alarm8_Value = true; else fn.chk_Alarm8_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT0)) fn.chk_Alarm9_Value = true; else fn.chk_Alarm9_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT0)) fn.chk_Alarm10_Value = true; else fn.chk_Alarm10_Value = false;

                // Bit 1 of each attribute byte drives the Tim boxes for phones 1 to 10.
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT1)) fn.chk_Tim1_Value = true; else fn.chk_Tim1_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT1)) fn.chk_Tim2_Value = true; else fn.chk_Tim2_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT1)) fn.chk_Tim3_Value = true; else fn.chk_Tim3_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT1)) fn.chk_Tim4_Value = true; else fn.chk_Tim4_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT1)) fn.chk_Tim5_Value = true; else fn.chk_Tim5_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT1)) fn.chk_Tim6_Value = true; else fn.chk_Tim6_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT1)) fn.chk_Tim7_Value = true; else fn.chk_Tim7_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT1)) fn.chk_Tim8_Value = true; else fn.chk_Tim8_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT1)) fn.chk_Tim9_Value = true; else fn.chk_Tim9_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT1)) fn.chk_Tim10_Value = true; else fn.chk_Tim10_Value = false;

                // Bit 2 of each attribute byte drives the lowsignal boxes.
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT2)) fn.chk_lowsignal1_Value = true; else fn.chk_lowsignal1_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT2)) fn.chk_lowsignal2_Value = true; else fn.chk_lowsignal2_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT2)) fn.chk_lowsignal3_Value = true; else fn.chk_lowsignal3_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT2)) fn.chk_lowsignal4_Value = true; else fn.chk_lowsignal4_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT2)) fn.chk_lowsignal5_Value = true; else fn.chk_lowsignal5_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT2)) fn.chk_lowsignal6_Value = true; else fn.chk_lowsignal6_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT2)) fn.chk_lowsignal7_Value = true; else fn.chk_lowsignal7_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT2)) fn.chk_lowsignal8_Value = true; else fn.chk_lowsignal8_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT2)) fn.chk_lowsignal9_Value = true; else fn.chk_lowsignal9_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT2)) fn.chk_lowsignal10_Value = true; else fn.chk_lowsignal10_Value = false;

                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT3)) fn.chk_gprsFail1_Value = true; else fn.chk_gprsFail1_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT3)) fn.chk_gprsFail1_Value = true; else fn.chk_gprsFail2_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT3)) fn.chk_gprsFail2_Value = true; else fn.chk_gprsFail2_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT3)) fn.chk_gprsFail3_Value = true; else fn.chk_gprsFail3_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT3)) fn.chk_gprsFail4_Value = true; else fn.chk_gprsFail4_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT3)) fn.chk_gprsFail5_Value = true; else fn.chk_gprsFail5_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT3)) fn.chk_gprsFail6_Value = true; else fn.chk_gprsFail6_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT3)) fn.chk_gprsFail7_Value = true; else fn.chk_gprsFail7_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT3)) fn.chk_gprsFail8_Value = true; else fn.chk_gprsFail8_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT3)) fn.chk_gprsFail9_Value = true; else fn.chk_gprsFail9_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT3)) fn.chk_gprsFail10_Value = true; else fn.chk_gprsFail10_Value = false;

                // Bit 4 drives the call boxes. Bits above 4 are not shown on the number page.
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT4)) fn.chk_call1_Value = true; else fn.chk_call1_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT4)) fn.chk_call2_Value = true; else fn.chk_call2_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT4)) fn.chk_call3_Value = true; else fn.chk_call3_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT4)) fn.chk_call4_Value = true; else fn.chk_call4_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT4)) fn.chk_call5_Value = true; else fn.chk_call5_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT4)) fn.chk_call6_Value = true; else fn.chk_call6_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT4)) fn.chk_call7_Value = true; else fn.chk_call7_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT4)) fn.chk_call8_Value = true; else fn.chk_call8_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT4)) fn.chk_call9_Value = true; else fn.chk_call9_Value = false;
                if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT4)) fn.chk_call10_Value = true; else fn.chk_call10_Value = false;



               
                // Chooses the protocol selection by comparing the mode with the GPRSMode values
                // and uses the enum value as the list index. The list order built above therefore
                // has to match the enum numbering. For values below 2^27 the shift pair returns
                // the same number: 0x81 becomes 0x810 and then 0x81 again, so it reaches its own
                // test and selects the TCP index. Any other value shows an unsupported-protocol
                // message and leaves the selection as it is.
                if (((SysInfo4Show.GprsMode << 4) >> 4) == (byte)GPRSMode.E_GPRS_DISABLE)
                    fg.cmb_GprsSwitch_SelectedIndex = (byte)GPRSMode.E_GPRS_DISABLE;
                else if ((byte)GPRSMode.E_GPRS_MODBUS_UDP == ((SysInfo4Show.GprsMode << 4) >> 4))
                    fg.cmb_GprsSwitch_SelectedIndex = (byte)GPRSMode.E_GPRS_MODBUS_UDP;
                else if ((byte)GPRSMode.E_GPRS_MODBUS_TCP == ((SysInfo4Show.GprsMode << 4) >> 4))
                    fg.cmb_GprsSwitch_SelectedIndex = (byte)GPRSMode.E_GPRS_MODBUS_TCP;
                else if (SysInfo4Show.GprsMode == 0x81)
                {
                    fg.cmb_GprsSwitch_SelectedIndex = (byte)GPRSMode.E_GPRS_MODBUS_TCP;
                }
                else
                {
                    if (cmb_Language.SelectedItem.ToString() == "中文")
                    {
                        MessageBox.Show("硬件参数中配置了配置软件暂不支持的通讯协议");
                    }
                    else if (cmb_Language.SelectedItem.ToString() == "English")
                    {
                        MessageBox.Show("This version DONOT support this Protocol, Pls Contact us.[FenroTor]");
                    }
                }
  

                // Network page fields. Strings go in unchanged, numbers go through ToString, and
                // the encoding combos take their type bytes as indices.
                fg.txt_1SeverIP_Dns_Value = SysInfo4Show.GprsIP;
                fg.txt_2SeverIP_Dns_Value = SysInfo4Show.GprsIP2;
                fg.txt_APN_Value = SysInfo4Show.GprsApn;
                fg.txt_GPRSPwd_Value = SysInfo4Show.GprsPwd;
                fg.txt_UsrAcount_Value = SysInfo4Show.GprsUsr;
                fg.txt_TcpPort1_Value = SysInfo4Show.TcpPort.ToString();
                fg.txt_TcpPort2_Value = SysInfo4Show.TcpPort2.ToString();
                fg.cmb_RegPackTrans_SelectedIndex = SysInfo4Show.GprsRegMode;
                fg.txt_DpfoRegist_Value = SysInfo4Show.GprsRegDat;
                fg.cmb_Enicode1_SelectedIndex = SysInfo4Show.GprsRegDatType;
                fg.txt_SevResDatapack_Value = SysInfo4Show.ServerAckReg;
                fg.cmb_Enicode2_SelectedIndex = SysInfo4Show.ServerAckRegType;
                fg.txt_SpackSeveroff_Value = SysInfo4Show.ServerKickOff;
                fg.cmb_Enicode3_SelectedIndex = SysInfo4Show.ServerKickOffType;
                fg.txt_SenHpacktSever_Value = SysInfo4Show.HeartCont;
                fg.cmb_Enicode4_SelectedIndex = SysInfo4Show.HeartContType;
                fg.txt_HpackSevrespon_Value = SysInfo4Show.ServerAckHeart;
                fg.cmb_Enicode5_SelectedIndex = SysInfo4Show.ServerAckHeartType;
                fg.txt_ShpackInterval_Value = SysInfo4Show.GprsHeartBeat.ToString();
                fg.txt_SevNoRescnt_Value = SysInfo4Show.GprsRetryCnt.ToString();
                fg.txt_GprsFreeOffline_Value = SysInfo4Show.GprsFreeOffline.ToString();
                fg.txt_GprsDownTime_Value = SysInfo4Show.GprsNoDat.ToString();
                fg.txt_MqttUsr_Value=SysInfo4Show.MqttUsr;
                fg.txt_MqttPwd_Value=SysInfo4Show.MqttPwd;
                fg.txt_MqttPath_Value=SysInfo4Show.MqttPath;
                fg.txt_IntervalReconnection_Value=SysInfo4Show.GprsReconnSec.ToString();
                fg.txt_UploadDataInterval_Value=SysInfo4Show.MqttReportSec.ToString();

                // Only the exact value 1 checks the restart box. Any other value clears it.
                if (1 == SysInfo4Show.RestartWhenFail) fg.chk_3TImes_Value = true; else fg.chk_3TImes_Value = false;
                
                /*定时器*/
                if ((byte)(SysInfo4Show.Timer1Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox1_SelectedIndex = (byte)(SysInfo4Show.Timer1Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox1_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer1Week >> 7)) frm_Timer.gFrm_Timer.checkBox1_Value = false; else frm_Timer.gFrm_Timer.checkBox1_Value = true;

                if ((byte)(SysInfo4Show.Timer2Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox2_SelectedIndex = (byte)(SysInfo4Show.Timer2Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox2_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer2Week >> 7)) frm_Timer.gFrm_Timer.checkBox2_Value = false; else frm_Timer.gFrm_Timer.checkBox2_Value = true;

                if ((byte)(SysInfo4Show.Timer3Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox3_SelectedIndex = (byte)(SysInfo4Show.Timer3Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox3_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer3Week >> 7)) frm_Timer.gFrm_Timer.checkBox3_Value = false; else frm_Timer.gFrm_Timer.checkBox3_Value = true;

                if ((byte)(SysInfo4Show.Timer4Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox4_SelectedIndex = (byte)(SysInfo4Show.Timer4Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox4_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer4Week >> 7)) frm_Timer.gFrm_Timer.checkBox4_Value = false; else frm_Timer.gFrm_Timer.checkBox4_Value = true;

                if ((byte)(SysInfo4Show.Timer5Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox5_SelectedIndex = (byte)(SysInfo4Show.Timer5Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox5_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer5Week >> 7)) frm_Timer.gFrm_Timer.checkBox5_Value = false; else frm_Timer.gFrm_Timer.checkBox5_Value = true;


                if ((byte)(SysInfo4Show.Timer6Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox6_SelectedIndex = (byte)(SysInfo4Show.Timer6Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox6_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer6Week >> 7)) frm_Timer.gFrm_Timer.checkBox6_Value = false; else frm_Timer.gFrm_Timer.checkBox6_Value = true;

                if ((byte)(SysInfo4Show.Timer7Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox7_SelectedIndex = (byte)(SysInfo4Show.Timer7Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox7_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer7Week >> 7)) frm_Timer.gFrm_Timer.checkBox7_Value = false; else frm_Timer.gFrm_Timer.checkBox7_Value = true;

                if ((byte)(SysInfo4Show.Timer8Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox8_SelectedIndex = (byte)(SysInfo4Show.Timer8Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox8_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer8Week >> 7)) frm_Timer.gFrm_Timer.checkBox8_Value = false; else frm_Timer.gFrm_Timer.checkBox8_Value = true;

                if ((byte)(SysInfo4Show.Timer9Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox9_SelectedIndex = (byte)(SysInfo4Show.Timer9Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox9_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer9Week >> 7)) frm_Timer.gFrm_Timer.checkBox9_Value = false; else frm_Timer.gFrm_Timer.checkBox9_Value = true;

                if ((byte)(SysInfo4Show.Timer10Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox10_SelectedIndex = (byte)(SysInfo4Show.Timer10Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox10_SelectedIndex = 7;
                if (1 == (SysInfo4Show.Timer10Week >> 7)) frm_Timer.gFrm_Timer.checkBox10_Value = false; else frm_Timer.gFrm_Timer.checkBox10_Value = true;


                // Hour, minute and action values go straight into SelectedIndex, so item n of each
                // list must stand for value n; hour 13 selects item 13. A value outside the list
                // makes ComboBox throw ArgumentOutOfRangeException.
                frm_Timer.gFrm_Timer.comboBox11_SelectedIndex = SysInfo4Show.Timer1Hour;
                frm_Timer.gFrm_Timer.comboBox12_SelectedIndex = SysInfo4Show.Timer2Hour;
                frm_Timer.gFrm_Timer.comboBox13_SelectedIndex = SysInfo4Show.Timer3Hour;
                frm_Timer.gFrm_Timer.comboBox14_SelectedIndex = SysInfo4Show.Timer4Hour;
                frm_Timer.gFrm_Timer.comboBox15_SelectedIndex = SysInfo4Show.Timer5Hour;
                frm_Timer.gFrm_Timer.comboBox16_SelectedIndex = SysInfo4Show.Timer6Hour;
                frm_Timer.gFrm_Timer.comboBox17_SelectedIndex = SysInfo4Show.Timer7Hour;
                frm_Timer.gFrm_Timer.comboBox18_SelectedIndex = SysInfo4Show.Timer8Hour;
                frm_Timer.gFrm_Timer.comboBox19_SelectedIndex = SysInfo4Show.Timer9Hour;
                frm_Timer.gFrm_Timer.comboBox20_SelectedIndex = SysInfo4Show.Timer10Hour;

                frm_Timer.gFrm_Timer.comboBox21_SelectedIndex = SysInfo4Show.Timer1Min;
                frm_Timer.gFrm_Timer.comboBox22_SelectedIndex = SysInfo4Show.Timer2Min;
                frm_Timer.gFrm_Timer.comboBox23_SelectedIndex = SysInfo4Show.Timer3Min;
                frm_Timer.gFrm_Timer.comboBox24_SelectedIndex = SysInfo4Show.Timer4Min;
                frm_Timer.gFrm_Timer.comboBox25_SelectedIndex = SysInfo4Show.Timer5Min;
                frm_Timer.gFrm_Timer.comboBox26_SelectedIndex = SysInfo4Show.Timer6Min;
                frm_Timer.gFrm_Timer.comboBox27_SelectedIndex = SysInfo4Show.Timer7Min;
                frm_Timer.gFrm_Timer.comboBox28_SelectedIndex = SysInfo4Show.Timer8Min;
                frm_Timer.gFrm_Timer.comboBox29_SelectedIndex = SysInfo4Show.Timer9Min;
                frm_Timer.gFrm_Timer.comboBox30_SelectedIndex = SysInfo4Show.Timer10Min;

                // Action codes 0 to 5 select the six action entries whose texts the language
                // handler maintains.
                frm_Timer.gFrm_Timer.comboBox31_SelectedIndex = SysInfo4Show.Timer1Action;
                frm_Timer.gFrm_Timer.comboBox32_SelectedIndex = SysInfo4Show.Timer2Action;
                frm_Timer.gFrm_Timer.comboBox33_SelectedIndex = SysInfo4Show.Timer3Action;
                frm_Timer.gFrm_Timer.comboBox34_SelectedIndex = SysInfo4Show.Timer4Action;
                frm_Timer.gFrm_Timer.comboBox35_SelectedIndex = SysInfo4Show.Timer5Action;
                frm_Timer.gFrm_Timer.comboBox36_SelectedIndex = SysInfo4Show.Timer6Action;
                frm_Timer.gFrm_Timer.comboBox37_SelectedIndex = SysInfo4Show.Timer7Action;
                frm_Timer.gFrm_Timer.comboBox38_SelectedIndex = SysInfo4Show.Timer8Action;
                frm_Timer.gFrm_Timer.comboBox39_SelectedIndex = SysInfo4Show.Timer9Action;
                frm_Timer.gFrm_Timer.comboBox40_SelectedIndex = SysInfo4Show.Timer10Action;

                // The I/O letter is kept in m_sModel. Import accepts only the letters handled in
                // the branches below. show() swaps the I/O tab to the matching page through
                // Invoke, which also works from a worker thread.
                m_sModel = SysInfo4Show.model.Substring(5, 1);
                // show runs ShowIoPage, which replaces the I/O tab's page before the fields below
                // are written through each page class's static gFrm_ reference.
                show(m_sModel);

                //I/O参数修改
                    if ("D" == SysInfo4Show.model.Substring(5, 1))
                    {
                        // Digital-input model. Sample time, alarm time, SMS texts, input type,
                        // interval and sum come from the record, and the page then refreshes its
                        // own state with ChangeStatus.
                        frm_IoDinSetting.gFrm_IoDinSetting.txt_AlrmTime_Value = SysInfo4Show.ConfirmSec.ToString();//告警时间
                        frm_IoDinSetting.gFrm_IoDinSetting.txt_DinSample_Value = SysInfo4Show.Sample100Ms.ToString();//采样时间  
                        frm_IoDinSetting.gFrm_IoDinSetting.txt_DinReSMS_Value = SysInfo4Show.RecoverSms;
                        frm_IoDinSetting.gFrm_IoDinSetting.txt_DinSMS_Value = SysInfo4Show.HighSms;
                        frm_IoDinSetting.gFrm_IoDinSetting.cmb_DinIt_Value = SysInfo4Show.Dinmode;
                        frm_IoDinSetting.gFrm_IoDinSetting.txt_IntervalMess_Value = SysInfo4Show.HighSms2;
                        frm_IoDinSetting.gFrm_IoDinSetting.txt_SumMess_Value = SysInfo4Show.LowSms2;
                        frm_IoDinSetting.gFrm_IoDinSetting.txt_INterval_Value = SysInfo4Show.WarmInterval.ToString();
                        frm_IoDinSetting.gFrm_IoDinSetting.txt_Sum_Value = SysInfo4Show.WarmSum.ToString();
                        // Bit 0 of EnRecoverSms enables the recovery SMS for this single input.
                        if (1 == CommUtils.GetBit(SysInfo4Show.EnRecoverSms, (int)BIT.BIT0))
                        {
                            frm_IoDinSetting.gFrm_IoDinSetting.chk_DinRecover_Value = true;
                        }
                        else
                        {
                            frm_IoDinSetting.gFrm_IoDinSetting.chk_DinRecover_Value = false;
                        }
                        frm_IoDinSetting.gFrm_IoDinSetting.ChangeStatus(SysInfo4Show);
                    }
                    else if ("R" == SysInfo4Show.model.Substring(5, 1))
                    { 
                        // DO model. HighLim and LowLim each pass through ShortToBytesBigEndian and
                        // bytesBigEndianToUshort before being shown as ushort numbers in the close
                        // and break boxes.
                        byte[] tmpByteOfHighLim = CommUtils.ShortToBytesBigEndian(SysInfo4Show.HighLim);
                        ushort tmpAinHighLim = CommUtils.bytesBigEndianToUshort(tmpByteOfHighLim);
                        frm_IoDoSetting.gFrm_IoDoSetting.txt_DOClose_Value = tmpAinHighLim.ToString();
                       
                        
                        byte[] tmpByteOfLowLim = CommUtils.ShortToBytesBigEndian(SysInfo4Show.LowLim);
                        ushort tmpAinLowLim = CommUtils.bytesBigEndianToUshort(tmpByteOfLowLim);
                        frm_IoDoSetting.gFrm_IoDoSetting.txt_DOBreak_Value = tmpAinLowLim.ToString(); 
                     
                       
                        // high2 fills the DO count box as a number, and the high and low SMS texts
                        // are copied as stored.
                        frm_IoDoSetting.gFrm_IoDoSetting.txt_DoCount_Value = SysInfo4Show.high2.ToString();
                        frm_IoDoSetting.gFrm_IoDoSetting.txt_DinHighSMS_Value = SysInfo4Show.HighSms;
                        frm_IoDoSetting.gFrm_IoDoSetting.txt_DinLowSMS_Value = SysInfo4Show.LowSms;
                    }
                    else if ("A" == SysInfo4Show.model.Substring(5, 1) || "V" == SysInfo4Show.model.Substring(5, 1))
                    {
                        // Analog model, A or V. high2 and low2 go through UshortToBytesBigEndian
                        // and the instance method bytesBigEndianToShort, which needs the CommUtils
                        // instance fetched here. They are shown as short values, while HighLim and
                        // LowLim are shown as stored.
                        CommUtils commUtil = CommUtils.Instance();
                        frm_IoAinSetting.gFrm_IoAinSetting.txt_AinSample_Value = SysInfo4Show.Sample100Ms.ToString();
                        frm_IoAinSetting.gFrm_IoAinSetting.txt_AinTime_Value = SysInfo4Show.ConfirmSec.ToString();


                        byte[] tmpByteOfHigh = CommUtils.UshortToBytesBigEndian(SysInfo4Show.high2);
                        short tmpAinHigh = commUtil.bytesBigEndianToShort(tmpByteOfHigh);
                        frm_IoAinSetting.gFrm_IoAinSetting.txt_AinHigh_Value = tmpAinHigh.ToString();


                        byte[] tmpByteOfLow = CommUtils.UshortToBytesBigEndian(SysInfo4Show.low2);
                        short tmpAinLow = commUtil.bytesBigEndianToShort(tmpByteOfLow);
                        frm_IoAinSetting.gFrm_IoAinSetting.txt_AinLow_Value = tmpAinLow.ToString();


                        frm_IoAinSetting.gFrm_IoAinSetting.txt_AinHighLim_Value = SysInfo4Show.HighLim.ToString();
                        frm_IoAinSetting.gFrm_IoAinSetting.txt_AinLowLim_Value = SysInfo4Show.LowLim.ToString();

                        

                        frm_IoAinSetting.gFrm_IoAinSetting.txt_AinHlSMS_Value = SysInfo4Show.HighSms;
                        frm_IoAinSetting.gFrm_IoAinSetting.txt_AinLlSMS_Value = SysInfo4Show.LowSms;
                        frm_IoAinSetting.gFrm_IoAinSetting.txt_AinReSMS_Value = SysInfo4Show.RecoverSms;

                        // Bit 0 of EnRecoverSms checks the recovery box on the analog page.
                        if (1 == CommUtils.GetBit(SysInfo4Show.EnRecoverSms, (int)BIT.BIT0))
                        {
                            frm_IoAinSetting.gFrm_IoAinSetting.chk_AinRecover_Value = true;
                        }
                        else
                        {
                            frm_IoAinSetting.gFrm_IoAinSetting.chk_AinRecover_Value = false;
                        }


                        frm_IoAinSetting.gFrm_IoAinSetting.ChangeStatus(SysInfo4Show);
                    }
                    else if ("U" == SysInfo4Show.model.Substring(5, 1))
                    {
                        /*开始解析System Float Frequency*/


                        int stopBit = CommUtils.GetBit(SysInfo4Show.BaudMode, (int)BIT.BIT5);
                        // RS485 model. BaudMode packs the serial format: bits 0 to 2 form the baud
                        // index (b2 × 4 + b1 × 2 + b0), bit 4 is the data-bit index, bit 5 the
                        // stop-bit index, bit 6 parity on and bit 3 parityOdd. Example: 0x45 has
                        // bits 6, 2 and 0 set, giving baud index 5, data and stop index 0, and
                        // parity on with bit 3 clear.
                        int dataBit = CommUtils.GetBit(SysInfo4Show.BaudMode, (int)BIT.BIT4);
                        int parityOdd = CommUtils.GetBit(SysInfo4Show.BaudMode, (int)BIT.BIT3);
                        int parityOn = CommUtils.GetBit(SysInfo4Show.BaudMode, (int)BIT.BIT6);
                        int baudIndex = CommUtils.GetBit(SysInfo4Show.BaudMode, (int)BIT.BIT2) * 4 + CommUtils.GetBit(SysInfo4Show.BaudMode, (int)BIT.BIT1) * 2 + CommUtils.GetBit(SysInfo4Show.BaudMode, (int)BIT.BIT0);

                        // The four decoded values are used directly as combo indices on the RS485
                        // page.
                        frm_IoRs485Setting.gFrm_IoRs485Setting.cmb_Rs485br_Value = baudIndex;
                        frm_IoRs485Setting.gFrm_IoRs485Setting.cmb_Rs485db_Value = dataBit;
                        frm_IoRs485Setting.gFrm_IoRs485Setting.cmb_Rs485sb_Value = stopBit;
                        // Parity index is 0 when bit 6 is clear, 2 when bits 6 and 3 are both set,
                        // and 1 when only bit 6 is set. The 0x45 example gives 1.
                        if (parityOn == 1)
                        {
                            if (parityOdd == 1)
                            {
                                frm_IoRs485Setting.gFrm_IoRs485Setting.cmb_Rs485pb_Value = 2;
                            }
                            else
                            {
                                frm_IoRs485Setting.gFrm_IoRs485Setting.cmb_Rs485pb_Value = 1;
                            }
                        }
                        else
                        {
                            frm_IoRs485Setting.gFrm_IoRs485Setting.cmb_Rs485pb_Value = 0;
                        }
                    }
                    else if ("B" == SysInfo4Show.model.Substring(5, 1))
                    {
                        // DS18 model. Sample time, confirm time, limits and the three SMS texts
                        // are shown as stored, and the recovery box follows bit 0 of EnRecoverSms.
                        frm_IoDs18Setting.gFrm_IoDs18Setting.txt_Ds18Sample_Value = SysInfo4Show.Sample100Ms.ToString();
                        frm_IoDs18Setting.gFrm_IoDs18Setting.txt_DS18Time_Value = SysInfo4Show.ConfirmSec.ToString();

                        frm_IoDs18Setting.gFrm_IoDs18Setting.txt_Ds18HighLim_Value = SysInfo4Show.HighLim.ToString();

                        frm_IoDs18Setting.gFrm_IoDs18Setting.txt_Ds18LowLim_Value = SysInfo4Show.LowLim.ToString();
                        frm_IoDs18Setting.gFrm_IoDs18Setting.txt_Ds18HlSMS_Value = SysInfo4Show.HighSms;
                        frm_IoDs18Setting.gFrm_IoDs18Setting.txt_Ds18LlSMS_Value = SysInfo4Show.LowSms;
                        frm_IoDs18Setting.gFrm_IoDs18Setting.txt_Ds18ReSMS_Value = SysInfo4Show.RecoverSms;

                        if (1 == CommUtils.GetBit(SysInfo4Show.EnRecoverSms, (int)BIT.BIT0))
                        {
                            frm_IoDs18Setting.gFrm_IoDs18Setting.chk_Ds18Recover_Value = true;
                        }
                        else
                        {
                            frm_IoDs18Setting.gFrm_IoDs18Setting.chk_Ds18Recover_Value = false;
                        }


                        frm_IoDs18Setting.gFrm_IoDs18Setting.ChangeStatus(SysInfo4Show);
                    }
                    else if ("M" == SysInfo4Show.model.Substring(5, 1))
                    {
                        // The AM23 model has two channels. The T fields use HighLim, LowLim and
                        // the first SMS texts, and the H fields use high2, low2 and the second SMS
                        // texts.
                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23TSample_Value = SysInfo4Show.Sample100Ms.ToString();
                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23TTime_Value = SysInfo4Show.ConfirmSec.ToString();

                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23THighLim_Value = SysInfo4Show.HighLim.ToString();

                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23TLowLim_Value = SysInfo4Show.LowLim.ToString();
                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23HHighLim_Value = SysInfo4Show.high2.ToString();
                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23HLowLim_Value = SysInfo4Show.low2.ToString();
                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23THlSMS_Value = SysInfo4Show.HighSms;
                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23TLlSMS_Value = SysInfo4Show.LowSms;
                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23TReSMS_Value = SysInfo4Show.RecoverSms;

                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23HHlSMS_Value = SysInfo4Show.HighSms2;
                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23HLlSMS_Value = SysInfo4Show.LowSms2;
                        frm_IoAm23Setting.gFrm_IoAm23Setting.txt_Am23HReSMS_Value = SysInfo4Show.RecoverSms2;

                        if (1 == CommUtils.GetBit(SysInfo4Show.EnRecoverSms, (int)BIT.BIT0))
                        {
                            frm_IoAm23Setting.gFrm_IoAm23Setting.chk_Am23TRecover_Value = true;
                        }
                        else
                        {
                            frm_IoAm23Setting.gFrm_IoAm23Setting.chk_Am23TRecover_Value = false;
                        }

                        // Bit 1 of EnRecoverSms enables recovery for the H channel, and bit 0,
                        // tested above, does so for the T channel.
                        if (1 == CommUtils.GetBit(SysInfo4Show.EnRecoverSms, (int)BIT.BIT1))
                        {
                            frm_IoAm23Setting.gFrm_IoAm23Setting.chk_Am23HRecover_Value = true;
                        }
                        else
                        {
                            frm_IoAm23Setting.gFrm_IoAm23Setting.chk_Am23HRecover_Value = false;
                        }

                        frm_IoAm23Setting.gFrm_IoAm23Setting.ChangeStatus(SysInfo4Show);
                    }

                // Set only after every page has been filled. If the read fails, or an exception
                // stops the code above, Export and Import stay blocked.
                CommUtils.gIsReadConfig = true;
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("读取参数成功。[" + iRet + "]");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Read the Configuration Success.[" + iRet + "]");
                }
            }
            else
            {
                // A failed read leaves the pages, m_sModel and gIsReadConfig as they were.
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("读取参数失败。响应码[" + iRet + "]");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Read the Configuration failed.Response Code[" + iRet + "]");
                }
            }
        }


        private void ImitationContinueRead_invokeMethod()
        {

            // Runs ImitationContinueRead_invoke on the UI thread. From another thread it calls
            // itself again through Invoke and waits; on the UI thread it calls the read directly.
            if (progressBar1.InvokeRequired)
            {
                FlushClient fc = new FlushClient(ImitationContinueRead_invokeMethod);
                this.Invoke(fc);
            }
            else
            {
                ImitationContinueRead_invoke();
            }
        }


        /// <summary>
        /// A second read routine that fills the basic, network, number and timer pages from the
        /// same record. Unlike ImitationContinueRead, it shows the raw model text, adds fixed
        /// Chinese first entries to the protocol list, and neither calls show() nor fills the I/O
        /// pages. It still stores m_sModel and sets gIsReadConfig on success.
        /// </summary>
        private void ImitationContinueRead_invoke()
        {

            /*连接设备检查，已连接就继续上传参数，如没有连接就返回吧*/
            if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "中文")
            {
                MessageBox.Show("请先[连接]设备");
                return;
            }
            else if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "English")
            {
                MessageBox.Show("Please [Connect] to the device firstly");
                return;
            }

            SPRESULTCODE iRet = SPRESULTCODE.UnknownError;


            // Same blocking iReadSettings call. The result code decides between filling the pages
            // and showing the failure message.
            iRet = m_SerialPort.iReadSettings();
            if (iRet == SPRESULTCODE.OK)
            {
                //更改界面显示数据

                /*基本*/
                Cache.SysInfo SysInfo4Show = Cache.Instance().STC_SysInfo;
                // Basic page fields as in the other read, except that the model text is shown
                // exactly as read, without the display-name mapping.
                frm_BasicSetting.gFrm_BasicSetting.txt_DevID_Value = SysInfo4Show.DeviceId.ToString();
                frm_BasicSetting.gFrm_BasicSetting.cmb_WkMode_Value = SysInfo4Show.WorkMode;
                frm_BasicSetting.gFrm_BasicSetting.txt_DevDescript_Value = SysInfo4Show.DeviceName;
                frm_BasicSetting.gFrm_BasicSetting.txt_SimCardNum_Value = SysInfo4Show.LocalPhone;
                frm_BasicSetting.gFrm_BasicSetting.txt_DevModel_Value = SysInfo4Show.model;
                /*网络设置*/
                fg.cmb_GprsSwitch_Items.Items.Clear();
                // Protocol list chosen by the last model character as in the other read, with the
                // same need for a non-empty model.
                if ("T" == SysInfo4Show.model.Substring(SysInfo4Show.model.Length - 1))
                {
                    fg.cmb_GprsSwitch_Items.Items.Add("0：禁用");
                    fg.cmb_GprsSwitch_Items.Items.Add("1：Modbus RTU over TCP");
                    fg.cmb_GprsSwitch_Items.Items.Add("2：Modbus RTU over UDP");

                    fg.GrayMQTTZone();
                }
                else if ("M" == SysInfo4Show.model.Substring(SysInfo4Show.model.Length - 1))
                {
                    fg.cmb_GprsSwitch_Items.Items.Add("0：禁用");
                    fg.cmb_GprsSwitch_Items.Items.Add("1：MQTT");
                    fg.EnableMQTTZone();
                    fg.ChangeStatus(SysInfo4Show);
                }

                if ("R" == SysInfo4Show.model.Substring(6, 1))
                {
                    fn.FormatChangeCheck(1);
                }
                else
                {
                    fn.FormatChangeCheck(0);
                }
                // Firmware version and PIN are copied from the record into the basic page.
                frm_BasicSetting.gFrm_BasicSetting.txt_SoftVersion_Value = SysInfo4Show.version;
                frm_BasicSetting.gFrm_BasicSetting.txt_PIN_Value = SysInfo4Show.pin;

                /*工作模式等*/
                SPRESULTCODE iR = SPRESULTCODE.UnknownError;
                structPackage pk;
 
                // Optional status query as in the other read. Its payload is used only on OK, with
                // the same byte layout.
                iR = m_SerialPort.SP_Send05(out pk);
                // A failed status query has no payload: the status boxes keep their text.
                if (iR == SPRESULTCODE.OK)
                {
                    // Same fixed 42-byte layout as in the other read: IMEI at 0 to 15,
                    // CCID at 16 to 36, signal at 37, then two 2-byte fields.
                    byte[] IMEI = new byte[16];
                    byte[] SIM_CCID = new byte[21];
                    byte GSM_SIGNAL;
                    for (int i = 0; i < 16; i++)
                    {
                        IMEI[i] = pk.bPackageData[i];
                    }

                    for (int i = 16; i < 37; i++)
                    {
                        SIM_CCID[i - 16] = pk.bPackageData[i];
                    }

                    GSM_SIGNAL = pk.bPackageData[37];

                    frm_BasicSetting.gFrm_BasicSetting.txt_GsmSigVal_Value = GSM_SIGNAL.ToString();
                    frm_BasicSetting.gFrm_BasicSetting.txt_IMEI_Value = System.Text.Encoding.ASCII.GetString(IMEI);
                    frm_BasicSetting.gFrm_BasicSetting.txt_SimCode_Value = System.Text.Encoding.ASCII.GetString(SIM_CCID);
                }

                    // Phone numbers and attribute bits follow the layout used in
                    // ImitationContinueRead: bits 0 to 4 drive alarm, Tim, lowsignal, gprsFail and
                    // call.
                    fn.txt_UsrTel1_Value = SysInfo4Show.Alarmno1;
                    fn.txt_UsrTel2_Value = SysInfo4Show.Alarmno2;
                    fn.txt_UsrTel3_Value = SysInfo4Show.Alarmno3;
                    fn.txt_UsrTel4_Value = SysInfo4Show.Alarmno4;
                    fn.txt_UsrTel5_Value = SysInfo4Show.Alarmno5;
                    fn.txt_UsrTel6_Value = SysInfo4Show.Alarmno6;
                    fn.txt_UsrTel7_Value = SysInfo4Show.Alarmno7;
                    fn.txt_UsrTel8_Value = SysInfo4Show.Alarmno8;
                    fn.txt_UsrTel9_Value = SysInfo4Show.Alarmno9;
                    fn.txt_UsrTel10_Value = SysInfo4Show.Alarmno10;

                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT0)) fn.chk_Alarm1_Value = true; else fn.chk_Alarm1_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT0)) fn.chk_Alarm2_Value = true; else fn.chk_Alarm2_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT0)) fn.chk_Alarm3_Value = true; else fn.chk_Alarm3_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT0)) fn.chk_Alarm4_Value = true; else fn.chk_Alarm4_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT0)) fn.chk_Alarm5_Value = true; else fn.chk_Alarm5_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT0)) fn.chk_Alarm6_Value = true; else fn.chk_Alarm6_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT0)) fn.chk_Alarm7_Value = true; else fn.chk_Alarm7_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT0)) fn.chk_Alarm8_Value = true; else fn.chk_Alarm8_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT0)) fn.chk_Alarm9_Value = true; else fn.chk_Alarm9_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT0)) fn.chk_Alarm10_Value = true; else fn.chk_Alarm10_Value = false;

                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT1)) fn.chk_Tim1_Value = true; else fn.chk_Tim1_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT1)) fn.chk_Tim2_Value = true; else fn.chk_Tim2_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT1)) fn.chk_Tim3_Value = true; else fn.chk_Tim3_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT1)) fn.chk_Tim4_Value = true; else fn.chk_Tim4_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT1)) fn.chk_Tim5_Value = true; else fn.chk_Tim5_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT1)) fn.chk_Tim6_Value = true; else fn.chk_Tim6_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT1)) fn.chk_Tim7_Value = true; else fn.chk_Tim7_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT1)) fn.chk_Tim8_Value = true; else fn.chk_Tim8_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT1)) fn.chk_Tim9_Value = true; else fn.chk_Tim9_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT1)) fn.chk_Tim10_Value = true; else fn.chk_Tim10_Value = false;

                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT2)) fn.chk_lowsignal1_Value = true; else fn.chk_lowsignal1_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT2)) fn.chk_lowsignal2_Value = true; else fn.chk_lowsignal2_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT2)) fn.chk_lowsignal3_Value = true; else fn.chk_lowsignal3_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT2)) fn.chk_lowsignal4_Value = true; else fn.chk_lowsignal4_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT2)) fn.chk_lowsignal5_Value = true; else fn.chk_lowsignal5_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT2)) fn.chk_lowsignal6_Value = true; else fn.chk_lowsignal6_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT2)) fn.chk_lowsignal7_Value = true; else fn.chk_lowsignal7_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT2)) fn.chk_lowsignal8_Value = true; else fn.chk_lowsignal8_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT2)) fn.chk_lowsignal9_Value = true; else fn.chk_lowsignal9_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT2)) fn.chk_lowsignal10_Value = true; else fn.chk_lowsignal10_Value = false;

                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT3)) fn.chk_gprsFail1_Value = true; else fn.chk_gprsFail1_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT3)) fn.chk_gprsFail1_Value = true; else fn.chk_gprsFail2_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT3)) fn.chk_gprsFail2_Value = true; else fn.chk_gprsFail2_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT3)) fn.chk_gprsFail3_Value = true; else fn.chk_gprsFail3_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT3)) fn.chk_gprsFail4_Value = true; else fn.chk_gprsFail4_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT3)) fn.chk_gprsFail5_Value = true; else fn.chk_gprsFail5_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT3)) fn.chk_gprsFail6_Value = true; else fn.chk_gprsFail6_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT3)) fn.chk_gprsFail7_Value = true; else fn.chk_gprsFail7_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT3)) fn.chk_gprsFail8_Value = true; else fn.chk_gprsFail8_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT3)) fn.chk_gprsFail9_Value = true; else fn.chk_gprsFail9_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT3)) fn.chk_gprsFail10_Value = true; else fn.chk_gprsFail10_Value = false;

                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib1, (int)BIT.BIT4)) fn.chk_call1_Value = true; else fn.chk_call1_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib2, (int)BIT.BIT4)) fn.chk_call2_Value = true; else fn.chk_call2_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib3, (int)BIT.BIT4)) fn.chk_call3_Value = true; else fn.chk_call3_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib4, (int)BIT.BIT4)) fn.chk_call4_Value = true; else fn.chk_call4_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib5, (int)BIT.BIT4)) fn.chk_call5_Value = true; else fn.chk_call5_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib6, (int)BIT.BIT4)) fn.chk_call6_Value = true; else fn.chk_call6_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib7, (int)BIT.BIT4)) fn.chk_call7_Value = true; else fn.chk_call7_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib8, (int)BIT.BIT4)) fn.chk_call8_Value = true; else fn.chk_call8_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib9, (int)BIT.BIT4)) fn.chk_call9_Value = true; else fn.chk_call9_Value = false;
                    if (1 == CommUtils.GetBit(SysInfo4Show.AlarmnoAttrib10, (int)BIT.BIT4)) fn.chk_call10_Value = true; else fn.chk_call10_Value = false;




                    // Same protocol mapping as the other read, including the separate test for
                    // 0x81 and the message for values it does not handle.
                    if (((SysInfo4Show.GprsMode << 4) >> 4) == (byte)GPRSMode.E_GPRS_DISABLE)
                        fg.cmb_GprsSwitch_SelectedIndex = (byte)GPRSMode.E_GPRS_DISABLE;
                    else if ((byte)GPRSMode.E_GPRS_MODBUS_UDP == ((SysInfo4Show.GprsMode << 4) >> 4))
                        fg.cmb_GprsSwitch_SelectedIndex = (byte)GPRSMode.E_GPRS_MODBUS_UDP;
                    else if ((byte)GPRSMode.E_GPRS_MODBUS_TCP == ((SysInfo4Show.GprsMode << 4) >> 4))
                        fg.cmb_GprsSwitch_SelectedIndex = (byte)GPRSMode.E_GPRS_MODBUS_TCP;
                    else if (SysInfo4Show.GprsMode == 0x81)
                    {
                        fg.cmb_GprsSwitch_SelectedIndex = (byte)GPRSMode.E_GPRS_MODBUS_TCP;
                    }
                    else
                    {
                        if (cmb_Language.SelectedItem.ToString() == "中文")
                        {
                            MessageBox.Show("硬件参数中配置了配置软件暂不支持的通讯协议");
                        }
                        else if (cmb_Language.SelectedItem.ToString() == "English")
                        {
                            MessageBox.Show("This version DONOT support this Protocol, Pls Contact us.[FenroTor]");
                        }

                    }


                    // Network text fields and numeric intervals are copied as in the other read.
                    fg.txt_1SeverIP_Dns_Value = SysInfo4Show.GprsIP;
                    fg.txt_2SeverIP_Dns_Value = SysInfo4Show.GprsIP2;
                    fg.txt_APN_Value = SysInfo4Show.GprsApn;
                    fg.txt_GPRSPwd_Value = SysInfo4Show.GprsPwd;
                    fg.txt_UsrAcount_Value = SysInfo4Show.GprsUsr;
                    fg.txt_TcpPort1_Value = SysInfo4Show.TcpPort.ToString();
                    fg.txt_TcpPort2_Value = SysInfo4Show.TcpPort2.ToString();
                    fg.cmb_RegPackTrans_SelectedIndex = SysInfo4Show.GprsRegMode;
                    fg.txt_DpfoRegist_Value = SysInfo4Show.GprsRegDat;
                    fg.cmb_Enicode1_SelectedIndex = SysInfo4Show.GprsRegDatType;
                    fg.txt_SevResDatapack_Value = SysInfo4Show.ServerAckReg;
                    fg.cmb_Enicode2_SelectedIndex = SysInfo4Show.GprsRegDatType;
                    fg.txt_SpackSeveroff_Value = SysInfo4Show.ServerKickOff;
                    fg.cmb_Enicode3_SelectedIndex = SysInfo4Show.GprsRegDatType;
                    fg.txt_SenHpacktSever_Value = SysInfo4Show.HeartCont;
                    fg.cmb_Enicode4_SelectedIndex = SysInfo4Show.GprsRegDatType;
                    fg.txt_HpackSevrespon_Value = SysInfo4Show.ServerAckHeart;
                    fg.cmb_Enicode5_SelectedIndex = SysInfo4Show.GprsRegDatType;
                    fg.txt_ShpackInterval_Value = SysInfo4Show.GprsHeartBeat.ToString();
                    fg.txt_SevNoRescnt_Value = SysInfo4Show.GprsRetryCnt.ToString();
                    fg.txt_GprsFreeOffline_Value = SysInfo4Show.GprsFreeOffline.ToString();
                    fg.txt_GprsDownTime_Value = SysInfo4Show.GprsNoDat.ToString();
                    fg.txt_MqttUsr_Value = SysInfo4Show.MqttUsr;
                    fg.txt_MqttPwd_Value = SysInfo4Show.MqttPwd;
                    fg.txt_MqttPath_Value = SysInfo4Show.MqttPath;
                    fg.txt_IntervalReconnection_Value = SysInfo4Show.GprsReconnSec.ToString();
                    fg.txt_UploadDataInterval_Value = SysInfo4Show.MqttReportSec.ToString();

                    if (1 == SysInfo4Show.RestartWhenFail) fg.chk_3TImes_Value = true; else fg.chk_3TImes_Value = false;

                    /*定时器*/
                    if ((byte)(SysInfo4Show.Timer1Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox1_SelectedIndex = (byte)(SysInfo4Show.Timer1Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox1_SelectedIndex = 7;
                    // Same week-byte decoding as the other read: the low seven bits give the day,
                    // with values above 6 mapped to index 7, and bit 7 set unchecks the box.
                    if (1 == (SysInfo4Show.Timer1Week >> 7)) frm_Timer.gFrm_Timer.checkBox1_Value = false; else frm_Timer.gFrm_Timer.checkBox1_Value = true;

                    if ((byte)(SysInfo4Show.Timer2Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox2_SelectedIndex = (byte)(SysInfo4Show.Timer2Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox2_SelectedIndex = 7;
                    if (1 == (SysInfo4Show.Timer2Week >> 7)) frm_Timer.gFrm_Timer.checkBox2_Value = false; else frm_Timer.gFrm_Timer.checkBox2_Value = true;

                    if ((byte)(SysInfo4Show.Timer3Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox3_SelectedIndex = (byte)(SysInfo4Show.Timer3Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox3_SelectedIndex = 7;
                    if (1 == (SysInfo4Show.Timer3Week >> 7)) frm_Timer.gFrm_Timer.checkBox3_Value = false; else frm_Timer.gFrm_Timer.checkBox3_Value = true;

                    if ((byte)(SysInfo4Show.Timer4Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox4_SelectedIndex = (byte)(SysInfo4Show.Timer4Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox4_SelectedIndex = 7;
                    if (1 == (SysInfo4Show.Timer4Week >> 7)) frm_Timer.gFrm_Timer.checkBox4_Value = false; else frm_Timer.gFrm_Timer.checkBox4_Value = true;

                    if ((byte)(SysInfo4Show.Timer5Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox5_SelectedIndex = (byte)(SysInfo4Show.Timer5Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox5_SelectedIndex = 7;
                    if (1 == (SysInfo4Show.Timer5Week >> 7)) frm_Timer.gFrm_Timer.checkBox5_Value = false; else frm_Timer.gFrm_Timer.checkBox5_Value = true;


                    if ((byte)(SysInfo4Show.Timer6Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox6_SelectedIndex = (byte)(SysInfo4Show.Timer6Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox6_SelectedIndex = 7;
                    if (1 == (SysInfo4Show.Timer6Week >> 7)) frm_Timer.gFrm_Timer.checkBox6_Value = false; else frm_Timer.gFrm_Timer.checkBox6_Value = true;

                    if ((byte)(SysInfo4Show.Timer7Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox7_SelectedIndex = (byte)(SysInfo4Show.Timer7Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox7_SelectedIndex = 7;
                    if (1 == (SysInfo4Show.Timer7Week >> 7)) frm_Timer.gFrm_Timer.checkBox7_Value = false; else frm_Timer.gFrm_Timer.checkBox7_Value = true;

                    if ((byte)(SysInfo4Show.Timer8Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox8_SelectedIndex = (byte)(SysInfo4Show.Timer8Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox8_SelectedIndex = 7;
                    if (1 == (SysInfo4Show.Timer8Week >> 7)) frm_Timer.gFrm_Timer.checkBox8_Value = false; else frm_Timer.gFrm_Timer.checkBox8_Value = true;

                    if ((byte)(SysInfo4Show.Timer9Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox9_SelectedIndex = (byte)(SysInfo4Show.Timer9Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox9_SelectedIndex = 7;
                    if (1 == (SysInfo4Show.Timer9Week >> 7)) frm_Timer.gFrm_Timer.checkBox9_Value = false; else frm_Timer.gFrm_Timer.checkBox9_Value = true;

                    if ((byte)(SysInfo4Show.Timer10Week << 1) >> 1 <= 6) frm_Timer.gFrm_Timer.comboBox10_SelectedIndex = (byte)(SysInfo4Show.Timer10Week << 1) >> 1; else frm_Timer.gFrm_Timer.comboBox10_SelectedIndex = 7;
                    if (1 == (SysInfo4Show.Timer10Week >> 7)) frm_Timer.gFrm_Timer.checkBox10_Value = false; else frm_Timer.gFrm_Timer.checkBox10_Value = true;


                    // Hour, minute and action values follow the same rule that a value equals its
                    // list index.
                    frm_Timer.gFrm_Timer.comboBox11_SelectedIndex = SysInfo4Show.Timer1Hour;
                    frm_Timer.gFrm_Timer.comboBox12_SelectedIndex = SysInfo4Show.Timer2Hour;
                    frm_Timer.gFrm_Timer.comboBox13_SelectedIndex = SysInfo4Show.Timer3Hour;
                    frm_Timer.gFrm_Timer.comboBox14_SelectedIndex = SysInfo4Show.Timer4Hour;
                    frm_Timer.gFrm_Timer.comboBox15_SelectedIndex = SysInfo4Show.Timer5Hour;
                    frm_Timer.gFrm_Timer.comboBox16_SelectedIndex = SysInfo4Show.Timer6Hour;
                    frm_Timer.gFrm_Timer.comboBox17_SelectedIndex = SysInfo4Show.Timer7Hour;
                    frm_Timer.gFrm_Timer.comboBox18_SelectedIndex = SysInfo4Show.Timer8Hour;
                    frm_Timer.gFrm_Timer.comboBox19_SelectedIndex = SysInfo4Show.Timer9Hour;
                    frm_Timer.gFrm_Timer.comboBox20_SelectedIndex = SysInfo4Show.Timer10Hour;

                    frm_Timer.gFrm_Timer.comboBox21_SelectedIndex = SysInfo4Show.Timer1Min;
                    frm_Timer.gFrm_Timer.comboBox22_SelectedIndex = SysInfo4Show.Timer2Min;
                    frm_Timer.gFrm_Timer.comboBox23_SelectedIndex = SysInfo4Show.Timer3Min;
                    frm_Timer.gFrm_Timer.comboBox24_SelectedIndex = SysInfo4Show.Timer4Min;
                    frm_Timer.gFrm_Timer.comboBox25_SelectedIndex = SysInfo4Show.Timer5Min;
                    frm_Timer.gFrm_Timer.comboBox26_SelectedIndex = SysInfo4Show.Timer6Min;
                    frm_Timer.gFrm_Timer.comboBox27_SelectedIndex = SysInfo4Show.Timer7Min;
                    frm_Timer.gFrm_Timer.comboBox28_SelectedIndex = SysInfo4Show.Timer8Min;
                    frm_Timer.gFrm_Timer.comboBox29_SelectedIndex = SysInfo4Show.Timer9Min;
                    frm_Timer.gFrm_Timer.comboBox30_SelectedIndex = SysInfo4Show.Timer10Min;

                    frm_Timer.gFrm_Timer.comboBox31_SelectedIndex = SysInfo4Show.Timer1Action;
                    frm_Timer.gFrm_Timer.comboBox32_SelectedIndex = SysInfo4Show.Timer2Action;
                    frm_Timer.gFrm_Timer.comboBox33_SelectedIndex = SysInfo4Show.Timer3Action;
                    frm_Timer.gFrm_Timer.comboBox34_SelectedIndex = SysInfo4Show.Timer4Action;
                    frm_Timer.gFrm_Timer.comboBox35_SelectedIndex = SysInfo4Show.Timer5Action;
                    frm_Timer.gFrm_Timer.comboBox36_SelectedIndex = SysInfo4Show.Timer6Action;
                    frm_Timer.gFrm_Timer.comboBox37_SelectedIndex = SysInfo4Show.Timer7Action;
                    frm_Timer.gFrm_Timer.comboBox38_SelectedIndex = SysInfo4Show.Timer8Action;
                    frm_Timer.gFrm_Timer.comboBox39_SelectedIndex = SysInfo4Show.Timer9Action;
                    frm_Timer.gFrm_Timer.comboBox40_SelectedIndex = SysInfo4Show.Timer10Action;

                    // The model letter is stored for Import even though this path does not swap
                    // the I/O page.
                    m_sModel = SysInfo4Show.model.Substring(5, 1);

                    // Set only after the timer fields, so a read that throws earlier leaves Export
                    // and Import blocked.
                    CommUtils.gIsReadConfig = true;
                    if (cmb_Language.SelectedItem.ToString() == "中文")
                    {
                        MessageBox.Show("读取参数成功。[" + iRet + "]");
                    }
                    else if (cmb_Language.SelectedItem.ToString() == "English")
                    {
                        MessageBox.Show("Read the Configuration Success.[" + iRet + "]");
                    }
            }
            else
            {
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("读取参数失败。响应码[" + iRet + "]");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Read the Configuration failed.Response Code[" + iRet + "]");
                }
            }

        }




        private void btn_ReadConfig_Click(object sender, EventArgs e)
        {
                // The read fills the pages' controls, so the new thread hands it to the UI thread
                // (Invoke) and waits there until it has finished.
                Thread t = new Thread(new ThreadStart(ImitationContinueRead_re));
                t.Start();
          
        }





        private void toolStripStatusLabel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends the reboot command after the login check. The result code is shown both on OK and
        /// otherwise.
        /// </summary>
        private void btm_Restart_Click(object sender, EventArgs e)
        {
            /*连接设备检查，已连接就继续上传参数，如没有连接就返回吧*/

            if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "中文")
            {
                MessageBox.Show("请先[连接]设备");
                return;
            }
            else if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "English")
            {
                MessageBox.Show("Please [Connect] to the device firstly");
                return;
            }

            /*判断重启，设备 要求不返回响应*/
            SPRESULTCODE iRet = SPRESULTCODE.UnknownError;
            // SP_Send09 runs on the UI thread and blocks it until a result code comes back.
            iRet =m_SerialPort.SP_Send09();
            if (iRet == SPRESULTCODE.OK)
            {
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("发送重启命令成功，响应码[" + iRet + "]");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Send the Reboot Command Success, Response Code:[" + iRet + "]");
                }
            }
            else
            {
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("响应码[" + iRet + "]");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("iRet:[" + iRet + "]");
                }
            }

        }

        /// <summary>
        /// Factory reset. It checks m_bIsConnection, not gIsLogin. Only Connect sets that field and
        /// nothing in this class clears it.
        /// </summary>
        private void btn_Resueme_Click(object sender, EventArgs e)
        {
            SPRESULTCODE iRet = SPRESULTCODE.UnknownError;
            if (m_bIsConnection)
            {
                // SP_Send04 blocks on the UI thread, and the result code is shown in both
                // outcomes.
                iRet = m_SerialPort.SP_Send04();
                if (iRet == SPRESULTCODE.OK)
                {
                    if (cmb_Language.SelectedItem.ToString() == "中文")
                    {
                        MessageBox.Show("发送恢复出厂配置命令成功，响应码[" + iRet + "]");
                    }
                    else if (cmb_Language.SelectedItem.ToString() == "English")
                    {
                        MessageBox.Show("Send the Reset Command Success, Response Code:[" + iRet + "]");
                    }
                }
                else
                {

                    if (cmb_Language.SelectedItem.ToString() == "中文")
                    {
                        MessageBox.Show("响应码[" + iRet + "]");
                    }
                    else if (cmb_Language.SelectedItem.ToString() == "English")
                    {
                        MessageBox.Show("iRet:[" + iRet + "]");
                    }
                }

            }
            else
            {
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("请先连接设备。");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Please connect the device first!");
                }


            }
        }


        /// <summary>
        /// Saves the cached settings as an XML .kpc file. It needs gIsReadConfig, which Connect
        /// clears and a successful read sets, so the cache holds a read from the current login.
        /// </summary>
        private void btn_ExportConfig_Click(object sender, EventArgs e)
        {
            if (!CommUtils.gIsReadConfig)
            {
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("请读取参数后导出。");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Read Settings First!");
                }
                return;
            }

            // A new dialog is made on each click, separate from the saveFileDialog1 field. It
            // suggests a fixed file name.
            SaveFileDialog sfd = new SaveFileDialog();
            if (cmb_Language.SelectedItem.ToString() == "中文")
            {
                sfd.Filter = "金鸽配置文件|*.kpc|所有文件|*.*";
                sfd.FileName = @"Sensor To Cloud.kpc";
            }
            else if (cmb_Language.SelectedItem.ToString() == "English")
            {
                sfd.Filter = "FenroTor|*.kpc|All Documents|*.*";
                sfd.FileName = @"Sensor To Cloud.kpc";
            }
            
            // FilterIndex counts from 1, so 1 preselects the .kpc filter. XmlWrite runs only when
            // the user confirms the dialog.
            sfd.FilterIndex = 1;
            
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                XmlWrite(sfd.FileName);
            }

            return;
        }

        /// <summary>
        /// Writes a .kpc file to the device. The checks run in this order: a successful read, a
        /// model letter that ShowIoPage handles, a login, then a confirmation box before the file
        /// picker.
        /// </summary>
        private void btn_ImportConfig_Click(object sender, EventArgs e)
        {
        
            /*连接设备检查，已连接就继续上传参数，如没有连接就返回吧*/
            if (!CommUtils.gIsReadConfig)
            {
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("请先读取参数确认型号。");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Read the parameters to confirm the model!");
                }
               
                return;
            }

            // These are the letters that ShowIoPage and the read code handle. Any other value of
            // m_sModel shows the mismatch message and nothing is sent.
            if (m_sModel == "D" ||
                m_sModel == "R" ||
                m_sModel == "A" ||
                m_sModel == "U" ||
                m_sModel == "B" ||
                m_sModel == "M" ||
                m_sModel == "V" )
            {
                // Login is checked after the model, so an unsupported model reports the mismatch
                // even without a login.
                if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("请先[连接]设备");
                    return;
                }
                else if (!CommUtils.gIsLogin && cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Please [Connect] to the device firstly");
                    return;
                }
                // The sender is cast to Button. It stays disabled from here until the result has
                // been shown or the confirmation is cancelled.
                Button btn = (Button)sender;
                btn.Enabled = false;
                
                SPRESULTCODE iRet = SPRESULTCODE.UnknownError;
                OpenFileDialog ofd = new OpenFileDialog();
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    ofd.Filter = "金鸽配置文件|*.kpc|所有文件|*.*";
                }
                if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    ofd.Filter = "FenroTor|*.kpc|All Documents|*.*";
                }
                // FilterIndex 2 preselects the second filter pair, the all-files filter.
                ofd.FilterIndex = 2;

                //状态提示UI改变
                MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
                DialogResult dr = DialogResult.None;
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    dr = MessageBox.Show("是否导入配置？", "导入", messButton);
                }
                if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    dr = MessageBox.Show("Import Configuration？", "Import Configuration", messButton);
                }
                if (dr == DialogResult.OK)//如果点击“确定”按钮
                {
                    // If the file picker is cancelled, iRet keeps UnknownError and the failure
                    // message follows. ImportConfiguration runs on the UI thread.
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        //读取配置文件后写入设备
                        iRet = m_SerialPort.ImportConfiguration(ofd.FileName);
                    }
                    
                 }
                else
                {
                    btn.Enabled = true;
                    return;
                } 
                
                // Success asks for a new read, because the pages and the cache still hold the
                // settings from before the import.
                if (iRet == SPRESULTCODE.OK)
                {
                    if (cmb_Language.SelectedItem.ToString() == "中文")
                    {
                        MessageBox.Show("配置成功导入设备。[" + iRet + "],请重新读取参数");
                    }
                    else if (cmb_Language.SelectedItem.ToString() == "English")
                    {
                        MessageBox.Show("Write the Configuration into device Success.[" + iRet + "],Please read the parameters again");
                    }
                }
                else
                {
                    if (cmb_Language.SelectedItem.ToString() == "中文")
                    {
                        MessageBox.Show("配置写入设备失败[" + iRet + "]");
                    }
                    else if (cmb_Language.SelectedItem.ToString() == "English")
                    {
                        MessageBox.Show("Write the Configuration into device Failed.[" + iRet + "]");
                    }
                }
            btn.Enabled = true;
            }
            else
            {
                if (cmb_Language.SelectedItem.ToString() == "中文")
                {
                    MessageBox.Show("型号不匹配");
                }
                else if (cmb_Language.SelectedItem.ToString() == "English")
                {
                    MessageBox.Show("Model mismatch!");
                }
            }
        }

        /// <summary>
        /// Writes each listed field of the cached record under a root element named
        /// CommUtils.gSoftwareName, one child element per field in call order, each named after the
        /// field by GetMemberName. Renaming a field renames its element in files written
        /// afterwards. SetElementValue removes an element whose value is null, so a null string
        /// field leaves no element. Any exception ends in an error box.
        /// </summary>
        private void XmlWrite(string filename)
        {
            try
            {
                XDocument doc = new XDocument();
                XElement root = new XElement(CommUtils.gSoftwareName);
                Cache.SysInfo SysInfo4Show = Cache.Instance().STC_SysInfo;
                // The first element records the tool's version string under the name gVersions,
                // ahead of the device fields.
                root.SetElementValue(GetMemberName(() => CommUtils.gVersions), CommUtils.gVersions);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.PassCode), SysInfo4Show.PassCode);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.DeviceName), SysInfo4Show.DeviceName);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.DeviceId), SysInfo4Show.DeviceId);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.LocalPhone), SysInfo4Show.LocalPhone);
                //顺序突出变化
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno1), SysInfo4Show.Alarmno1);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno2), SysInfo4Show.Alarmno2);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno3), SysInfo4Show.Alarmno3);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno4), SysInfo4Show.Alarmno4);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno5), SysInfo4Show.Alarmno5);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno6), SysInfo4Show.Alarmno6);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno7), SysInfo4Show.Alarmno7);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno8), SysInfo4Show.Alarmno8);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno9), SysInfo4Show.Alarmno9);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Alarmno10), SysInfo4Show.Alarmno10);

                // The attribute bytes are saved whole, with all five flag bits, not as the
                // separate boxes on the number page.
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib1), SysInfo4Show.AlarmnoAttrib1);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib2), SysInfo4Show.AlarmnoAttrib2);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib3), SysInfo4Show.AlarmnoAttrib3);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib4), SysInfo4Show.AlarmnoAttrib4);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib5), SysInfo4Show.AlarmnoAttrib5);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib6), SysInfo4Show.AlarmnoAttrib6);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib7), SysInfo4Show.AlarmnoAttrib7);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib8), SysInfo4Show.AlarmnoAttrib8);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib9), SysInfo4Show.AlarmnoAttrib9);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.AlarmnoAttrib10), SysInfo4Show.AlarmnoAttrib10);

                /*定时器*/
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer1Week), SysInfo4Show.Timer1Week);
                // Each timer is saved as four elements: the raw week byte with day and flag bit,
                // then the hour, minute and action.
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer1Hour), SysInfo4Show.Timer1Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer1Min), SysInfo4Show.Timer1Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer1Action), SysInfo4Show.Timer1Action);
                
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer2Week), SysInfo4Show.Timer2Week);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer2Hour), SysInfo4Show.Timer2Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer2Min), SysInfo4Show.Timer2Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer2Action), SysInfo4Show.Timer2Action);


                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer3Week), SysInfo4Show.Timer3Week);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer3Hour), SysInfo4Show.Timer3Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer3Min), SysInfo4Show.Timer3Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer3Action), SysInfo4Show.Timer3Action);


                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer4Week), SysInfo4Show.Timer4Week);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer4Hour), SysInfo4Show.Timer4Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer4Min), SysInfo4Show.Timer4Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer4Action), SysInfo4Show.Timer4Action);


                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer5Week), SysInfo4Show.Timer5Week);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer5Hour), SysInfo4Show.Timer5Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer5Min), SysInfo4Show.Timer5Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer5Action), SysInfo4Show.Timer5Action);


                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer6Week), SysInfo4Show.Timer6Week);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer6Hour), SysInfo4Show.Timer6Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer6Min), SysInfo4Show.Timer6Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer6Action), SysInfo4Show.Timer6Action);


                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer7Week), SysInfo4Show.Timer7Week);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer7Hour), SysInfo4Show.Timer7Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer7Min), SysInfo4Show.Timer7Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer7Action), SysInfo4Show.Timer7Action);


                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer8Week), SysInfo4Show.Timer8Week);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer8Hour), SysInfo4Show.Timer8Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer8Min), SysInfo4Show.Timer8Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer8Action), SysInfo4Show.Timer8Action);


                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer9Week), SysInfo4Show.Timer9Week);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer9Hour), SysInfo4Show.Timer9Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer9Min), SysInfo4Show.Timer9Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer9Action), SysInfo4Show.Timer9Action);


                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer10Week), SysInfo4Show.Timer10Week);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer10Hour), SysInfo4Show.Timer10Hour);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer10Min), SysInfo4Show.Timer10Min);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Timer10Action), SysInfo4Show.Timer10Action);

                root.SetElementValue(GetMemberName(() => SysInfo4Show.IsChinese), SysInfo4Show.IsChinese);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.WorkMode), SysInfo4Show.WorkMode);

                root.SetElementValue(GetMemberName(() => SysInfo4Show.Dinmode), SysInfo4Show.Dinmode);


                // Flags and limits are saved as raw record values. EnRecoverSms keeps both
                // recovery bits, and BaudMode keeps the packed serial format.
                root.SetElementValue(GetMemberName(() => SysInfo4Show.EnRecoverSms), SysInfo4Show.EnRecoverSms);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.bRecoverSms1Flag), SysInfo4Show.bRecoverSms1Flag);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.bRecoverSms2Flag), SysInfo4Show.bRecoverSms2Flag);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.Sample100Ms), SysInfo4Show.Sample100Ms);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ConfirmSec), SysInfo4Show.ConfirmSec);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.HighLim), SysInfo4Show.HighLim);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.LowLim), SysInfo4Show.LowLim);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.high2), SysInfo4Show.high2);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.low2), SysInfo4Show.low2);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.HighSms), SysInfo4Show.HighSms);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.LowSms), SysInfo4Show.LowSms);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.RecoverSms), SysInfo4Show.RecoverSms);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.HighSms2), SysInfo4Show.HighSms2);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.LowSms2), SysInfo4Show.LowSms2);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.RecoverSms2), SysInfo4Show.RecoverSms2);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.BaudMode), SysInfo4Show.BaudMode);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsMode), SysInfo4Show.GprsMode);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsIP), SysInfo4Show.GprsIP);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.TcpPort), SysInfo4Show.TcpPort);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsIP2), SysInfo4Show.GprsIP2);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.TcpPort2), SysInfo4Show.TcpPort2);

                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsApn), SysInfo4Show.GprsApn);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsUsr), SysInfo4Show.GprsUsr);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsPwd), SysInfo4Show.GprsPwd);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsRegDatType), SysInfo4Show.GprsRegDatType);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ServerAckRegType), SysInfo4Show.ServerAckRegType);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ServerKickOffType), SysInfo4Show.ServerKickOffType);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.HeartContType), SysInfo4Show.HeartContType);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ServerAckHeartType), SysInfo4Show.ServerAckHeartType);
                // Each packet text is followed by its length element, and its type element was
                // written a few lines earlier.
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsRegDat), SysInfo4Show.GprsRegDat);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsRegDatLen), SysInfo4Show.GprsRegDatLen);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ServerAckReg), SysInfo4Show.ServerAckReg);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ServerAckRegLen), SysInfo4Show.ServerAckRegLen);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ServerKickOff), SysInfo4Show.ServerKickOff);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ServerKickOffLen), SysInfo4Show.ServerKickOffLen);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.HeartCont), SysInfo4Show.HeartCont);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.HeartContLen), SysInfo4Show.HeartContLen);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ServerAckHeart), SysInfo4Show.ServerAckHeart);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.ServerAckHeartLen), SysInfo4Show.ServerAckHeartLen);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsRegMode), SysInfo4Show.GprsRegMode);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsOnlineMode), SysInfo4Show.GprsOnlineMode);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsFreeOffline), SysInfo4Show.GprsFreeOffline);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsNoDat), SysInfo4Show.GprsNoDat);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsHeartBeat), SysInfo4Show.GprsHeartBeat);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.GprsRetryCnt), SysInfo4Show.GprsRetryCnt);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.RestartWhenFail), SysInfo4Show.RestartWhenFail);
                root.SetElementValue(GetMemberName(()=>SysInfo4Show.MqttUsr),SysInfo4Show.MqttUsr);
                root.SetElementValue(GetMemberName(()=>SysInfo4Show.MqttPwd),SysInfo4Show.MqttPwd);
                root.SetElementValue(GetMemberName(()=>SysInfo4Show.MqttPath),SysInfo4Show.MqttPath);

                // The last elements are the PIN, the reconnect and report intervals, the model
                // string and the firmware version.
                root.SetElementValue(GetMemberName(() => SysInfo4Show.pin), SysInfo4Show.pin);

                root.SetElementValue(GetMemberName(()=>SysInfo4Show.GprsReconnSec),SysInfo4Show.GprsReconnSec);
                root.SetElementValue(GetMemberName(()=>SysInfo4Show.MqttReportSec),SysInfo4Show.MqttReportSec);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.model), SysInfo4Show.model);
                root.SetElementValue(GetMemberName(() => SysInfo4Show.version), SysInfo4Show.version);

                // XElement.Save writes the root with an XML declaration to the chosen path and
                // replaces an existing file there.
                root.Save(filename);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR");
            }
        }


        /// <summary>
        /// Returns the member name from a lambda: () =&gt; SysInfo4Show.DeviceId gives "DeviceId".
        /// The body is cast to MemberExpression, so only a direct field or property access works. A
        /// body such as () =&gt; x + 1 throws InvalidCastException.
        /// </summary>
        public string GetMemberName<T>(Expression<Func<T>> memberExpression)
        {
            MemberExpression expressionBody = (MemberExpression)memberExpression.Body;
            return expressionBody.Member.Name;
        }



        private void tbg_BasicSetting_Click(object sender, EventArgs e)
        {

        }

        private void toolStripStatusLabel5_Click(object sender, EventArgs e)
        {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Starts the same worker-to-UI-thread read as btn_ReadConfig_Click.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Thread t = new Thread(new ThreadStart(ImitationContinueRead_re));
            t.Start();
        }

        private void button1_Click(object sender, EventArgs e)
        {
           

        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates the serial object if needed and attaches the open and close handlers. Removing
        /// each handler before adding it keeps exactly one subscription however often this runs,
        /// because -= with an equal delegate removes the earlier one.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            

            if (m_SerialPort == null)
            {
                m_SerialPort = new MySerialPort(cmb_SerialPort.Text.Trim());
            }

       
            m_SerialPort.MScomOpenEvent -= new SerialPortEventHandler(this.OpenComEvent);
            m_SerialPort.MScomOpenEvent += new SerialPortEventHandler(this.OpenComEvent);


            m_SerialPort.MScomCloseEvent -= new SerialPortEventHandler(this.CloseComEvent);
            m_SerialPort.MScomCloseEvent += new SerialPortEventHandler(this.CloseComEvent);

        }

        /// <summary>
        /// Raised by MySerialPort through MSAutoStartComEvent. The same remove-then-add pattern
        /// keeps one open handler and one receive handler per serial object, and GlobalSPTestOpen
        /// then opens the port. Any exception it throws goes back to the code that raised the
        /// event.
        /// </summary>
        private void AutoOpenComEvent()
        {

            if (m_SerialPort == null)
            {
                m_SerialPort = new MySerialPort(cmb_SerialPort.Text.Trim());
            }
            
            m_SerialPort.MScomOpenEvent-= new SerialPortEventHandler(this.OpenComEvent);
            m_SerialPort.MScomOpenEvent+=new SerialPortEventHandler(this.OpenComEvent);
            m_SerialPort.MScomReceiveDataEvent -= new SerialPortEventHandler(this.ComReceiveDataEvent);
            m_SerialPort.MScomReceiveDataEvent += new SerialPortEventHandler(this.ComReceiveDataEvent);


            /*不是发送连接所以就不在这里处理发送连接密码的问题了*/
            try
            {
                m_SerialPort.GlobalSPTestOpen();

            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Runs MySerialPort.TestMethod on a new thread and creates the serial object first if none
        /// exists.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (m_SerialPort == null)
            {
                m_SerialPort = new MySerialPort(cmb_SerialPort.Text.Trim());
            }
            Thread t = new Thread(new ThreadStart(m_SerialPort.TestMethod));
            t.Start();

        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. step counts from zero: step 0 with maxstep 10
        /// gives Value 1 and the label 1/10. Maximum is set first so the new Value fits, and step +
        /// 1 must not exceed maxstep.
        /// </summary>
        public void UpdateTxtMethod(int step, int maxstep)
        {
            frm_Start.m_Frm_Start.progressBar1.Maximum = maxstep;
            frm_Start.m_Frm_Start.progressBar1.Value = step + 1;
            frm_Start.m_Frm_Start.toolStripStatusLabel4.Text = (step + 1).ToString() + "/" + maxstep.ToString();
        }
        public void UpdateTxtMethodOver()
        {

        }

        /// <summary>
        /// BeginInvoke queues UpdateTxtOver on the UI thread and returns at once, so the serial
        /// side does not wait for the UI.
        /// </summary>
        public static void ShowProgressOver()
        {
            m_Frm_Start.BeginInvoke(m_Frm_Start.updateTxtOver);
        }

        /// <summary>
        /// Forwards currentStep and MaxStep to UpdateTxtMethod without blocking the serial side.
        /// Queued calls run in order, so the bar ends on the last step posted.
        /// </summary>
        public static void ShowProgress(object sender, MySerialPort.ProgressCtrEventArgs e)
        {
            m_Frm_Start.BeginInvoke(m_Frm_Start.updateTxt, new object[] { e.currentStep, e.MaxStep });
        }

        /// <summary>
        /// Runs the write on a worker thread, like the save button.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

            Thread t = new Thread(new ThreadStart(ImitationContinueWrite));
            t.Start();
        }

        /// <summary>
        /// Puts a new DI page on the I/O tab. Controls.Clear only removes the old pages from the
        /// tab; unlike ShowIoPage, it does not dispose them.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {

            frm_IoDinSetting page = new frm_IoDinSetting();
            page.TopLevel = false;
            page.Visible = true;
            page.FormBorderStyle = FormBorderStyle.None;
            this.tbg_IoSetting.Controls.Clear();

            this.tbg_IoSetting.Controls.Add(page);
        }

        /// <summary>
        /// Same as button6_Click, but for the DO page.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            frm_IoDoSetting page = new frm_IoDoSetting();
            page.TopLevel = false;
            page.Visible = true;
            page.FormBorderStyle = FormBorderStyle.None;
            this.tbg_IoSetting.Controls.Clear();

            this.tbg_IoSetting.Controls.Add(page);
        }


        //设置送达预留接口
        private void ShowIoPage(string str)
        {
            // Replaces everything on the I/O tab with a new page for the model letter; the pages it
            // replaces are disposed (Dispose also takes them off the tab). A letter that is not
            // listed leaves the tab unchanged.
            if ("D" == str)
            {
                // The new page is set up as a borderless child before the old ones are removed.
                // Disposing Controls[0] drops it from the collection, so the loop ends when the
                // tab is empty.
                frm_IoDinSetting page = new frm_IoDinSetting();
                page.TopLevel = false;
                page.Visible = true;
                page.FormBorderStyle = FormBorderStyle.None;
                while (this.tbg_IoSetting.Controls.Count > 0) this.tbg_IoSetting.Controls[0].Dispose();

                this.tbg_IoSetting.Controls.Add(page);
            }
            else if ("R" == str)
            { 
                frm_IoDoSetting page = new frm_IoDoSetting();
                page.TopLevel = false;
                page.Visible = true;
                page.FormBorderStyle = FormBorderStyle.None;
                while (this.tbg_IoSetting.Controls.Count > 0) this.tbg_IoSetting.Controls[0].Dispose();

                this.tbg_IoSetting.Controls.Add(page);
            }
            else if ("A" == str || "V" == str)
            {
                // A and V share the analog-input page, as they share one branch in the read code.
                frm_IoAinSetting page = new frm_IoAinSetting();
                page.TopLevel = false;
                page.Visible = true;
                page.FormBorderStyle = FormBorderStyle.None;
                while (this.tbg_IoSetting.Controls.Count > 0) this.tbg_IoSetting.Controls[0].Dispose();

                this.tbg_IoSetting.Controls.Add(page);
            }
            else if ("U" == str)
            {

                // U uses the RS485 page. The read fills its four combo indices right after this
                // swap.
                frm_IoRs485Setting page = new frm_IoRs485Setting();
                page.TopLevel = false;
                page.Visible = true;
                page.FormBorderStyle = FormBorderStyle.None;
                while (this.tbg_IoSetting.Controls.Count > 0) this.tbg_IoSetting.Controls[0].Dispose();

                this.tbg_IoSetting.Controls.Add(page);
            }
            else if ("B" == str)
            {
                frm_IoDs18Setting page = new frm_IoDs18Setting();
                page.TopLevel = false;
                page.Visible = true;
                page.FormBorderStyle = FormBorderStyle.None;
                while (this.tbg_IoSetting.Controls.Count > 0) this.tbg_IoSetting.Controls[0].Dispose();

                this.tbg_IoSetting.Controls.Add(page);
            }
            else if ("M" == str)
            {
                // M uses the AM23 page with its two channels.
                frm_IoAm23Setting page = new frm_IoAm23Setting();
                page.TopLevel = false;
                page.Visible = true;
                page.FormBorderStyle = FormBorderStyle.None;
                while (this.tbg_IoSetting.Controls.Count > 0) this.tbg_IoSetting.Controls[0].Dispose();

                this.tbg_IoSetting.Controls.Add(page);
            }
           
        }
        private void show(string str)
        {
            // Invoke runs ShowIoPage on the UI thread and waits. ImitationContinueRead already
            // runs there, and Invoke called from the owning thread runs the delegate directly.
            ShowIoPageCallback fc = new ShowIoPageCallback(ShowIoPage);
            this.Invoke(fc, new object[] { str });
        }
    }
}
