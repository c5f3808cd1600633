using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PridaVia.Data;
using PridaVia.Data.Device;
using PridaVia.Views.WebpageLoad;

namespace PridaVia.Connection
{
    public partial class ConnectEth : System.Windows.Forms.UserControl, IConnectionControl
    {
        /// <summary>
        /// The ping is sent once on connect, then resent on each timer tick while this count is
        /// above zero. With 4 and a 200 ms tick that makes five pings in all, and the link is
        /// dropped on the fifth tick, about one second after connecting, if none is answered.
        /// </summary>
        private readonly int MAX_RETRIES_CONNECT = 4;				//maximum number of connect commands to send
		/// <summary>
		/// The count is decremented before it is checked, so 3 means the first broadcast plus two
		/// resends. With a 1500 ms tick the scan ends about 4.5 s after it starts.
		/// </summary>
		private readonly int MAX_RETRIES_SCAN = 3;					//maximum number of scan commands to send
		
        private DeviceTcp tcp = new DeviceTcp();
        private DeviceUdp udp = new DeviceUdp();
        
        private ConnectState currentState;							//the current control state
        private ConnectStateChangedDel alertStateChange;			//handle to alert the embedding caller that the state changed
        
        /// <summary>
        /// Kept index for index with listBoxScanResults: both are cleared together and filled
        /// together, so a list selection maps straight to its address.
        /// </summary>
        private List<string> scannedIPAddressesArr = new List<string>();	//the strings that detail available modules on the network

        private int tryCount;										//the number of times we've tried to send the connect command
        
        //==========================================================================
        // Control Interface
        
        public ConnectEth()
        {
            InitializeComponent();
            // This runs before any handler can be registered, so the initial Disconnected state is
            // reported to no one. It also clears the placeholder items the designer puts in the
            // list box.
            SetControlStates(ConnectState.Disconnected);

            // load saved user settings data if any
            LoadUserSettings();
        }

