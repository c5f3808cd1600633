/*
 * A WinForms panel for opening a serial link to a device and confirming it answers. SetType asks
 * WMI for COM ports of one kind (RS232, USB or Bluetooth) and fills the port list. Connect opens
 * the port through DeviceSerial, hands it to Manager, and sends PIOPING and PING. The state stays
 * Trying until HandleRxPing sees a reply, or until the timeout timer uses up its retries. In
 * auto-baud mode, each failed speed moves to the next slower baud rate. SetControlStates holds the
 * state and reports each change to the registered handlers.
 */
using System;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

using PridaVia.Data;
using PridaVia.Data.Device;

namespace PridaVia.Connection
{
    public class ConnectSerial : UserControl, IConnectionControl
    {
        #region Private
        public enum SerialType
        {
            RS232,
            Bluetooth,
            USB,
            Unknown
        }
        #region private variables

        /// <summary>
        /// Decides what the Connect button does. Only SetControlStates assigns it.
        /// </summary>
        private ConnectState currentState;
        /// <summary>
        /// The same DeviceSerial is opened again on every connect or auto-baud step.
        /// </summary>
        private DeviceSerial serial = new DeviceSerial();
        /// <summary>
        /// Starts null, so the state set in the constructor reaches no handler.
        /// </summary>
        private ConnectStateChangedDel alertStateChange;

        /// <summary>
        /// Stays Unknown until SetType gets a known kind. Rescan and the Disconnected state both
        /// read it.
        /// </summary>
        private SerialType currentType = SerialType.Unknown;
        /// <summary>
        /// Lets only the first SetType load the port, baud and parity from the registry. Later
        /// rescans reset them.
        /// </summary>
        private bool startupInitialization = true;

        // Auto Baud-ing
        private bool isAutoBauding = false;
        /// <summary>
        /// Resends allowed before a baud rate fails. With the 200 ms timer, a value of 2 gives
        /// three ticks, about 600 ms.
        /// </summary>
        private readonly int MAX_RETRIES = 2;
        private int tryCount = 0;

        #endregion

        #region private methods

        /// <summary>
        /// Checks the text in a fixed order with case-sensitive Contains, so an ID with both "BTH"
        /// and "USB" counts as Bluetooth. An ID with "HSF" gives Unknown, and any other ID gives
        /// RS232.
        /// </summary>
        private SerialType GetTypeFromDeviceID(string devID)
        {
            if (devID.Contains("BTPORT") ||
                devID.Contains("BTH") ||
                devID.Contains("BLUETOOTH"))
                return SerialType.Bluetooth;
            else if (devID.Contains("USB"))
                return SerialType.USB;
            else if (devID.Contains("HSF"))
                return SerialType.Unknown;
            return SerialType.RS232;
        }
        #endregion

        #endregion

        #region Public

        #region public methods

        public ConnectSerial()
        {
            InitializeComponent();
            
            SetControlStates(ConnectState.Disconnected);
            startupInitialization = true;
        }

        /// <summary>
        /// Unknown is ignored entirely: the list is not scanned and the controls are left as they
        /// are.
        /// </summary>
        public void SetType(SerialType type)
        {
            if (type != SerialType.Unknown)
            {
                currentType = type;
                this.comboBaud.Enabled =
                    this.comboParity.Enabled =
                    this.buttonAutoBaud.Enabled = type == SerialType.RS232;

                comboPort.Items.Clear();

                #region Query WMI for active COM ports

                // A port is listed only if its Caption has "COM" and its DeviceID maps to the
                // requested type.
                ManagementObjectSearcher search = new ManagementObjectSearcher("Select Caption, DeviceID from Win32_PnPEntity where Caption like '%COM%'");
                ManagementObjectCollection devices = search.Get();

                foreach (ManagementObject device in devices)
                {
                    string caption = device["Caption"] != null ? device["Caption"].ToString() : string.Empty;
                    string devID = device["DeviceID"] != null ? device["DeviceID"].ToString() : string.Empty;
                    if (caption.Contains("COM") && GetTypeFromDeviceID(devID) == type)
                    {
                        // Keeps the text from the last "COM" and drops the brackets. For example,
                        // "Communications Port (COM3)" becomes "COM3".
                        string commName = caption.Substring(caption.LastIndexOf("COM")).Replace("(", string.Empty).Replace(")", string.Empty);
                        comboPort.Items.Add(commName);
                    }
                }
                devices.Dispose();
                search.Dispose();

                #endregion

                #region Initialization

                if (startupInitialization)
                {
                    this.LoadUserSettings(); // loads com port as well
                    startupInitialization = false;
                }
                else
                {
                    // On a rescan, the first found port is picked if nothing is selected;
                    // otherwise the port text is cleared. Baud and parity return to 115200 and
                    // None.
                    if (this.comboPort.SelectedIndex < 0 && this.comboPort.Items.Count > 0)
                        this.comboPort.SelectedIndex = 0;
                    else
                        this.comboPort.Text = string.Empty;
                    this.comboBaud.SelectedIndex = 0;
                    this.comboParity.SelectedIndex = 0;
                }

                #endregion
            }
        }

