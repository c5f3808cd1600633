using System;
using System.Drawing;
using System.Windows.Forms;
using PridaVia.Data;
using PridaVia.Common;

namespace PridaVia.Views.ConfigureConnectionsUSB
{
    /// <summary>
    /// User control for viewing and configuring the unit's USB mode.
    /// </summary>
    public partial class USBConfigurePanel : UserControl
    {
        private USBConfigControl usbControl;

        public USBConfigurePanel()
        {
            InitializeComponent();

            usbControl = new USBConfigControl();

            Listener.Register("USBMODE", new Listener.HandleRxDel(HandleUsbModeRx));
            Listener.Register("OK", new Listener.HandleRxDel(HandleOkRx));
            Listener.Register("??", new Listener.HandleRxDel(HandleErrorRx));

            InitData();
        }

        private void InitData()
        {
            labelFadingStatusUpdate.Text = "";
            labelUSBModeCurrent.Text = "N/A";
            labelOptionCurrent.Text = "N/A";
            // Unchecking fires CheckedChanged, which also disables the Update button.
            radioButtonComport.Checked = false;
            radioButtonMassStorage.Checked = false;
        }

        /// <summary>
        /// Show or hide relevant controls depending on the USBMODE
        /// </summary>
        /// <param name="visible">Typically, if the USB mode is not HOST, the option configuration is valid and therefore needs to be shown</param>
        private void UpdateConfigurationVisibility(bool visible)
        {
            tableLayoutPanelUSbConfigure.Visible = visible;
            buttonUpdateOption.Visible = visible;
            labelNoConfiguration.Visible = !visible;
        }

        /// <summary>
        /// Check the radio button in the option configuration section to match the current configuration option
        /// </summary>
        /// <param name="type">Current USBMODE</param>
        private void SetConfigRadioButton(string type)
        {
            USBConfigControl.DeviceOptions deviceOption;
            if (Enum.TryParse(type, out deviceOption))
            {
                switch (deviceOption)
                {
                    case USBConfigControl.DeviceOptions.COMPORT:
                        radioButtonComport.Checked = true;
                        buttonUpdateOption.Enabled = true;
                        break;
                    case USBConfigControl.DeviceOptions.MASSSTORAGE:
                        radioButtonMassStorage.Checked = true;
                        buttonUpdateOption.Enabled = true;
                        break;
                    // Reached when the string is a number that parses but names no option.
                    default:
                        radioButtonComport.Checked = false;
                        radioButtonMassStorage.Checked = false;
                        buttonUpdateOption.Enabled = false;
                        break;
                }
            }
            else
            {
                radioButtonComport.Checked = false;
                radioButtonMassStorage.Checked = false;
                buttonUpdateOption.Enabled = false;
                DisplayActions.UpdateActionMessage("Unexpected Error: Uknown configuration type " + type, ref labelFadingStatusUpdate, ref actionTimer, false);
            }
        }

        /// <summary>
        /// Handles USB mode received from unit.
        /// Check the current mode.
        /// If USB mode is HOST, hide lower section (no configuration possible).
        /// If USB mode is DEVICE, show lower section to configure current mode.
        /// </summary>
        /// <param name="cmd">USBMODE response, for example, "USBMODE = DEVICE, COMPORT"</param>
        public void HandleUsbModeRx(Command cmd)
        {
            USBConfigControl.UsbModes usbMode;

            // The name comparison is case-sensitive. Enum.TryParse also accepts numeric strings,
            // so an undefined number gets past this check and lands in the default branch.
            if (cmd.Name.Equals("USBMODE")
                    && cmd.Args != null
                    && 1 <= cmd.Args.Count
                    && Enum.TryParse(cmd.Args[0], out usbMode))
            {
                switch (usbMode)
                {
                    case USBConfigControl.UsbModes.HOST:
                        labelUSBModeCurrent.Text = usbMode.ToString();
                        labelOptionCurrent.Text = "Options are not available for HOST mode";
                        UpdateConfigurationVisibility(false);
                        // In HOST mode the box shrinks to 60 high so that only the
                        // no-configuration label shows. The other branches restore 196.
                        groupBoxUSBConfiguration.Size = new Size(472, 60);
                        break;

                    case USBConfigControl.UsbModes.DEVICE:
                        labelUSBModeCurrent.Text = usbMode.ToString();

                        // Show the configuration section as portions can be updated
                        if ((2 <= cmd.Args.Count) && Enum.IsDefined(typeof(USBConfigControl.DeviceOptions), cmd.Args[1].Trim()))
                        {
                            string option = cmd.Args[1].Trim();
                            labelOptionCurrent.Text = option;
                            // Set radio button for Com Port or Mass Storage
                            SetConfigRadioButton(cmd.Args[1].Trim());
                        }
                        else
                        {
                            labelOptionCurrent.Text = "Could not determine current option";
                        }
                        UpdateConfigurationVisibility(true);
                        groupBoxUSBConfiguration.Size = new Size(472, 196);
                        break;

                    default:
                        labelUSBModeCurrent.Text = "Could not determine USB Mode";
                        labelOptionCurrent.Text = "Could not determine option";
                        UpdateConfigurationVisibility(false);
                        groupBoxUSBConfiguration.Size = new Size(472, 196);
                        break;
                }
            }
            else
            {
                // Unexpected parsing problem
                InitData();
                // InitData resets both labels to N/A, so no partial result stays on screen next to
                // the error.
                DisplayActions.UpdateActionMessage("Unexpected Error: Could not obtain current USB configuration", ref labelFadingStatusUpdate, ref actionTimer, false);
            }
        }

