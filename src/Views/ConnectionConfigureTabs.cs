/*
 * Hosts a configuration panel for each of five connection kinds inside the designer's tab control.
 * The constructor first builds the tab pages, then InitTabDisplays docks each panel field into its
 * page. The panels are created once as field initializers, so each page keeps showing the same
 * panel object.
 */
using System.Windows.Forms;
using PridaVia.Views.ConfigureConnectionsBluetooth;
using PridaVia.Views.ConfigureConnectionsEthernet;
using PridaVia.Views.ConfigureConnectionsRadio;
using PridaVia.Views.ConfigureConnectionsSerial;
using PridaVia.Views.ConfigureConnectionsUSB;
using System;

namespace PridaVia.Views
{
    public partial class ConnectionConfigureTabs : UserControl
    {
        /// <summary>
        /// Field initializers run before the constructor body, so these panels already exist when
        /// InitTabDisplays adds them to the pages.
        /// </summary>
        BluetoothConfigurePanel bluetoothConfigurePanel = new BluetoothConfigurePanel();
        EthernetConfigurePanel ethernetConfigurePanel = new EthernetConfigurePanel();
        RadioConfigurePanel radioConfigurePanel = new RadioConfigurePanel();
        SerialConfigurePanel serialConfigurePanel = new SerialConfigurePanel();
        USBConfigurePanel usbConfigurePanel = new USBConfigurePanel();
        
        public ConnectionConfigureTabs()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the tab pages this method fills; run
            // earlier, it would find the page fields still null.
            InitTabDisplays();
        }

        private void InitTabDisplays()
        {
            // Each block runs only if its page does not yet hold its panel, so a repeat call
            // changes nothing. Otherwise Clear drops anything else on the page so the panel is its
            // only child, and Fill docking makes it cover the whole page.
            if (!tabPageBluetooth.Controls.Contains(bluetoothConfigurePanel))
            {
                tabPageBluetooth.Controls.Clear();
                bluetoothConfigurePanel.Dock = DockStyle.Fill;
                tabPageBluetooth.Controls.Add(bluetoothConfigurePanel);
            }
            if (!tabPageEthernet.Controls.Contains(ethernetConfigurePanel))
            {
                tabPageEthernet.Controls.Clear();
                ethernetConfigurePanel.Dock = DockStyle.Fill;
                tabPageEthernet.Controls.Add(ethernetConfigurePanel);
            }
            if (!tabPageRadio.Controls.Contains(radioConfigurePanel))
            {
                tabPageRadio.Controls.Clear();
                radioConfigurePanel.Dock = DockStyle.Fill;
                tabPageRadio.Controls.Add(radioConfigurePanel);
            }
            if (!tabPageSerial.Controls.Contains(serialConfigurePanel))
            {
                tabPageSerial.Controls.Clear();
                serialConfigurePanel.Dock = DockStyle.Fill;
                tabPageSerial.Controls.Add(serialConfigurePanel);
            }
            if (!tabPageUSB.Controls.Contains(usbConfigurePanel))
            {
                tabPageUSB.Controls.Clear();
                usbConfigurePanel.Dock = DockStyle.Fill;
                tabPageUSB.Controls.Add(usbConfigurePanel);
            }
        }
    }
}
