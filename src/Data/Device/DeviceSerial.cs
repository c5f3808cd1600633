using System;
using System.Linq;
using System.IO.Ports;

namespace PridaVia.Data.Device
{
    /// <summary>
    /// The DeviceSerial class implements the IDevice interface for Serial Port connections to the printer
    /// </summary>
    class DeviceSerial : IDevice
    {
        private SerialPort serialPort;

        /// <summary>
        /// Creates a new instance of DeviceSerial with a new Serial Port object
        /// </summary>
        public DeviceSerial()
        {
            serialPort = new SerialPort();
        }

        /// <summary>
        /// A boolean indicator of whether the device is connected or not
        /// </summary>
        /// <returns>True if the device is connected and configured, false otherwise</returns>
        public Boolean IsConnected()
        {
            return serialPort.IsOpen;
        }

        /// <summary>
        /// Attempts to connect to the device using the given port, baud, and parity
        /// </summary>
        /// <param name="port"></param>
        /// <param name="baud"></param>
        /// <param name="parity"></param>
        /// <returns>True if connection was successful, false otherwise</returns>
        public Boolean Connect(String port, int baud, Parity parity)
        {
            // Closing first lets the port name, baud and parity be changed. SerialPort throws if
            // PortName is set while the port is open. Close on an already closed port does
            // nothing.
            serialPort.Close();
            serialPort.PortName = port;
            serialPort.BaudRate = baud;
            serialPort.Parity = parity;
            // Open is outside any try, so a missing or busy port throws to the caller and never
            // returns false.
            serialPort.Open();
            return IsConnected();
        }

        /// <summary>
        /// Attempts to close the serial port
        /// </summary>
        public void Disconnect()
        {
            try
            {
                serialPort.Close();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Changes the baud rate of the serial port
        /// </summary>
        /// <param name="baud"></param>
        public void ChangeBaud(int baud)
        {
            // Unlike Connect, the port stays open. SerialPort applies the new rate to the open
            // port.
            serialPort.BaudRate = baud;
        }

        /// <summary>
        /// Writes the given string to the serial port
        /// </summary>
        /// <param name="str"></param>
        public void Write(String str)
        {
            try
            {
                // Writes while disconnected are dropped without notice, and write failures are
                // swallowed, so callers cannot tell whether anything was sent.
                if (IsConnected() == true)
                {
                    serialPort.Write(str);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Writes the given byte array to the serial port
        /// </summary>
        /// <param name="data"></param>
        public void Write(byte[] data)
        {
            try
            {
                if (IsConnected() == true && data != null)
                {
                    serialPort.Write(data, 0, data.Length);
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Returns the bytes available to be read from the serial port
        /// </summary>
        /// <returns>A byte array of the bytes read off the port</returns>
        public byte[] Read()
        {
            // Returns null when the port is closed or the read throws. It returns an empty array
            // when the port is open but nothing is waiting.
            byte[] data = null;
            try
            {
                if (IsConnected() == true)
                {
                    // Takes only what is buffered now, so one reply may come in across several
                    // calls. With 0 bytes waiting this gives an empty array.
                    data = new byte[serialPort.BytesToRead];
                    serialPort.Read(data, 0, data.Length);
                }
            }
            catch (Exception)
            { }

            return data;
        }
    }
}
