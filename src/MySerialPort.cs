/*
 * Drives a small command protocol over one serial link shared by every instance. Each SP_SendXX
 * method builds a frame and hands it to SendAndReceive on the static SP object. The frame is a
 * head byte, a command byte, four parameter bytes, a two-byte length and an optional payload. The
 * reply becomes an SPRESULTCODE, with transport errors passed through unchanged. iReadSettings,
 * iWriteSettings and ImportConfiguration move the whole SysInfo block between the Cache singleton
 * and the device in chunks of at most iPackageDataMaxLen bytes, using SP_Send83 to read and
 * SP_Send82 to write, and stop at the first failed chunk. Progress goes out through the
 * ProgressCtr event and the MaxStep and CurrentStep properties.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;  //调用Marshal.SizeOf

namespace Sensor_to_Cloud
{
    public class MySerialPort
    {
        /// <summary>
        /// Single connection object shared by all instances; every SP_Send method talks through
        /// MySerialPort.SP, so a constructor run on one instance changes the port name, baud rate,
        /// parity or timeout seen by all others.
        /// </summary>
        public static MySerialPortComm SP = new MySerialPortComm();

        // ProgressBar事件
        private int maxStep;
        private int currentStep;
        /// <summary>
        /// The setter ignores zero and negative values, so assigning 0 leaves the previous step in
        /// place; loops that start at i = 0 only change it from their second pass on.
        /// </summary>
        public int CurrentStep
        {
            get { return currentStep; }
            set
            {
                if (value > 0)
                {
                    currentStep = value;
                }
            }
        }
        /// <summary>
        /// Same positive-only rule: iSize / iPackageDataMaxLen is 0 when the SysInfo block is
        /// smaller than one chunk, and then MaxStep keeps whatever value it held before.
        /// </summary>
        public int MaxStep
        {
            get { return maxStep; }
            set
            {
                if (value > 0)
                {
                    maxStep = value;
                }
            }
        }
        public MySerialPortComm SP_ns = new MySerialPortComm();

        /// <summary>
        /// These handlers are not attached to SP when subscribed; GlobalSPTestOpen and
        /// GlobalSPTestClose copy the delegate lists present at call time onto SP's matching
        /// events, so handlers added later reach SP only on the next open or close call.
        /// </summary>
        public event SerialPortEventHandler MScomReceiveDataEvent = null;  //定义所使用的接收在新定义的串口类中声明的事件

        public event SerialPortEventHandler MScomOpenEvent = null;

        public event SerialPortEventHandler MScomCloseEvent = null;

        /// <summary>
        /// Forwarded to SP.AutoStartComEvent only by the one-argument constructor and
        /// PointtoEventActionMSA, each copying the delegate list present at that moment.
        /// </summary>
        public event AutoStartComEventH MSAutoStartComEvent = null; //MySerialPort类下自定义一个AutoStartComEventH类的事件：MSAutoStartComEvent

        /// <summary>
        /// Helper singleton used here to turn the password into bytes and start addresses into
        /// four-byte arrays.
        /// </summary>
        private CommUtils CommUtil = CommUtils.Instance();


        /// <summary>带4个参数，串口号、波特率、parity校验位和
        /// 超时时间的构造函数
        /// </summary>
        /// <param name="PName">串口号</param>
        /// <param name="PBaud">波特率</param>
        /// <param name="parity">校验位</param>
        /// <param name="timeout">超时时间，单位为ms</param>
        public MySerialPort(string PName,int PBaud,System.IO.Ports.Parity parity, int timeout)
        {
            //调用串口通讯方法传参
            SP.PortName = PName;
            // Only the static SP is changed, so these values apply to every MySerialPort instance,
            // not just this one.
            SP.PortBaud = PBaud;
            SP.Timeout = timeout;
            SP.Parity = parity;
        }

        /// <summary>
        /// Sets the name both on SP and on the static MySerialPortComm._PortName; baud rate, parity
        /// and timeout keep SP's current values.
        /// </summary>
        public MySerialPort(string PName)
        {
            SP.PortName = PName;
            MySerialPortComm._PortName = PName;
            // No handler can be subscribed to MSAutoStartComEvent yet while the constructor runs,
            // so the delegate is null and this addition has no effect; PointtoEventActionMSA
            // repeats it once handlers exist.
            SP.AutoStartComEvent += MSAutoStartComEvent;     //将自动打开串口的实例化串口类的事件赋值给对应的MySerialport类的事件
        }

        /// <summary>
        /// Call after subscribing to MSAutoStartComEvent; each call adds the current handlers again
        /// without removing earlier copies, so repeated calls make them run more than once per SP
        /// event.
        /// </summary>
        public void PointtoEventActionMSA()
        {
            SP.AutoStartComEvent += MSAutoStartComEvent;     //将自动打开串口的实例化串口类的事件赋值给对应的MySerialport类的事件
        }

        /// <summary>
        /// 无参的构造函数
        /// </summary>
        public MySerialPort()
        {
            //new 新的对象时调用该构造函数，此处为定义的无参构造函数；new 带参的时调用带参的构造函数；
        }

        public void GlobalSPTestOpen()
        {
            // Removing before adding keeps the same subscribers from being attached twice when
            // open is called repeatedly.
            SP.comOpenEvent -= MScomOpenEvent;
            SP.comOpenEvent += MScomOpenEvent;

            try
            {
                // If Open_NoPara throws, the exception is rethrown unchanged and the receive
                // handlers are not attached, so data events flow only after an open that returned
                // normally.
                SP.Open_NoPara();
                SP.comReceiveDataEvent -= MScomReceiveDataEvent;
                SP.comReceiveDataEvent += MScomReceiveDataEvent;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 测试类关闭串口（使用不带参数）
        /// </summary>
        public void GlobalSPTestClose()
        {
            SP.comCloseEvent -= MScomCloseEvent;
            SP.comCloseEvent += MScomCloseEvent;

            try
            {
                // Receive handlers are detached only after Close returns; if Close throws they
                // stay attached.
                SP.Close();
                SP.comReceiveDataEvent -= MScomReceiveDataEvent;
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///SP函数，发送01修改串口登录密码
        public SPRESULTCODE SP_Send01(string sPwd)
        {

            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            // Frame size is 8 header bytes plus one byte per password character; e.g. a
            // 6-character password gives a 14-byte frame with 0x06 in byte 7.
            byte[] bPackageToSend = new byte[8 + sPwd.Length];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;//帧头
            bPackageToSend[1] = 0x01;        //命令吗
            bPackageToSend[2] = 0x00;        //命令函参数
            bPackageToSend[3] = 0x00;
            bPackageToSend[4] = 0x00;
            bPackageToSend[5] = 0x00;          //字段00无意义，置零
            bPackageToSend[6] = 0x00;        //PackageLen高8位
            // Takes the first byte BitConverter produces, the lowest byte on a little-endian host,
            // with byte 6 fixed at 0, so the length field can express 0 to 255.
            bPackageToSend[7] = BitConverter.GetBytes(sPwd.Length)[0];        //PackageLen低8位
            CommUtil.StrToASCIIByte(sPwd).CopyTo(bPackageToSend, 8);        //从bPackage[8]开始写入密码

            structPackage PackageRespond;
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out PackageRespond);

            // Errors from SendAndReceive are returned as they are; only an OK exchange is checked
            // for the device's status byte.
            if (ret == SPRESULTCODE.OK)
            {
                // Any first data byte other than 1 means the device answered but did not report
                // success, which is returned as DataValueInvalid.
                if (PackageRespond.bPackageData[0] == 1)//响应包数据域数值为1，则操作成功
                {
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.DataValueInvalid;
                }
            }
            else
            {
                return ret;
            }
        }

        /// <summary>
        /// Simulated run of 50 steps at 50 ms each, about 2.5 seconds, blocking the calling thread;
        /// ProgressCtr is raised with (i, 50) for i from 0 to 49, then ProgressCtrOver once.
        /// </summary>
        public void TestMethod()
        {
            for (int i = 0; i < 50; i++)
            {
                CurrentStep=i;
                System.Threading.Thread.Sleep(50);
                // The property setter skips i = 0, so the field is also assigned directly to make
                // the first step register.
                currentStep = i;
                ProgressCtrEventArgs e = new ProgressCtrEventArgs(i, 50);
                OnProgressCtr(e); // 现在使用引入的参数调用它
            }
            if (ProgressCtrOver != null) // 不为null，则引发事件
            {
                ProgressCtrOver(); // 使用特定参数引发事件
            }
        }

        /// <summary>
        /// Handlers run synchronously on the caller's thread, and nothing happens when there are no
        /// subscribers; derived classes can override this to intercept progress.
        /// </summary>
        protected virtual void OnProgressCtr(ProgressCtrEventArgs e)
        {
            if (ProgressCtr != null) // 不为null，则引发事件
            {
                ProgressCtr(this, e); // 使用特定参数引发事件
            }
        }

        /// <summary>
        /// Immutable progress snapshot carrying the current step and the bar maximum.
        /// </summary>
        public class ProgressCtrEventArgs : EventArgs // 没有自己的事件内容时，在EventArgs类基础上写
        {
            public readonly int currentStep;
            public readonly int MaxStep;

            public ProgressCtrEventArgs(int currentStep, int MaxStep) // 构造函数
            {
                this.currentStep = currentStep;
                this.MaxStep = MaxStep;
            }
        }
        public delegate void ProgressCtrEventHandler(object sender, ProgressCtrEventArgs e); // 定义该事件的引发事件
        public event ProgressCtrEventHandler ProgressCtr; // 其他类可以通过订阅或撤销该事件来依附/分离自己的事件处理方法

        public delegate void ProgressCtrOverEventHandler();
        /// <summary>
        /// Raised only by TestMethod, after its last step.
        /// </summary>
        public event ProgressCtrOverEventHandler ProgressCtrOver;

        //SP函数，读Setting
        public SPRESULTCODE iReadSettings()
        {
            Cache Cache = Cache.Instance();
            // The number of chunks derives from the marshalled size of the SysInfo struct, which
            // is also the size of the reassembly buffer.
            int iSize = Marshal.SizeOf(typeof(Cache.bSysInfo));
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            //SysInfo划分存储
            byte[] bBackup = new byte[iSize];
            MaxStep = iSize / Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen;
            CurrentStep = 1;

            //由PC从设备读数据进行存储
            for (int i = 0; i <= iSize / Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen; i++)     //循环读设备数据
            {
                ProgressCtrEventArgs eventp = new ProgressCtrEventArgs(i, iSize / Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen + 1); // 创建一个ProgressCtrEventArgs对象，以传递进度条的值，第二个参数为进度条最大值（与循环次数相同）
                OnProgressCtr(eventp); // 使用特定参数自定义事件
                byte[] bOutbData0x83;
                int iOutLen;
                // Chunk i is requested at byte address i * iPackageDataMaxLen; a failed chunk ends
                // the loop and its error is returned, leaving the cache as it was.
                ret = SP_Send83(i * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen, out bOutbData0x83, out iOutLen);     //返回pakage.data的内容、pakage.data的长度
                if (ret != SPRESULTCODE.OK) break;
                // Continuing the example, at i = 2 the test 768 > 600 holds, so only 600 - 512 =
                // 88 bytes are copied, while full chunks are copied whole with CopyTo.
                if ((i + 1) * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen > iSize)     //若是最后一次接收包，需复制字节而非整串复制，否则接收字节多于总字节
                    Array.Copy(bOutbData0x83, 0, bBackup, i * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen, iSize - i * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen);
                else
                    bOutbData0x83.CopyTo(bBackup, i * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen);     //把获取的设备数据写入bBackup
                // Counts completed chunks; the setter accepts each value because counting starts
                // from 1.
                CurrentStep++;
            }

            if (ret == SPRESULTCODE.OK)
            {
                // The hex dump of the assembled block is written only at log level 1.
                if (CommUtils.giLogLevel == 1)
                {
                    CommUtils.S2C_Logger("读取设备SysInfo：");
                    CommUtils.S2C_Logger(CommUtils.Bytes2HexStr(bBackup, bBackup.Length));
                }
                // The cache struct is overwritten only after every chunk arrived, so a partial
                // read never reaches it.
                Cache.BigEndianBytesToStructSysInfo(bBackup);
                return SPRESULTCODE.OK;
            }
            else
            {
                return ret;
            }
        }

        //SP函数, 发送83读设备0地址开始的数据
        public SPRESULTCODE SP_Send83(int iAddrStart, out byte[] b83RespPackageData, out int iRetLen)
        {
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            // Default output is a zeroed buffer of the maximum chunk length, which is what callers
            // get when the exchange fails.
            b83RespPackageData = new byte[MySerialPort.SP.iPackageDataMaxLen];
            // iRetLen stays 0 on every path shown, so callers size the data from the returned
            // array.
            iRetLen = 0;

            // The read request carries no payload: the start address fills bytes 2 to 5 in the
            // order Int32ToBytes4Big returns them, and the length field is zero.
            byte[] bPackageToSend = new byte[8 + 0];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x83;
            byte[] bAddr = CommUtil.Int32ToBytes4Big(iAddrStart);
            bPackageToSend[2] = bAddr[0];
            bPackageToSend[3] = bAddr[1];
            bPackageToSend[4] = bAddr[2];
            bPackageToSend[5] = bAddr[3];
            bPackageToSend[6] = 0x00;
            bPackageToSend[7] = 0x00;

            structPackage PackageRespond;
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out PackageRespond);

            if (ret == SPRESULTCODE.OK)
            {
                // On success the response's own data array is handed out, so its length is
                // whatever the device returned rather than necessarily iPackageDataMaxLen.
                b83RespPackageData = PackageRespond.bPackageData;//把idata.data的内容传出
                return SPRESULTCODE.OK;
            }
            else
            {
                return ret;
            }
        }

        //SP函数，写Setting到设备
        public SPRESULTCODE iWriteSettings()
        {
            Cache Cache = Cache.Instance();
            int iSize = Marshal.SizeOf(typeof(Cache.bSysInfo));
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            // The block serialized from the cache is written out as big-endian bytes.
            byte[] bBackup = Cache.StructSysInfoToBigEndianBytes();
            MaxStep = iSize / Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen;
            for (int i = 0; i <= iSize / Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen; i++)     //循环写配置参数数据
            {
                // The maximum MaxStep + 1 matches the number of loop passes when MaxStep was set
                // just above; e.g. 600 / 256 gives MaxStep 2 and three passes.
                ProgressCtrEventArgs eventp = new ProgressCtrEventArgs(i, MaxStep+1); // 创建一个ProgressCtrEventArgs对象，以传递进度条的值，第二个参数为进度条最大值
                OnProgressCtr(eventp); // 使用特定参数自定义事件
                short iReqPackageDataLen = 0;
                // The last pass sends only the remainder: with iSize 600 and 256-byte chunks the
                // lengths are 256, 256 and 88.
                if ((i + 1) * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen > iSize)
                {
                    iReqPackageDataLen = (short)(iSize - i * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen);
                }
                else
                {
                    iReqPackageDataLen = (short)Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen;
                }

                // The chunk offset serves both as the device address and as the index into
                // bBackup, so byte k of the serialized block is written to device address k.
                ret = SP_Send82(bBackup, i * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen, iReqPackageDataLen);
                // A failed write ends the loop; chunks sent before it are neither resent nor
                // undone here.
                if (ret != SPRESULTCODE.OK) break;
                // Records the index of the last chunk written; the setter ignores index 0.
                CurrentStep = i;
            }

            if (ret == SPRESULTCODE.OK)
            {
                if (CommUtils.giLogLevel == 1)
                {
                    CommUtils.S2C_Logger("写入设备SysInfo：");
                    CommUtils.S2C_Logger(CommUtils.Bytes2HexStr(bBackup, bBackup.Length));
                }
                return SPRESULTCODE.OK;
            }
            else
            {
                return ret;
            }
        }

        //SP函数，导入配置
        public SPRESULTCODE ImportConfiguration(string FileName)
        {
            // Runs the same chunked write as iWriteSettings, but the bytes come from the XML file,
            // and no progress events or step counters are touched.
            Cache Cache = Cache.Instance();
            int iSize = Marshal.SizeOf(typeof(Cache.bSysInfo));
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            byte[] bBackup = Cache.ReadXMlToBigEndianBytes(FileName);
            for (int i = 0; i <= iSize / Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen; i++)     //循环写配置参数数据
            {
                short iReqPackageDataLen = 0;
                if ((i + 1) * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen > iSize)
                {
                    iReqPackageDataLen = (short)(iSize - i * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen);
                }
                else
                {
                    iReqPackageDataLen = (short)Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen;
                }

                // The chunk count comes from the struct size, not from bBackup, so the file bytes
                // have to cover at least iSize bytes or BlockCopy in SP_Send82 throws.
                ret = SP_Send82(bBackup, i * Sensor_to_Cloud.MySerialPort.SP.iPackageDataMaxLen, iReqPackageDataLen);
                if (ret != SPRESULTCODE.OK) break;
            }

            if (ret == SPRESULTCODE.OK)
            {
                if (CommUtils.giLogLevel == 1)
                {
                    CommUtils.S2C_Logger("导入配置SysInfo：");
                    CommUtils.S2C_Logger(CommUtils.Bytes2HexStr(bBackup, bBackup.Length));
                }
                return SPRESULTCODE.OK;
            }
            else
            {
                return ret;
            }
        }

        //SP函数, 发送82, bInput依次为：SysInfo中的地址偏移量，拼上写入的起始位置，要写的长度
        public SPRESULTCODE SP_Send82(byte[] bInput, int iAddrStart, short i82ReqPackageDataLen)
        {
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            // Worked example: iAddrStart 512 and length 88 give a 96-byte frame with the address
            // bytes from Int32ToBytes4Big(512), byte 6 = 0x00 and byte 7 = 0x58.
            byte[] bPackageToSend = new byte[8 + i82ReqPackageDataLen];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x82;
            byte[] bAddr = CommUtil.Int32ToBytes4Big(iAddrStart);
            bPackageToSend[2] = bAddr[0];
            bPackageToSend[3] = bAddr[1];
            bPackageToSend[4] = bAddr[2];
            bPackageToSend[5] = bAddr[3];
            // The length field is big-endian, high byte first, and is built with shifts so the
            // order does not depend on the host.
            bPackageToSend[6] = (byte)((i82ReqPackageDataLen >> 8) & 0xFF);     //位与操作，对8~15位置零，得到bPackageLen高8位
            bPackageToSend[7] = (byte)(i82ReqPackageDataLen & 0xFF);     //由于BitConverter的位序为big的索引0位，不方便直接用，因此采用位序为little的图做替代
            // iAddrStart is also the source offset in bInput; if iAddrStart + i82ReqPackageDataLen
            // exceeds bInput.Length, BlockCopy throws ArgumentException.
            System.Buffer.BlockCopy(bInput, iAddrStart, bPackageToSend, 8, i82ReqPackageDataLen);     //复制Settings待下载的内容到PackageToSend

            structPackage PackageRespond;
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out PackageRespond);

            if (ret == SPRESULTCODE.OK)
            {
                // Any status byte other than 1 is reported as UnknownError.
                if (PackageRespond.bPackageData[0] == 1)//响应包数据域数值为1，则操作成功
                {
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.UnknownError;
                }
            }
            else
            {
                return ret;
            }
        }

        //SP函数，发送03，执行时间同步
        public SPRESULTCODE SP_Send03(DateTime dDeviceDateTime)
        {
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            // Frame is 8 header bytes plus a 6-byte time payload, matching 0x06 in byte 7.
            byte[] bPackageToSend = new byte[6 + 2 + 6];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x03;        //命令吗
            bPackageToSend[2] = 0x00;        //命令函参数
            bPackageToSend[3] = 0x00;
            bPackageToSend[4] = 0x00;
            bPackageToSend[5] = 0x00;          //字段00无意义，置零
            bPackageToSend[6] = 0x00;        //PackageLen高8位
            bPackageToSend[7] = 0x06;        //PackageLen低8位
            int tempDateTime;
            // Each component takes one byte and the year is sent as an offset from 2000, so only
            // years 2000 to 2255 fit; fields are copied from dDeviceDateTime as given, with no
            // time-zone conversion.
            tempDateTime = dDeviceDateTime.Year - 2000;
            bPackageToSend[8] = (byte)tempDateTime;
            tempDateTime = dDeviceDateTime.Month;
            bPackageToSend[9] = (byte)tempDateTime;
            tempDateTime = dDeviceDateTime.Day;
            bPackageToSend[10] = (byte)tempDateTime;
            tempDateTime = dDeviceDateTime.Hour;
            bPackageToSend[11] = (byte)tempDateTime;
            tempDateTime = dDeviceDateTime.Minute;
            bPackageToSend[12] = (byte)tempDateTime;
            tempDateTime = dDeviceDateTime.Second;
            bPackageToSend[13] = (byte)tempDateTime;

            structPackage PackageRespond;
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out PackageRespond);

            if (ret == SPRESULTCODE.OK)
            {
                // Success is judged by the reply's length field, read with BitConverter.ToInt16 in
                // the host's byte order, being positive rather than by a status byte.
                if (0 < BitConverter.ToInt16(PackageRespond.bPackageLen, 0))
                {
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.UnknownError;
                }
            }
            else
            {
                return ret;
            }
        }

        //SP函数，发送04复位设备
        public SPRESULTCODE SP_Send04()
        {
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            // The reset request carries no payload, so both length bytes are zero.
            byte[] bPackageToSend = new byte[6 + 2];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x04;        //命令吗
            bPackageToSend[2] = 0x00;        //命令函参数
            bPackageToSend[3] = 0x00;
            bPackageToSend[4] = 0x00;
            bPackageToSend[5] = 0x00;          //字段00无意义，置零
            bPackageToSend[6] = 0x00;        //PackageLen高8位
            bPackageToSend[7] = 0x00;        //PackageLen低8位

            structPackage PackageRespond;
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out PackageRespond);

            if (ret == SPRESULTCODE.OK)
            {
                // A status byte other than 1 becomes UnknownError, unlike SP_Send01 and SP_Send09,
                // which report DataValueInvalid.
                if (PackageRespond.bPackageData[0] == 1)//响应包数据域数值为1，则操作成功
                {
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.UnknownError;
                }
            }
            else
            {
                return ret;
            }
        }

        //SP函数，发送命令0x90，用于debug开/关；dbgType：bit[0]:电源测试模式
        //bit[1]:debug输出开启控制开银芯输出开启控制开1开0关
        //bit[2]:关闭实时修改banner功能
        public SPRESULTCODE SP_Send90(byte dbgType, byte onoff)
        {
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            // Nine-byte frame whose single payload byte is dbgType, as declared by the length 0x01
            // in byte 7.
            byte[] bPackageToSend = new byte[6 + 3];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x90;        //命令吗
            bPackageToSend[2] = 0x00;        //命令函参数
            bPackageToSend[3] = 0x00;
            bPackageToSend[4] = 0x00;
            bPackageToSend[5] = 0x00;          //字段00无意义，置零
            bPackageToSend[6] = 0x00;        //PackageLen高8位
            bPackageToSend[7] = 0x01;        //PackageLen低8位
            bPackageToSend[8] = dbgType;

            structPackage PackageRespond;
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out PackageRespond);

            if (ret == SPRESULTCODE.OK)
            {
                if (PackageRespond.bPackageData[0] == 1)//响应包数据域数值为1，则操作成功
                {
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.UnknownError;
                }
            }
            else
            {
                return ret;
            }
        }

        //SP函数，发送命令0x07读debug开/关；
        public SPRESULTCODE SP_Send07(byte dbgType)
        {
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            byte[] bPackageToSend = new byte[6 + 3];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x07;        //命令吗
            bPackageToSend[2] = 0x00;        //命令函参数
            bPackageToSend[3] = 0x00;
            bPackageToSend[4] = 0x00;
            bPackageToSend[5] = 0x00;          //字段00无意义，置零
            bPackageToSend[6] = 0x00;        //PackageLen高8位
            bPackageToSend[7] = 0x01;        //PackageLen低8位
            bPackageToSend[8] = dbgType;

            structPackage PackageRespond;
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out PackageRespond);

            if (ret == SPRESULTCODE.OK)
            {
                // Success here means the device echoed back the same dbgType byte; any other value
                // becomes UnknownError.
                if (PackageRespond.bPackageData[0] == dbgType)//响应包数据域数值等于dbgType，则操作成功
                {
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.UnknownError;
                }
            }
            else
            {
                return ret;
            }
        }

        //SP函数，发送命令0x05读电池电量信息，用于debug开/关
        ///strRespPack分别列出：充电标志、电池类型、输入电压值(mV)、输出电压值(mV)、供电电压值(mV)、电池电压值(mV)、唤醒后计时器(s)、输入电流值(mA)、
        ///输出电流值(mA)、整体功耗(mW)、电池剩余容量(百分比，0-100)、电池剩余容量(AH,*1000  十进制)、电池容量(满状态通过AH估算,*1000  十进制)  
        public SPRESULTCODE SP_Send05(out structPackage strRespPack)
        {

            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            byte[] bPackageToSend = new byte[6 + 2];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x05;        //命令吗
            bPackageToSend[2] = 0x00;        //命令函参数
            bPackageToSend[3] = 0x00;
            bPackageToSend[4] = 0x00;
            bPackageToSend[5] = 0x00;          //字段00无意义，置零
            bPackageToSend[6] = 0x00;        //PackageLen高8位
            bPackageToSend[7] = 0x00;        //PackageLen低8位

            // The full response goes to the caller, who decodes the fields listed above; on a
            // transport failure strRespPack holds whatever SendAndReceive produced.
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend,  out strRespPack);

            if (ret == SPRESULTCODE.OK)
            {
                // Checks the element count of bPackageLen rather than the length value it encodes.
                if (strRespPack.bPackageLen.Length != 0)
                {
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.UnknownError;
                }
            }
            else
            {
                return ret;
            }

        }

        //SP函数，发送命令0x06读内部状态信息，用于debug开/关
        ///strRespPack分别列出：电池电量状态、设备工作模式、SysSchedPwrMgmtSwitch、AlienSchedPwrMgmtSwitch、SysSchedTypeDefault0Adapt1、
        ///AlienSchedTypeDefault0Adapt1、SysSchedPeriodSpan、SysSchedPeriodScheme、AlienSchedPeriodSpan、AlienSchedPeriodScheme、SysSchedProcessCount、
        ///AlienSchedProcessCount、UsedRuntimeAgent、PendingOnlineDataCount
        public SPRESULTCODE SP_Send06(out structPackage strRespPack)
        {
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            byte[] bPackageToSend = new byte[6 + 2];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x06;        //命令吗
            bPackageToSend[2] = 0x00;        //命令函参数
            bPackageToSend[3] = 0x00;
            bPackageToSend[4] = 0x00;
            bPackageToSend[5] = 0x00;          //字段00无意义，置零
            bPackageToSend[6] = 0x00;        //PackageLen高8位
            bPackageToSend[7] = 0x00;        //PackageLen低8位

            // As in SP_Send05, the raw response is passed out for the caller to decode, and
            // success depends on bPackageLen having elements.
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out strRespPack);

            if (ret == SPRESULTCODE.OK)
            {
                if (strRespPack.bPackageLen.Length != 0)
                {
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.UnknownError;
                }
            }
            else
            {
                return ret;
            }
        }

        //SP函数，发送08，读取本地时间
        public SPRESULTCODE SP_Send08(out DateTime oDeviceDateTime)
        {
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;
            // Fallback result: the host's current time is returned whenever the exchange fails or
            // the reply length is not positive.
            oDeviceDateTime = DateTime.Now;
            byte[] bPackageToSend = new byte[6 + 2];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x08;        //命令吗
            bPackageToSend[2] = 0x00;        //命令函参数
            bPackageToSend[3] = 0x00;
            bPackageToSend[4] = 0x00;
            bPackageToSend[5] = 0x00;          //字段00无意义，置零
            bPackageToSend[6] = 0x00;        //PackageLen高8位
            bPackageToSend[7] = 0x00;        //PackageLen低8位

            structPackage PackageRespond;
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out PackageRespond);

            if (ret == SPRESULTCODE.OK)
            {
                if (0 < BitConverter.ToInt16(PackageRespond.bPackageLen, 0))
                {
                    // The device time is built by shifting the host's current local time one
                    // component at a time, so milliseconds and the Local Kind come from
                    // DateTime.Now.
                    DateTime _dGetDeviceDateTime = DateTime.Now;
                    // The year byte is an offset from 2000, giving years 2000 to 2255.
                    int iNewYear = PackageRespond.bPackageData[0] + 2000;
                    if (iNewYear < 2000 || iNewYear > 3000) iNewYear = 2000;

                    // Year and month go before day because AddYears and AddMonths clamp the day to
                    // the target month; e.g. from day 31 into a 30-day month AddMonths lands on
                    // day 30, and AddDays(iNewDay - 30) then moves to the requested day.
                    _dGetDeviceDateTime = _dGetDeviceDateTime.AddYears(iNewYear - _dGetDeviceDateTime.Year);
                    int iNewMonth = PackageRespond.bPackageData[1];
                    // Out-of-range months fall back to 1, so a month byte of 13 becomes 1.
                    if (iNewMonth > 12 || iNewMonth < 1) iNewMonth = 1;
                    _dGetDeviceDateTime = _dGetDeviceDateTime.AddMonths(iNewMonth - _dGetDeviceDateTime.Month);

                    int iNewDay = PackageRespond.bPackageData[2];
                    // Day only has to lie in 1 to 31; a day past the end of the month, such as 31
                    // in a 30-day month, rolls into the next month through AddDays.
                    if (iNewDay > 31 || iNewDay < 1) iNewDay = 1;
                    _dGetDeviceDateTime = _dGetDeviceDateTime.AddDays(iNewDay - _dGetDeviceDateTime.Day);


                    // Hour, minute and second are reduced modulo their range rather than clamped,
                    // so an hour byte of 25 becomes 1.
                    int iNewHour = PackageRespond.bPackageData[3] % 24;
                    _dGetDeviceDateTime = _dGetDeviceDateTime.AddHours(iNewHour - _dGetDeviceDateTime.Hour);


                    int iNewMin = PackageRespond.bPackageData[4] % 60;
                    _dGetDeviceDateTime = _dGetDeviceDateTime.AddMinutes(iNewMin - _dGetDeviceDateTime.Minute);


                    int iNewSec = PackageRespond.bPackageData[5] % 60;
                    _dGetDeviceDateTime = _dGetDeviceDateTime.AddSeconds(iNewSec - _dGetDeviceDateTime.Second);

                    oDeviceDateTime = _dGetDeviceDateTime;
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.UnknownError;
                }
            }
            else
            {
                return ret;
            }
        }

        //SP函数，发送命令0x09，系统重启，设备ID 不变
        public SPRESULTCODE SP_Send09()
        {
            SPRESULTCODE ret = SPRESULTCODE.UnknownError;

            byte[] bPackageToSend = new byte[6 + 2];
            bPackageToSend[0] = MySerialPort.SP.bPackageHead;
            bPackageToSend[1] = 0x09;        //命令吗
            bPackageToSend[2] = 0x00;        //命令函参数
            bPackageToSend[3] = 0x00;
            bPackageToSend[4] = 0x00;
            bPackageToSend[5] = 0x00;          //字段00无意义，置零
            bPackageToSend[6] = 0x00;        //PackageLen高8位
            bPackageToSend[7] = 0x00;        //PackageLen低8位

            structPackage PackageRespond;
            ret = MySerialPort.SP.SendAndReceive(bPackageToSend, out PackageRespond);

            if (ret == SPRESULTCODE.OK)
            {
                // Unlike the reset command 04, a status other than 1 maps to DataValueInvalid.
                if (PackageRespond.bPackageData[0] == 1)//响应包数据域数值为1，则操作成功
                {
                    return SPRESULTCODE.OK;
                }
                else
                {
                    return SPRESULTCODE.DataValueInvalid;
                }
            }
            else
            {
                return ret;
            }
        }
    }
}