        public void LoadUserSettings()
        {
            // The registry value names are the label texts. FindString matches by prefix, so a
            // saved "COM1" selects "COM10" when COM1 is not listed, and -1 leaves nothing
            // selected.
            this.comboPort.SelectedIndex = this.comboPort.FindString(Convert.ToString(Application.UserAppDataRegistry.GetValue(this.labelComPort.Text, "COM1")));
            // Baud and parity are stored as list indexes, so they depend on the item order set in
            // InitializeComponent.
            this.comboBaud.SelectedIndex = Convert.ToInt32(Application.UserAppDataRegistry.GetValue(this.labelBaud.Text, 0));
            this.comboParity.SelectedIndex = Convert.ToInt32(Application.UserAppDataRegistry.GetValue(this.labelParity.Text, 0));
        }

        /// <summary>
        /// Called only from HandleRxPing, so only settings that got a reply are saved.
        /// </summary>
        public void SaveUserSettings()
        {
            Application.UserAppDataRegistry.SetValue(this.labelComPort.Text, this.comboPort.Text);
            Application.UserAppDataRegistry.SetValue(this.labelBaud.Text, this.comboBaud.SelectedIndex);
            Application.UserAppDataRegistry.SetValue(this.labelParity.Text, this.comboParity.SelectedIndex);
        }

        #endregion

        #region interface implementation

        #region IConnectionControl Members

        public void RegisterStateChangeEvent(ConnectStateChangedDel stateChangedHandler)
        {
            // Handlers are combined, so one handler registered twice is called twice per change.
            if (alertStateChange == null) alertStateChange = new ConnectStateChangedDel(stateChangedHandler);
            else this.alertStateChange += stateChangedHandler;
        }

        public void SetControlStates(ConnectState state)
        {
            currentState = state;

            switch (state)
            {
                case ConnectState.Disconnected:
                    this.panelSettings.Enabled = true;
                    // As in SetType, auto baud is usable only for RS232.
                    this.buttonAutoBaud.Enabled = currentType == SerialType.RS232;
                    this.buttonConnect.Text = "Connect";
                    break;
                case ConnectState.Trying:
                    this.panelSettings.Enabled = false;
                    this.buttonAutoBaud.Enabled = false;
                    this.buttonConnect.Text = "Cancel";
                    break;
                case ConnectState.Connected:
                    this.panelSettings.Enabled = false;
                    this.buttonAutoBaud.Enabled = false;
                    this.buttonConnect.Text = "Disconnect";
                    break;
            }

            if (alertStateChange != null) alertStateChange(this.currentState);
        }

        /// <summary>
        /// Calls from other threads are run on the UI thread through Invoke. The result only says
        /// whether the port is open, not whether the device replied.
        /// </summary>
        public bool ConnectToDevice()
        {
            if (this.InvokeRequired)
            {
                return (bool)this.Invoke(new ConnectToDeviceDel(ConnectToDevice));
            }
            else
            {
                try
                {
                    string comPort = this.comboPort.Text;
                    // An empty or non-numeric baud text throws here. The catch shows the message
                    // and the method returns the port state.
                    int baud = int.Parse(this.comboBaud.Text);
                    // Works because the parity items "None", "Even" and "Odd" are names in the
                    // Parity enum.
                    Parity parity = (Parity)Enum.Parse(typeof(Parity), this.comboParity.Text);
                    if (this.serial.Connect(comPort, baud, parity))
                    {
                        SetControlStates(ConnectState.Trying);

                        Listener.Register("PIOPING", new Listener.HandleRxDel(HandleRxPing));
                        Listener.Register("PING", new Listener.HandleRxDel(HandleRxPing));

                        // Manager gets this control's own connect and disconnect delegates along
                        // with the open port.
                        Manager.RegisterDevice(this.serial, 
                            new ConnectToDeviceDel(ConnectToDevice), new DisconnectFromDeviceDel(DisconnectFromDevice));
                        Manager.SendCommand("[PIOPING]");
                        Manager.SendCommand("[PING]");

                        this.timerTimeout.Enabled = true;
                        // Setting this each time restarts the retry count for every auto-baud
                        // step.
                        this.tryCount = MAX_RETRIES;
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
                return this.serial.IsConnected();
            }
        }

        public void DisconnectFromDevice()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DisconnectFromDeviceDel(DisconnectFromDevice));
            }
            else
            {
                this.serial.Disconnect();
                SetControlStates(ConnectState.Disconnected);

                Listener.UnRegister("PIOPING", new Listener.HandleRxDel(HandleRxPing));
                Listener.UnRegister("PING", new Listener.HandleRxDel(HandleRxPing));

                Manager.UnRegisterDevice();

                this.timerTimeout.Enabled = false;
                this.isAutoBauding = false;
            }
        }

