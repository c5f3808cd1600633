/*
 * Shows a radio's current status and lets the user edit and send a new radio configuration. The
 * constructor registers handlers with Listener: RADIOSTAT replies fill the read-only status table,
 * RADIO replies fill the edit table, and "??" and OK replies produce error dialogs or status
 * messages. Each edit field has a validity picture box whose Tag holds "VALID" or "INVALID". In
 * Connect mode the Update button is enabled only while no tag reads "INVALID". Update sends a
 * [RADIO] command through Manager, then requests fresh data, and status text fades out under
 * actionTimer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using PridaVia.Common;
using PridaVia.Data;
using PridaVia.Properties;

namespace PridaVia.Views.ConfigureConnectionsRadio
{
    public class RadioConfigurePanel : System.Windows.Forms.UserControl
    {
        // Radio Parameters
        private const double txFreqLowerLimit = 403.0, txFreqUpperLimit = 473.0;
        /// <summary>
        /// Network ID ranges depend on the protocol: 0 to 4090 for Satel 3AS and 0 to 255 for
        /// Pacific Crest.
        /// </summary>
        private const int networkIdLowerLimit = 0, networkIdSatelUpperLimit = 4090, networkIdPacCrestUpperLimit = 255;

        // Manager Object for Displaying Parsed Information
        private RadioConfigureControl radioControl;

        /// <summary>
        /// InitializeComponent must run first, because the InitRadioData calls and the Listener
        /// handlers use the designer-created tables and labels.
        /// </summary>
        public RadioConfigurePanel() {
            // Build Form
            InitializeComponent();

            // Configure Manager Object for Displaying Parsed Information
            radioControl = new RadioConfigureControl();
            // The status table is given "N/A" as its placeholder and the edit table an empty
            // string, matching the designer defaults for the status labels.
            radioControl.InitRadioData(tableLayoutPanelRadioCurrent, "Current", "N/A");
            radioControl.InitRadioData(tableLayoutPanelRadioConfigure, "Update", "");

            // Initialize ComboBoxOptions
            comboBoxProtocolOptionUpdate.SelectedIndexChanged += protocolOptionComboBox_SelectedIndexChanged;

            // Register event handlers for asynchronous receiving
            Listener.Register("RADIO", HandleRadioRx);
            // Handlers are keyed by message name, so RADIOSTAT and RADIO replies go to separate
            // methods.
            Listener.Register("RADIOSTAT", HandleRadioStatRx);
            // "??" and OK replies can follow any command, so HandleErrorRx and HandleOkRx look at
            // the full line and ignore replies that do not mention RADIO.
            Listener.Register("??", HandleErrorRx);        // Receive Error messages
            Listener.Register("OK", HandleOkRx);           // Receive OK messages
        }

        /// <summary>
        /// Connect checked means Update sends ON with the edited settings. Unchecked means it sends
        /// OFF.
        /// </summary>
        private bool ConfigConnectSelected() { return radioButtonConnect.Checked; }

        /// <summary>
        /// Setting labelNetworkIdRange.Text fires its TextChanged handler, which recomputes the
        /// Update button, so each call here also refreshes the button state.
        /// </summary>
        private void UpdateNetworkIdRangeValidityText() 
        {
            string rangeValidityLabelText = "Range: based on Protocol Option";
            // A disabled protocol combo, or text matching no branch, keeps the generic hint.
            if (comboBoxProtocolOptionUpdate.Enabled) 
            { 
                if      (comboBoxProtocolOptionUpdate.Text.Contains("Satel 3AS"))              rangeValidityLabelText = "Range: 0 to 4090 for Satel 3AS";
                else if (comboBoxProtocolOptionUpdate.Text.Contains("Pacific Crest 4-FSK")
                        || comboBoxProtocolOptionUpdate.Text.Equals("Pacific Crest GMSK")) rangeValidityLabelText = "Range: 0 to 255 for Pacific Crest";
                else if (comboBoxProtocolOptionUpdate.Text.Contains("TRIMTALK GMSK"))       rangeValidityLabelText = "ID Not used for TRIMTALK GMSK";
            }
            labelNetworkIdRange.Text = rangeValidityLabelText;
        }

        /// <summary>
        /// Removing the table from the group box and shrinking it to 80 pixels hides the edit rows.
        /// Adding it back restores the designer height of 230. panel1 is docked to the bottom, so
        /// the Reset and Update buttons follow the group box's lower edge.
        /// </summary>
        private void SetConfigTableVisibility(bool visible) 
        {
            if (visible) 
            { 
                groupBoxRadioConfigure.Size = new Size(472, 230);
                groupBoxRadioConfigure.Controls.Add(tableLayoutPanelRadioConfigure);
                tableLayoutPanelRadioConfigure.Visible = true;
            } 
            else 
            { 
                tableLayoutPanelRadioConfigure.Visible = false;
                groupBoxRadioConfigure.Controls.Remove(tableLayoutPanelRadioConfigure);
                groupBoxRadioConfigure.Size = new Size(472, 80);
            }
        }

        /// <summary>
        /// configType is the field name stripped from its edit control's name. For example,
        /// "NetworkId" finds pictureBoxNetworkIdValid. If no control has that name, no icon
        /// changes, but the button is still recomputed.
        /// </summary>
        private void UpdateIndividualValidity(string configType, bool valid)
        {
            Control c = tableLayoutPanelRadioConfigure.Controls["pictureBox" + configType + "Valid"];
            // EnableUpdateButton reads the Tag, not the image, so both must be set together.
            if (c != null)
            { ((PictureBox)c).Image = valid ? Resources.greenCheck : Resources.redX; ((PictureBox)c).Tag = valid ? "VALID" : "INVALID"; }

            buttonUpdate.Enabled = EnableUpdateButton();
        }

        /// <summary>
        /// Scans the edit table's validity picture boxes and returns false on the first whose Tag
        /// is "INVALID". A box whose Tag was never set does not block the button.
        /// </summary>
        private bool EnableUpdateButton() 
        {
            bool buttonUpdateEnabled = true;
            foreach (Control c in tableLayoutPanelRadioConfigure.Controls) 
            {
                if (c is PictureBox && c.Name.Contains("Valid") && ((PictureBox)c).Tag != null && ((PictureBox)c).Tag.ToString().Equals("INVALID")) { buttonUpdateEnabled = false; break; }
            }
            return buttonUpdateEnabled;
        }
        #region Event Handlers
        /// <summary>
        /// "RADIOSTAT" itself contains "RADIO", so the first test must exclude it. Otherwise a
        /// failed status request would be reported as a failed update.
        /// </summary>
        private void HandleErrorRx(Command cmd)
        {
            if (cmd.FullLine.ToUpper().Contains("RADIO") && !cmd.FullLine.ToUpper().Contains("RADIOSTAT"))
            { MessageBox.Show("Failed updating RADIO configuration:\r\n" + cmd.FullLine, "ERROR!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
              DisplayActions.UpdateActionMessage("Unexpected Error: Failed updating RADIO configuration: " + cmd.FullLine + ".", ref labelFadingStatusUpdate, ref actionTimer, false);  }
            else if (cmd.FullLine.ToUpper().Contains("RADIOSTAT"))
            { MessageBox.Show("Failed retrieving RADIO configuration\r\n", "ERROR!", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
              DisplayActions.UpdateActionMessage("Unexpected Error: Failed retrieving RADIO configuration.", ref labelFadingStatusUpdate, ref actionTimer, false); }
        }

        // [OK] means successful update in RADIO settings
        private void HandleOkRx(Command cmd) { if (cmd.FullLine.ToUpper().Contains("RADIO") && !cmd.FullLine.ToUpper().Contains("RADIOSTAT")) { DisplayActions.UpdateActionMessage("Radio configuration has been updated!", ref labelFadingStatusUpdate, ref actionTimer, true); } }

        // Interprets, formats, and displays [RADIOSTAT] strings received from remote
        public void HandleRadioStatRx(Command cmd)
        {
            // Anything other than a RADIOSTAT message with arguments falls to the error message at
            // the end.
            if (cmd.Name.Equals("RADIOSTAT") && cmd.Args != null)
            {
                // Twelve arguments is a full status reply. Any other count resets the status table
                // and shows the first argument as the connection status.
                if (12 != cmd.Args.Count)
                {
                    radioControl.InitRadioData(tableLayoutPanelRadioCurrent, "Current", "N/A");
                    labelConnectionStatusCurrent.Text = cmd.Args[0];
                }
                else
                {
                    // The connection status is shown as "ON" because a full twelve-argument reply
                    // is taken to mean the radio is up.
                    labelConnectionStatusCurrent.Text = "ON";
                    // Argument positions are 0 field strength, 1 frequency, 2 power, 4 network ID,
                    // 5 software version, 6 serial number, 7 channel width, 8 protocol number and
                    // 11 FEC. Positions 3, 9 and 10 are not displayed.
                    labelRxFieldStrengthCurrent.Text = cmd.Args[0];
                    labelTxFrequencyCurrent.Text = cmd.Args[1];
                    labelTxPowerCurrent.Text = cmd.Args[2];
                    labelChannelWidthCurrent.Text = cmd.Args[7];
                    labelNetworkIdCurrent.Text = cmd.Args[4];
                    labelSoftwareVersionCurrent.Text = cmd.Args[5];
                    labelSerialNumberCurrent.Text = cmd.Args[6];
                    labelFECCurrent.Text = cmd.Args[11];

                    // The protocol arrives as a number that GetEnumDescriptionFromValue turns into
                    // its description. Non-numeric text leaves the label empty, and an exception
                    // from the lookup shows the error text instead.
                    try { int indexValue; string protocolDescription = ""; if (Int32.TryParse(cmd.Args[8], out indexValue)) { protocolDescription = radioControl.GetEnumDescriptionFromValue(indexValue); } labelProtocolOptionCurrent.Text = protocolDescription; }
                    catch { labelProtocolOptionCurrent.Text = "Error: Unable to determine Protocol Option"; DisplayActions.UpdateActionMessage("Unexpected Error: Unable to determine Protocol Option.", ref labelFadingStatusUpdate, ref actionTimer, false); }
                }
            }
            else DisplayActions.UpdateActionMessage("Unexpected Error: Unable to retrieve radio status from [OUTPUT]RADIOSTAT,ONCE command.", ref labelFadingStatusUpdate, ref actionTimer, false);
        }

        // Interprets, formats, and displays [RADIO] strings received from remote
        public void HandleRadioRx(Command cmd)
        {
            // An accepted RADIO reply has exactly eight arguments, in the same order that
            // buttonUpdate_Click builds. Those are 0 ON or OFF, 1 frequency, 2 power, 3 unused, 4
            // network ID, 5 channel width, 6 protocol number and 7 FEC.
            if (cmd.Name.Equals("RADIO") && cmd.Args != null && 8 == cmd.Args.Count)
            {
                // A first argument without "ON" means the radio is off, so the edit fields are
                // reset instead of filled.
                bool initializeRadioPanelToOff = !cmd.Args[0].ToUpper().Contains("ON");
                if (initializeRadioPanelToOff) { radioControl.InitRadioData(tableLayoutPanelRadioConfigure, "Update", ""); }
                else
                {
                    // Assigning these texts fires the TextChanged and SelectedIndexChanged
                    // validators, so the validity icons and the Update button follow the loaded
                    // values.
                    textBoxTxFrequencyUpdate.Text = cmd.Args[1];
                    comboBoxTxPowerUpdate.Text = cmd.Args[2];

                    // Translating Value into Text for Configure ComboBox
                    try { int indexValue; string protocolDescription = ""; if (Int32.TryParse(cmd.Args[6], out indexValue)) { protocolDescription = radioControl.GetEnumDescriptionFromValue(indexValue); } comboBoxProtocolOptionUpdate.Text = protocolDescription; }
                    catch { comboBoxProtocolOptionUpdate.Text = ""; DisplayActions.UpdateActionMessage("Unexpected Error: Unable to determine Protocol Option.", ref labelFadingStatusUpdate, ref actionTimer, false); }

                    // This must come after the protocol assignment. Changing the protocol
                    // selection clears the Network ID box, which would wipe a value written
                    // earlier.
                    textBoxNetworkIdUpdate.Text = cmd.Args[4];
                    comboBoxChannelWidthUpdate.Text = cmd.Args[5];     
                    comboBoxFECUpdate.Text = cmd.Args[7];
                }            
            }
            else DisplayActions.UpdateActionMessage("Unexpected Error: Unable to retrieve radio status from [RADIO] command.", ref labelFadingStatusUpdate, ref actionTimer, false);
        }
        #endregion


        #region Subitem Event Handlers
            /// <summary>
            /// Runs after comboBoxUpdate_SelectedIndexChanged, because the designer attached that
            /// handler before the constructor attached this one. Clearing the text and changing
            /// Enabled both re-run the Network ID validator. Network ID stays enabled only in
            /// Connect mode and only for Satel 3AS or the Pacific Crest options.
            /// </summary>
            private void protocolOptionComboBox_SelectedIndexChanged(object sender, EventArgs e)
            {
                textBoxNetworkIdUpdate.Text = "";
                textBoxNetworkIdUpdate.Enabled = ConfigConnectSelected() && (comboBoxProtocolOptionUpdate.Text.Contains("Satel 3AS") 
                                                                          || comboBoxProtocolOptionUpdate.Text.Contains("Pacific Crest 4-FSK")
                                                                          || comboBoxProtocolOptionUpdate.Text.Contains("Pacific Crest GMSK"));
                UpdateNetworkIdRangeValidityText();
            }

            /// <summary>
            /// The exact type check skips senders that are ComboBox subclasses. For example,
            /// "comboBoxTxPowerUpdate" becomes "TxPower", which names pictureBoxTxPowerValid.
            /// </summary>
            private void comboBoxUpdate_SelectedIndexChanged(object sender, EventArgs e) {
                if (sender.GetType() == typeof(ComboBox)) { 
                    ComboBox cb = (ComboBox)sender;
                    bool isSelected = false;
                    string selection;
                    // No selection, or an empty item, counts as invalid.
                    if (cb.SelectedIndex >= 0 && cb.SelectedItem != null) { selection = cb.SelectedItem.ToString(); isSelected = !selection.Equals(""); }
                    string name = cb.Name.Replace("comboBox", "").Replace("Update", "");
                    UpdateIndividualValidity(name, isSelected);
                }
            }

            private void ActivateConfigUpdateButton(object sender, EventArgs e) {
                // A Range label only describes its field, so when its text changes the validity
                // icons decide the button, as they do after each edit.
                buttonUpdate.Enabled = EnableUpdateButton();
            }

            /// <summary>
            /// TRIMTALK GMSK always validates, since it uses no ID. Satel 3AS allows 0 to 4090 and
            /// the Pacific Crest options allow 0 to 255. Any other protocol text, including none,
            /// is invalid and shows no message.
            /// </summary>
            private void textBoxNetworkIdConfig_TextChanged(object sender, EventArgs e) {
                if (sender.GetType() == typeof(System.Windows.Forms.TextBox)) {
                    System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;
                    string selection = comboBoxProtocolOptionUpdate.Text;
                    bool isValid = false;
                    if (selection.Contains("TRIMTALK GMSK")) { isValid = true; }
                    else if (selection.Contains("Satel 3AS") || selection.Contains("Pacific Crest 4-FSK") || selection.Contains("Pacific Crest GMSK")) {
                        int networkIdUpperLimit = -1;
                        if (selection.Contains("Satel 3AS")) { networkIdUpperLimit = networkIdSatelUpperLimit; } 
                        else if (selection.Contains("Pacific Crest 4-FSK") || selection.Contains("Pacific Crest GMSK")) { networkIdUpperLimit = networkIdPacCrestUpperLimit; }
                        if (-1 != networkIdUpperLimit && tb.Text != null) {
                            try {
                                // Convert.ToInt32 throws on empty or non-numeric text, and the
                                // catch turns that into invalid. For example, "5000" under Satel
                                // 3AS parses but fails the range check.
                                int val = Convert.ToInt32(tb.Text);
                                if (NumberParsing.ValidateRange(val, networkIdLowerLimit, networkIdUpperLimit)) { isValid = true; }
                            } catch { isValid = false; }
                        }
                        // Empty text is invalid but shows no message, so clearing the box after a
                        // protocol change does not raise a warning.
                        if (!isValid && tb.Text != "") { DisplayActions.UpdateActionMessage("Network ID: Please enter a value between " + networkIdLowerLimit + " and " + networkIdUpperLimit + ".", ref labelFadingStatusUpdate, ref actionTimer, false); }
                    }
                    string name = tb.Name.Replace("textBox", "").Replace("Update", "");
                    UpdateIndividualValidity(name, isValid);
                }
            }

            /// <summary>
            /// The text is parsed with Double.TryParse under the current culture, then
            /// range-checked against 403.0 to 473.0. For example, "450.5" passes, while "480" or
            /// "abc" marks the field invalid and shows the message unless the box is empty.
            /// </summary>
            private void textBoxTxFrequencyConfig_TextChanged(object sender, EventArgs e) {
                if (sender.GetType() == typeof(System.Windows.Forms.TextBox)) { 
                    System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)sender;
                    double val;
                    bool isValid = false;
                    if (Double.TryParse(tb.Text, out val) && NumberParsing.ValidateRange(val, txFreqLowerLimit, txFreqUpperLimit)) { isValid = true; }
                    if (!isValid && textBoxTxFrequencyUpdate.Text != "") { DisplayActions.UpdateActionMessage("TX Frequency: Please enter a value between " + txFreqLowerLimit + " and " + txFreqUpperLimit + ".", ref labelFadingStatusUpdate, ref actionTimer, false); }
                    string name = tb.Name.Replace("textBox", "").Replace("Update", "");
                    UpdateIndividualValidity(name, isValid);
                }
            }

            /// <summary>
            /// Refresh, Reset and VisibleChanged share this handler. The Visible check stops a
            /// request when the panel is being hidden. Reset therefore re-requests data rather than
            /// clearing fields locally.
            /// </summary>
            private void buttonRefresh_Click(object sender, EventArgs e) { if (Visible) { radioControl.RefreshRadioData(); } }

            // [RADIO]OFF disables the radio; otherwise [RADIO]ON with the configured settings, the Protocol Option number being the 7th entry
            private void buttonUpdate_Click(object sender, EventArgs e) {
                // With example values the ON command reads "[RADIO]ON,450.0,500,,12,25,<protocol
                // number>,ON", where the fourth field is always empty.
                string cmd = "";
                bool radioConnected = ConfigConnectSelected();
                if (radioConnected) {
                    string protocolOption = radioControl.GetValueFromDescription(comboBoxProtocolOptionUpdate.Text);
                    // A protocol description that maps to no value makes the lookup return
                    // "ERROR", and nothing is sent.
                    if (protocolOption.ToUpper().Equals("ERROR")) { DisplayActions.UpdateActionMessage("ERROR: Unexpected error while updating protocol option: Option Not Found", ref labelFadingStatusUpdate, ref actionTimer, false); return; } 
                    else {
                        string[] commandArgs = { "ON", textBoxTxFrequencyUpdate.Text, comboBoxTxPowerUpdate.Text, "", textBoxNetworkIdUpdate.Text, comboBoxChannelWidthUpdate.Text, protocolOption, comboBoxFECUpdate.Text };
                        cmd = String.Join(",", commandArgs);
                    }
                }
                else cmd = "OFF";
                Manager.SendCommand("[RADIO]" + cmd);
                // Blocks the UI thread for one second between sending the command and requesting
                // fresh data.
                Thread.Sleep(1000);
                radioControl.RefreshRadioData();
            }
           
            /// <summary>
            /// CheckedChanged fires on both check and uncheck, so this handler alone covers
            /// switching to Disconnect. radioButtonDisconnect has no handler of its own.
            /// </summary>
            private void radioButtonConnect_CheckedChanged(object sender, EventArgs e) {
                if(sender.GetType() == typeof(RadioButton)) { 
                   RadioButton rb = (RadioButton)sender;
                   bool state = rb.Checked;
                   SetConfigTableVisibility(state);
                   buttonReset.Visible = state;
                   // In Disconnect mode the button sends OFF and is always enabled; in Connect mode
                   // the validity icons decide it.
                   buttonUpdate.Text = state ? "Update" : "Disconnect";
                   buttonUpdate.Enabled = !state || EnableUpdateButton();
                }             
            }

            /// <summary>
            /// Each 200 ms tick raises the red value by 10 and sets all three channels to it,
            /// fading the text toward the background. Starting from black, R reaches 200 after 20
            /// ticks, about four seconds. A step past 255 is not applied.
            /// </summary>
            private void actionTimer_Tick(object sender, EventArgs e)
            {
                actionTimer.Enabled = true;
                int RGB;
                Color currentColor = labelFadingStatusUpdate.ForeColor;
                RGB = currentColor.R + 10;
                if (RGB <= 255)
                { labelFadingStatusUpdate.ForeColor = Color.FromArgb(RGB, RGB, RGB); }
                // Once the text matches the panel's background red value, the timer stops. The
                // label then shows the standing warning in black until the next status message.
                if (labelFadingStatusUpdate.ForeColor.R >= this.BackColor.R)
                {
                    actionTimer.Stop();
                    labelFadingStatusUpdate.Text = "\r\nWarning: Requesting status from the radio temporarily interrupts data received from the radio. " +
                    "If this status is refreshed/updated too frequently it may prevent proper operation.  Do not refresh/update the status more than once per ten (10) seconds when receiving RTK corrections.";
                    labelFadingStatusUpdate.ForeColor = Color.Black;
                }
            } 
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Owns actionTimer, so Dispose releases the timer along with the container.
        /// </summary>
        private IContainer components;
        private PictureBox pictureBoxRadio;
        private GroupBox groupBoxRadioConfigure;
        private TableLayoutPanel tableLayoutPanelRadioConfigure;
        private Label labelNetworkIdConfig;
        private Label labelProtocolOptionConfig;
        private Label labelChannelWidthConfig;
        private Label labelTxPowerConfig;
        private Label labelTxFrequencyConfig;
        private Button buttonUpdate;
        private Label labelTxFrequencyRange;
        private System.Windows.Forms.TextBox textBoxTxFrequencyUpdate;
        private ComboBox comboBoxTxPowerUpdate;
        private ComboBox comboBoxChannelWidthUpdate;
        private ComboBox comboBoxProtocolOptionUpdate;
        private System.Windows.Forms.TextBox textBoxNetworkIdUpdate;
        private Button buttonReset;
        private Label labelNetworkIdRange;
        private Label labelFadingStatusUpdate;
        private Panel panelFadingStatus;
        private Label label3;
        private Label labelFECConfig;
        private ComboBox comboBoxFECUpdate;
        private Label labelFECRange;
        private Label labelProtocolOptionRange;
        private Label labelChannelWidthRange;
        private Label labelTxPowerRange;
        private Label labelConfigureHeader;
        private Label labelTypeConfigHeader;
        private Label labelDescriptionHeader;
        private Button buttonRefresh;
        private Label labelFECCurrent;
        private Label labelNetworkIdCurrent;
        private Label labelProtocolOptionCurrent;
        private Label labelChannelWidthCurrent;
        private Label labelTxPowerCurrent;
        private Label labelTxFrequencyCurrent;
        private Label labelConnectionStatusCurrent;
        private GroupBox groupBoxRadioStatus;
        private TableLayoutPanel tableLayoutPanelRadioCurrent;
        private Label labelFEC;
        private Label labelNetworkId;
        private Label labelProtocolOption;
        private Label labelChannelWidth;
        private Label labelTxPower;
        private Label labelTxFrequency;
        private Label labelConnectionStatus;
        private Label labelRxFieldStrengthCurrent;
        private Label labelTypeHeader;
        private Label labelConfigurationHeader;
        private Label labelRxFieldStrength;
        private Label labelSoftwareVersionCurrent;
        private Label labelSerialNumberCurrent;
        private Label labelSoftwareVersion;
        private Label labelSerialNumber;
        private RadioButton radioButtonDisconnect;
        private RadioButton radioButtonConnect;
        private Label labelValid;
        /// <summary>
        /// The validity picture boxes must be named "pictureBox" plus the field name plus "Valid".
        /// The edit controls must be named "textBox" or "comboBox" plus the same field name plus
        /// "Update". UpdateIndividualValidity finds icons through this naming, and
        /// EnableUpdateButton scans for "Valid".
        /// </summary>
        private PictureBox pictureBoxFECValid;
        private PictureBox pictureBoxNetworkIdValid;
        private PictureBox pictureBoxProtocolOptionValid;
        private PictureBox pictureBoxChannelWidthValid;
        private PictureBox pictureBoxTxPowerValid;
        private PictureBox pictureBoxTxFrequencyValid;
        private Panel panel1;
        private System.Windows.Forms.Timer actionTimer;

        /// <summary>
        /// Releases the components container, which holds actionTimer, before the base control
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires behaviour. The edit controls' TextChanged,
        /// SelectedIndexChanged and EnabledChanged events drive validation, the range labels'
        /// TextChanged drives the Update button, and VisibleChanged triggers a data refresh.
        /// buttonUpdate starts disabled until a validator runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RadioConfigurePanel));
            this.pictureBoxRadio = new PictureBox();
            this.groupBoxRadioConfigure = new GroupBox();
            this.panel1 = new Panel();
            this.buttonReset = new Button();
            this.buttonUpdate = new Button();
            this.tableLayoutPanelRadioConfigure = new TableLayoutPanel();
            this.pictureBoxFECValid = new PictureBox();
            this.pictureBoxNetworkIdValid = new PictureBox();
            this.pictureBoxProtocolOptionValid = new PictureBox();
            this.pictureBoxChannelWidthValid = new PictureBox();
            this.pictureBoxTxFrequencyValid = new PictureBox();
            this.pictureBoxTxPowerValid = new PictureBox();
            this.labelConfigureHeader = new Label();
            this.labelTypeConfigHeader = new Label();
            this.labelDescriptionHeader = new Label();
            this.labelTxFrequencyConfig = new Label();
            this.textBoxTxFrequencyUpdate = new System.Windows.Forms.TextBox();
            this.labelTxFrequencyRange = new Label();
            this.labelTxPowerConfig = new Label();
            this.comboBoxTxPowerUpdate = new ComboBox();
            this.labelTxPowerRange = new Label();
            this.comboBoxChannelWidthUpdate = new ComboBox();
            this.labelChannelWidthRange = new Label();
            this.comboBoxProtocolOptionUpdate = new ComboBox();
            this.labelProtocolOptionRange = new Label();
            this.textBoxNetworkIdUpdate = new System.Windows.Forms.TextBox();
            this.labelNetworkIdRange = new Label();
            this.comboBoxFECUpdate = new ComboBox();
            this.labelFECRange = new Label();
            this.labelChannelWidthConfig = new Label();
            this.labelProtocolOptionConfig = new Label();
            this.labelNetworkIdConfig = new Label();
            this.labelFECConfig = new Label();
            this.labelValid = new Label();
            this.radioButtonDisconnect = new RadioButton();
            this.radioButtonConnect = new RadioButton();
            this.buttonRefresh = new Button();
            this.labelFadingStatusUpdate = new Label();
            this.panelFadingStatus = new Panel();
            this.label3 = new Label();
            this.labelFECCurrent = new Label();
            this.labelNetworkIdCurrent = new Label();
            this.labelProtocolOptionCurrent = new Label();
            this.labelChannelWidthCurrent = new Label();
            this.labelTxPowerCurrent = new Label();
            this.labelTxFrequencyCurrent = new Label();
            this.labelConnectionStatusCurrent = new Label();
            this.groupBoxRadioStatus = new GroupBox();
            this.tableLayoutPanelRadioCurrent = new TableLayoutPanel();
            this.labelFEC = new Label();
            this.labelNetworkId = new Label();
            this.labelProtocolOption = new Label();
            this.labelChannelWidth = new Label();
            this.labelTxPower = new Label();
            this.labelTxFrequency = new Label();
            this.labelTypeHeader = new Label();
            this.labelConfigurationHeader = new Label();
            this.labelSoftwareVersion = new Label();
            this.labelSerialNumber = new Label();
            this.labelSoftwareVersionCurrent = new Label();
            this.labelSerialNumberCurrent = new Label();
            this.labelRxFieldStrengthCurrent = new Label();
            this.labelRxFieldStrength = new Label();
            this.labelConnectionStatus = new Label();
            this.actionTimer = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)(this.pictureBoxRadio)).BeginInit();
            this.groupBoxRadioConfigure.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanelRadioConfigure.SuspendLayout();
            ((ISupportInitialize)(this.pictureBoxFECValid)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxNetworkIdValid)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxProtocolOptionValid)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxChannelWidthValid)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxTxFrequencyValid)).BeginInit();
            ((ISupportInitialize)(this.pictureBoxTxPowerValid)).BeginInit();
            this.panelFadingStatus.SuspendLayout();
            this.groupBoxRadioStatus.SuspendLayout();
            this.tableLayoutPanelRadioCurrent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxRadio
            // 
            this.pictureBoxRadio.BorderStyle = BorderStyle.Fixed3D;
            this.pictureBoxRadio.Image = Resources.radioIcon;
            this.pictureBoxRadio.Location = new Point(549, 11);
            this.pictureBoxRadio.Margin = new Padding(0);
            this.pictureBoxRadio.Name = "pictureBoxRadio";
            this.pictureBoxRadio.Size = new Size(222, 257);
            this.pictureBoxRadio.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxRadio.TabIndex = 0;
            this.pictureBoxRadio.TabStop = false;
            // 
            // groupBoxRadioConfigure
            // 
            this.groupBoxRadioConfigure.Controls.Add(this.panel1);
            this.groupBoxRadioConfigure.Controls.Add(this.tableLayoutPanelRadioConfigure);
            this.groupBoxRadioConfigure.Controls.Add(this.radioButtonDisconnect);
            this.groupBoxRadioConfigure.Controls.Add(this.radioButtonConnect);
            this.groupBoxRadioConfigure.Location = new Point(33, 292);
            this.groupBoxRadioConfigure.Name = "groupBoxRadioConfigure";
            this.groupBoxRadioConfigure.Size = new Size(472, 230);
            this.groupBoxRadioConfigure.TabIndex = 1;
            this.groupBoxRadioConfigure.TabStop = false;
            this.groupBoxRadioConfigure.Text = "Configure Radio";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.buttonReset);
            this.panel1.Controls.Add(this.buttonUpdate);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(3, 187);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(466, 40);
            this.panel1.TabIndex = 2;
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new Point(42, 9);
            this.buttonReset.Margin = new Padding(0);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new Size(75, 23);
            this.buttonReset.TabIndex = 19;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new EventHandler(this.buttonRefresh_Click);
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Enabled = false;
            this.buttonUpdate.Location = new Point(353, 9);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new Size(75, 23);
            this.buttonUpdate.TabIndex = 20;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new EventHandler(this.buttonUpdate_Click);
            // 
            // tableLayoutPanelRadioConfigure
            // 
            this.tableLayoutPanelRadioConfigure.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelRadioConfigure.ColumnCount = 4;
            this.tableLayoutPanelRadioConfigure.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21.76039F));
            this.tableLayoutPanelRadioConfigure.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.13936F));
            this.tableLayoutPanelRadioConfigure.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 51.10024F));
            this.tableLayoutPanelRadioConfigure.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 42F));
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.pictureBoxFECValid, 3, 6);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.pictureBoxNetworkIdValid, 3, 5);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.pictureBoxProtocolOptionValid, 3, 4);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.pictureBoxChannelWidthValid, 3, 3);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.pictureBoxTxFrequencyValid, 3, 1);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.pictureBoxTxPowerValid, 3, 2);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelConfigureHeader, 1, 0);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelTypeConfigHeader, 0, 0);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelDescriptionHeader, 2, 0);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelTxFrequencyConfig, 0, 1);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.textBoxTxFrequencyUpdate, 1, 1);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelTxFrequencyRange, 2, 1);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelTxPowerConfig, 0, 2);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.comboBoxTxPowerUpdate, 1, 2);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelTxPowerRange, 2, 2);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.comboBoxChannelWidthUpdate, 1, 3);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelChannelWidthRange, 2, 3);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.comboBoxProtocolOptionUpdate, 1, 4);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelProtocolOptionRange, 2, 4);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.textBoxNetworkIdUpdate, 1, 5);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelNetworkIdRange, 2, 5);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.comboBoxFECUpdate, 1, 6);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelFECRange, 2, 6);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelChannelWidthConfig, 0, 3);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelProtocolOptionConfig, 0, 4);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelNetworkIdConfig, 0, 5);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelFECConfig, 0, 6);
            this.tableLayoutPanelRadioConfigure.Controls.Add(this.labelValid, 3, 0);
            this.tableLayoutPanelRadioConfigure.Location = new Point(3, 42);
            this.tableLayoutPanelRadioConfigure.Margin = new Padding(0);
            this.tableLayoutPanelRadioConfigure.Name = "tableLayoutPanelRadioConfigure";
            this.tableLayoutPanelRadioConfigure.RowCount = 7;
            this.tableLayoutPanelRadioConfigure.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanelRadioConfigure.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanelRadioConfigure.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanelRadioConfigure.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanelRadioConfigure.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanelRadioConfigure.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanelRadioConfigure.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanelRadioConfigure.Size = new Size(466, 142);
            this.tableLayoutPanelRadioConfigure.TabIndex = 0;
            // 
            // pictureBoxFECValid
            // 
            this.pictureBoxFECValid.Dock = DockStyle.Fill;
            this.pictureBoxFECValid.Location = new Point(422, 121);
            this.pictureBoxFECValid.Margin = new Padding(0);
            this.pictureBoxFECValid.Name = "pictureBoxFECValid";
            this.pictureBoxFECValid.Size = new Size(43, 20);
            this.pictureBoxFECValid.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxFECValid.TabIndex = 78;
            this.pictureBoxFECValid.TabStop = false;
            // 
            // pictureBoxNetworkIdValid
            // 
            this.pictureBoxNetworkIdValid.Dock = DockStyle.Fill;
            this.pictureBoxNetworkIdValid.Location = new Point(422, 101);
            this.pictureBoxNetworkIdValid.Margin = new Padding(0);
            this.pictureBoxNetworkIdValid.Name = "pictureBoxNetworkIdValid";
            this.pictureBoxNetworkIdValid.Size = new Size(43, 19);
            this.pictureBoxNetworkIdValid.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxNetworkIdValid.TabIndex = 77;
            this.pictureBoxNetworkIdValid.TabStop = false;
            // 
            // pictureBoxProtocolOptionValid
            // 
            this.pictureBoxProtocolOptionValid.Dock = DockStyle.Fill;
            this.pictureBoxProtocolOptionValid.Location = new Point(422, 81);
            this.pictureBoxProtocolOptionValid.Margin = new Padding(0);
            this.pictureBoxProtocolOptionValid.Name = "pictureBoxProtocolOptionValid";
            this.pictureBoxProtocolOptionValid.Size = new Size(43, 19);
            this.pictureBoxProtocolOptionValid.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxProtocolOptionValid.TabIndex = 76;
            this.pictureBoxProtocolOptionValid.TabStop = false;
            // 
            // pictureBoxChannelWidthValid
            // 
            this.pictureBoxChannelWidthValid.Dock = DockStyle.Fill;
            this.pictureBoxChannelWidthValid.Location = new Point(422, 61);
            this.pictureBoxChannelWidthValid.Margin = new Padding(0);
            this.pictureBoxChannelWidthValid.Name = "pictureBoxChannelWidthValid";
            this.pictureBoxChannelWidthValid.Size = new Size(43, 19);
            this.pictureBoxChannelWidthValid.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxChannelWidthValid.TabIndex = 75;
            this.pictureBoxChannelWidthValid.TabStop = false;
            // 
            // pictureBoxTxFrequencyValid
            // 
            this.pictureBoxTxFrequencyValid.Dock = DockStyle.Fill;
            this.pictureBoxTxFrequencyValid.Location = new Point(422, 21);
            this.pictureBoxTxFrequencyValid.Margin = new Padding(0);
            this.pictureBoxTxFrequencyValid.Name = "pictureBoxTxFrequencyValid";
            this.pictureBoxTxFrequencyValid.Size = new Size(43, 19);
            this.pictureBoxTxFrequencyValid.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxTxFrequencyValid.TabIndex = 73;
            this.pictureBoxTxFrequencyValid.TabStop = false;
            // 
            // pictureBoxTxPowerValid
            // 
            this.pictureBoxTxPowerValid.Dock = DockStyle.Fill;
            this.pictureBoxTxPowerValid.Location = new Point(422, 41);
            this.pictureBoxTxPowerValid.Margin = new Padding(0);
            this.pictureBoxTxPowerValid.Name = "pictureBoxTxPowerValid";
            this.pictureBoxTxPowerValid.Size = new Size(43, 19);
            this.pictureBoxTxPowerValid.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBoxTxPowerValid.TabIndex = 74;
            this.pictureBoxTxPowerValid.TabStop = false;
            // 
            // labelConfigureHeader
            // 
            this.labelConfigureHeader.BackColor = Color.MidnightBlue;
            this.labelConfigureHeader.Dock = DockStyle.Fill;
            this.labelConfigureHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelConfigureHeader.ForeColor = Color.White;
            this.labelConfigureHeader.Location = new Point(93, 1);
            this.labelConfigureHeader.Margin = new Padding(0);
            this.labelConfigureHeader.Name = "labelConfigureHeader";
            this.labelConfigureHeader.Size = new Size(113, 19);
            this.labelConfigureHeader.TabIndex = 0;
            this.labelConfigureHeader.Text = "Configure Radio";
            this.labelConfigureHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTypeConfigHeader
            // 
            this.labelTypeConfigHeader.AutoSize = true;
            this.labelTypeConfigHeader.BackColor = Color.MidnightBlue;
            this.labelTypeConfigHeader.Dock = DockStyle.Fill;
            this.labelTypeConfigHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTypeConfigHeader.ForeColor = Color.White;
            this.labelTypeConfigHeader.Location = new Point(1, 1);
            this.labelTypeConfigHeader.Margin = new Padding(0);
            this.labelTypeConfigHeader.Name = "labelTypeConfigHeader";
            this.labelTypeConfigHeader.Size = new Size(91, 19);
            this.labelTypeConfigHeader.TabIndex = 0;
            this.labelTypeConfigHeader.Text = "Type";
            this.labelTypeConfigHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelDescriptionHeader
            // 
            this.labelDescriptionHeader.AutoSize = true;
            this.labelDescriptionHeader.BackColor = Color.MidnightBlue;
            this.labelDescriptionHeader.Dock = DockStyle.Fill;
            this.labelDescriptionHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelDescriptionHeader.ForeColor = Color.White;
            this.labelDescriptionHeader.Location = new Point(207, 1);
            this.labelDescriptionHeader.Margin = new Padding(0);
            this.labelDescriptionHeader.Name = "labelDescriptionHeader";
            this.labelDescriptionHeader.Size = new Size(214, 19);
            this.labelDescriptionHeader.TabIndex = 0;
            this.labelDescriptionHeader.Text = "Description/Range";
            this.labelDescriptionHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelTxFrequencyConfig
            // 
            this.labelTxFrequencyConfig.AutoSize = true;
            this.labelTxFrequencyConfig.BackColor = SystemColors.ControlLight;
            this.labelTxFrequencyConfig.Dock = DockStyle.Fill;
            this.labelTxFrequencyConfig.Location = new Point(1, 21);
            this.labelTxFrequencyConfig.Margin = new Padding(0);
            this.labelTxFrequencyConfig.Name = "labelTxFrequencyConfig";
            this.labelTxFrequencyConfig.Padding = new Padding(5, 0, 0, 0);
            this.labelTxFrequencyConfig.Size = new Size(91, 19);
            this.labelTxFrequencyConfig.TabIndex = 0;
            this.labelTxFrequencyConfig.Text = "TX Frequency";
            this.labelTxFrequencyConfig.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // textBoxTxFrequencyUpdate
            // 
            this.textBoxTxFrequencyUpdate.Dock = DockStyle.Fill;
            this.textBoxTxFrequencyUpdate.Location = new Point(93, 21);
            this.textBoxTxFrequencyUpdate.Margin = new Padding(0);
            this.textBoxTxFrequencyUpdate.Name = "textBoxTxFrequencyUpdate";
            this.textBoxTxFrequencyUpdate.Size = new Size(113, 20);
            this.textBoxTxFrequencyUpdate.TabIndex = 13;
            this.textBoxTxFrequencyUpdate.TextChanged += new EventHandler(this.textBoxTxFrequencyConfig_TextChanged);
            // 
            // labelTxFrequencyRange
            // 
            this.labelTxFrequencyRange.AutoSize = true;
            this.labelTxFrequencyRange.Dock = DockStyle.Fill;
            this.labelTxFrequencyRange.Location = new Point(207, 21);
            this.labelTxFrequencyRange.Margin = new Padding(0);
            this.labelTxFrequencyRange.Name = "labelTxFrequencyRange";
            this.labelTxFrequencyRange.Padding = new Padding(2, 0, 0, 0);
            this.labelTxFrequencyRange.Size = new Size(214, 19);
            this.labelTxFrequencyRange.TabIndex = 0;
            this.labelTxFrequencyRange.Text = "Transmit frequency in MHz (403.0 - 473.0)";
            this.labelTxFrequencyRange.TextAlign = ContentAlignment.MiddleLeft;
            this.labelTxFrequencyRange.TextChanged += new EventHandler(this.ActivateConfigUpdateButton);
            // 
            // labelTxPowerConfig
            // 
            this.labelTxPowerConfig.AutoSize = true;
            this.labelTxPowerConfig.BackColor = SystemColors.ControlLight;
            this.labelTxPowerConfig.Dock = DockStyle.Fill;
            this.labelTxPowerConfig.Location = new Point(1, 41);
            this.labelTxPowerConfig.Margin = new Padding(0);
            this.labelTxPowerConfig.Name = "labelTxPowerConfig";
            this.labelTxPowerConfig.Padding = new Padding(5, 0, 0, 0);
            this.labelTxPowerConfig.Size = new Size(91, 19);
            this.labelTxPowerConfig.TabIndex = 0;
            this.labelTxPowerConfig.Text = "TX Power";
            this.labelTxPowerConfig.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // comboBoxTxPowerUpdate
            // 
            this.comboBoxTxPowerUpdate.Dock = DockStyle.Fill;
            this.comboBoxTxPowerUpdate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTxPowerUpdate.FormattingEnabled = true;
            this.comboBoxTxPowerUpdate.Items.AddRange(new object[] { "100", "200", "500", "1000" });
            this.comboBoxTxPowerUpdate.Location = new Point(93, 41);
            this.comboBoxTxPowerUpdate.Margin = new Padding(0);
            this.comboBoxTxPowerUpdate.Name = "comboBoxTxPowerUpdate";
            this.comboBoxTxPowerUpdate.Size = new Size(113, 21);
            this.comboBoxTxPowerUpdate.TabIndex = 14;
            this.comboBoxTxPowerUpdate.SelectedIndexChanged += new EventHandler(this.comboBoxUpdate_SelectedIndexChanged);
            // 
            // labelTxPowerRange
            // 
            this.labelTxPowerRange.AutoSize = true;
            this.labelTxPowerRange.Dock = DockStyle.Fill;
            this.labelTxPowerRange.Location = new Point(207, 41);
            this.labelTxPowerRange.Margin = new Padding(0);
            this.labelTxPowerRange.Name = "labelTxPowerRange";
            this.labelTxPowerRange.Padding = new Padding(2, 0, 0, 0);
            this.labelTxPowerRange.Size = new Size(214, 19);
            this.labelTxPowerRange.TabIndex = 0;
            this.labelTxPowerRange.Text = "Transmit power in milliwatts (mW)";
            this.labelTxPowerRange.TextAlign = ContentAlignment.MiddleLeft;
            this.labelTxPowerRange.TextChanged += new EventHandler(this.ActivateConfigUpdateButton);
            // 
            // comboBoxChannelWidthUpdate
            // 
            this.comboBoxChannelWidthUpdate.Dock = DockStyle.Fill;
            this.comboBoxChannelWidthUpdate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxChannelWidthUpdate.FormattingEnabled = true;
            this.comboBoxChannelWidthUpdate.Items.AddRange(new object[] { "12.5", "25" });
            this.comboBoxChannelWidthUpdate.Location = new Point(93, 61);
            this.comboBoxChannelWidthUpdate.Margin = new Padding(0);
            this.comboBoxChannelWidthUpdate.Name = "comboBoxChannelWidthUpdate";
            this.comboBoxChannelWidthUpdate.Size = new Size(113, 21);
            this.comboBoxChannelWidthUpdate.TabIndex = 15;
            this.comboBoxChannelWidthUpdate.SelectedIndexChanged += new EventHandler(this.comboBoxUpdate_SelectedIndexChanged);
            // 
            // labelChannelWidthRange
            // 
            this.labelChannelWidthRange.AutoSize = true;
            this.labelChannelWidthRange.Dock = DockStyle.Fill;
            this.labelChannelWidthRange.Location = new Point(207, 61);
            this.labelChannelWidthRange.Margin = new Padding(0);
            this.labelChannelWidthRange.Name = "labelChannelWidthRange";
            this.labelChannelWidthRange.Padding = new Padding(2, 0, 0, 0);
            this.labelChannelWidthRange.Size = new Size(214, 19);
            this.labelChannelWidthRange.TabIndex = 0;
            this.labelChannelWidthRange.Text = "Tramsmit channel bandwidth (kHz)";
            this.labelChannelWidthRange.TextAlign = ContentAlignment.MiddleLeft;
            this.labelChannelWidthRange.TextChanged += new EventHandler(this.ActivateConfigUpdateButton);
            // 
            // comboBoxProtocolOptionUpdate
            // 
            this.comboBoxProtocolOptionUpdate.Dock = DockStyle.Fill;
            this.comboBoxProtocolOptionUpdate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxProtocolOptionUpdate.FormattingEnabled = true;
            this.comboBoxProtocolOptionUpdate.Items.AddRange(new object[] { "Satel 3AS", "Pacific Crest 4-FSK", "Pacific Crest GMSK", "TRIMTALK GMSK" });
            this.comboBoxProtocolOptionUpdate.Location = new Point(93, 81);
            this.comboBoxProtocolOptionUpdate.Margin = new Padding(0);
            this.comboBoxProtocolOptionUpdate.Name = "comboBoxProtocolOptionUpdate";
            this.comboBoxProtocolOptionUpdate.Size = new Size(113, 21);
            this.comboBoxProtocolOptionUpdate.TabIndex = 16;
            this.comboBoxProtocolOptionUpdate.SelectedIndexChanged += new EventHandler(this.comboBoxUpdate_SelectedIndexChanged);
            // 
            // labelProtocolOptionRange
            // 
            this.labelProtocolOptionRange.AutoSize = true;
            this.labelProtocolOptionRange.Dock = DockStyle.Fill;
            this.labelProtocolOptionRange.Location = new Point(207, 81);
            this.labelProtocolOptionRange.Margin = new Padding(0);
            this.labelProtocolOptionRange.Name = "labelProtocolOptionRange";
            this.labelProtocolOptionRange.Padding = new Padding(2, 0, 0, 0);
            this.labelProtocolOptionRange.Size = new Size(214, 19);
            this.labelProtocolOptionRange.TabIndex = 0;
            this.labelProtocolOptionRange.Text = "Network ID is based on Protocol Option";
            this.labelProtocolOptionRange.TextAlign = ContentAlignment.MiddleLeft;
            this.labelProtocolOptionRange.TextChanged += new EventHandler(this.ActivateConfigUpdateButton);
            // 
            // textBoxNetworkIdUpdate
            // 
            this.textBoxNetworkIdUpdate.Dock = DockStyle.Fill;
            this.textBoxNetworkIdUpdate.Enabled = false;
            this.textBoxNetworkIdUpdate.Location = new Point(93, 101);
            this.textBoxNetworkIdUpdate.Margin = new Padding(0);
            this.textBoxNetworkIdUpdate.Name = "textBoxNetworkIdUpdate";
            this.textBoxNetworkIdUpdate.Size = new Size(113, 20);
            this.textBoxNetworkIdUpdate.TabIndex = 17;
            this.textBoxNetworkIdUpdate.EnabledChanged += new EventHandler(this.textBoxNetworkIdConfig_TextChanged);
            this.textBoxNetworkIdUpdate.TextChanged += new EventHandler(this.textBoxNetworkIdConfig_TextChanged);
            // 
            // labelNetworkIdRange
            // 
            this.labelNetworkIdRange.AutoSize = true;
            this.labelNetworkIdRange.Dock = DockStyle.Fill;
            this.labelNetworkIdRange.Location = new Point(207, 101);
            this.labelNetworkIdRange.Margin = new Padding(0);
            this.labelNetworkIdRange.Name = "labelNetworkIdRange";
            this.labelNetworkIdRange.Padding = new Padding(2, 0, 0, 0);
            this.labelNetworkIdRange.Size = new Size(214, 19);
            this.labelNetworkIdRange.TabIndex = 0;
            this.labelNetworkIdRange.Text = "Range: based on Protocol Option";
            this.labelNetworkIdRange.TextAlign = ContentAlignment.MiddleLeft;
            this.labelNetworkIdRange.TextChanged += new EventHandler(this.ActivateConfigUpdateButton);
            // 
            // comboBoxFECUpdate
            // 
            this.comboBoxFECUpdate.Dock = DockStyle.Fill;
            this.comboBoxFECUpdate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxFECUpdate.FormattingEnabled = true;
            this.comboBoxFECUpdate.Items.AddRange(new object[] { "ON", "OFF" });
            this.comboBoxFECUpdate.Location = new Point(93, 121);
            this.comboBoxFECUpdate.Margin = new Padding(0);
            this.comboBoxFECUpdate.Name = "comboBoxFECUpdate";
            this.comboBoxFECUpdate.Size = new Size(113, 21);
            this.comboBoxFECUpdate.TabIndex = 18;
            this.comboBoxFECUpdate.SelectedIndexChanged += new EventHandler(this.comboBoxUpdate_SelectedIndexChanged);
            // 
            // labelFECRange
            // 
            this.labelFECRange.AutoSize = true;
            this.labelFECRange.Dock = DockStyle.Fill;
            this.labelFECRange.Location = new Point(207, 121);
            this.labelFECRange.Margin = new Padding(0);
            this.labelFECRange.Name = "labelFECRange";
            this.labelFECRange.Padding = new Padding(2, 0, 0, 0);
            this.labelFECRange.Size = new Size(214, 20);
            this.labelFECRange.TabIndex = 0;
            this.labelFECRange.Text = "Enable or Disable FEC for Satel modes";
            this.labelFECRange.TextAlign = ContentAlignment.MiddleLeft;
            this.labelFECRange.TextChanged += new EventHandler(this.ActivateConfigUpdateButton);
            // 
            // labelChannelWidthConfig
            // 
            this.labelChannelWidthConfig.AutoSize = true;
            this.labelChannelWidthConfig.BackColor = SystemColors.ControlLight;
            this.labelChannelWidthConfig.Dock = DockStyle.Fill;
            this.labelChannelWidthConfig.Location = new Point(1, 61);
            this.labelChannelWidthConfig.Margin = new Padding(0);
            this.labelChannelWidthConfig.Name = "labelChannelWidthConfig";
            this.labelChannelWidthConfig.Padding = new Padding(5, 0, 0, 0);
            this.labelChannelWidthConfig.Size = new Size(91, 19);
            this.labelChannelWidthConfig.TabIndex = 0;
            this.labelChannelWidthConfig.Text = "Channel Width";
            this.labelChannelWidthConfig.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelProtocolOptionConfig
            // 
            this.labelProtocolOptionConfig.AutoSize = true;
            this.labelProtocolOptionConfig.BackColor = SystemColors.ControlLight;
            this.labelProtocolOptionConfig.Dock = DockStyle.Fill;
            this.labelProtocolOptionConfig.Location = new Point(1, 81);
            this.labelProtocolOptionConfig.Margin = new Padding(0);
            this.labelProtocolOptionConfig.Name = "labelProtocolOptionConfig";
            this.labelProtocolOptionConfig.Padding = new Padding(5, 0, 0, 0);
            this.labelProtocolOptionConfig.Size = new Size(91, 19);
            this.labelProtocolOptionConfig.TabIndex = 0;
            this.labelProtocolOptionConfig.Text = "Protocol Option";
            this.labelProtocolOptionConfig.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelNetworkIdConfig
            // 
            this.labelNetworkIdConfig.AutoSize = true;
            this.labelNetworkIdConfig.BackColor = SystemColors.ControlLight;
            this.labelNetworkIdConfig.Dock = DockStyle.Fill;
            this.labelNetworkIdConfig.Location = new Point(1, 101);
            this.labelNetworkIdConfig.Margin = new Padding(0);
            this.labelNetworkIdConfig.Name = "labelNetworkIdConfig";
            this.labelNetworkIdConfig.Padding = new Padding(5, 0, 0, 0);
            this.labelNetworkIdConfig.Size = new Size(91, 19);
            this.labelNetworkIdConfig.TabIndex = 0;
            this.labelNetworkIdConfig.Text = "Network ID";
            this.labelNetworkIdConfig.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelFECConfig
            // 
            this.labelFECConfig.AutoSize = true;
            this.labelFECConfig.BackColor = SystemColors.ControlLight;
            this.labelFECConfig.Dock = DockStyle.Fill;
            this.labelFECConfig.Location = new Point(1, 121);
            this.labelFECConfig.Margin = new Padding(0);
            this.labelFECConfig.Name = "labelFECConfig";
            this.labelFECConfig.Padding = new Padding(5, 0, 0, 0);
            this.labelFECConfig.Size = new Size(91, 20);
            this.labelFECConfig.TabIndex = 0;
            this.labelFECConfig.Text = "FEC";
            this.labelFECConfig.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelValid
            // 
            this.labelValid.AutoSize = true;
            this.labelValid.BackColor = Color.MidnightBlue;
            this.labelValid.Dock = DockStyle.Fill;
            this.labelValid.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelValid.ForeColor = Color.White;
            this.labelValid.Location = new Point(422, 1);
            this.labelValid.Margin = new Padding(0);
            this.labelValid.Name = "labelValid";
            this.labelValid.Size = new Size(43, 19);
            this.labelValid.TabIndex = 0;
            this.labelValid.Text = "Valid";
            this.labelValid.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // radioButtonDisconnect
            // 
            this.radioButtonDisconnect.AutoSize = true;
            this.radioButtonDisconnect.Location = new Point(110, 17);
            this.radioButtonDisconnect.Name = "radioButtonDisconnect";
            this.radioButtonDisconnect.Size = new Size(79, 17);
            this.radioButtonDisconnect.TabIndex = 12;
            this.radioButtonDisconnect.Text = "Disconnect";
            this.radioButtonDisconnect.UseVisualStyleBackColor = true;
            // 
            // radioButtonConnect
            // 
            this.radioButtonConnect.AutoSize = true;
            this.radioButtonConnect.Checked = true;
            this.radioButtonConnect.Location = new Point(24, 17);
            this.radioButtonConnect.Name = "radioButtonConnect";
            this.radioButtonConnect.Size = new Size(65, 17);
            this.radioButtonConnect.TabIndex = 11;
            this.radioButtonConnect.TabStop = true;
            this.radioButtonConnect.Text = "Connect";
            this.radioButtonConnect.UseVisualStyleBackColor = true;
            this.radioButtonConnect.CheckedChanged += new EventHandler(this.radioButtonConnect_CheckedChanged);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new Point(353, 231);
            this.buttonRefresh.Margin = new Padding(0);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new Size(75, 23);
            this.buttonRefresh.TabIndex = 10;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
            // 
            // labelFadingStatusUpdate
            // 
            this.labelFadingStatusUpdate.Dock = DockStyle.Fill;
            this.labelFadingStatusUpdate.Location = new Point(0, 0);
            this.labelFadingStatusUpdate.Name = "labelFadingStatusUpdate";
            this.labelFadingStatusUpdate.Size = new Size(222, 204);
            this.labelFadingStatusUpdate.TabIndex = 2;
            this.labelFadingStatusUpdate.Text = resources.GetString("labelFadingStatusUpdate.Text");
            // 
            // panelFadingStatus
            // 
            this.panelFadingStatus.Controls.Add(this.label3);
            this.panelFadingStatus.Controls.Add(this.labelFadingStatusUpdate);
            this.panelFadingStatus.Location = new Point(549, 302);
            this.panelFadingStatus.Name = "panelFadingStatus";
            this.panelFadingStatus.Size = new Size(222, 204);
            this.panelFadingStatus.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(3, 11);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 13);
            this.label3.TabIndex = 1;
            // 
            // labelFECCurrent
            // 
            this.labelFECCurrent.AutoSize = true;
            this.labelFECCurrent.Dock = DockStyle.Fill;
            this.labelFECCurrent.Location = new Point(189, 153);
            this.labelFECCurrent.Margin = new Padding(0);
            this.labelFECCurrent.Name = "labelFECCurrent";
            this.labelFECCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelFECCurrent.Size = new Size(282, 18);
            this.labelFECCurrent.TabIndex = 0;
            this.labelFECCurrent.Text = "N/A";
            this.labelFECCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelNetworkIdCurrent
            // 
            this.labelNetworkIdCurrent.AutoSize = true;
            this.labelNetworkIdCurrent.Dock = DockStyle.Fill;
            this.labelNetworkIdCurrent.Location = new Point(189, 134);
            this.labelNetworkIdCurrent.Margin = new Padding(0);
            this.labelNetworkIdCurrent.Name = "labelNetworkIdCurrent";
            this.labelNetworkIdCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelNetworkIdCurrent.Size = new Size(282, 18);
            this.labelNetworkIdCurrent.TabIndex = 0;
            this.labelNetworkIdCurrent.Text = "N/A";
            this.labelNetworkIdCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelProtocolOptionCurrent
            // 
            this.labelProtocolOptionCurrent.AutoSize = true;
            this.labelProtocolOptionCurrent.Dock = DockStyle.Fill;
            this.labelProtocolOptionCurrent.Location = new Point(189, 115);
            this.labelProtocolOptionCurrent.Margin = new Padding(0);
            this.labelProtocolOptionCurrent.Name = "labelProtocolOptionCurrent";
            this.labelProtocolOptionCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelProtocolOptionCurrent.Size = new Size(282, 18);
            this.labelProtocolOptionCurrent.TabIndex = 0;
            this.labelProtocolOptionCurrent.Text = "N/A";
            this.labelProtocolOptionCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelChannelWidthCurrent
            // 
            this.labelChannelWidthCurrent.AutoSize = true;
            this.labelChannelWidthCurrent.Dock = DockStyle.Fill;
            this.labelChannelWidthCurrent.Location = new Point(189, 96);
            this.labelChannelWidthCurrent.Margin = new Padding(0);
            this.labelChannelWidthCurrent.Name = "labelChannelWidthCurrent";
            this.labelChannelWidthCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelChannelWidthCurrent.Size = new Size(282, 18);
            this.labelChannelWidthCurrent.TabIndex = 0;
            this.labelChannelWidthCurrent.Text = "N/A";
            this.labelChannelWidthCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelTxPowerCurrent
            // 
            this.labelTxPowerCurrent.AutoSize = true;
            this.labelTxPowerCurrent.Dock = DockStyle.Fill;
            this.labelTxPowerCurrent.Location = new Point(189, 77);
            this.labelTxPowerCurrent.Margin = new Padding(0);
            this.labelTxPowerCurrent.Name = "labelTxPowerCurrent";
            this.labelTxPowerCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelTxPowerCurrent.Size = new Size(282, 18);
            this.labelTxPowerCurrent.TabIndex = 0;
            this.labelTxPowerCurrent.Text = "N/A";
            this.labelTxPowerCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelTxFrequencyCurrent
            // 
            this.labelTxFrequencyCurrent.AutoSize = true;
            this.labelTxFrequencyCurrent.Dock = DockStyle.Fill;
            this.labelTxFrequencyCurrent.Location = new Point(189, 58);
            this.labelTxFrequencyCurrent.Margin = new Padding(0);
            this.labelTxFrequencyCurrent.Name = "labelTxFrequencyCurrent";
            this.labelTxFrequencyCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelTxFrequencyCurrent.Size = new Size(282, 18);
            this.labelTxFrequencyCurrent.TabIndex = 0;
            this.labelTxFrequencyCurrent.Text = "N/A";
            this.labelTxFrequencyCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelConnectionStatusCurrent
            // 
            this.labelConnectionStatusCurrent.AutoSize = true;
            this.labelConnectionStatusCurrent.Dock = DockStyle.Fill;
            this.labelConnectionStatusCurrent.Location = new Point(189, 20);
            this.labelConnectionStatusCurrent.Margin = new Padding(0);
            this.labelConnectionStatusCurrent.Name = "labelConnectionStatusCurrent";
            this.labelConnectionStatusCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelConnectionStatusCurrent.Size = new Size(282, 18);
            this.labelConnectionStatusCurrent.TabIndex = 0;
            this.labelConnectionStatusCurrent.Text = "N/A";
            this.labelConnectionStatusCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // groupBoxRadioStatus
            // 
            this.groupBoxRadioStatus.Controls.Add(this.buttonRefresh);
            this.groupBoxRadioStatus.Controls.Add(this.tableLayoutPanelRadioCurrent);
            this.groupBoxRadioStatus.Location = new Point(33, 11);
            this.groupBoxRadioStatus.Margin = new Padding(0);
            this.groupBoxRadioStatus.Name = "groupBoxRadioStatus";
            this.groupBoxRadioStatus.Padding = new Padding(0);
            this.groupBoxRadioStatus.Size = new Size(472, 261);
            this.groupBoxRadioStatus.TabIndex = 5;
            this.groupBoxRadioStatus.TabStop = false;
            this.groupBoxRadioStatus.Text = "Radio Status";
            // 
            // tableLayoutPanelRadioCurrent
            // 
            this.tableLayoutPanelRadioCurrent.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelRadioCurrent.ColumnCount = 2;
            this.tableLayoutPanelRadioCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            this.tableLayoutPanelRadioCurrent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelFEC, 0, 8);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelNetworkId, 0, 7);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelProtocolOption, 0, 6);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelChannelWidth, 0, 5);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelConnectionStatusCurrent, 1, 1);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelTxPower, 0, 4);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelTxFrequency, 0, 3);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelTypeHeader, 0, 0);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelConfigurationHeader, 1, 0);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelSoftwareVersion, 0, 9);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelSerialNumber, 0, 10);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelTxFrequencyCurrent, 1, 3);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelTxPowerCurrent, 1, 4);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelChannelWidthCurrent, 1, 5);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelProtocolOptionCurrent, 1, 6);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelNetworkIdCurrent, 1, 7);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelSoftwareVersionCurrent, 1, 9);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelFECCurrent, 1, 8);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelSerialNumberCurrent, 1, 10);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelRxFieldStrengthCurrent, 1, 2);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelRxFieldStrength, 0, 2);
            this.tableLayoutPanelRadioCurrent.Controls.Add(this.labelConnectionStatus, 0, 1);
            this.tableLayoutPanelRadioCurrent.Dock = DockStyle.Top;
            this.tableLayoutPanelRadioCurrent.Location = new Point(0, 13);
            this.tableLayoutPanelRadioCurrent.Margin = new Padding(5, 0, 0, 0);
            this.tableLayoutPanelRadioCurrent.Name = "tableLayoutPanelRadioCurrent";
            this.tableLayoutPanelRadioCurrent.RowCount = 11;
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.RowStyles.Add(new RowStyle(SizeType.Percent, 8.333335F));
            this.tableLayoutPanelRadioCurrent.Size = new Size(472, 211);
            this.tableLayoutPanelRadioCurrent.TabIndex = 0;
            // 
            // labelFEC
            // 
            this.labelFEC.AutoSize = true;
            this.labelFEC.BackColor = SystemColors.ControlLight;
            this.labelFEC.Dock = DockStyle.Fill;
            this.labelFEC.Location = new Point(1, 153);
            this.labelFEC.Margin = new Padding(0);
            this.labelFEC.Name = "labelFEC";
            this.labelFEC.Padding = new Padding(5, 0, 0, 0);
            this.labelFEC.Size = new Size(187, 18);
            this.labelFEC.TabIndex = 0;
            this.labelFEC.Text = "FEC";
            this.labelFEC.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelNetworkId
            // 
            this.labelNetworkId.AutoSize = true;
            this.labelNetworkId.BackColor = SystemColors.ControlLight;
            this.labelNetworkId.Dock = DockStyle.Fill;
            this.labelNetworkId.Location = new Point(1, 134);
            this.labelNetworkId.Margin = new Padding(0);
            this.labelNetworkId.Name = "labelNetworkId";
            this.labelNetworkId.Padding = new Padding(5, 0, 0, 0);
            this.labelNetworkId.Size = new Size(187, 18);
            this.labelNetworkId.TabIndex = 0;
            this.labelNetworkId.Text = "Network ID";
            this.labelNetworkId.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelProtocolOption
            // 
            this.labelProtocolOption.AutoSize = true;
            this.labelProtocolOption.BackColor = SystemColors.ControlLight;
            this.labelProtocolOption.Dock = DockStyle.Fill;
            this.labelProtocolOption.Location = new Point(1, 115);
            this.labelProtocolOption.Margin = new Padding(0);
            this.labelProtocolOption.Name = "labelProtocolOption";
            this.labelProtocolOption.Padding = new Padding(5, 0, 0, 0);
            this.labelProtocolOption.Size = new Size(187, 18);
            this.labelProtocolOption.TabIndex = 0;
            this.labelProtocolOption.Text = "Protocol Option";
            this.labelProtocolOption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelChannelWidth
            // 
            this.labelChannelWidth.AutoSize = true;
            this.labelChannelWidth.BackColor = SystemColors.ControlLight;
            this.labelChannelWidth.Dock = DockStyle.Fill;
            this.labelChannelWidth.Location = new Point(1, 96);
            this.labelChannelWidth.Margin = new Padding(0);
            this.labelChannelWidth.Name = "labelChannelWidth";
            this.labelChannelWidth.Padding = new Padding(5, 0, 0, 0);
            this.labelChannelWidth.Size = new Size(187, 18);
            this.labelChannelWidth.TabIndex = 0;
            this.labelChannelWidth.Text = "Channel Width";
            this.labelChannelWidth.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelTxPower
            // 
            this.labelTxPower.AutoSize = true;
            this.labelTxPower.BackColor = SystemColors.ControlLight;
            this.labelTxPower.Dock = DockStyle.Fill;
            this.labelTxPower.Location = new Point(1, 77);
            this.labelTxPower.Margin = new Padding(0);
            this.labelTxPower.Name = "labelTxPower";
            this.labelTxPower.Padding = new Padding(5, 0, 0, 0);
            this.labelTxPower.Size = new Size(187, 18);
            this.labelTxPower.TabIndex = 0;
            this.labelTxPower.Text = "TX Power";
            this.labelTxPower.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelTxFrequency
            // 
            this.labelTxFrequency.AutoSize = true;
            this.labelTxFrequency.BackColor = SystemColors.ControlLight;
            this.labelTxFrequency.Dock = DockStyle.Fill;
            this.labelTxFrequency.Location = new Point(1, 58);
            this.labelTxFrequency.Margin = new Padding(0);
            this.labelTxFrequency.Name = "labelTxFrequency";
            this.labelTxFrequency.Padding = new Padding(5, 0, 0, 0);
            this.labelTxFrequency.Size = new Size(187, 18);
            this.labelTxFrequency.TabIndex = 0;
            this.labelTxFrequency.Text = "TX Frequency";
            this.labelTxFrequency.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelTypeHeader
            // 
            this.labelTypeHeader.AutoSize = true;
            this.labelTypeHeader.BackColor = Color.MidnightBlue;
            this.labelTypeHeader.Dock = DockStyle.Fill;
            this.labelTypeHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelTypeHeader.ForeColor = Color.White;
            this.labelTypeHeader.Location = new Point(1, 1);
            this.labelTypeHeader.Margin = new Padding(0);
            this.labelTypeHeader.Name = "labelTypeHeader";
            this.labelTypeHeader.Size = new Size(187, 18);
            this.labelTypeHeader.TabIndex = 0;
            this.labelTypeHeader.Text = "Type";
            this.labelTypeHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelConfigurationHeader
            // 
            this.labelConfigurationHeader.AutoSize = true;
            this.labelConfigurationHeader.BackColor = Color.MidnightBlue;
            this.labelConfigurationHeader.Dock = DockStyle.Fill;
            this.labelConfigurationHeader.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelConfigurationHeader.ForeColor = Color.White;
            this.labelConfigurationHeader.Location = new Point(189, 1);
            this.labelConfigurationHeader.Margin = new Padding(0);
            this.labelConfigurationHeader.Name = "labelConfigurationHeader";
            this.labelConfigurationHeader.Size = new Size(282, 18);
            this.labelConfigurationHeader.TabIndex = 0;
            this.labelConfigurationHeader.Text = "Current Configuration";
            this.labelConfigurationHeader.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelSoftwareVersion
            // 
            this.labelSoftwareVersion.AutoSize = true;
            this.labelSoftwareVersion.BackColor = SystemColors.ControlLight;
            this.labelSoftwareVersion.Dock = DockStyle.Fill;
            this.labelSoftwareVersion.Location = new Point(1, 172);
            this.labelSoftwareVersion.Margin = new Padding(0);
            this.labelSoftwareVersion.Name = "labelSoftwareVersion";
            this.labelSoftwareVersion.Padding = new Padding(5, 0, 0, 0);
            this.labelSoftwareVersion.Size = new Size(187, 18);
            this.labelSoftwareVersion.TabIndex = 0;
            this.labelSoftwareVersion.Text = "Software Version";
            this.labelSoftwareVersion.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelSerialNumber
            // 
            this.labelSerialNumber.AutoSize = true;
            this.labelSerialNumber.BackColor = SystemColors.ControlLight;
            this.labelSerialNumber.Dock = DockStyle.Fill;
            this.labelSerialNumber.Location = new Point(1, 191);
            this.labelSerialNumber.Margin = new Padding(0);
            this.labelSerialNumber.Name = "labelSerialNumber";
            this.labelSerialNumber.Padding = new Padding(5, 0, 0, 0);
            this.labelSerialNumber.Size = new Size(187, 19);
            this.labelSerialNumber.TabIndex = 0;
            this.labelSerialNumber.Text = "Serial Number";
            this.labelSerialNumber.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelSoftwareVersionCurrent
            // 
            this.labelSoftwareVersionCurrent.AutoSize = true;
            this.labelSoftwareVersionCurrent.Dock = DockStyle.Fill;
            this.labelSoftwareVersionCurrent.Location = new Point(189, 172);
            this.labelSoftwareVersionCurrent.Margin = new Padding(0);
            this.labelSoftwareVersionCurrent.Name = "labelSoftwareVersionCurrent";
            this.labelSoftwareVersionCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelSoftwareVersionCurrent.Size = new Size(282, 18);
            this.labelSoftwareVersionCurrent.TabIndex = 0;
            this.labelSoftwareVersionCurrent.Text = "N/A";
            this.labelSoftwareVersionCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelSerialNumberCurrent
            // 
            this.labelSerialNumberCurrent.AutoSize = true;
            this.labelSerialNumberCurrent.Dock = DockStyle.Fill;
            this.labelSerialNumberCurrent.Location = new Point(189, 191);
            this.labelSerialNumberCurrent.Margin = new Padding(0);
            this.labelSerialNumberCurrent.Name = "labelSerialNumberCurrent";
            this.labelSerialNumberCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelSerialNumberCurrent.Size = new Size(282, 19);
            this.labelSerialNumberCurrent.TabIndex = 0;
            this.labelSerialNumberCurrent.Text = "N/A";
            this.labelSerialNumberCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelRxFieldStrengthCurrent
            // 
            this.labelRxFieldStrengthCurrent.AutoSize = true;
            this.labelRxFieldStrengthCurrent.Dock = DockStyle.Fill;
            this.labelRxFieldStrengthCurrent.Location = new Point(189, 39);
            this.labelRxFieldStrengthCurrent.Margin = new Padding(0);
            this.labelRxFieldStrengthCurrent.Name = "labelRxFieldStrengthCurrent";
            this.labelRxFieldStrengthCurrent.Padding = new Padding(5, 0, 0, 0);
            this.labelRxFieldStrengthCurrent.Size = new Size(282, 18);
            this.labelRxFieldStrengthCurrent.TabIndex = 0;
            this.labelRxFieldStrengthCurrent.Text = "N/A";
            this.labelRxFieldStrengthCurrent.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelRxFieldStrength
            // 
            this.labelRxFieldStrength.AutoSize = true;
            this.labelRxFieldStrength.BackColor = SystemColors.ControlLight;
            this.labelRxFieldStrength.Dock = DockStyle.Fill;
            this.labelRxFieldStrength.Location = new Point(1, 39);
            this.labelRxFieldStrength.Margin = new Padding(0);
            this.labelRxFieldStrength.Name = "labelRxFieldStrength";
            this.labelRxFieldStrength.Padding = new Padding(5, 0, 0, 0);
            this.labelRxFieldStrength.Size = new Size(187, 18);
            this.labelRxFieldStrength.TabIndex = 0;
            this.labelRxFieldStrength.Text = "RX Field Strength";
            this.labelRxFieldStrength.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // labelConnectionStatus
            // 
            this.labelConnectionStatus.AutoSize = true;
            this.labelConnectionStatus.BackColor = SystemColors.ControlLight;
            this.labelConnectionStatus.Dock = DockStyle.Fill;
            this.labelConnectionStatus.Location = new Point(1, 20);
            this.labelConnectionStatus.Margin = new Padding(0);
            this.labelConnectionStatus.Name = "labelConnectionStatus";
            this.labelConnectionStatus.Padding = new Padding(5, 0, 0, 0);
            this.labelConnectionStatus.Size = new Size(187, 18);
            this.labelConnectionStatus.TabIndex = 0;
            this.labelConnectionStatus.Text = "Connection Status";
            this.labelConnectionStatus.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // actionTimer
            // 
            this.actionTimer.Interval = 200;
            this.actionTimer.Tick += new EventHandler(this.actionTimer_Tick);
            // 
            // RadioConfigurePanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRadioStatus);
            this.Controls.Add(this.panelFadingStatus);
            this.Controls.Add(this.groupBoxRadioConfigure);
            this.Controls.Add(this.pictureBoxRadio);
            this.Name = "RadioConfigurePanel";
            this.Size = new Size(792, 540);
            this.VisibleChanged += new EventHandler(this.buttonRefresh_Click);
            ((ISupportInitialize)(this.pictureBoxRadio)).EndInit();
            this.groupBoxRadioConfigure.ResumeLayout(false);
            this.groupBoxRadioConfigure.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanelRadioConfigure.ResumeLayout(false);
            this.tableLayoutPanelRadioConfigure.PerformLayout();
            ((ISupportInitialize)(this.pictureBoxFECValid)).EndInit();
            ((ISupportInitialize)(this.pictureBoxNetworkIdValid)).EndInit();
            ((ISupportInitialize)(this.pictureBoxProtocolOptionValid)).EndInit();
            ((ISupportInitialize)(this.pictureBoxChannelWidthValid)).EndInit();
            ((ISupportInitialize)(this.pictureBoxTxFrequencyValid)).EndInit();
            ((ISupportInitialize)(this.pictureBoxTxPowerValid)).EndInit();
            this.panelFadingStatus.ResumeLayout(false);
            this.panelFadingStatus.PerformLayout();
            this.groupBoxRadioStatus.ResumeLayout(false);
            this.tableLayoutPanelRadioCurrent.ResumeLayout(false);
            this.tableLayoutPanelRadioCurrent.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
