using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using PridaVia.Connection;
using PridaVia.Views;
using Xunit;

namespace PridaVia.Tests
{
    /// <summary>
    /// The receiver stand-in (stubs/receiver.py), started on a free port for one test, and the
    /// steps a user takes in the Connections panel to reach it.
    /// </summary>
    public sealed class Receiver : IDisposable
    {
        public readonly int Port;
        public readonly string SerialPath;
        public readonly string Store;
        private Process process;

        public Receiver(int baud = 38400)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Store = Path.Combine(Path.GetTempPath(), "pridavia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Store);
            ProcessStartInfo start = new ProcessStartInfo("python3", string.Format("\"{0}\" --port {1} --baud {2} --store \"{3}\"", Repository("stubs/receiver.py"), Port, baud, Store));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            // Its errors come to the test's own output, and its pipes close with the test run.
            start.RedirectStandardError = true;
            process = Process.Start(start);
            process.ErrorDataReceived += (sender, e) => { if (e.Data != null) Console.Error.WriteLine("receiver: " + e.Data); };
            process.BeginErrorReadLine();
            for (int i = 0; i < 2; i++)
            {
                string line = process.StandardOutput.ReadLine();
                if (line.StartsWith("serial: "))
                {
                    SerialPath = line.Substring("serial: ".Length);
                }
            }
        }

        public static string Repository(string relative)
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                if (File.Exists(Path.Combine(dir.FullName, "stubs/receiver.py")))
                {
                    return Path.Combine(dir.FullName, relative);
                }
            }
            throw new FileNotFoundException("stubs/receiver.py");
        }

        /// <summary>
        /// Asks the stand-in directly, on a connection of its own, and returns its reply line.
        /// </summary>
        public string Ask(string command)
        {
            using (TcpClient client = new TcpClient("127.0.0.1", Port))
            {
                client.ReceiveTimeout = 5000;
                byte[] bytes = Encoding.ASCII.GetBytes(command + "\r\n");
                client.GetStream().Write(bytes, 0, bytes.Length);
                StreamReader reader = new StreamReader(client.GetStream(), Encoding.ASCII);
                return reader.ReadLine();
            }
        }

        /// <summary>
        /// Sends the stand-in a signal as kill does: STOP holds it as a busy receiver is held, CONT
        /// lets it go on, KILL ends it and with it its links.
        /// </summary>
        public void Signal(string name)
        {
            Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            try
            {
                string dialog = App.Dialog(DialogResult.OK, 0);
                Assert.True(dialog == null, "A message box was left open: " + dialog);
                Disconnect();
            }
            finally
            {
                if (!process.HasExited)
                {
                    process.Kill();
                }
                process.WaitForExit();
            }
        }

        /// <summary>
        /// The Connections panel keeps both controls, but holds only the chosen one in its window.
        /// </summary>
        private static T ConnectionControl<T>(string field)
        {
            return (T)typeof(ConnectionsPanel).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(App.Run(() => App.All<ConnectionsPanel>(App.Form).Single()));
        }

        public static ConnectEth Ethernet
        {
            get { return ConnectionControl<ConnectEth>("ethControl"); }
        }

        public static ConnectSerial Serial
        {
            get { return ConnectionControl<ConnectSerial>("serialControl"); }
        }

        public static string Title
        {
            get { return App.Run(() => App.Form.Text); }
        }

        /// <summary>
        /// Picks Ethernet and the protocol (TCP, UDP or Auto), types the address and port, and
        /// presses Connect.
        /// </summary>
        public ConnectEth ShowEthernet(string protocol = "TCP", int port = 0)
        {
            ConnectionsPanel panel = App.Show<ConnectionsPanel>();
            App.Run(() => App.Get<RadioButton>(panel, "radioButtonEthernet").Checked = true);
            ConnectEth eth = Ethernet;
            App.Run(() => App.Get<RadioButton>(eth, "radioButton" + protocol).Checked = true);
            App.Set(eth, "textBoxRemoteIP", "127.0.0.1");
            App.Set(eth, "numericUpDownPort", (port == 0 ? Port : port).ToString());
            return eth;
        }

        public void ConnectEthernet(string protocol = "TCP", int port = 0)
        {
            App.Click(ShowEthernet(protocol, port), "buttonConnect");
        }

        public void ConnectSerialPort(string baud = null, bool autoBaud = false)
        {
            ConnectionsPanel panel = App.Show<ConnectionsPanel>();
            App.Run(() => App.Get<RadioButton>(panel, "radioButtonComPort").Checked = true);
            ConnectSerial serial = Serial;
            App.Set(serial, "comboPort", SerialPath);
            if (baud != null)
            {
                App.Run(() => App.Get<ComboBox>(serial, "comboBaud").SelectedItem = baud);
            }
            App.Click(serial, autoBaud ? "buttonAutoBaud" : "buttonConnect");
        }

        /// <summary>
        /// Connects over TCP and waits until the title shows the link.
        /// </summary>
        public void Connect()
        {
            ConnectEthernet();
            Assert.True(App.WaitFor(() => App.Form.Text.EndsWith(" - 127.0.0.1 : 9")), Title);
        }

        /// <summary>
        /// Presses the button that disconnects or cancels, where either control shows one.
        /// </summary>
        public static void Disconnect()
        {
            App.Show<ConnectionsPanel>();
            foreach (UserControl control in new UserControl[] { Ethernet, Serial })
            {
                App.Run(() =>
                {
                    Button button = App.All<Button>(control).First(b => b.Name == "buttonConnect");
                    if (button.Text != "Connect")
                    {
                        button.PerformClick();
                    }
                    Button scan = App.All<Button>(control).FirstOrDefault(b => b.Name == "buttonScan");
                    if (scan != null && scan.Text != "Scan")
                    {
                        scan.PerformClick();
                    }
                });
            }
            App.WaitFor(() => !PridaVia.Data.Manager.IsConnected());
        }
    }
}
