/*
 * Lets the user pick a connection type and shows the matching settings control below the choice.
 * COM port, Bluetooth and USB all show the one serial control and set its type, while Ethernet
 * shows the Ethernet control. Both controls report their connection state back here; the type
 * choice is locked while a connection is being tried or is open, and is saved to the per-user
 * registry once a connection succeeds. Loading saved choices sets Checked, which runs the change
 * handlers and fills the settings panel.
 */
using PridaVia.Connection;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PridaVia.Views
{
    public partial class ConnectionsPanel : UserControl
    {
        /// <summary>
        /// Both controls are created once and reused each time the user switches type.
        /// </summary>
        private ConnectSerial serialControl = new ConnectSerial();
        private ConnectEth ethControl = new ConnectEth();

        public ConnectionsPanel()
        {
            InitializeComponent();

            serialControl.RegisterStateChangeEvent(new ConnectStateChangedDel(HandleConnectionStateChanged));
            ethControl.RegisterStateChangeEvent(new ConnectStateChangedDel(HandleConnectionStateChanged));
            // Runs after InitializeComponent, so the radio buttons exist and their CheckedChanged
            // handlers are wired when this sets Checked.
            LoadUserSettings();
        }

        private void updatePanelSettings(UserControl control)
        {
            // if the control isn't already loaded into the settings panel
            if (!panelSettings.Controls.Contains(control))
            {
                // replace the panel contents with the new contents
                panelSettings.Controls.Clear();
                control.Dock = DockStyle.Fill;
                panelSettings.Controls.Add(control);
            }
        }

        private void radioButtonComPort_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button losing and the button gaining the check, so
            // only the newly checked one acts.
            if (radioButtonComPort.Checked)
            {
                updatePanelSettings(serialControl);

                // set the connection type for serial comms
                serialControl.SetType(ConnectSerial.SerialType.RS232);
            }
        }

        private void radioButtonBluetooth_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonBluetooth.Checked)
            {
                updatePanelSettings(serialControl);

                // set the connection type for serial comms
                serialControl.SetType(ConnectSerial.SerialType.Bluetooth);
            }
        }

        private void radioButtonUSB_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonUSB.Checked)
            {
                updatePanelSettings(serialControl);

                // set the connection type for serial comms
                serialControl.SetType(ConnectSerial.SerialType.USB);
            }
        }

        private void radioButtonEthernet_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonEthernet.Checked)
            {
                updatePanelSettings(ethControl);
            }                    
        }

        private void HandleConnectionStateChanged(ConnectState newState)
        {
            switch (newState)
            {
                case ConnectState.Disconnected:
                    groupBoxType.Enabled = true;
                    break;
                // Disabling the type group stops the settings panel from being swapped while a
                // connection attempt is under way.
                case ConnectState.Trying:
                    groupBoxType.Enabled = false;
                    break;
                case ConnectState.Connected:
                    // Saving only here means a choice is remembered only once it has produced a
                    // working connection.
                    SaveUserSettings();
                    groupBoxType.Enabled = false;
                    break;
                default:
                    break;
            }
        }

        public void LoadUserSettings()    
        {
            // Registry keys are the button captions, so renaming a caption loses its saved value.
            // With no saved values, COM Port defaults to checked.
            radioButtonComPort.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue(radioButtonComPort.Text, true));
            radioButtonBluetooth.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue(radioButtonBluetooth.Text, false));
            radioButtonUSB.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue(radioButtonUSB.Text, false));
            radioButtonEthernet.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue(radioButtonEthernet.Text, false));
        }

        public void SaveUserSettings()
        {
            // Values are stored as "True" or "False" strings, which Convert.ToBoolean parses when
            // loading.
            Application.UserAppDataRegistry.SetValue(radioButtonComPort.Text,    radioButtonComPort.Checked.ToString());
            Application.UserAppDataRegistry.SetValue(radioButtonBluetooth.Text,  radioButtonBluetooth.Checked.ToString());
            Application.UserAppDataRegistry.SetValue(radioButtonUSB.Text,        radioButtonUSB.Checked.ToString());
            Application.UserAppDataRegistry.SetValue(radioButtonEthernet.Text,   radioButtonEthernet.Checked.ToString());
        }
    }
}