        #endregion

        #endregion

        #region methods

        /// <summary>
        /// Runs for whichever ping reply comes first. It unregisters both listeners so later
        /// replies are not handled, and stops the timeout.
        /// </summary>
        public void HandleRxPing(Command cmd)
        {
            SetControlStates(ConnectState.Connected);

            Listener.UnRegister("PIOPING", new Listener.HandleRxDel(HandleRxPing));
            Listener.UnRegister("PING", new Listener.HandleRxDel(HandleRxPing));

            SaveUserSettings();

            this.timerTimeout.Enabled = false;

            // The reply's first argument becomes Manager's current port and is shown in the title
            // beside the COM name.
            Manager.CurrentPort = cmd.GetArg(0);
            Manager.UpdateTitle(this.comboPort.Text, cmd.GetArg(0));
        }

        public void HandleTimeout()
        {
            // This is a post-decrement, so starting at 2 the first two ticks resend and the third
            // (count 0) gives up.
            if (tryCount-- > 0)
            {
                Manager.SendCommand("[PIOPING]");
                Manager.SendCommand("[PING]");
            }
            else
            {
                // Auto baud walks the list from index 0 (115200) down to the last item (1200).
                if (this.isAutoBauding && this.comboBaud.SelectedIndex < this.comboBaud.Items.Count-1)
                {
                    ++this.comboBaud.SelectedIndex;
                    // Let go of the port first: registering it again would close the port that
                    // ConnectToDevice has just reopened at the new speed.
                    Manager.UnRegisterDevice();
                    ConnectToDevice();
                }
                else
                {
                    // After the slowest rate fails, the baud goes back to 115200 before
                    // disconnecting.
                    if (this.isAutoBauding)
                        this.comboBaud.SelectedIndex = 0;
                    DisconnectFromDevice();
                }
            }
        }
        #endregion

        #region events