        /// <summary>
        /// Displays successful action of a changing the USBMODE
        /// </summary>
        void HandleOkRx(Command cmd)
        {
            // OK replies are shared with other commands, so only lines mentioning USBMODE (in any
            // case) count as a result of this panel.
            if (cmd.FullLine.ToUpper().Contains("USBMODE"))
            {
                DisplayActions.UpdateActionMessage("USBMODE updated successfully!", ref labelFadingStatusUpdate, ref actionTimer, true);
            }
        }


        /// <summary>
        /// In case unit cannot process USBMODE request
        /// </summary>
        void HandleErrorRx(Command cmd)
        {
            // Like HandleOkRx, this ignores error replies that are not about USBMODE.
            if (cmd.FullLine.ToUpper().Contains("USBMODE"))
            {
                DisplayActions.UpdateActionMessage("Unexpected Error: Could not update USB configuration", ref labelFadingStatusUpdate, ref actionTimer, false);
            }
        }


        /// <summary>
        /// Refresh unit USBMODE
        /// </summary>
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // VisibleChanged is also wired to this handler, so it runs on both show and hide. This
            // check keeps hiding the panel from sending a refresh.
            if (this.Visible)
            {
                InitData();
                usbControl.RefreshUSBData();
            }
        }

        /// <summary>
        /// Controls the timing of the status fade time. Character color is incremented until the color reaches the background color
        /// thereby making it invisible.
        /// </summary>
        private void actionTimer_Tick(object sender, EventArgs e)
        {
            // Only R is read and all three channels are set to it, so a colored ForeColor turns
            // gray on the first tick. Each 200 ms tick adds 10: from 0 to a background R of 240
            // takes 24 ticks, about 4.8 s.
            int rgb = labelFadingStatusUpdate.ForeColor.R + 10;  // Let this be the basis for R, B, and G.  Colors all get set to the same at various times
            // Color.FromArgb throws for channel values above 255, so a step past 255 is skipped
            // rather than applied.
            if (rgb <= 255)
            {
                // Safe territory, set the color
                labelFadingStatusUpdate.ForeColor = Color.FromArgb(rgb, rgb, rgb);
            }

            // Once the color reaches that of the background color, stop timing and reset back to normal for future use
            if (labelFadingStatusUpdate.ForeColor.R >= this.BackColor.R)
            {
                // The label ends with empty text in the background color, so it shows nothing
                // until the next message is set.
                actionTimer.Stop();
                labelFadingStatusUpdate.Text = "";
                labelFadingStatusUpdate.ForeColor = this.BackColor;
            }
        }

        private void radioButtonConfigure_CheckedChanged(object sender, EventArgs e)
        {
            // InitData and SetConfigRadioButton uncheck both buttons, which leaves Update disabled
            // until one is chosen.
            buttonUpdateOption.Enabled = (radioButtonComport.Checked || radioButtonMassStorage.Checked);
        }

        /// <summary>
        /// Updates the USBMODE based upon the user's selection
        /// </summary>
        private void buttonUpdateOption_Click(object sender, EventArgs e)
        {
            if (!(radioButtonComport.Checked || radioButtonMassStorage.Checked))
            {
                DisplayActions.UpdateActionMessage("Please select an option (Com Port or Mass Storage)", ref labelFadingStatusUpdate, ref actionTimer, false);                
            }
            else
            {
                if (radioButtonComport.Checked)
                {
                    Manager.SendCommand("[USBMODE]DEVICE, COMPORT");
                }
                else if (radioButtonMassStorage.Checked)
                {
                    Manager.SendCommand("[USBMODE]DEVICE, MASSSTORAGE");
                }
                InitData();

                System.Threading.Thread.Sleep(1000);
                usbControl.RefreshUSBData();
            }
        }
    }
}
