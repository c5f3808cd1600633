/*
 * UI tests that drive the five connection-configuration panels against a Receiver object. Each
 * test opens a Receiver in a using block and connects it, so it is disposed even when an assertion
 * fails. It then brings the panel up through Refreshed and waits for the values read back to
 * appear. Next it changes controls through the App helpers, clicks an update button, and checks
 * both the panel's labels and what the receiver itself answers to Ask. That last check proves the
 * command reached the receiver and did not only change the screen.
 */
using System.Reflection;
using System.Windows.Forms;
using PridaVia.Views.ConfigureConnectionsBluetooth;
using PridaVia.Views.ConfigureConnectionsEthernet;
using PridaVia.Views.ConfigureConnectionsRadio;
using PridaVia.Views.ConfigureConnectionsSerial;
using PridaVia.Views.ConfigureConnectionsUSB;
using Xunit;

namespace PridaVia.Tests
{
    /// <summary>
    /// Every test class in the xUnit "App" collection runs one at a time, so these tests never
    /// drive App.Form in parallel with one another.
    /// </summary>
    [Collection("App")]
    public class ConfigureTabsTests
    {
        /// <summary>
        /// Brings the panel on view from another tab, which has it ask the receiver once.
        /// </summary>
        private static T Refreshed<T>() where T : UserControl
        {
            // Another panel is shown first, so showing T is always a switch of view, even if an
            // earlier test left T on screen.
            App.Show<PridaVia.Views.ConnectionsPanel>();
            return App.Show<T>();
        }

        private static void Check(Control panel, string name)
        {
            // Setting Checked in code still unchecks the sibling radio buttons in the same
            // container, so one call selects one option of a group.
            App.Run(() => App.Get<RadioButton>(panel, name).Checked = true);
        }

        private static bool Shows(Control panel, string name, string text)
        {
            // The panel fills in after the receiver replies, so the text is polled rather than
            // read once. Contains allows extra text around the value, and a timeout yields false,
            // which fails the Assert.True.
            return App.WaitFor(() => App.Text(panel, name).Contains(text));
        }

        [Fact]
        public void BluetoothReadsSetsPinAndTurnsOff()
        {
            using (Receiver receiver = new Receiver())
            {
                // The receiver is connected before the panel is shown, so the read that Refreshed
                // triggers finds a live connection.
                receiver.Connect();
                BluetoothConfigurePanel panel = Refreshed<BluetoothConfigurePanel>();
                Assert.True(Shows(panel, "ConnectionStatusCurrent", "ON"));
                Assert.True(Shows(panel, "addressStatusCurrent", "0011223344AA"));
                Assert.True(Shows(panel, "pinStatusCurrent", "1234"));

                // Choosing the pin group and then the Set action makes buttonUpdateConnection send
                // a pin change rather than a connection change.
                Check(panel, "radioButtonConfigurePin");
                Check(panel, "radioButtonSet");
                App.Set(panel, "textBoxNewPin", "4321");
                App.Click(panel, "buttonUpdateConnection");
                Assert.True(Shows(panel, "pinStatusCurrent", "4321"));
                // The receiver's own reply is checked, so a label updated without a command being
                // sent would still fail here.
                Assert.Equal("[BTSET]BT AUTH #4321", receiver.Ask("[BTSET]PIN"));

                Check(panel, "radioButtonConfigureConnnection");
                Check(panel, "radioButtonOff");
                App.Click(panel, "buttonUpdateConnection");
                Assert.True(Shows(panel, "ConnectionStatusCurrent", "OFF"));
                Assert.Equal("[BTSET]OFF", receiver.Ask("[BTSET]"));

                // While Bluetooth is off only ON may be sent.
                Check(panel, "radioButtonReset");
                // Reset is chosen while the state is OFF, and the panel refuses it with a status
                // message instead of sending it.
                App.Click(panel, "buttonUpdateConnection");
                Assert.True(Shows(panel, "labelFadingStatusUpdate", "Cannot perform action if Bluetooth is off."));
            }
        }