        /// <summary>
        /// In the Trying state the button reads "Cancel" and drops the attempt.
        /// </summary>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            switch (this.currentState)
            {
                case ConnectState.Disconnected:
                    this.ConnectToDevice();
                    break;
                case ConnectState.Trying:
                case ConnectState.Connected:
                    this.DisconnectFromDevice();
                    break;
            }
        }

        /// <summary>
        /// Always starts at the fastest rate. isAutoBauding stays set until DisconnectFromDevice
        /// clears it.
        /// </summary>
        private void buttonAutoBaud_Click(object sender, EventArgs e)
        {
            this.comboBaud.SelectedIndex = 0;
            this.isAutoBauding = true;
            this.ConnectToDevice();
        }

        private void timerTimeout_Tick(object sender, EventArgs e)
        {
            this.HandleTimeout();
        }

        /// <summary>
        /// Rescans with the last known type, so it does nothing while the type is still Unknown.
        /// </summary>
        private void buttonRescan_Click(object sender, EventArgs e)
        {
            this.SetType(this.currentType);
        }
        #endregion
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.Label labelBaud;
        private System.Windows.Forms.Label labelParity;
        private System.Windows.Forms.Button buttonAutoBaud;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.ComboBox comboPort;
        private System.Windows.Forms.ComboBox comboParity;
        private System.Windows.Forms.ComboBox comboBaud;
        private System.Windows.Forms.Timer timerTimeout;
        private System.Windows.Forms.Button buttonRescan;
        private System.Windows.Forms.Panel panelSettings;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label texts are the registry keys, and the baud item order sets both the saved
        /// indexes and the auto-baud sequence. Changing either one breaks saved settings. The timer
        /// interval sets how long each ping waits.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelComPort = new System.Windows.Forms.Label();
            this.labelBaud = new System.Windows.Forms.Label();
            this.labelParity = new System.Windows.Forms.Label();
            this.comboParity = new System.Windows.Forms.ComboBox();
            this.comboBaud = new System.Windows.Forms.ComboBox();
            this.comboPort = new System.Windows.Forms.ComboBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonAutoBaud = new System.Windows.Forms.Button();
            this.timerTimeout = new System.Windows.Forms.Timer(this.components);
            this.buttonRescan = new System.Windows.Forms.Button();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.panelSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.Location = new System.Drawing.Point(45, 12);
            this.labelComPort.Name = "labelComPort";
            this.labelComPort.Size = new System.Drawing.Size(57, 13);
            this.labelComPort.TabIndex = 0;
            this.labelComPort.Text = "Port Name";
            // 
            // labelBaud
            // 
            this.labelBaud.AutoSize = true;
            this.labelBaud.Location = new System.Drawing.Point(44, 40);
            this.labelBaud.Name = "labelBaud";
            this.labelBaud.Size = new System.Drawing.Size(58, 13);
            this.labelBaud.TabIndex = 1;
            this.labelBaud.Text = "Baud Rate";
            // 
            // labelParity
            // 
            this.labelParity.AutoSize = true;
            this.labelParity.Location = new System.Drawing.Point(69, 68);
            this.labelParity.Name = "labelParity";
            this.labelParity.Size = new System.Drawing.Size(33, 13);
            this.labelParity.TabIndex = 2;
            this.labelParity.Text = "Parity";
            // 
            // comboParity
            // 
            this.comboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboParity.FormattingEnabled = true;
            this.comboParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.comboParity.Location = new System.Drawing.Point(108, 64);
            this.comboParity.Name = "comboParity";
            this.comboParity.Size = new System.Drawing.Size(84, 21);
            this.comboParity.TabIndex = 3;
            // 
            // comboBaud
            // 
            this.comboBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBaud.FormattingEnabled = true;
            this.comboBaud.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "19200",
            "9600",
            "4800",
            "2400",
            "1200"});
            this.comboBaud.Location = new System.Drawing.Point(108, 36);
            this.comboBaud.Name = "comboBaud";
            this.comboBaud.Size = new System.Drawing.Size(84, 21);
            this.comboBaud.TabIndex = 2;
            // 
            // comboPort
            // 
            this.comboPort.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPort.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPort.Location = new System.Drawing.Point(108, 8);
            this.comboPort.Name = "comboPort";
            this.comboPort.Size = new System.Drawing.Size(84, 21);
            this.comboPort.TabIndex = 1;
            this.comboPort.Sorted = true;
            // 
            // buttonConnect
            // 
            this.buttonConnect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonConnect.Location = new System.Drawing.Point(20, 130);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(102, 23);
            this.buttonConnect.TabIndex = 4;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonAutoBaud
            // 
            this.buttonAutoBaud.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonAutoBaud.Location = new System.Drawing.Point(128, 130);
            this.buttonAutoBaud.Name = "buttonAutoBaud";
            this.buttonAutoBaud.Size = new System.Drawing.Size(99, 23);
            this.buttonAutoBaud.TabIndex = 5;
            this.buttonAutoBaud.Text = "Auto Baud";
            this.buttonAutoBaud.UseVisualStyleBackColor = true;
            this.buttonAutoBaud.Click += new System.EventHandler(this.buttonAutoBaud_Click);
            // 
            // timerTimeout
            // 
            this.timerTimeout.Interval = 200;
            this.timerTimeout.Tick += new System.EventHandler(this.timerTimeout_Tick);
            // 
            // buttonRescan
            // 
            this.buttonRescan.BackColor = System.Drawing.Color.Transparent;
            this.buttonRescan.FlatAppearance.BorderSize = 0;
            this.buttonRescan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRescan.Image = global::PridaVia.Properties.Resources.Refresh;
            this.buttonRescan.Location = new System.Drawing.Point(198, 6);
            this.buttonRescan.Name = "buttonRescan";
            this.buttonRescan.Size = new System.Drawing.Size(19, 22);
            this.buttonRescan.TabIndex = 19;
            this.buttonRescan.UseVisualStyleBackColor = false;
            this.buttonRescan.Click += new System.EventHandler(this.buttonRescan_Click);
            // 
            // panelSettings
            // 
            this.panelSettings.Controls.Add(this.labelComPort);
            this.panelSettings.Controls.Add(this.labelBaud);
            this.panelSettings.Controls.Add(this.comboPort);
            this.panelSettings.Controls.Add(this.buttonRescan);
            this.panelSettings.Controls.Add(this.labelParity);
            this.panelSettings.Controls.Add(this.comboParity);
            this.panelSettings.Controls.Add(this.comboBaud);
            this.panelSettings.Location = new System.Drawing.Point(3, 4);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(244, 92);
            this.panelSettings.TabIndex = 20;
            // 
            // ConnectSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelSettings);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonAutoBaud);
            this.Name = "ConnectSerial";
            this.Size = new System.Drawing.Size(250, 320);
            this.panelSettings.ResumeLayout(false);
            this.panelSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
