/*
 * Sends the "[USBMODE]" command through Data.Manager, and its enums give USB modes and device
 * options fixed integer values.
 */
using System.Windows.Forms;

namespace PridaVia.Views.ConfigureConnectionsUSB
{
    public class USBConfigControl
    {
        public enum UsbModes { HOST = 0, DEVICE = 1 };
        public enum DeviceOptions { COMPORT = 0, MASSSTORAGE = 1 };

        public void RefreshUSBData()
        {
            Data.Manager.SendCommand("[USBMODE]");
        }
    }
}
