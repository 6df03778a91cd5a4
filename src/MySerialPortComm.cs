/*
 * Talks to a device over a serial port in two ways. Open_NoPara keeps a long-lived port open and
 * passes each raw chunk it reads to comReceiveDataEvent. SendAndReceive does one request and
 * reply: it closes that long-lived port, opens a fresh port, appends an XOR checksum, writes the
 * frame, then waits until sp_DataReceived has parsed a whole reply or the timer sets IsTimeout.
 * Port settings, the parse position and the parsed reply are static fields, so every instance
 * shares them. After each exchange, AutoStartComEvent fires when startComValue is above zero,
 * which lets a listener reopen the long-lived port.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace Sensor_to_Cloud
{
    /// <summary>
    /// Carries either the open or close outcome (isOpend) or one chunk of raw bytes read from the
    /// long-lived port (receivedBytes).
    /// </summary>
    public class SerialPortEventArgs : EventArgs
    {
        /// <summary>
        /// After an open it is true on success; after a close it is true only when closing threw.
        /// </summary>
        public bool isOpend = false;
        public byte[] receivedBytes = null;
    }

    public delegate void SerialPortEventHandler(object sender, SerialPortEventArgs e);
    public delegate void AutoStartComEventH();
    

    public class MySerialPortComm
    {
        public byte bPackageHead = 0x23;  // #

        /// <summary>
        /// Raised once for each chunk read from sp_Global, while thisLock is held.
        /// </summary>
        public event SerialPortEventHandler comReceiveDataEvent = null;
        public event SerialPortEventHandler comOpenEvent = null;
        public event SerialPortEventHandler comCloseEvent = null;
        /// <summary>
        /// Raised after each SendAndReceive exchange that gets past opening and writing, but only
        /// when startComValue is above zero.
        /// </summary>
        public event AutoStartComEventH AutoStartComEvent = null;

        /// <summary>
        /// The long-lived port used by Open_NoPara, Close and GlobalDataReceived. SendAndReceive
        /// never writes through it and only closes it.
        /// </summary>
        private SerialPort sp_Global = new SerialPort();
        /// <summary>
        /// Makes reading from sp_Global one caller at a time, whether the read comes from the
        /// DataReceived event or from the Mono poll thread.
        /// </summary>
        private object thisLock = new object();

        public byte startComValue = 0;
        /// <summary>
        /// Backed by a static field, so setting it on one instance changes it for all of them.
        /// </summary>
        public string PortName
        {
            get
            {
                return _PortName;
            }
            set
            {
                _PortName = value;
            }
        }
        public int PortBaud
        {
            get { return _PortBaud ; }
            set { _PortBaud = value ; }
        }
        public int Timeout
        {
            get { return _Timeout; }
            set { _Timeout = value; }
        }
       
        public Parity Parity
        {
            get { return _parity; }
            set { _parity = value; }
        }
        public structPackage StructDataBuff
        {
            get { return gStructDataBuff; }
            set { gStructDataBuff = value; }
        }
        public string sDataBuff
        {
            get { return gsDataBuff; }
            set { gsDataBuff = value; }
        }
        public int iPackageDataMaxLen = 256;

        #region Variables
        /// <summary>
        /// Defaults of 115200 baud, a 1500 ms reply timeout and no parity apply until the
        /// properties are set.
        /// </summary>
        private static int _PortBaud = 115200;
        private static int _Timeout = 1500;
        private static Parity _parity = Parity.None;
        public static string _PortName = "";       
        public static structPackage gStructDataBuff = new structPackage();
        public static string gsDataBuff = "";
        /// <summary>
        /// Parser position inside the current reply frame. Zero means the parser is waiting for a
        /// head byte.
        /// </summary>
        public static int giRcvByteCount = 0;
        /// <summary>
        /// Head byte that a reply must begin with. SendAndReceive copies it from the first byte of
        /// the request.
        /// </summary>
        public static byte gbDataHead = 0x00;
        /// <summary>
        /// Written by the timer thread and the receive handler, and read by the wait loop in
        /// SendAndReceive.
        /// </summary>
        private bool IsTimeout = false;
        private bool DataIsReceived = false;
        // Mono 从不触发 SerialPort.DataReceived，在 Mono 下改为轮询 BytesToRead 调用同一个接收函数
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;
        #endregion

       

        /* ***************************************** 串口操作相关
        */
        /// <summary>
        /// 关闭串口
        /// </summary>
        public void Close()
        {
            // Closing runs on its own thread, so the caller does not wait, and comCloseEvent is
            // raised from that thread.
            Thread MyClose_Thread = new Thread(CloseSpThread);
            MyClose_Thread.Start();
        }

        private void CloseSpThread()
        {
            SerialPortEventArgs eventArgs = new SerialPortEventArgs();
            eventArgs.isOpend = false;
            try
            {
                sp_Global.Close();
                // Removes one subscription of GlobalDataReceived, matching the one that each
                // successful open adds.
                sp_Global.DataReceived -= new SerialDataReceivedEventHandler(GlobalDataReceived);
            }
            catch (Exception ex)
            {
                eventArgs.isOpend = true;
            }

            if (comCloseEvent != null)
            {
                comCloseEvent(this, eventArgs);
            }
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        public void Open_NoPara()
        {
            if (sp_Global.IsOpen)
            {
                // Closed on this thread: the settings below cannot be applied to an open port
                // (each Connect adds one more reopen after every exchange).
                CloseSpThread();
            }

            // Settings come from the static fields, so they are whatever was last set on any
            // instance.
            sp_Global.PortName = _PortName;
            sp_Global.BaudRate = _PortBaud;
            sp_Global.Parity = _parity;
            sp_Global.DataBits = 8;

            SerialPortEventArgs eventArgs = new SerialPortEventArgs();

            try
            {
                sp_Global.StopBits = StopBits.One;
                sp_Global.Open();
                // The handler is attached only after Open succeeds. A failed open leaves no
                // subscription for CloseSpThread to remove.
                sp_Global.DataReceived += new SerialDataReceivedEventHandler(GlobalDataReceived);
                eventArgs.isOpend = true;
                // The poll thread stops by itself once sp_Global is no longer open.
                if (IsMono) new Thread(MonoPollGlobal) { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                eventArgs.isOpend = false;
            }

            if (comOpenEvent != null)
            {
                comOpenEvent(this, eventArgs);
            }
        }

        /// <summary>
        /// 发送并接收数据.
        /// </summary>
        /// <param name="bSendData">发送的数据.</param>
        /// <param name="oStructRespPackage">接收的数据.</param>
        public SPRESULTCODE SendAndReceive(byte[] bSendData, out structPackage oStructRespPackage)
        {
            // Callers get an empty package on every path except a completed reply.
            oStructRespPackage = new structPackage();
            IsTimeout = false;
            DataIsReceived = false;

            // Resets the shared parse state so that bytes left over from an earlier exchange
            // cannot carry into this reply.
            gsDataBuff = "";
            giRcvByteCount = 0;
            // An empty port name ends the call before any port is touched.
            if (_PortName == "")
            {
                return SPRESULTCODE.UnknownError;
            }

          // Runs synchronously, so the long-lived port is released and comCloseEvent has fired
          // before the new port opens the same device.
          CloseSpThread();          

            SerialPort oMySerialPort = new SerialPort(_PortName, _PortBaud,_parity, 8, StopBits.One);
            try
            {
                if (oMySerialPort.IsOpen)
                {
                    Thread.Sleep(500);
                   
                    oMySerialPort.Close();
                }               
                oMySerialPort.Open();
                // Mono 打开 pty 时不清空关闭期间积压的字节（Windows 串口关闭时不接收），丢弃以免当作应答
                if (IsMono) oMySerialPort.DiscardInBuffer();
            }
            catch
            {
                return SPRESULTCODE.PortOpenFail;
            }
            // The request needs at least two bytes. The checksum starts at index 1 and skips the
            // head byte, so {0x23, 0x01, 0x02} gives 0x01 ^ 0x02 = 0x03 and is sent as {0x23,
            // 0x01, 0x02, 0x03}.
            gbDataHead = bSendData[0];
            int iSendCount = bSendData.Length;
            byte bCrcValue = bSendData[1];
            for (int i = 2; i < iSendCount; i++)
            {
                bCrcValue = (byte)(bCrcValue ^ bSendData[i]);
            }
            byte[] bSendCmdXOR;
            bSendCmdXOR = new byte[bSendData.Length + 1];
            bSendData.CopyTo(bSendCmdXOR, 0);

            bSendCmdXOR[(bSendCmdXOR.Length - 1)] = bCrcValue;
            // Logs the full frame as hex only when the log level is exactly 1.
            if (1 == CommUtils.giLogLevel)
            {
                CommUtils.S2C_Logger("写入串口Write：");
                CommUtils.S2C_Logger(CommUtils.Bytes2HexStr(bSendCmdXOR,bSendCmdXOR.Length));
            }
            // The reply handler is attached before the write, so a quick reply is not missed.
            oMySerialPort.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
            // Writes the original length plus one, which is the whole frame including the appended
            // checksum. A failed write closes the port before the error goes on to the caller.
            try
            {
                oMySerialPort.Write(bSendCmdXOR, 0, iSendCount + 1);
            }
            catch
            {
                oMySerialPort.Close();
                throw;
            }


                // Timeout timer
                System.Timers.Timer MyTimer = new System.Timers.Timer(_Timeout);
                // The timer fires once after _Timeout ms and disables itself, which sets
                // IsTimeout.
                MyTimer.Elapsed += new System.Timers.ElapsedEventHandler(MyTimer_Elapsed);
                MyTimer.Enabled = true;
                MyTimer.Start();

                // Checks every 100 ms, so the call can return up to about 100 ms after the reply
                // completes or the timer fires.
                while (!IsTimeout && !DataIsReceived)
                {
                    // With a null event argument, the handler reads from the port passed as
                    // sender.
                    if (IsMono && oMySerialPort.BytesToRead > 0) sp_DataReceived(oMySerialPort, null);
                    Thread.Sleep(100);
                }
                MyTimer.Stop();
                MyTimer.Elapsed -= new System.Timers.ElapsedEventHandler(MyTimer_Elapsed);
                MyTimer.Dispose();

                // Each exchange closes its own port, so no DataReceived handler stays attached to
                // a port that is still open.
                oMySerialPort.Close();


                if (startComValue > 0)
                {
                    if (AutoStartComEvent != null)
                    {
                        AutoStartComEvent();
                    }
                }

                // Timeout is tested first, so a reply that completes in the same loop pass as the
                // timer still yields Timeout.
                if (IsTimeout)
                    return SPRESULTCODE.Timeout;
                else if (!DataIsReceived)
                    return SPRESULTCODE.UnknownError;
                else
                {
                    // Returns the package built by the parser in the shared static buffer.
                    oStructRespPackage = gStructDataBuff;
                    return SPRESULTCODE.OK;

                }

        }

        // 定时器
        private void MyTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Disabling the timer keeps Elapsed from firing a second time.
            System.Timers.Timer MyTimer = (System.Timers.Timer)sender;
            MyTimer.Enabled = false;
            IsTimeout = true;
        }

        // Mono：sp_Global 打开期间轮询，端口关闭（CloseSpThread）后线程结束；关闭时的异常忽略
        private void MonoPollGlobal()
        {
            while (sp_Global.IsOpen)
            {
                try
                {
                    // Errors from a port closed between the loop check and the read are swallowed,
                    // and the loop then ends.
                    if (sp_Global.BytesToRead > 0) GlobalDataReceived(sp_Global, null);
                }
                catch (Exception)
                {
                }
                Thread.Sleep(50);
            }
        }

        private void GlobalDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Returns early when nothing is waiting, so an event with no data passes no empty
            // chunk to listeners.
            if (sp_Global.BytesToRead <= 0)
            {
                return;
            }
            lock (thisLock)
            {
                // Reads everything buffered at this moment. One device message can therefore reach
                // listeners in several chunks.
                int iDataLen = sp_Global.BytesToRead;
                byte[] barray = new byte[iDataLen];
                try
                {
                    // If the read throws, nothing is passed on to listeners.
                    sp_Global.Read(barray, 0, iDataLen);
                }
                catch (Exception ex)
                {
                    return;
                }

                SerialPortEventArgs eventArgs = new SerialPortEventArgs();
                eventArgs.receivedBytes = barray;
                if (comReceiveDataEvent != null)
                {
                    comReceiveDataEvent(this, eventArgs);
                }
            }
        }
        // 异步串口
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Counts every call, including calls that find no bytes to read.
            CommUtils.iDeviceRespTimes++;
            SerialPort sp = (SerialPort)sender;
            int iRcvDataCount = sp.BytesToRead;
            byte[] bRcvData = new byte[iRcvDataCount];
            if ((sp.IsOpen) && (iRcvDataCount != 0))
            {
                sp.Read(bRcvData, 0, iRcvDataCount);
                for (int i = 0; i < bRcvData.Length; i++)
                {
                    // Any bytes before a matching head byte are dropped. In the layout, position 0
                    // is the head, 1 is the command, 2 to 5 are the address, and 6 and 7 are the
                    // length, high byte first.
                    if (giRcvByteCount == 0 && gbDataHead == bRcvData[i])
                    {
                        gsDataBuff = "";
                        gStructDataBuff = new structPackage();
                        gsDataBuff += bRcvData[i].ToString("X2");
                        gStructDataBuff.bPackageHead = bRcvData[i];
                        giRcvByteCount++;
                    }
                    else if (giRcvByteCount == 1)
                    {
                        gsDataBuff += bRcvData[i].ToString("X2");
                        gStructDataBuff.bCMD = bRcvData[i];
                        giRcvByteCount++;
                    }
                    else if (giRcvByteCount >= 2 && giRcvByteCount <= 5)
                    {
                        gsDataBuff += bRcvData[i].ToString("X2");
                        if (giRcvByteCount == 2)
                            gStructDataBuff.bAddr = new byte[4];
                        gStructDataBuff.bAddr[giRcvByteCount - 2] = bRcvData[i];
                        giRcvByteCount++;
                    }
                    else if (giRcvByteCount >= 6 && giRcvByteCount <= 7)
                    {
                        gsDataBuff += bRcvData[i].ToString("X2");
                        if (giRcvByteCount == 6)
                            gStructDataBuff.bPackageLen = new byte[2];
                        gStructDataBuff.bPackageLen[giRcvByteCount - 6] = bRcvData[i];
                        giRcvByteCount++;
                    }
                    else if (giRcvByteCount >= 8 && giRcvByteCount < (8 + (gStructDataBuff.bPackageLen[0] * 256 + gStructDataBuff.bPackageLen[1])))
                    {
                        gsDataBuff += bRcvData[i].ToString("X2");
                        if (giRcvByteCount == 8)
                            gStructDataBuff.bPackageData = new byte[Math.Max(256, gStructDataBuff.bPackageLen[0] * 256 + gStructDataBuff.bPackageLen[1])];
                        gStructDataBuff.bPackageData[giRcvByteCount - 8] = bRcvData[i];
                        giRcvByteCount++;
                    }
                    else if (giRcvByteCount >= 8 && giRcvByteCount == (8 + gStructDataBuff.bPackageLen[0] * 256 + gStructDataBuff.bPackageLen[1]))
                    {
                        gsDataBuff += bRcvData[i].ToString("X2");
                        // The reply's checksum byte is stored as it arrived.
                        gStructDataBuff.bXor = bRcvData[i];
                        giRcvByteCount++;
                        // Resetting to zero lets the next head byte in the same chunk start a new
                        // frame, which overwrites the shared buffer.
                        giRcvByteCount = 0;
                        DataIsReceived = true;
                        if (1 == CommUtils.giLogLevel)
                        {
                            CommUtils.S2C_Logger("读取串口Read：");
                            CommUtils.S2C_Logger(gsDataBuff);
                        }                      
                    }
         
                }
            }
        }
    }
}
