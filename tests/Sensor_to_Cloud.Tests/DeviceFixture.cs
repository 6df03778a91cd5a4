using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using StandInDevice;

namespace Sensor_to_Cloud.Tests
{
    /// <summary>
    /// Two socat pty pairs in a temp folder: ProgramPort/DevicePort, where tests start the stand-in
    /// device (stubs/device) in-process on DevicePort and point the program's MySerialPort at
    /// ProgramPort; and SilentPort, whose other end nobody reads (no answer). Mono's SerialPort opens
    /// a pty only with LD_PRELOAD=ptyioctl.so, which tests/run-tests.sh builds and sets.
    /// </summary>
    public class DeviceFixture : IDisposable
    {
        public string Folder { get; private set; }
        public string ProgramPort { get; private set; }
        public string DevicePort { get; private set; }
        public string SilentPort { get; private set; }

        private readonly Process socat;
        private readonly Process socatSilent;

        public DeviceFixture()
        {
            string preload = Environment.GetEnvironmentVariable("LD_PRELOAD") ?? "";
            if (!preload.Contains("ptyioctl"))
            {
                throw new InvalidOperationException("Mono cannot open a pty without LD_PRELOAD=ptyioctl.so: run the tests with tests/run-tests.sh");
            }
            Folder = Path.Combine(Path.GetTempPath(), "stc-device-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            ProgramPort = Path.Combine(Folder, "program");
            DevicePort = Path.Combine(Folder, "device");
            SilentPort = Path.Combine(Folder, "silent");
            socat = StartSocat(ProgramPort, DevicePort);
            socatSilent = StartSocat(SilentPort, Path.Combine(Folder, "nobody"));
        }

        /// <summary>A started stand-in on DevicePort with factory settings; dispose it to stop it.</summary>
        public DeviceStandIn StartDevice(string model = DeviceStandIn.DefaultModel)
        {
            DeviceStandIn device = new DeviceStandIn(DevicePort, model);
            device.Start();
            return device;
        }

        private static Process StartSocat(string linkA, string linkB)
        {
            ProcessStartInfo psi = new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + linkA + " pty,raw,echo=0,link=" + linkB);
            psi.UseShellExecute = false;
            Process p = Process.Start(psi);
            for (int i = 0; i < 100 && !(File.Exists(linkA) && File.Exists(linkB)); i++)
            {
                Thread.Sleep(50);
            }
            if (!File.Exists(linkA) || !File.Exists(linkB))
            {
                throw new InvalidOperationException("socat did not create " + linkA + " and " + linkB);
            }
            return p;
        }

        public void Dispose()
        {
            foreach (Process p in new[] { socat, socatSilent })
            {
                try
                {
                    if (p != null && !p.HasExited) p.Kill();
                    if (p != null) p.WaitForExit(2000);
                }
                catch (Exception)
                {
                }
            }
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (Exception)
            {
            }
        }
    }
}
