/*
 * A user control that shows the Bluetooth connection status, PIN and address, and sends Bluetooth
 * configuration commands. Replies arrive through Listener as BTSET commands and update the status
 * labels; only a label whose text actually changes produces a message. The user first picks
 * connection or PIN mode, then checks an option; that radio button's Tag becomes configOption. The
 * Update button then sends "[BTSET]" plus that option through Manager, waits one second and asks
 * btControl to refresh. InitConfig clears the selection before each mode switch, refresh and send.
 * Messages appear in labelFadingStatusUpdate, which actionTimer fades out.
 */
using PridaVia.Common;
using PridaVia.Data;
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace PridaVia.Views.ConfigureConnectionsBluetooth
{
    public partial class BluetoothConfigurePanel : UserControl
    {

        public BluetoothConfigurePanel()
        {
            InitializeComponent();
            // The designer already wires radioButtonSet to radioButtonSet_CheckedChanged, so
            // checking Set both shows the PIN entry and records "SETPIN" as configOption, like the
            // other option buttons.
            radioButtonSet.CheckedChanged += new System.EventHandler(this.radioButtonConfigConnection_CheckedChanged);
            // btControl must exist before InitConfig runs, because InitConfig calls into it.
            btControl = new BluetoothConfigControl();
            InitConfig();
            Listener.Register("BTSET", HandleBtSetRx);
            // The "??" handler checks the full line and reacts only when it mentions BTSET.
            Listener.Register("??", HandleErrorRx); // Error handling for unknown error that could happen when trying to run BTSET
        }

        private void InitConfig()
        {
            btControl.InitBluetoothConfig(tableLayoutPanelConnection);
            btControl.InitBluetoothConfig(tableLayoutPanelPin);

            // Clearing configOption and disabling Update means the user must check an option again
            // before anything can be sent; only radioButtonConfigConnection_CheckedChanged
            // re-enables the button.
            configOption = null;
            buttonUpdateConnection.Enabled = false;
        }

        // Receive update on bluetooth status data
        public void HandleBtSetRx(Command cmd)
        {
            // Only BTSET commands with exactly one argument are handled; any other shape is
            // ignored without a message.
            if (cmd.Name.Equals("BTSET") && cmd.Args != null && cmd.Args.Count == 1)
            {
                string rxData = cmd.Args[0];
                String statusUpdate = "";
                try
                {
                    // ON/OFF is matched trimmed and case-insensitively, then shown uppercased, so
                    // " on " is displayed as "ON" and used as the dictionary key.
                    if (rxData.Trim().Equals("ON", StringComparison.InvariantCultureIgnoreCase) || rxData.Trim().Equals("OFF", StringComparison.InvariantCultureIgnoreCase))
                    {
                        String status = rxData.Trim().ToUpper();
                        if (!ConnectionStatusCurrent.Text.Equals(status))
                        {
                            statusUpdate = status;
                            ConnectionStatusCurrent.Text = status;
                        }
                    }
                    else if (rxData.Contains("BT AUTH #"))
                    {
                        // For "BT AUTH # 1234" this leaves "1234"; if nothing follows the prefix,
                        // the label shows "N/A".
                        String pin = Regex.Replace(rxData, "BT AUTH #", "").Trim();
                        if (pin.Equals("")) { pin = "N/A"; }
                        if (!pinStatusCurrent.Text.Equals(pin))
                        {
                            statusUpdate = "SETPIN";
                            pinStatusCurrent.Text = pin;
                        }
                    }
                    else if (rxData.Contains("PIN Deleted"))
                    {
                        if (!pinStatusCurrent.Text.Equals("N/A"))
                        {
                            statusUpdate = "DELPIN";
                            pinStatusCurrent.Text = "N/A";
                        }
                    }
                    else if (rxData.Contains("BT BDADDR"))
                    {
                        // For "BT BDADDR" followed by an address, the prefix is removed and the
                        // remainder trimmed; an empty remainder becomes "N/A".
                        String addr = Regex.Replace(rxData, "BT BDADDR", "").Trim();
                        if (addr.Equals("")) { addr = "N/A"; }
                        if (!addressStatusCurrent.Text.Equals(addr))
                        {
                            statusUpdate = "ADDR";
                            addressStatusCurrent.Text = addr;
                        }
                    }
                }
                catch
                {
                    // Any exception while parsing is reported under the "ERROR" key instead of
                    // being rethrown.
                    statusUpdate = "ERROR";
                }

                string statusString;

                // A message appears only when btControl's dictionary holds the chosen key, so an
                // unchanged status normally shows nothing.
                if (btControl.bluetoothConfigDictionary.TryGetValue(statusUpdate, out statusString))
                {
                    DisplayActions.UpdateActionMessage(statusString, ref labelFadingStatusUpdate, ref actionTimer, false);
                }
            }
        }

        private void HandleErrorRx(Command cmd)
        {
            if (cmd.FullLine.ToUpper().Contains("BTSET"))
            {
                DisplayActions.UpdateActionMessage("Failed updating Bluetooth configuration: Unknown error.", ref labelFadingStatusUpdate, ref actionTimer, false);
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // This handler is also attached to VisibleChanged, so the check makes hiding the panel
            // a no-op and only showing it (or clicking Refresh) reloads data.
            if (Visible)
            {
                InitConfig();
                btControl.RefreshBluetoothData();
            }
        }

        // Allows status update display to start off brightly, then get duller and duller
        private void actionTimer_Tick(object sender, EventArgs e)
        {
            // Every 200 ms tick lifts all three colour channels by 10, turning the text toward
            // light grey. For example, starting from red 0 with a BackColor red of 240, it takes
            // 24 ticks (about 4.8 s) to reach the background.
            int bc = labelFadingStatusUpdate.ForeColor.R + 10;
            if (bc <= 255)
            {
                labelFadingStatusUpdate.ForeColor = Color.FromArgb(bc, bc, bc);
            }

            // When the text has faded to the background's red level, the timer stops and the label
            // is emptied and recoloured for the next message.
            if (labelFadingStatusUpdate.ForeColor.R >= BackColor.R)
            {
                actionTimer.Stop();
                // clear fields for next startup
                labelFadingStatusUpdate.Text = "";
                labelFadingStatusUpdate.ForeColor = BackColor;
            }
        }

        private void radioButtonConfigureConnnection_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button being unchecked and the one being checked;
            // only the newly checked button acts.
            if(sender.GetType() == typeof(RadioButton))
            {
                if (((RadioButton)sender).Checked)
                {
                    tableLayoutPanelPin.Visible = false;
                    groupBoxConfigureConnection.Size = new Size(482, 190);
                    InitConfig();
                    tableLayoutPanelConnection.Visible = true;
                    
                }
            }
        }

        private void radioButtonConfigurePin_CheckedChanged(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                if (((RadioButton)sender).Checked)
                {
                    tableLayoutPanelConnection.Visible = false;
                    // The PIN view needs the taller group box (220 instead of 190) to fit the
                    // four-row PIN table and the new-PIN row docked below it.
                    groupBoxConfigureConnection.Size = new Size(482, 220);
                    InitConfig();
                    tableLayoutPanelPin.Visible = true;
                }
            }
        }

        private void radioButtonSet_CheckedChanged(object sender, EventArgs e)
        {
            if(sender.GetType() == typeof(RadioButton))
            {
                // Visibility follows the checked state both ways, so choosing Delete or Clrkey
                // hides the PIN entry again.
                Boolean selected = ((RadioButton)sender).Checked;
                labelNewPin.Visible = selected;
                textBoxNewPin.Visible = selected;
            }
        }

        private void radioButtonConfigConnection_CheckedChanged(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(RadioButton))
            {
                RadioButton r = (RadioButton)sender;
                if (r.Checked)
                {
                    buttonUpdateConnection.Enabled = true;
                    // The Tag strings (ON, OFF, RESET, DISCONNECT, SETPIN, DELPIN, CLRKEY) are
                    // sent verbatim as the command argument.
                    configOption = r.Tag.ToString();
                }
            }
        }

        private void buttonUpdateConnection_Click(object sender, EventArgs e)
        {
            // While the status shows OFF, every option except ON is refused.
            if (ConnectionStatusCurrent.Text.ToUpper().Contains("OFF") && !configOption.Equals("ON"))
            {
                DisplayActions.UpdateActionMessage("Cannot perform action if Bluetooth is off.\r\nPlease turn Bluetooth on to perform configuration.", ref labelFadingStatusUpdate, ref actionTimer, false);
                return;
            }
            if (configOption == null)
            {
                DisplayActions.UpdateActionMessage("Error: No configuration option selected", ref labelFadingStatusUpdate, ref actionTimer, false);
                return;
            }
            String cmdBase = "[BTSET]";
            String cmdArg = configOption;

            if (configOption.Equals("RESET") || configOption.Equals("DISCONNECT") || configOption.Equals("CLRKEY"))
            {
                string action;

                // For these three options, the dictionary message is shown before the command is
                // sent, not when a reply arrives.
                if (btControl.bluetoothConfigDictionary.TryGetValue(configOption, out action))
                {
                    DisplayActions.UpdateActionMessage(action, ref labelFadingStatusUpdate, ref actionTimer, false);
                }   
            }

            if (configOption.Equals("SETPIN"))
            {
                String pin = textBoxNewPin.Text;
                if (pin.Equals(""))
                {
                    DisplayActions.UpdateActionMessage("Please enter a pin number", ref labelFadingStatusUpdate, ref actionTimer, false);
                    return;
                }
                else if (pin.Contains("\""))
                {
                    DisplayActions.UpdateActionMessage("The pin number cannot contain quotation marks", ref labelFadingStatusUpdate, ref actionTimer, false);
                    return;
                }
                else
                {
                    
                    // The PIN is wrapped in quotation marks, so a PIN of 1234 produces
                    // [BTSET]SETPIN,"1234"; this is why quotation marks inside the PIN are
                    // rejected.
                    cmdArg = cmdArg + ",\"" + pin + "\"";
                    textBoxNewPin.Text = "";
                }
            }
            // Resetting before sending disables Update, so the same command cannot be resent until
            // an option is checked again.
            InitConfig();
            Manager.SendCommand(cmdBase + cmdArg);
            // The refresh request is issued one second after the command; the UI does not respond
            // during this pause.
            Thread.Sleep(1000);
            btControl.RefreshBluetoothData();

        }
    }
}
