// Stand-in for the real serial device (see DeviceStandIn.cs): command line entry point.
// Usage: mono DeviceStandIn.exe --port PATH [--model IOT10DST] [--imei DIGITS] [--ccid DIGITS]
//        [--signal N] [--din 0|1] [--count N] [--in1 N] [--in2 N]
// Runs until it is killed. run.sh in this folder starts it together with socat and the program.
using System;
using System.Threading;

namespace StandInDevice
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string port = null, model = DeviceStandIn.DefaultModel;
            string imei = "860000000000001", ccid = "89860000000000000001";
            byte signal = 23;
            int din = 1;
            uint count = 300;
            ushort in1 = 1234, in2 = 5678;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    string a = args[i];
                    if (a == "-h" || a == "--help")
                    {
                        Usage();
                        return 0;
                    }
                    if (i + 1 >= args.Length) throw new ArgumentException("missing value after " + a);
                    string v = args[++i];
                    switch (a)
                    {
                        case "--port": port = v; break;
                        case "--model": model = v; break;
                        case "--imei": imei = v; break;
                        case "--ccid": ccid = v; break;
                        case "--signal": signal = byte.Parse(v); break;
                        case "--din": din = int.Parse(v); break;
                        case "--count": count = uint.Parse(v); break;
                        case "--in1": in1 = ushort.Parse(v); break;
                        case "--in2": in2 = ushort.Parse(v); break;
                        default: throw new ArgumentException("unknown option " + a);
                    }
                }
                if (port == null) throw new ArgumentException("--port is required");
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("DeviceStandIn: " + ex.Message);
                Usage();
                return 2;
            }

            DeviceStandIn device = new DeviceStandIn(port, model, imei, ccid, signal, din, count, in1, in2);
            device.Log = Console.Out;
            try
            {
                device.Start();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("DeviceStandIn: cannot open " + port + ": " + ex.Message
                    + " (a pty needs LD_PRELOAD=ptyioctl.so, see run.sh)");
                return 1;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static void Usage()
        {
            Console.Error.WriteLine("usage: mono DeviceStandIn.exe --port PATH [--model IOT10DST] [--imei DIGITS] [--ccid DIGITS]"
                + " [--signal N] [--din 0|1] [--count N] [--in1 N] [--in2 N]");
        }
    }
}
