/*
 * Drives the application's connection dialogs against a Receiver and checks each outcome through
 * the main window's title and the Connect button's caption. Each test opens a Receiver in a using
 * block, so it is disposed when the test ends. It then starts a serial or Ethernet link through
 * the Receiver or the ConnectEth dialog and polls with App.WaitFor, since the link comes up while
 * the test thread waits. A live link shows as "PridaVia - address : port" in the title, and no
 * link as plain "PridaVia". The "App" collection keeps xUnit from running these tests in parallel
 * with others that share the same window and Manager state.
 */
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PridaVia.Connection;
using PridaVia.Data;
using PridaVia.Views.ConfigureConnectionsEthernet;
using Xunit;

namespace PridaVia.Tests
{
    [Collection("App")]
    public class ConnectionTests
    {
        [Fact]
        public void SerialAutoBaudWalksTheSpeedsAndConnectsAtTheReceiversSpeed()
        {
            // 57600 is the second speed tried: the one a port closed by re-registering would miss.
            using (Receiver receiver = new Receiver(57600))
            {
                receiver.ConnectSerialPort(autoBaud: true);
                // No dialog may open within 500 ms, so auto-baud must go on without asking the
                // user anything.
                Assert.Null(App.Dialog(DialogResult.OK, 500));
                // The 15 s limit leaves room for the speeds tried before the right one; on failure
                // the current title is shown as the message.
                Assert.True(App.WaitFor(() => App.Form.Text.EndsWith(" - " + receiver.SerialPath + " : 1"), 15000), Receiver.Title);
                Assert.Equal("57600", App.Text(Receiver.Serial, "comboBaud"));
                Assert.Equal("Disconnect", App.Text(Receiver.Serial, "buttonConnect"));
            }
        }

        [Fact]
        public void SerialAtAnotherSpeedEndsDisconnected()
        {
            using (Receiver receiver = new Receiver(38400))
            {
                // The port is opened at 115200 while the Receiver was built with 38400, so the
                // caption first reads Cancel while trying and then falls back to Connect with the
                // title left bare.
                receiver.ConnectSerialPort("115200");
                Assert.True(App.WaitFor(() => App.Text(Receiver.Serial, "buttonConnect") == "Cancel", 2000));
                Assert.True(App.WaitFor(() => App.Text(Receiver.Serial, "buttonConnect") == "Connect", 5000));
                Assert.Equal("PridaVia", Receiver.Title);
            }
        }

        /// <summary>
        /// TCP and Auto are both expected to show port 9 in the title, and UDP port 10.
        /// </summary>
        [Theory]
        [InlineData("TCP", "9")]
        [InlineData("UDP", "10")]
        [InlineData("Auto", "9")]
        public void EthernetConnectsAndTheTitleShowsTheLink(string protocol, string port)
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.ConnectEthernet(protocol);
                Assert.True(App.WaitFor(() => App.Form.Text == "PridaVia - 127.0.0.1 : " + port), Receiver.Title);
                Assert.Equal("Disconnect", App.Text(Receiver.Ethernet, "buttonConnect"));
                // Receiver.Disconnect is static, and the title must lose its link part at once,
                // with no wait.
                Receiver.Disconnect();
                Assert.Equal("PridaVia", Receiver.Title);
            }
        }

        [Fact]
        public void EthernetToAPortWithoutReceiverEndsDisconnectedAfterTheRetries()
        {
            using (Receiver receiver = new Receiver())
            {
                // Port + 1 has nothing listening: Cancel must show straight after the call, and
                // Connect within 5 s once the retries run out.
                receiver.ConnectEthernet("Auto", receiver.Port + 1);
                Assert.Equal("Cancel", App.Text(Receiver.Ethernet, "buttonConnect"));
                Assert.True(App.WaitFor(() => App.Text(Receiver.Ethernet, "buttonConnect") == "Connect", 5000));
                Assert.Equal("PridaVia", Receiver.Title);
            }
        }

        [Fact]
        public void ALinkThatDropsLetsGoOfItsPortAndTitle()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                receiver.Signal("KILL");
                // The program learns of the drop when a write to the link fails: here it asks for
                // the Ethernet settings.
                EthernetConfigurePanel panel = App.Show<EthernetConfigurePanel>();
                // At most ten refreshes, 300 ms apart, give the failing write a chance to happen;
                // the loop stops early once the title is bare.
                for (int i = 0; i < 10 && Receiver.Title != "PridaVia"; i++)
                {
                    App.Click(panel, "buttonRefresh");
                    Thread.Sleep(300);
                }
                Assert.Equal("PridaVia", Receiver.Title);
                // An empty CurrentPort shows the port itself was released, not only the title
                // reset.
                Assert.Equal(string.Empty, Manager.CurrentPort);
            }
        }

        [Fact]
        public void AfterACancelledScanUdpReachesOnlyTheTypedAddress()
        {
            using (Receiver receiver = new Receiver())
            {
                ConnectEth eth = receiver.ShowEthernet("UDP");
                App.Click(eth, "buttonScan");
                // The second click cancels the scan the first one started, so the caption must
                // read Scan again.
                App.Click(eth, "buttonScan");
                Assert.Equal("Scan", App.Text(eth, "buttonScan"));
                // No receiver listens at 127.0.0.2, another address of this machine.
                App.Set(eth, "textBoxRemoteIP", "127.0.0.2");
                // A UDP attempt at an address with no listener must fall back to Connect and leave
                // the title bare.
                App.Click(eth, "buttonConnect");
                Assert.True(App.WaitFor(() => App.Text(eth, "buttonConnect") == "Connect", 5000));
                Assert.Equal("PridaVia", Receiver.Title);
                App.Set(eth, "textBoxRemoteIP", "127.0.0.1");
                App.Click(eth, "buttonConnect");
                // With the Receiver's address typed in, the same dialog connects, and the title
                // shows UDP's port 10.
                Assert.True(App.WaitFor(() => App.Form.Text == "PridaVia - 127.0.0.1 : 10"), Receiver.Title);
            }
        }

        [Fact]
        public void ScanListsTheReceiverAndDoubleClickPicksItsAddress()
        {
            using (Receiver receiver = new Receiver())
            {
                ConnectEth eth = receiver.ShowEthernet("Auto");
                // The box is first set to some other address, so the double-click below is seen to
                // replace it.
                App.Set(eth, "textBoxRemoteIP", "10.0.0.1");
                App.Click(eth, "buttonScan");
                // This label text means the scan finished with results to pick from; it gets up to
                // 8 s.
                Assert.True(App.WaitFor(() => App.Text(eth, "labelScanResults") == "Select Target or Press Cancel", 8000));
                ListBox list = App.Get<ListBox>(eth, "listBoxScanResults");
                Assert.StartsWith("127.0.0.1 - GNSS receiver stand-in", App.Run(() => (string)list.Items[0]));
                App.Run(() =>
                {
                    list.SelectedIndex = 0;
                    // OnMouseDoubleClick is protected, so it is invoked through reflection, inside
                    // App.Run like every other direct touch of a control here.
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
                });
                Assert.Equal("127.0.0.1", App.Text(eth, "textBoxRemoteIP"));
            }
        }
    }
}
