using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DeviceConnect;
using PlcStandIn;
using Xunit;

// Form_Main keeps its device, flags and items in static fields: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeviceConnect.Tests
{
    /// <summary>The PLC stand-in on 127.0.0.1, started once for the test run.</summary>
    static class StandIn
    {
        private static readonly Plc Plc = Start();

        public static int Port { get { return Plc.Port; } }

        private static Plc Start()
        {
            Plc plc = new Plc();
            plc.Start(0);
            return plc;
        }

        /// <summary>A port on 127.0.0.1 where nothing listens.</summary>
        public static int Closed_Port()
        {
            // Port 0 lets the system pick a free loopback port. Once the listener stops, nothing
            // listens there, so connects to it fail.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Opens the main window as Program.Main does and points its device away from the form's
        /// default 192.168.0.1, so that no test's Connect() can reach that address.
        /// </summary>
        public static Form_Main Open_Main()
        {
            Form_Main form = new Form_Main();
            // This must follow the constructor, which gives MyDevice its default address.
            Form_Main.MyDevice.Set_IP("127.0.0.1");
            Form_Main.MyDevice.Set_Port(Closed_Port());
            form.Show();
            return form;
        }

        /// <summary>A device of its own at the stand-in, connected.</summary>
        public static Device Connected_Device()
        {
            Device device = new Device(new[] { "127.0.0.1", Port.ToString(), "0", "255", "1023", "0" });
            device.Connect();
            Assert.True(Wait(() => device.Status == "● 接続中"), device.Status);
            return device;
        }

        /// <summary>Pumps the window's messages until the condition holds or 10 s pass.</summary>
        public static bool Wait(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // The condition is checked once more after the loop, so a change during the last sleep
            // still counts.
            while (!condition() && watch.ElapsedMilliseconds < 10000)
            {
                // Pumping messages lets work queued to this thread's window run. A plain sleep
                // would block it.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
