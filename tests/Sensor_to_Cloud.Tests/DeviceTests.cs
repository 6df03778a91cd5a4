using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using StandInDevice;
using Xunit;

namespace Sensor_to_Cloud.Tests
{
    /// <summary>
    /// The program's serial jobs (MySerialPort, MySerialPortComm, Cache) against the stand-in device
    /// over a pty pair. Each test starts its own stand-in, so it begins with factory settings and
    /// logged out.
    /// </summary>
    public class DeviceTests : IClassFixture<DeviceFixture>
    {
        /// <summary>
        /// xUnit shares this fixture across all tests of the class, so the socat pairs are made
        /// once and the port paths stay the same.
        /// </summary>
        private readonly DeviceFixture fx;

        public DeviceTests(DeviceFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Opens a new MySerialPort on the program end and logs in with the factory password. A
        /// refused login fails the test here, so callers can go straight on to commands that need a
        /// login.
        /// </summary>
        private MySerialPort LoggedIn()
        {
            MySerialPort m = new MySerialPort(fx.ProgramPort);
            Assert.Equal(SPRESULTCODE.OK, m.SP_Send01("1234"));
            return m;
        }

        /// <summary>Empties the cache's editable copy, then reads the device into it.</summary>
        private static Cache.SysInfo Read(MySerialPort m)
        {
            // A new SysInfo drops whatever earlier tests left in the static cache, so the asserts
            // see only what this read brought in.
            Cache.Instance().STC_SysInfo = new Cache.SysInfo();
            Assert.Equal(SPRESULTCODE.OK, m.iReadSettings());
            return Cache.Instance().STC_SysInfo;
        }

        private static byte[] Status(MySerialPort m)
        {
            structPackage pk;
            Assert.Equal(SPRESULTCODE.OK, m.SP_Send05(out pk));
            // The length is two bytes, high byte first: 0x00 and 0x2A give 0 * 256 + 42 = 42, the
            // size of the status data the later tests index into.
            Assert.Equal(42, pk.bPackageLen[0] * 256 + pk.bPackageLen[1]);
            return pk.bPackageData;
        }

        [Fact]
        public void Login_WithFactoryPassword_IsAccepted()
        {
            using (fx.StartDevice())
            {
                Assert.Equal(SPRESULTCODE.OK, new MySerialPort(fx.ProgramPort).SP_Send01("1234"));
            }
        }

        [Fact]
        public void Login_WithWrongPassword_IsDataValueInvalid()
        {
            using (fx.StartDevice())
            {
                // DataValueInvalid rather than Timeout shows that the device answered and refused
                // the password.
                Assert.Equal(SPRESULTCODE.DataValueInvalid, new MySerialPort(fx.ProgramPort).SP_Send01("9999"));
            }
        }

        [Fact]
        public void NoAnswer_IsTimeout()
        {
            Assert.Equal(SPRESULTCODE.Timeout, new MySerialPort(fx.SilentPort).SP_Send01("1234"));
        }

        [Fact]
        public void CommandBeforeLogin_IsRefused()
        {
            using (fx.StartDevice())
            {
                // The device answers 0 before a login; SP_Send04 maps that to UnknownError.
                Assert.Equal(SPRESULTCODE.UnknownError, new MySerialPort(fx.ProgramPort).SP_Send04());
            }
        }

        [Fact]
        public void ReadSettings_FillsCacheWithFactoryValues()
        {
            using (fx.StartDevice())
            {
                Cache.SysInfo s = Read(LoggedIn());
                Assert.Equal("1234", s.PassCode);
                Assert.Equal(DeviceStandIn.DefaultModel, s.model);
                Assert.Equal(DeviceStandIn.FactoryVersion, s.version);
                Assert.Equal(1, s.DeviceId);
                Assert.Equal("IOT Device", s.DeviceName);
                Assert.Equal(0x01, s.GprsMode);
                Assert.Equal("203.0.113.10", s.GprsIP);
                Assert.Equal(5000, s.TcpPort);
                Assert.Equal("CMNET", s.GprsApn);
                Assert.Equal(18, s.Timer2Hour);
                Assert.Equal(60u, s.MqttReportSec);
            }
        }

        [Fact]
        public void WriteThenRead_ShowsTheEdit()
        {
            using (fx.StartDevice())
            {
                MySerialPort m = LoggedIn();
                // Reading first fills every field, so the write sends back the device's own values
                // apart from the two edits. The GprsIP check below shows that an untouched field
                // survives.
                Read(m);
                Cache.Instance().STC_SysInfo.DeviceName = "Pump 7";
                Cache.Instance().STC_SysInfo.TcpPort = 6001;
                Assert.Equal(SPRESULTCODE.OK, m.iWriteSettings());

                Cache.SysInfo s = Read(m);
                Assert.Equal("Pump 7", s.DeviceName);
                Assert.Equal(6001, s.TcpPort);
                Assert.Equal("203.0.113.10", s.GprsIP);
            }
        }

        [Fact]
        public void Write_SendsZerosInEmptyTextFields_WhateverTheMemoryHeldBefore()
        {
            // A block of empty texts, as a device with nothing set would give.
            int size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(Cache.bSysInfo));
            Cache.Instance().BigEndianBytesToStructSysInfo(new byte[size]);
            // The same-sized memory has just held other bytes.
            IntPtr used = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            // 0xAA only has to differ from zero. If memory of this size were handed out again
            // without being cleared, these bytes would show up in the text fields checked below.
            System.Runtime.InteropServices.Marshal.Copy(Enumerable.Repeat((byte)0xAA, size).ToArray(), 0, used, size);
            System.Runtime.InteropServices.Marshal.FreeHGlobal(used);

            byte[] block = Cache.Instance().StructSysInfoToBigEndianBytes();
            foreach (string field in new[] { "DeviceName", "Alarmno5", "GprsApn", "MqttUsr", "MqttPath" })
            {
                // OffsetOf gives each field's byte offset in the marshalled layout, and the first
                // 22 bytes from there must all be zero.
                int at = (int)System.Runtime.InteropServices.Marshal.OffsetOf(typeof(Cache.bSysInfo), field);
                Assert.All(block.Skip(at).Take(22), b => Assert.Equal(0, b));
            }
        }

