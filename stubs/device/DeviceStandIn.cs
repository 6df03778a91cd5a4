// Stand-in for the real serial device. This is NOT the device's firmware: it is a plain program
// that sits on one end of a socat pty pair and answers the program's serial commands so that the
// program can be run and tested without hardware. It keeps a settings block laid out as the
// program's Cache.bSysInfo (size and field offsets are taken from that struct, not copied), with
// factory values, and does the work of each command on that block and on a small device state.
//
// Frame (both ways): 0x23, command, 4-byte big-endian address, 2-byte big-endian length, data,
// then the XOR of every byte after the head. A frame whose XOR is wrong is dropped.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using Sensor_to_Cloud;

namespace StandInDevice
{
    public class DeviceStandIn : IDisposable
    {
        public const byte Head = 0x23;
        public const string DefaultModel = "IOT10DST";
        public const string FactoryPassCode = "1234";
        public const string FactoryVersion = "V1.0";

        /// <summary>Size of the settings block, from the program's own layout.</summary>
        public static readonly int BlockSize = Marshal.SizeOf(typeof(Cache.bSysInfo));

        private const int MaxReadLen = 256;                 // 0x83 answers at most 256 bytes
        private const int MaxFrameData = 1024;              // longer "frames" are noise
        private const int PulseMs = 1000;                   // 0x07 pulse: closed for 1 s, then open
        private const int DebugQuietMs = 300;               // no debug frame while a request may be in flight
        private const int DebugPeriodMs = 1000;             // about one debug frame a second
        private const int PartialFrameMs = 500;             // an unfinished frame is dropped after this

        private readonly string portPath;
        private readonly string imei;
        private readonly string ccid;
        private readonly byte signal;
        private readonly int dinLevel;
        private readonly uint powerUpCount;
        private readonly ushort reading1;
        private readonly ushort reading2;

        private SerialPort port;
        private Thread worker;
        private volatile bool running;

        // Device state. The block survives a reboot (it is the device's flash); the rest does not.
        private readonly object stateLock = new object();
        private byte[] block;
        private bool loggedIn;
        private byte debugFlags;
        private byte doState;                 // output: 0 open, 1 closed
        private DateTime pulseEnd = DateTime.MaxValue;
        private uint count;

        public string Model { get; private set; }

        /// <summary>Where the stand-in reports the frames it handles; null for none.</summary>
        public TextWriter Log { get; set; }

        /// <param name="portPath">the stand-in's end of the pty pair</param>
        /// <param name="model">model string stored in the block: I/O letter at index 5, network letter last</param>
        /// <param name="imei">IMEI (0x05 bytes 0–15)</param>
        /// <param name="ccid">SIM CCID (0x05 bytes 16–36)</param>
        /// <param name="signal">signal value (0x05 byte 37; an "R" model sends its output state there)</param>
        /// <param name="dinLevel">"D" model: input level 0/1 in the NC/NO modes</param>
        /// <param name="count">"D" model: pulse count at power-up in the counting modes</param>
        /// <param name="reading1">"M"/"A"/"V"/"B" models: first reading</param>
        /// <param name="reading2">"M"/"A"/"V"/"B" models: second reading</param>
        public DeviceStandIn(string portPath, string model = DefaultModel, string imei = "860000000000001",
            string ccid = "89860000000000000001", byte signal = 23, int dinLevel = 1, uint count = 300,
            ushort reading1 = 1234, ushort reading2 = 5678)
        {
            this.portPath = portPath;
            Model = string.IsNullOrEmpty(model) ? DefaultModel : model;
            this.imei = imei ?? "";
            this.ccid = ccid ?? "";
            this.signal = signal;
            this.dinLevel = dinLevel;
            this.powerUpCount = count;
            this.reading1 = reading1;
            this.reading2 = reading2;
            block = FactoryBlock(Model);
            PowerUp();
        }

        /// <summary>Opens the port and answers frames on a background thread until Stop.</summary>
        public void Start()
        {
            port = new SerialPort(portPath, 115200, Parity.None, 8, StopBits.One);
            port.Open();
            port.DiscardInBuffer();
            running = true;
            worker = new Thread(Run) { IsBackground = true, Name = "DeviceStandIn" };
            worker.Start();
            Say("listening on " + portPath + ", model " + Model + ", block " + BlockSize + " bytes");
        }

