/*
 * Runs the main window's connect, read, refresh and debug jobs against the serial device started
 * by DeviceFixture, using its buttons, its handlers or private methods reached through reflection.
 * Each test builds a fresh window with Window(), logs in through Connect and lets MessageBoxCloser
 * record and close any message boxes, so they can be asserted instead of blocking the thread. Many
 * checks read pages through static instances such as frm_BasicSetting.gFrm_BasicSetting and the
 * shared Cache, so the values seen are whatever the window's last read put there.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Sensor_to_Cloud.IoSetting5;
using Xunit;

namespace Sensor_to_Cloud.Tests
{
    /// <summary>
    /// The main window's jobs against the stand-in device, through its own buttons and handlers.
    /// Message boxes are closed (and their texts kept) by MessageBoxCloser.
    /// </summary>
    public class WindowTests : IClassFixture<DeviceFixture>
    {
        /// <summary>
        /// A class fixture is created once for all tests in the class. Each test starts its own
        /// device with StartDevice and disposes it at the end.
        /// </summary>
        private readonly DeviceFixture fx;

        public WindowTests(DeviceFixture fx)
        {
            this.fx = fx;
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Recursive search by name; the cast throws if the control found has another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>A shown main window (Chinese) whose port box points at the stand-in.</summary>
        private frm_Start Window()
        {
            // The expected message texts are Chinese, so the language is set before the window is
            // built. gIsLogin is reset so a login from an earlier test does not carry over.
            MultiLanguage.SetDefaultLanguage("zh-Cn");
            CommUtils.gIsLogin = false;
            frm_Start start = new frm_Start();
            start.Show();
            Application.DoEvents();
            // Puts the fixture's port name in the port box so btn_Connect talks to the device.
            Find<ComboBox>(start, "cmb_SerialPort").Text = fx.ProgramPort;
            return start;
        }

        private static string Connect(frm_Start start, string password)
        {
            Find<TextBox>(start, "txt_Password").Text = password;
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            {
                // The click returns only after any modal message box it raised has been closed by
                // the closer's timer, so the texts are complete here.
                Find<Button>(start, "btn_Connect").PerformClick();
                // Several boxes are joined with '|'; a single box gives its text unchanged.
                return string.Join("|", boxes.Texts);
            }
        }

        private static void Click(Control control)
        {
            // CheckBox has no PerformClick, so the protected OnClick is invoked through reflection
            // to raise Click directly. The same helper clicks buttons on pages that are never
            // shown.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Connect_ChecksTheLengthThenThePassword()
        {
            using (fx.StartDevice())
            using (frm_Start start = Window())
            {
                // A too-short password fails the length check, and a wrong four-digit one fails
                // with ERROR[DataValueInvalid]. Neither sets gIsLogin.
                Assert.Equal("密码长度为四位。", Connect(start, "12"));
                Assert.False(CommUtils.gIsLogin);
                Assert.Equal("ERROR[DataValueInvalid]", Connect(start, "9999"));
                Assert.False(CommUtils.gIsLogin);
                // A refused password does not open the factory reset.
                using (MessageBoxCloser boxes = new MessageBoxCloser())
                {
                    // The reset button only asks for a connection first, which shows the refused
                    // login left the window disconnected.
                    Find<Button>(start, "btn_Resueme").PerformClick();
                    Assert.Equal(new[] { "请先连接设备。" }, boxes.Texts);
                }
                Assert.Equal("密码正确，请读取参数。[OK]", Connect(start, "1234"));
                Assert.True(CommUtils.gIsLogin);
            }
        }

        [Fact]
        public void Read_FillsEveryPage()
        {
            using (fx.StartDevice())
            using (frm_Start start = Window())
            {
                Connect(start, "1234");
                MessageBoxCloser boxes = new MessageBoxCloser();
                // The private read is invoked through reflection. Texts[0] is read right after the
                // call, so the read and its success box must finish within the call.
                typeof(frm_Start).GetMethod("ImitationContinueRead", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, null);
                Assert.Equal("读取参数成功。[OK]", boxes.Texts[0]);
                // These values come from the fixture's device, including timer row 2's hour index
                // (comboBox12) and the first server address.
                Assert.Equal("1", frm_BasicSetting.gFrm_BasicSetting.txt_DevID_Value);
                Assert.Equal("IOT101", frm_BasicSetting.gFrm_BasicSetting.txt_DevModel_Value);
                Assert.Equal("13800138000", Find<TextBox>(start, "txt_UsrTel1").Text);
                Assert.Equal(18, frm_Timer.gFrm_Timer.comboBox12_SelectedIndex);
                Assert.Equal("203.0.113.10", Find<TextBox>(start, "txt_1SeverIP_Dns").Text);
                // The network page loads when its tab is first shown; the protocol read stays.
                Find<TabControl>(start, "tab_Control").SelectedTab = Find<TabPage>(start, "tbg_NetSetting");
                Application.DoEvents();
                // Switch index 1 matches the GprsMode 0x01 kept in the cache.
                Assert.Equal(1, Find<ComboBox>(start, "cmb_GprsSwitch").SelectedIndex);
                Assert.Equal(0x01, Cache.Instance().STC_SysInfo.GprsMode);
                // The I/O tab now holds the page for the model's I/O letter ("D").
                Assert.Same(frm_IoDinSetting.gFrm_IoDinSetting, Find<TabPage>(start, "tbg_IoSetting").Controls[0]);
                Assert.Equal("5", frm_IoDinSetting.gFrm_IoDinSetting.txt_DinSample_Value);
                boxes.Dispose();
            }
        }

        [Fact]
        public void ReadButton_FillsThePagesOnTheWindowsThread()
        {
            using (fx.StartDevice())
            using (frm_Start start = Window())
            {
                Connect(start, "1234");
                int windowThread = System.Threading.Thread.CurrentThread.ManagedThreadId;
                int fillThread = -1;
                // Records which thread writes txt_DevID; it must be the test's own thread, which
                // owns the window.
                Find<TextBox>(frm_BasicSetting.gFrm_BasicSetting, "txt_DevID").TextChanged += delegate { fillThread = System.Threading.Thread.CurrentThread.ManagedThreadId; };
                using (MessageBoxCloser boxes = new MessageBoxCloser())
                {
                    Find<Button>(start, "btn_ReadConfig").PerformClick();
                    Stopwatch watch = Stopwatch.StartNew();
                    // The read is not finished when PerformClick returns, so the loop pumps
                    // messages for up to 10 s until the success box appears.
                    while (boxes.Texts.Count == 0 && watch.ElapsedMilliseconds < 10000)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Equal(new[] { "读取参数成功。[OK]" }, boxes.Texts);
                }
                Assert.Equal(windowThread, fillThread);
                Assert.Equal("1", frm_BasicSetting.gFrm_BasicSetting.txt_DevID_Value);
            }
        }

        /// <summary>Holds up the stand-in's answer to one command past the program's 1.5 s timeout.</summary>
        private sealed class SlowAnswer : System.IO.StringWriter
        {
            private readonly string command;

            public SlowAnswer(string command)
            {
                this.command = command;
            }

            public override void WriteLine(string value)
            {
                // Every line the device logs passes through here. A line containing "<- " plus the
                // command and a space is held for 2500 ms before it is written, which holds up
                // that answer.
                if (value.Contains("<- " + command + " ")) System.Threading.Thread.Sleep(2500);
                base.WriteLine(value);
            }
        }

        [Fact]
        public void Read_WhenTheStatusQueryGetsNoAnswer_StillFillsThePages()
        {
            using (StandInDevice.DeviceStandIn device = fx.StartDevice())
            using (frm_Start start = Window())
            {
                Connect(start, "1234");
                // Only the answer to command 05 is delayed; every other command is answered
                // normally.
                device.Log = new SlowAnswer("05");
                using (MessageBoxCloser boxes = new MessageBoxCloser())
                {
                    typeof(frm_Start).GetMethod("ImitationContinueRead", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start, null);
                    // Only the success box appears: the missing answer raises no error box, and
                    // the pages are still filled below.
                    Assert.Equal(new[] { "读取参数成功。[OK]" }, boxes.Texts);
                }
                Assert.Equal("1", frm_BasicSetting.gFrm_BasicSetting.txt_DevID_Value);
                Assert.Equal("5", frm_IoDinSetting.gFrm_IoDinSetting.txt_DinSample_Value);
            }
        }

        [Fact]
        public void DinPage_ReadsWithNoAnswer_ShowTheErrorAndKeepTheCount()
        {
            // CN selects the Chinese timeout texts expected below.
            CommUtils.gLang = "CN";
            // Opens MySerialPort on the fixture's SilentPort and discards the object; the Timeout
            // texts below show that the page's reads go to that port.
            new MySerialPort(fx.SilentPort);
            using (frm_IoDinSetting page = new frm_IoDinSetting())
            using (MessageBoxCloser boxes = new MessageBoxCloser())
            {
                // A count already on screen must survive the failed count read rather than be
                // cleared.
                page.txt_Count_Value = "300";
                Click(Find<Button>(page, "btn_ReadDINState"));
                Click(Find<Button>(page, "btn_ReadDINCount"));
                Assert.Equal(new[] { "读取当前数据失败，响应码[Timeout]", "读取当前数据失败，响应码[Timeout]" }, boxes.Texts);
                Assert.Equal("300", page.txt_Count_Value);
            }
        }

        [Fact]
        public void Refresh_ShowsSignalAndTheRelayState()
        {
            // Starts the device as model IOT10RST, whose relay the test switches with SP_Send07.
            using (fx.StartDevice("IOT10RST"))
            using (frm_Start start = Window())
            {
                Connect(start, "1234");
                MessageBoxCloser boxes = new MessageBoxCloser();
                // A separate MySerialPort sends commands directly. It reads the settings first,
                // then switches the relay with SP_Send07 (1 and then 0), and each refresh must
                // show the matching state text.
                MySerialPort port = new MySerialPort();
                Assert.Equal(SPRESULTCODE.OK, port.iReadSettings());
                // The relay page is built here rather than found in the window, and it is disposed
                // by hand at the end; the refresh handler must still update its
                // txt_DOCurrent_Value.
                frm_IoDoSetting relay = new frm_IoDoSetting();
                Assert.Equal(SPRESULTCODE.OK, port.SP_Send07(1));
                frm_BasicSetting.gFrm_BasicSetting.btn_GetCurrentData_Click(null, EventArgs.Empty);
                // A successful refresh shows no message box and fills in the IMEI.
                Assert.Empty(boxes.Texts);
                Assert.Equal("闭合", relay.txt_DOCurrent_Value);
                Assert.NotEqual("", frm_BasicSetting.gFrm_BasicSetting.txt_IMEI_Value);
                Assert.Equal(SPRESULTCODE.OK, port.SP_Send07(0));
                frm_BasicSetting.gFrm_BasicSetting.btn_GetCurrentData_Click(null, EventArgs.Empty);
                Assert.Equal("断开", relay.txt_DOCurrent_Value);
                relay.Dispose();
                boxes.Dispose();
            }
        }

        [Fact]
        public void DebugPage_ShowsTheDeviceFramesUntilStopped()
        {
            using (fx.StartDevice())
            using (frm_Start start = Window())
            {
                Connect(start, "1234");
                CheckBox debug = Find<CheckBox>(start, "chk_DebugOn");
                TextBox box = Find<TextBox>(start, "txt_DebugData");
                try
                {
                    // The first click turns debug on. The loop then pumps messages for up to 5 s
                    // until a line containing "90: " reaches the debug box.
                    Click(debug);
                    Assert.True(debug.Checked);
                    Stopwatch watch = Stopwatch.StartNew();
                    while (!box.Text.Contains("90: ") && watch.ElapsedMilliseconds < 5000)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(20);
                    }
                    Assert.Contains("90: ", box.Text);
                }
                finally
                {
                    // The finally block turns debug off even if the wait failed, and it zeroes
                    // MySerialPort.SP.startComValue, a static that later tests share.
                    Click(debug);
                    MySerialPort.SP.startComValue = 0;
                }
                // The second click must have toggled the box back off.
                Assert.False(debug.Checked);
            }
        }
    }
}