        [Fact]
        public void ExportEditImportThenRead_ShowsTheEdit()
        {
            using (fx.StartDevice())
            using (frm_Start start = new frm_Start())
            {
                MySerialPort m = LoggedIn();
                Read(m);
                // Export is the main window's XmlWrite (the Export button hands it the chosen file).
                string file = Path.Combine(fx.Folder, "export.kpc");
                // XmlWrite is private, so reflection calls it on this window with the chosen path,
                // as the Export button does.
                typeof(frm_Start).GetMethod("XmlWrite", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(start, new object[] { file });
                System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Load(file);
                Assert.Equal("1", doc.Root.Element("DeviceId").Value);
                Assert.Equal("CMNET", doc.Root.Element("GprsApn").Value);
                doc.Root.Element("DeviceName").Value = "Imported";
                doc.Root.Element("GprsApn").Value = "IOTNET";
                doc.Save(file);
                // The import sends the edited file to the device. The read after it shows that
                // both edits were stored and that the version is still the factory one.
                Assert.Equal(SPRESULTCODE.OK, m.ImportConfiguration(file));

                Cache.SysInfo s = Read(m);
                Assert.Equal("Imported", s.DeviceName);
                Assert.Equal("IOTNET", s.GprsApn);
                Assert.Equal(DeviceStandIn.FactoryVersion, s.version);
            }
        }

        [Fact]
        public void Reboot_RefusesCommandsUntilLogin()
        {
            using (fx.StartDevice())
            {
                MySerialPort m = LoggedIn();
                // After SP_Send09 the device is logged out again, so 04 gives UnknownError until
                // 01 logs in once more.
                Assert.Equal(SPRESULTCODE.OK, m.SP_Send09());
                Assert.Equal(SPRESULTCODE.UnknownError, m.SP_Send04());
                Assert.Equal(SPRESULTCODE.OK, m.SP_Send01("1234"));
                Assert.Equal(SPRESULTCODE.OK, m.SP_Send04());
            }
        }

        [Fact]
        public void FactoryReset_RestoresTheFactoryValues()
        {
            using (fx.StartDevice())
            {
                MySerialPort m = LoggedIn();
                Read(m);
                Cache.Instance().STC_SysInfo.DeviceId = 42;
                Assert.Equal(SPRESULTCODE.OK, m.iWriteSettings());
                // 42 reads back, which proves the write reached the device before the reset is
                // tried.
                Assert.Equal(42, Read(m).DeviceId);

                Assert.Equal(SPRESULTCODE.OK, m.SP_Send04());
                // After SP_Send04 the ID is the factory value 1 again.
                Assert.Equal(1, Read(m).DeviceId);
            }
        }

        [Fact]
        public void DinModel_Status_GivesLevel_ThenCountInCountingMode_AndClearsIt()
        {
            using (fx.StartDevice("IOT10DST"))
            {
                MySerialPort m = LoggedIn();
                // In the status data the IMEI sits in ASCII at bytes 0 to 14, and the input starts
                // at byte 38.
                byte[] d = Status(m);
                Assert.Equal("860000000000001", System.Text.Encoding.ASCII.GetString(d, 0, 15));
                Assert.Equal(new byte[] { 0x00, 0x01 }, d.Skip(38).Take(2).ToArray());   // Dinmode 0: input level

                Read(m);
                Cache.Instance().STC_SysInfo.Dinmode = 2;                                   // counting mode
                Assert.Equal(SPRESULTCODE.OK, m.iWriteSettings());
                Assert.Equal(new byte[] { 0x00, 0x00, 0x01, 0x2C }, Status(m).Skip(38).Take(4).ToArray()); // 300

                structPackage pk;
                Assert.Equal(SPRESULTCODE.OK, m.SP_Send06(out pk));
                // SP_Send06 set the count back to 0, so all four bytes read zero.
                Assert.Equal(new byte[4], Status(m).Skip(38).Take(4).ToArray());
            }
        }

        [Fact]
        public void DoModel_OpenClosePulse_ChangeTheOutputState()
        {
            using (fx.StartDevice("IOT10RST"))
            {
                MySerialPort m = LoggedIn();
                Assert.Equal(SPRESULTCODE.OK, m.SP_Send07(1));
                // Byte 37 of the status data is the output: it reads 1 after SP_Send07(1) and 0
                // after SP_Send07(0).
                Assert.Equal(1, Status(m)[37]);
                Assert.Equal(SPRESULTCODE.OK, m.SP_Send07(0));
                Assert.Equal(0, Status(m)[37]);
                // Argument 2 is the pulse: the output reads 1 at once, then 0 after the 1300 ms
                // wait without any further command.
                Assert.Equal(SPRESULTCODE.OK, m.SP_Send07(2));
                Assert.Equal(1, Status(m)[37]);
                Thread.Sleep(1300);
                Assert.Equal(0, Status(m)[37]);
            }
        }

        [Fact]
        public void HeldPort_OpensWithTheParitySet()
        {
            MySerialPort m = new MySerialPort(fx.ProgramPort, 115200, System.IO.Ports.Parity.Even, 1500);
            try
            {
                m.GlobalSPTestOpen();
                // sp_Global is private, so reflection reads the SerialPort held by the static
                // MySerialPort.SP.
                System.IO.Ports.SerialPort held = (System.IO.Ports.SerialPort)typeof(MySerialPortComm).GetField("sp_Global", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(MySerialPort.SP);
                // Mono's open of a pty refuses even parity ("Invalid argument"); the setting is
                // what counts here.
                Assert.Equal(System.IO.Ports.Parity.Even, held.Parity);
            }
            finally
            {
                // Parity is put back to None on the static object so that the Even set above does
                // not stay for later tests.
                MySerialPort.SP.Parity = System.IO.Ports.Parity.None;
                m.GlobalSPTestClose();
            }
        }

        [Fact]
        public void HeldPortReopenedByTwoListeners_ExchangeStillAnswers()
        {
            // Each Connect of the main window adds one more listener that reopens the shared port
            // after every exchange while startComValue > 0.
            using (fx.StartDevice())
            {
                MySerialPort m = LoggedIn();
                // This handler reopens the held port. It is registered through
                // MSAutoStartComEvent, and PointtoEventActionMSA is called twice, as two Connects
                // would do.
                AutoStartComEventH reopen = () => m.GlobalSPTestOpen();
                m.MSAutoStartComEvent += reopen;
                m.PointtoEventActionMSA();
                m.PointtoEventActionMSA();
                MySerialPort.SP.startComValue = 1;
                try
                {
                    Assert.Equal(SPRESULTCODE.OK, m.SP_Send90(0x00, 0));
                    // The second exchange must still be answered after the listeners reopened the
                    // port following the first one.
                    Assert.Equal(SPRESULTCODE.OK, m.SP_Send90(0x00, 0));
                }
                finally
                {
                    // startComValue goes back to 0 on the static port and the handler is taken off
                    // twice, so nothing reopens the port during later tests.
                    MySerialPort.SP.startComValue = 0;
                    MySerialPort.SP.AutoStartComEvent -= reopen;
                    MySerialPort.SP.AutoStartComEvent -= reopen;
                    m.GlobalSPTestClose();
                }
            }
        }
    }
}