        public void Stop()
        {
            running = false;
            if (worker != null)
            {
                worker.Join(2000);
                worker = null;
            }
            if (port != null)
            {
                try { port.Close(); } catch (Exception) { }
                port = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }

        #region settings block

        /// <summary>The factory settings block (what 0x04 restores).</summary>
        public static byte[] FactoryBlock(string model)
        {
            byte[] b = new byte[BlockSize];
            PutText(b, "PassCode", FactoryPassCode);
            PutU16(b, "DeviceId", 1);
            PutText(b, "DeviceName", "IOT Device");
            PutText(b, "Alarmno1", "13800138000");
            PutByte(b, "AlarmnoAttrib1", 0x01);          // bit 0: alarm messages to number 1
            // Timers: week in bits 0–6, bit 7 set = timer off. Two timers on: 08:00 and 18:00.
            PutByte(b, "Timer1Week", 0); PutByte(b, "Timer1Hour", 8); PutByte(b, "Timer1Min", 0); PutByte(b, "Timer1Action", 0);
            PutByte(b, "Timer2Week", 0); PutByte(b, "Timer2Hour", 18); PutByte(b, "Timer2Min", 0); PutByte(b, "Timer2Action", 1);
            for (int i = 3; i <= 10; i++)
            {
                PutByte(b, "Timer" + i + "Week", 0x80);
            }
            PutByte(b, "IsChinese", 1);
            PutByte(b, "WorkMode", 0);
            PutByte(b, "Dinmode", 0);
            PutU16(b, "Sample100Ms", 5);
            PutU16(b, "ConfirmSec", 3);
            PutU16(b, "HighLim", 100);
            PutU16(b, "LowLim", 10);
            PutText(b, "HighSms", "Input alarm");
            PutText(b, "LowSms", "Low alarm");
            PutText(b, "RecoverSms", "Input normal");
            PutByte(b, "GprsMode", 0x01);
            PutText(b, "GprsIP", "203.0.113.10");
            PutU16(b, "TcpPort", 5000);
            PutText(b, "GprsApn", "CMNET");
            PutText(b, "HeartCont", "HB");
            PutByte(b, "HeartContLen", 2);
            PutU16(b, "GprsHeartBeat", 60);
            PutByte(b, "GprsRetryCnt", 3);
            PutByte(b, "RestartWhenFail", 1);
            PutU16(b, "GprsReconnSec", 30);
            PutU32(b, "MqttReportSec", 60);
            PutText(b, "model", model);
            PutText(b, "version", FactoryVersion);
            return b;
        }

        /// <summary>Byte offset of a bSysInfo field in the block.</summary>
        public static int Offset(string field)
        {
            return Marshal.OffsetOf(typeof(Cache.bSysInfo), field).ToInt32();
        }

        /// <summary>Width of a bSysInfo field: up to the next field's offset (or the block's end).</summary>
        public static int Width(string field)
        {
            int start = Offset(field);
            int next = BlockSize;
            foreach (var f in typeof(Cache.bSysInfo).GetFields())
            {
                int o = Offset(f.Name);
                if (o > start && o < next) next = o;
            }
            return next - start;
        }

        private static void PutByte(byte[] b, string field, byte value)
        {
            b[Offset(field)] = value;
        }

        private static void PutU16(byte[] b, string field, ushort value)
        {
            int o = Offset(field);
            b[o] = (byte)(value >> 8);
            b[o + 1] = (byte)value;
        }

        private static void PutU32(byte[] b, string field, uint value)
        {
            int o = Offset(field);
            PutBE32(b, o, value);
        }

        private static void PutText(byte[] b, string field, string text)
        {
            int o = Offset(field);
            int w = Width(field);
            byte[] t = Encoding.ASCII.GetBytes(text);
            Array.Clear(b, o, w);
            Array.Copy(t, 0, b, o, Math.Min(t.Length, w));
        }

        private static void PutBE32(byte[] b, int o, uint value)
        {
            b[o] = (byte)(value >> 24);
            b[o + 1] = (byte)(value >> 16);
            b[o + 2] = (byte)(value >> 8);
            b[o + 3] = (byte)value;
        }

        #endregion

        #region frames

        private void Run()
        {
            List<byte> rx = new List<byte>();
            DateTime lastByte = DateTime.UtcNow;
            DateTime lastDebug = DateTime.UtcNow;
            byte[] chunk = new byte[4096];
            while (running)
            {
                int n = 0;
                try
                {
                    n = port.BytesToRead;
                    if (n > 0)
                    {
                        n = port.Read(chunk, 0, Math.Min(n, chunk.Length));
                        for (int i = 0; i < n; i++) rx.Add(chunk[i]);
                        lastByte = DateTime.UtcNow;
                    }
                    else if (rx.Count > 0 && (DateTime.UtcNow - lastByte).TotalMilliseconds > PartialFrameMs)
                    {
                        Say("dropped " + rx.Count + " byte(s) of an unfinished frame");
                        rx.Clear();
                    }

                    byte[] frame;
                    while ((frame = TakeFrame(rx)) != null)
                    {
                        bool reboot;
                        byte[] reply = Handle(frame, out reboot);
                        port.Write(reply, 0, reply.Length);
                        if (reboot)
                        {
                            PowerUp();
                            Say("rebooted: login needed again");
                        }
                    }

                    lock (stateLock)
                    {
                        if (DateTime.UtcNow >= pulseEnd)
                        {
                            doState = 0;
                            pulseEnd = DateTime.MaxValue;
                        }
                    }

                    // Debug output: about once a second while bit 1 is set, and only when no request
                    // byte has arrived for a while, so that it never lands inside an exchange.
                    if ((debugFlags & 0x02) != 0 && rx.Count == 0
                        && (DateTime.UtcNow - lastByte).TotalMilliseconds >= DebugQuietMs
                        && (DateTime.UtcNow - lastDebug).TotalMilliseconds >= DebugPeriodMs)
                    {
                        byte[] text = Encoding.ASCII.GetBytes(StateText());
                        byte[] dbg = BuildFrame(0x90, new byte[4], text);
                        port.Write(dbg, 0, dbg.Length);
                        lastDebug = DateTime.UtcNow;
                    }
                }
                catch (Exception ex)
                {
                    if (!running) break;
                    Say("port error: " + ex.Message);
                    Thread.Sleep(100);
                }
                if (n <= 0) Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Takes the next whole frame off the front of rx, skipping bytes before a head and
        /// dropping frames whose XOR is wrong. Returns null while no whole frame is there.
        /// </summary>
        private byte[] TakeFrame(List<byte> rx)
        {
            while (true)
            {
                int h = rx.IndexOf(Head);
                if (h < 0)
                {
                    rx.Clear();
                    return null;
                }
                if (h > 0) rx.RemoveRange(0, h);
                if (rx.Count < 8) return null;
                int len = rx[6] * 256 + rx[7];
                if (len > MaxFrameData)
                {
                    rx.RemoveAt(0);                 // not a frame the program sends: resync on the next head
                    continue;
                }
                int total = 8 + len + 1;
                if (rx.Count < total) return null;
                byte[] frame = rx.GetRange(0, total).ToArray();
                rx.RemoveRange(0, total);
                if (Xor(frame, 1, total - 1) != frame[total - 1])
                {
                    Say("dropped frame with bad XOR: " + Hex(frame));
                    continue;
                }
                return frame;
            }
        }

        private static byte Xor(byte[] b, int from, int to)
        {
            byte x = 0;
            for (int i = from; i < to; i++) x ^= b[i];
            return x;
        }

        private static byte[] BuildFrame(byte cmd, byte[] addr, byte[] data)
        {
            byte[] f = new byte[8 + data.Length + 1];
            f[0] = Head;
            f[1] = cmd;
            Array.Copy(addr, 0, f, 2, 4);
            f[6] = (byte)(data.Length >> 8);
            f[7] = (byte)data.Length;
            Array.Copy(data, 0, f, 8, data.Length);
            f[f.Length - 1] = Xor(f, 1, f.Length - 1);
            return f;
        }

        /// <summary>Does the work of one request and builds the reply (same command and address).</summary>
        private byte[] Handle(byte[] frame, out bool reboot)
        {
            reboot = false;
            byte cmd = frame[1];
            byte[] addrBytes = new byte[4];
            Array.Copy(frame, 2, addrBytes, 0, 4);
            long addr = ((long)frame[2] << 24) | ((long)frame[3] << 16) | ((long)frame[4] << 8) | frame[5];
            int len = frame[6] * 256 + frame[7];
            byte[] data = new byte[len];
            Array.Copy(frame, 8, data, 0, len);
            byte[] answer;

            lock (stateLock)
            {
                if (cmd == 0x01)
                {
                    // Login: the 4 ASCII digits must equal the stored PassCode.
                    bool ok = len == 4;
                    int o = Offset("PassCode");
                    for (int i = 0; ok && i < 4; i++) ok = data[i] == block[o + i];
                    if (ok) loggedIn = true;
                    answer = new byte[] { (byte)(ok ? 1 : 0) };
                }
                else if (!loggedIn)
                {
                    answer = new byte[] { 0 };
                }
                else
                {
                    switch (cmd)
                    {
                        case 0x83:
                            // Read up to 256 bytes of the block from the address.
                            if (addr < BlockSize)
                            {
                                answer = new byte[Math.Min(MaxReadLen, BlockSize - (int)addr)];
                                Array.Copy(block, (int)addr, answer, 0, answer.Length);
                            }
                            else
                            {
                                answer = new byte[] { 0 };
                            }
                            break;
                        case 0x82:
                            // Store the data at the address.
                            if (len > 0 && addr + len <= BlockSize)
                            {
                                Array.Copy(data, 0, block, (int)addr, len);
                                answer = new byte[] { 1 };
                            }
                            else
                            {
                                answer = new byte[] { 0 };
                            }
                            break;
                        case 0x04:
                            block = FactoryBlock(Model);
                            answer = new byte[] { 1 };
                            break;
                        case 0x09:
                            reboot = true;
                            answer = new byte[] { 1 };
                            break;
                        case 0x05:
                            answer = Status();
                            break;
                        case 0x06:
                            count = 0;
                            answer = new byte[] { 1 };
                            break;
                        case 0x07:
                            // 0 opens, 1 closes, 2 pulses the output; the reply echoes the byte.
                            if (len >= 1 && data[0] <= 2)
                            {
                                doState = (byte)(data[0] == 0 ? 0 : 1);
                                pulseEnd = data[0] == 2 ? DateTime.UtcNow.AddMilliseconds(PulseMs) : DateTime.MaxValue;
                                answer = new byte[] { data[0] };
                            }
                            else
                            {
                                answer = new byte[] { 0xFF };
                            }
                            break;
                        case 0x90:
                            // Debug flags; bit 1 turns the debug frames on.
                            if (len >= 1)
                            {
                                debugFlags = data[0];
                                answer = new byte[] { 1 };
                            }
                            else
                            {
                                answer = new byte[] { 0 };
                            }
                            break;
                        default:
                            answer = new byte[] { 0 };
                            break;
                    }
                }
            }

            byte[] reply = BuildFrame(cmd, addrBytes, answer);
            Say(string.Format("<- {0:X2} addr {1} len {2}{3}  -> {4} byte(s){5}", cmd, addr, len,
                cmd == 0x01 || cmd == 0x07 || cmd == 0x90 ? " [" + Hex(data) + "]" : "",
                answer.Length, answer.Length <= 4 ? " [" + Hex(answer) + "]" : ""));
            return reply;
        }

        /// <summary>0x05: IMEI 0–15, CCID 16–36, signal (or output state) 37, current input 38–41.</summary>
        private byte[] Status()
        {
            byte[] s = new byte[42];
            byte[] t = Encoding.ASCII.GetBytes(imei);
            Array.Copy(t, 0, s, 0, Math.Min(t.Length, 16));
            t = Encoding.ASCII.GetBytes(ccid);
            Array.Copy(t, 0, s, 16, Math.Min(t.Length, 21));
            char io = IoLetter;
            s[37] = io == 'R' ? doState : signal;
            if (io == 'D')
            {
                if (CountingMode)
                {
                    PutBE32(s, 38, count);
                }
                else
                {
                    s[38] = (byte)(dinLevel >> 8);
                    s[39] = (byte)dinLevel;
                }
            }
            else if (io == 'M' || io == 'A' || io == 'V' || io == 'B')
            {
                s[38] = (byte)(reading1 >> 8);
                s[39] = (byte)reading1;
                s[40] = (byte)(reading2 >> 8);
                s[41] = (byte)reading2;
            }
            return s;
        }

        private char IoLetter
        {
            get { return Model.Length > 5 ? Model[5] : ' '; }
        }

        /// <summary>Dinmode 2 and 3 are the counting modes (the DIN page's count buttons).</summary>
        private bool CountingMode
        {
            get
            {
                byte m = block[Offset("Dinmode")];
                return m == 2 || m == 3;
            }
        }

        private string StateText()
        {
            lock (stateLock)
            {
                string s = Model + " CSQ=" + signal;
                switch (IoLetter)
                {
                    case 'D':
                        s += CountingMode ? " COUNT=" + count : " DIN=" + dinLevel;
                        break;
                    case 'R':
                        s += " DO=" + (doState == 1 ? "CLOSED" : "OPEN");
                        break;
                    case 'M':
                    case 'A':
                    case 'V':
                    case 'B':
                        s += " IN1=" + reading1 + " IN2=" + reading2;
                        break;
                }
                return s;
            }
        }

        /// <summary>State after power-up (and after 0x09): logged out, debug off, output open.</summary>
        private void PowerUp()
        {
            lock (stateLock)
            {
                loggedIn = false;
                debugFlags = 0;
                doState = 0;
                pulseEnd = DateTime.MaxValue;
                count = powerUpCount;
            }
        }

        #endregion

        private static string Hex(byte[] b)
        {
            return BitConverter.ToString(b).Replace("-", " ");
        }

        private void Say(string line)
        {
            TextWriter w = Log;
            if (w == null) return;
            lock (w)
            {
                w.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " device: " + line);
                w.Flush();
            }
        }
    }
}
