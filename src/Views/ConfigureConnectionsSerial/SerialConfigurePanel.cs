using System;
using System.Threading;
using System.Windows.Forms;
using PridaVia.Common;
using PridaVia.Data;

namespace PridaVia.Views.ConfigureConnectionsSerial
{
    /// <summary>
    /// Shows the settings of serial ports COM1 to COM4 and changes one port at a time. A port is
    /// set with [PORT]n,baud,databits,stopbits,parity and the mode of COM2 or COM4 with
    /// [SERIALMODE]mode,n, the same forms the replies take.
    /// </summary>
    public partial class SerialConfigurePanel : UserControl
    {
        private SerialConfigureControl serialControl;

        public SerialConfigurePanel()
        {
            InitializeComponent();
            serialControl = new SerialConfigureControl();
            foreach (var help in serialControl.SerialConfigDictionary)
            {
                toolTipHelp.SetToolTip(tableLayoutPanelSerialCurrent.Controls["label" + help.Key], help.Value);
            }
            InitData();

            Listener.Register("PORT", HandlePortRx);
            Listener.Register("SERIALMODE", HandleSerialModeRx);
            Listener.Register("OK", HandleOkRx);
            Listener.Register("??", HandleErrorRx);
        }

        private void InitData()
        {
            serialControl.InitSerialData(tableLayoutPanelSerialCurrent, "Current", "N/A");
            serialControl.InitSerialData(tableLayoutPanelSerialConfigure, "Update");
        }

        public void HandlePortRx(Command cmd)
        {
            serialControl.UpdatePortData(tableLayoutPanelSerialCurrent, cmd);
        }

        public void HandleSerialModeRx(Command cmd)
        {
            serialControl.UpdateSerialModeData(tableLayoutPanelSerialCurrent, cmd);
        }

        /// <summary>
        /// "PORT" is also part of other words such as COMPORT, so only replies whose text starts
        /// with it count.
        /// </summary>
        private bool IsSerialReply(Command cmd)
        {
            return cmd.Message.ToUpper().StartsWith("PORT") || cmd.FullLine.ToUpper().Contains("SERIALMODE");
        }

        private void HandleOkRx(Command cmd)
        {
            if (IsSerialReply(cmd))
            {
                DisplayActions.UpdateActionMessage("Serial configuration has been updated!", ref labelFadingStatusUpdate, ref actionTimer, true);
            }
        }

        private void HandleErrorRx(Command cmd)
        {
            if (IsSerialReply(cmd))
            {
                DisplayActions.UpdateActionMessage("Failed updating serial configuration: " + cmd.FullLine, ref labelFadingStatusUpdate, ref actionTimer, false);
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // VisibleChanged is wired here too, so hiding the panel sends no refresh.
            if (Visible)
            {
                InitData();
                serialControl.RefreshSerialData();
            }
        }

        /// <summary>
        /// Fills the choices with the chosen port's current settings. Only COM2 and COM4 have a
        /// mode to choose.
        /// </summary>
        private void comboBoxPortUpdate_SelectedIndexChanged(object sender, EventArgs e)
        {
            string port = (comboBoxPortUpdate.SelectedIndex + 1).ToString();
            comboBoxBaudRateUpdate.SelectedItem = tableLayoutPanelSerialCurrent.Controls["labelBaudRateCurrent" + port]?.Text;
            comboBoxStopBitsUpdate.SelectedItem = tableLayoutPanelSerialCurrent.Controls["labelStopBitsCurrent" + port]?.Text;
            comboBoxParityUpdate.SelectedItem = tableLayoutPanelSerialCurrent.Controls["labelParityCurrent" + port]?.Text;
            comboBoxModeUpdate.Enabled = port == "2" || port == "4";
            comboBoxModeUpdate.SelectedItem = comboBoxModeUpdate.Enabled ? tableLayoutPanelSerialCurrent.Controls["labelModeCurrent" + port].Text : null;
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            if (comboBoxPortUpdate.SelectedIndex < 0 || comboBoxBaudRateUpdate.SelectedIndex < 0 || comboBoxStopBitsUpdate.SelectedIndex < 0 || comboBoxParityUpdate.SelectedIndex < 0)
            {
                DisplayActions.UpdateActionMessage("Please select a port, baud rate, stop bits and parity", ref labelFadingStatusUpdate, ref actionTimer, false);
                return;
            }
            string port = (comboBoxPortUpdate.SelectedIndex + 1).ToString();
            string baud = comboBoxBaudRateUpdate.Text;
            // Data bits cannot be configured, so the port's current value is sent back.
            string dataBits = tableLayoutPanelSerialCurrent.Controls["labelDataBitsCurrent" + port].Text;
            Manager.SendCommand("[PORT]" + port + "," + baud + "," + (dataBits == "N/A" ? "8" : dataBits) + "," + comboBoxStopBitsUpdate.Text + "," + comboBoxParityUpdate.Text);
            if (comboBoxModeUpdate.Enabled && comboBoxModeUpdate.SelectedIndex >= 0)
            {
                Manager.SendCommand("[SERIALMODE]" + comboBoxModeUpdate.Text + "," + port);
            }
            Thread.Sleep(1000);
            // The unit answers at the old speed and then switches, so the link follows it when this
            // is the port it runs on.
            if (Manager.CurrentPort.Equals(port))
            {
                Manager.ChangeBaudRate(Int32.Parse(baud));
            }
            InitData();
            serialControl.RefreshSerialData();
        }

        private void actionTimer_Tick(object sender, EventArgs e)
        {
            DisplayActions.FadeActionMessage(ref labelFadingStatusUpdate, ref actionTimer, BackColor);
        }
    }
}