        /// <summary>
        /// Load the saved user data from registry.
        /// </summary>
        public void LoadUserSettings()
        {
        	// Get saved user settings for this app
            textBoxRemoteIP.Text = Convert.ToString(Application.UserAppDataRegistry.GetValue(labelIP.Text, "127.0.0.1"));
            numericUpDownPort.Text = Convert.ToString(Application.UserAppDataRegistry.GetValue(labelPort.Text, "4361"));
            // Setting Checked to true on a radio button unchecks its siblings in the same panel,
            // so if more than one stored value is true, the last one set here wins.
            radioButtonAuto.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue(radioButtonAuto.Text, true));
            radioButtonUDP.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue(radioButtonUDP.Text, false));
            radioButtonTCP.Checked = Convert.ToBoolean(Application.UserAppDataRegistry.GetValue(radioButtonTCP.Text, false));
        }

        /// <summary>
        /// Save the user settings to the registry
        /// </summary>
        public void SaveUserSettings()
        {
            // Save user data
            Application.UserAppDataRegistry.SetValue(labelIP.Text, textBoxRemoteIP.Text);
            // As with the address above, the caption texts of the labels and radio buttons are the
            // registry value names. Renaming a caption loses the value saved under the old one.
            Application.UserAppDataRegistry.SetValue(labelPort.Text, numericUpDownPort.Text);
            Application.UserAppDataRegistry.SetValue(radioButtonAuto.Text, radioButtonAuto.Checked.ToString());
            Application.UserAppDataRegistry.SetValue(radioButtonUDP.Text, radioButtonUDP.Checked.ToString());
            Application.UserAppDataRegistry.SetValue(radioButtonTCP.Text, radioButtonTCP.Checked.ToString());
        }

        /// <summary>
        /// Register a handler that will be called when a state change occurs
        /// </summary>
        public void RegisterStateChangeEvent(ConnectStateChangedDel stateChangedHandler)
        {
            // The first handler is wrapped and later ones are combined with it, so all are called
            // in registration order.
            if (alertStateChange == null)
            {
                alertStateChange = stateChangedHandler.Invoke;
            }
            else
            {
                alertStateChange += stateChangedHandler;
            }
        }

        /// <summary>
        /// Handlers are notified on every call, even when the state does not change.
        /// </summary>
        public void SetControlStates(ConnectState newState)
        {
            currentState = newState;

            switch (newState)
            {
                case ConnectState.Disconnected:
                    tableLayoutPanelSettings.Enabled = true;
                    tableLayoutPanelProtocols.Enabled = true;
                    buttonConnect.Text = "Connect";
                    buttonConnect.Enabled = true;
                    buttonScan.Text = "Scan";
                    buttonScan.Enabled = true;
                    listBoxScanResults.Items.Clear();
                    listBoxScanResults.Visible = false;
                    labelScanResults.Text = "";
                    labelLocalIPAddress.Text = "Local IP Address:" + udp.GetLocalHostIP();					
                    scannedIPAddressesArr.Clear();
                    break;

                case ConnectState.Trying:
                    tableLayoutPanelSettings.Enabled = false;
                    tableLayoutPanelProtocols.Enabled = false;
                    buttonConnect.Text = "Cancel";
                    buttonConnect.Enabled = true;
                    buttonScan.Text = "Scan";
                    buttonScan.Enabled = false;
                    listBoxScanResults.Visible = false;
                    labelScanResults.Text = "";
					labelLocalIPAddress.Text = "Local IP Address:" + udp.GetLocalHostIP();					
                    break;

                case ConnectState.Connected:
                    tableLayoutPanelSettings.Enabled = false;
                    tableLayoutPanelProtocols.Enabled = false;
                    buttonConnect.Text = "Disconnect";
                    buttonConnect.Enabled = true;
                    buttonScan.Text = "Scan";
                    buttonScan.Enabled = false;
                    listBoxScanResults.Visible = false;
                    labelScanResults.Text = "";
					labelLocalIPAddress.Text = "Local IP Address:" + udp.GetLocalHostIP();					
                    break;

                case ConnectState.Scanning:
                    tableLayoutPanelSettings.Enabled = false;
                    tableLayoutPanelProtocols.Enabled = false;
                    buttonConnect.Text = "Connect";
                    buttonConnect.Enabled = false;
                    buttonScan.Text = "Cancel Scanning";
                    buttonScan.Enabled = true;
                    listBoxScanResults.Items.Clear();
                    listBoxScanResults.Visible = true;
                    labelScanResults.Text = "Scanning";
                    labelLocalIPAddress.Text = "Local IP Address:" + udp.GetLocalHostIP();					
                    scannedIPAddressesArr.Clear();
                    break;

                case ConnectState.Scanned:
                    tableLayoutPanelSettings.Enabled = false;
                    tableLayoutPanelProtocols.Enabled = false;
                    buttonConnect.Text = "Connect";
                    buttonConnect.Enabled = false;
                    buttonScan.Text = "Cancel";
                    buttonScan.Enabled = true;
                    // The list and the address array are left filled so a result can still be
                    // double-clicked.
                    labelScanResults.Text = "Select Target or Press Cancel";
                    labelLocalIPAddress.Text = "Local IP Address:" + udp.GetLocalHostIP();					
                    break;
            }

            if(alertStateChange != null)
            {
                alertStateChange(currentState);
            }
        }

        //==========================================================================
        // Connect to Server

        /// <summary>
        /// Try to connect to the remote host using the implemented IDevice interface. First try the TCP interface and if that fails
        /// then try the UDP interface.
        /// </summary>
        /// <returns> true if a connection was established.</returns>
        public bool ConnectToDevice()
        {
        	// Controls are read and changed below, so a call from another thread is marshalled to
        	// the UI thread and its result passed back.
        	if(this.InvokeRequired)
        	{
        		return (bool) this.Invoke(new ConnectToDeviceDel(ConnectToDevice));
        	}
        	
            IDevice dataIF = null;
            
            // first try TCP since its a reliable connection and work our way down since UDP is less reliable
			try
			{
                string ip = textBoxRemoteIP.Text;
                // A port text that does not parse throws here. Like any connect failure, that
                // leaves dataIF null, so the method returns false with the state unchanged.
                int port = Int32.Parse(numericUpDownPort.Text);

                // depending on the connect type and success, select the correct interface
                if (radioButtonAuto.Checked)
                {
                    if (tcp.Connect(ip, port))
                    {
                        dataIF = tcp;
                    }
                    else if (udp.Connect(ip, port))
                    {
                        dataIF = udp;
                    }
                }
                else if (radioButtonUDP.Checked && udp.Connect(ip, port))
                {
                    dataIF = udp;
                }
                else if (radioButtonTCP.Checked && tcp.Connect(ip, port))
                {
                    dataIF = tcp;
                }
			}
            catch (Exception) { /* squelch exceptions */ }

			if(dataIF != null)
			{
				// True here only means a transport opened. The state stays Trying until a PIOPING
				// reply reaches HandleRxPing.
				SetControlStates(ConnectState.Trying);
                // The reply handler is registered before the ping is sent so that an immediate
                // reply finds it.
                Listener.Register("PIOPING", HandleRxPing);
				Manager.RegisterDevice(dataIF, ConnectToDevice, DisconnectFromDevice);
				Manager.SendCommand("[PIOPING]");
				
				// The timer ticks on the UI thread, which is busy in this method, so tryCount is
				// set before the first tick even though the timer starts first.
				timerTimeout.Enabled = true;
				tryCount = MAX_RETRIES_CONNECT;
			}
			
            return (dataIF != null);
        }

        /// <summary>
        /// Disconnect from the current connection
        /// </summary>
        public void DisconnectFromDevice()
        {
            if(this.InvokeRequired)
            {
                this.Invoke(new DisconnectFromDeviceDel(DisconnectFromDevice));
                return;
            }

            // Both transports are closed whichever was in use. This method also serves as Cancel
            // while trying, scanning or scanned, so it ends broadcast mode, removes both reply
            // handlers and stops both timers.
            tcp.Disconnect();
            udp.BroadcastDisable();
            udp.Disconnect();
            SetControlStates(ConnectState.Disconnected);

            LoadWebpage.SetIPAddress(null);

            // unregister the events used to detect a connection (PING) and scan replies (PRODUCTINFO)
            Listener.UnRegister("PIOPING", HandleRxPing);
            Listener.UnRegister("PRODUCTINFO", HandleScanPing);
            Manager.UnRegisterDevice();

            timerTimeout.Enabled = false;
            timerScan.Enabled = false;
        }

        public void HandleRxPing(Command cmd)
        {
            SetControlStates(ConnectState.Connected);
            LoadWebpage.SetIPAddress(textBoxRemoteIP.Text);
            // Unregistered so that later PIOPING replies do not run this handler again. Settings
            // are saved only here, after a reply, so a failed attempt never overwrites the stored
            // values.
            Listener.UnRegister("PIOPING", HandleRxPing);
            SaveUserSettings();
            timerTimeout.Enabled = false;
            
            // The first argument of the reply is stored as the current port and shown in the
            // title.
            Manager.CurrentPort = cmd.GetArg(0);
            Manager.UpdateTitle(textBoxRemoteIP.Text, cmd.GetArg(0));
        }

        public void HandleTimeout()
        {
            // Post-decrement: at 4, 3, 2 and 1 the ping is resent; at 0 the link is dropped.
            if(tryCount-- > 0)
            {
                Manager.SendCommand("[PIOPING]");
            }
            else
            {
                DisconnectFromDevice();
            }
        }

        //==========================================================================
		// Scanning
		
		/// <summary>
        /// Scan the network for devices using the UDP interface by broadcasting a product info request.
        /// </summary>
        /// <returns> true if the scan was started.</returns>
        bool ScanForDevices()
        {
        	if(this.InvokeRequired)
        	{
        		return (bool) this.Invoke(new ConnectToDeviceDel(ScanForDevices));
        	}
        	
            IDevice dataIF = null;
            
            // we only scan using the UDP protocol.
			try
			{
                string ip = textBoxRemoteIP.Text;
                int port = Int32.Parse(numericUpDownPort.Text);
				
				if(udp.ScanForDevices(ip, port))
				{
					udp.BroadcastEnable();			// enable broadcast region
					udp.Connect(ip, port);			// we MUST connect for the scan to work because a remote host IP wont match the broadcast address
	                dataIF = udp;
				}
			}
            catch (Exception) { /* squelch exceptions */ }

			if(dataIF != null)
			{
				SetControlStates(ConnectState.Scanning);
                Listener.Register("PRODUCTINFO", HandleScanPing);
                Manager.RegisterDevice(dataIF, ScanForDevices, DisconnectFromDevice);
				Manager.SendCommand("[PRODUCTINFO]");
				
				timerScan.Enabled = true;
				// As in ConnectToDevice, the timer cannot tick before this count is set.
				tryCount = MAX_RETRIES_SCAN;
			}
			
            return (dataIF != null);
        }
		
		/// <summary>
		/// Process the scan replies
		/// </summary>
		/// <param name="cmd"> the received reply.</param>
		public void HandleScanPing(Command cmd)
		{
            // add the address that replied to the list
		    string ip = udp.GetLastRemoteHostIP();
		    // The address and its list entry are added in step so their indexes match. A device
		    // that answers more than one broadcast is listed once per answer.
		    scannedIPAddressesArr.Add(ip);

            // add the ip address to the data
		    ip += cmd.Message;

            // finally, add to the list box
            listBoxScanResults.Items.Add(ip);
		}
		
		/// <summary>
		/// Handle the timeout event. This indicates we are finished scanning.
		/// </summary>
		private void HandleScanTimeout()
		{
			// signal a retry
			if(tryCount > 0)
				tryCount--;
			
			// either try again or finish up.
			if(tryCount > 0)
			{
                Manager.SendCommand("[PRODUCTINFO]");
			}
			else
			{
				// Broadcast is turned off and the UDP link closed, but the PRODUCTINFO handler and
				// the device registration remain until DisconnectFromDevice runs on Cancel.
				timerScan.Enabled = false;
				SetControlStates(ConnectState.Scanned);
                udp.BroadcastDisable();
				udp.Disconnect();
			}
		}
		
        //==========================================================================
        // Control Handlers

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            switch (currentState)
            {
                case ConnectState.Disconnected:
                	ConnectToDevice();
                    break;

                case ConnectState.Trying:
                case ConnectState.Connected:
                    DisconnectFromDevice();
                    break;

                // While scanning or scanned the connect button is disabled, so nothing is done
                // here.
                default:
                    break;
            }
        }

        private void buttonScan_Click(object sender, EventArgs e)
        {
            switch(currentState)
            {
                case ConnectState.Disconnected:
                    ScanForDevices();
                    break;

                case ConnectState.Scanning:
                    DisconnectFromDevice();
                    break;

                // Cancel returns to Disconnected, which clears the results; an address already
                // picked by double-click stays in the text box.
                case ConnectState.Scanned:
                    DisconnectFromDevice();
                    break;
            }
        }

        private void timerTimeout_Tick(object sender, EventArgs e)
        {
        	HandleTimeout();
        }
		
		private void timerScan_Tick(object sender, EventArgs e)
		{
			HandleScanTimeout();
		}

        private void listBoxScanResults_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int index = listBoxScanResults.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected.
            if (index >= 0 && index < scannedIPAddressesArr.Count)
            {
                textBoxRemoteIP.Text = scannedIPAddressesArr[index];
            }
        }


    }
}