        [Fact]
        public void EthernetReadsChangesAndShowsTheRefusalOfABadAddress()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                EthernetConfigurePanel panel = Refreshed<EthernetConfigurePanel>();
                Assert.True(Shows(panel, "labelIPAddressCurrent", "192.168.1.50"));
                Assert.True(Shows(panel, "labelDNS2Current", "8.8.4.4"));
                // The mask is read into the editable box, not into a label, and it is sent
                // unchanged in the update below.
                Assert.True(Shows(panel, "textBoxNetworkMaskUpdate", "255.255.255.0"));

                App.Set(panel, "textBoxIPAddressUpdate", "10.1.1.20");
                App.Set(panel, "textBoxGatewayAddressUpdate", "10.1.1.1");
                App.Click(panel, "buttonUpdate");
                Assert.True(Shows(panel, "labelIPAddressCurrent", "10.1.1.20"));
                Assert.True(Shows(panel, "labelFadingStatusUpdate", "Ethernet configuration has been updated!"));
                Assert.Equal("[ETHCONFIG]10.1.1.20,255.255.255.0,10.1.1.1,8.8.8.8,8.8.4.4", receiver.Ask("[ETHCONFIG]"));

                // The octet 300 is above 255, so the update fails and the current-IP label keeps
                // 10.1.1.20.
                App.Set(panel, "textBoxIPAddressUpdate", "10.1.1.300");
                App.Click(panel, "buttonUpdate");
                Assert.True(Shows(panel, "labelFadingStatusUpdate", "Failed updating Ethernet configuration"));
                Assert.True(Shows(panel, "labelIPAddressCurrent", "10.1.1.20"));
            }
        }

        [Fact]
        public void RadioReadsUpdatesAndRefusesAFrequencyOutOfRange()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                RadioConfigurePanel panel = Refreshed<RadioConfigurePanel>();
                Assert.True(Shows(panel, "labelTxFrequencyCurrent", "450.125"));
                Assert.True(Shows(panel, "labelProtocolOptionCurrent", "Pacific Crest GMSK"));
                Assert.True(Shows(panel, "labelSerialNumberCurrent", "RAD0012345"));
                // The network ID is pre-filled from the read, which is why 12 appears in the first
                // RADIO reply.
                Assert.True(Shows(panel, "textBoxNetworkIdUpdate", "12"));

                App.Set(panel, "textBoxTxFrequencyUpdate", "451.5");
                App.Run(() => App.Get<ComboBox>(panel, "comboBoxTxPowerUpdate").SelectedItem = "1000");
                App.Click(panel, "buttonUpdate");
                Assert.True(Shows(panel, "labelTxFrequencyCurrent", "451.5"));
                Assert.True(Shows(panel, "labelTxPowerCurrent", "1000"));
                // Traced: ON, 451.5, then power 1000, an empty field, network ID 12, width 25,
                // then 2 and ON.
                Assert.Equal("[RADIO]ON,451.5,1000,,12,25,2,ON", receiver.Ask("[RADIO]"));

                // TRIMTALK GMSK uses no network ID: the box is emptied and disabled, Update stays on
                // as every field is valid, and the ID goes empty.
                App.Run(() => App.Get<ComboBox>(panel, "comboBoxProtocolOptionUpdate").SelectedItem = "TRIMTALK GMSK");
                // Enabled is read through App.Run, which also returns the value read.
                Assert.False(App.Run(() => App.Get<TextBox>(panel, "textBoxNetworkIdUpdate").Enabled));
                Assert.True(App.Run(() => App.Get<Button>(panel, "buttonUpdate").Enabled));
                App.Run(() => App.Get<ComboBox>(panel, "comboBoxChannelWidthUpdate").SelectedItem = "12.5");
                App.Click(panel, "buttonUpdate");
                Assert.True(Shows(panel, "labelProtocolOptionCurrent", "TRIMTALK GMSK"));
                Assert.True(Shows(panel, "labelChannelWidthCurrent", "12.5"));
                // This check reads the text once, without waiting, because the label above has
                // already shown that the update finished.
                Assert.Equal("", App.Text(panel, "labelNetworkIdCurrent"));
                // The network ID slot is now empty, the width is 12.5, and the seventh field moves
                // from 2 to 3 with the protocol change.
                Assert.Equal("[RADIO]ON,451.5,1000,,,12.5,3,ON", receiver.Ask("[RADIO]"));

                // The value 480 is above the upper bound of 473. The check fires as soon as the
                // text is set, with no click, and it disables Update.
                App.Set(panel, "textBoxTxFrequencyUpdate", "480");
                Assert.True(Shows(panel, "labelFadingStatusUpdate", "TX Frequency: Please enter a value between 403 and 473."));
                Assert.False(App.Run(() => App.Get<Button>(panel, "buttonUpdate").Enabled));
            }
        }

        [Fact]
        public void SerialReadsAndChangesPortsAndTheLinkFollowsItsOwnPort()
        {
            // The speed given to the Receiver and the one passed to ConnectSerialPort must match,
            // or the link never comes up.
            using (Receiver receiver = new Receiver(38400))
            {
                receiver.ConnectSerialPort("38400");
                // The form title must end with " : 1" before the panel is read. If it does not,
                // Receiver.Title is the failure message.
                Assert.True(App.WaitFor(() => App.Form.Text.EndsWith(" : 1")), Receiver.Title);
                SerialConfigurePanel panel = Refreshed<SerialConfigurePanel>();
                Assert.True(Shows(panel, "labelBaudRateCurrent1", "38400"));
                Assert.True(Shows(panel, "labelBaudRateCurrent2", "115200"));
                Assert.True(Shows(panel, "labelModeCurrent3", "RS232"));
                Assert.True(Shows(panel, "labelModeCurrent4", "RS422"));

                App.Run(() => App.Get<ComboBox>(panel, "comboBoxPortUpdate").SelectedItem = "COM2");
                App.Run(() => App.Get<ComboBox>(panel, "comboBoxBaudRateUpdate").SelectedItem = "9600");
                App.Run(() => App.Get<ComboBox>(panel, "comboBoxModeUpdate").SelectedItem = "RS422");
                App.Click(panel, "buttonUpdate");
                Assert.True(Shows(panel, "labelBaudRateCurrent2", "9600"));
                Assert.True(Shows(panel, "labelModeCurrent2", "RS422"));
                // Port 2 changes from 115200 to 9600, which does not touch the link on port 1.
                Assert.Equal("[PORT]2,9600,8,1,NONE", receiver.Ask("[PORT]2"));

                // The link runs on COM1, so the program follows the new speed and still hears it.
                App.Run(() => App.Get<ComboBox>(panel, "comboBoxPortUpdate").SelectedItem = "COM1");
                App.Run(() => App.Get<ComboBox>(panel, "comboBoxBaudRateUpdate").SelectedItem = "57600");
                App.Click(panel, "buttonUpdate");
                // This label can only show 57600 if the program reopened its own link at the new
                // speed and read the port back.
                Assert.True(Shows(panel, "labelBaudRateCurrent1", "57600"));
                Assert.Equal("[PORT]1,57600,8,1,NONE", receiver.Ask("[PORT]1"));
            }
        }

        [Fact]
        public void UsbReadsAndUpdatesItsOptionAndAsksForOneWhenNoneIsChosen()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                USBConfigurePanel panel = Refreshed<USBConfigurePanel>();
                Assert.True(Shows(panel, "labelUSBModeCurrent", "DEVICE"));
                Assert.True(Shows(panel, "labelOptionCurrent", "COMPORT"));

                Check(panel, "radioButtonMassStorage");
                App.Click(panel, "buttonUpdateOption");
                Assert.True(Shows(panel, "labelOptionCurrent", "MASSSTORAGE"));
                Assert.True(Shows(panel, "labelFadingStatusUpdate", "USBMODE updated successfully!"));
                Assert.Equal("[USBMODE]DEVICE,MASSSTORAGE", receiver.Ask("[USBMODE]"));

                // A radio button set to unchecked does not check a sibling, so both options end
                // unchecked. The protected OnClick is then invoked by reflection, which raises the
                // button's Click handler directly with nothing selected.
                App.Run(() =>
                {
                    App.Get<RadioButton>(panel, "radioButtonComport").Checked = false;
                    App.Get<RadioButton>(panel, "radioButtonMassStorage").Checked = false;
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(App.Get<Button>(panel, "buttonUpdateOption"), new object[] { System.EventArgs.Empty });
                });
                // With neither option checked, the panel shows this prompt. Nothing here asks the
                // receiver, so its mode is left unchecked.
                Assert.True(Shows(panel, "labelFadingStatusUpdate", "Please select an option (Com Port or Mass Storage)"));
            }
        }
    }
}
