/*
 * Keeps one active device link in static state, reads it on a background thread and sends data to
 * it only while it is connected. Incoming bytes go to listeners raw, then through a parser whose
 * queued commands are dispatched by kind and by name. RegisterDevice always unregisters any
 * earlier device first, then stores the new one, starts the read thread and caches the connect and
 * disconnect delegates. UnRegisterDevice disconnects, stops the read thread, clears the port and
 * strips the connection suffix from the first open form's title. The read loop ends when the
 * device is gone or disconnected, and then unregisters itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace PridaVia.Data
{
    static class Manager
    {
        #region Class Fields
        /// <summary>
        /// Used only by the read thread; it holds a queue of parsed commands that the loop drains
        /// after each successful Parse.
        /// </summary>
        private static Parser parser = new Parser();
        private static Device.IDevice device;
        private static Thread readTask;

        /// <summary>
        /// UnRegisterDevice does not clear these, so ReconnectWithCachedSettings can reuse them
        /// after the link drops.
        /// </summary>
        private static PridaVia.Connection.ConnectToDeviceDel previousConnect = null;
        private static PridaVia.Connection.DisconnectFromDeviceDel previousDisconnect = null;

        private static string currentPort = string.Empty;
        #endregion Class Fields

        #region Class Properties
        /******************************************/
        public static string CurrentPort
        {
            get { return currentPort; }
            set { currentPort = value; }
        }
        #endregion Class Properties

        #region Class Functions
        /******************************************/
        /// <summary>
        ///  Update the title of the form.
        /// </summary>
        public static void UpdateTitle(string connectionName, string portName)
        {
            if (Application.OpenForms.Count > 0)
            {
                string title = Application.OpenForms[0].Text;

                // For a title "App - Serial : COM3", index is 3, so "App" is kept and the new
                // suffix is appended; index must be above 0, so a title starting with " -" is left
                // whole.
                int index = title.IndexOf(" -");
                if (index > 0)
                    title = title.Remove(index);

                // An empty connectionName leaves only the base title, which is how
                // UnRegisterDevice clears it.
                Application.OpenForms[0].Text = title + (connectionName.Length > 0 ? " - " + connectionName + " : " + portName : "");
            }
        }

        /******************************************/
        public static bool IsGnssPort
        {
            get
            {
                // Only the exact strings "1" and "3" count; any other value, including empty after
                // unregistering, gives false.
                if (currentPort.Equals("1") || currentPort.Equals("3"))
                    return true;

                return false;
            }
        }

        /******************************************/
        public static void RegisterDevice(Device.IDevice curDevice, Connection.ConnectToDeviceDel methodToConnectWith, Connection.DisconnectFromDeviceDel methodToDisconnectWith)
        {
            // Disconnects the old device and stops its thread before the new one is stored; this
            // also empties CurrentPort, so the port must be set after registering.
            UnRegisterDevice();

            device = curDevice;

            readTask = new Thread(HandleDataExchange);
            readTask.Start();

            previousConnect = methodToConnectWith;
            previousDisconnect = methodToDisconnectWith;
        }

        /******************************************/
        public static void UnRegisterDevice()
        {
            if (device != null)
            {
                device.Disconnect();
                device = null;
            }
            if (readTask != null)
            {
                // The read thread unregisters by itself when the link drops; it then ends by
                // returning, after the port and title below are cleared.
                if (readTask != Thread.CurrentThread)
                    readTask.Abort();
                readTask = null;
            }

            CurrentPort = string.Empty;
            UpdateTitle(string.Empty, string.Empty);
        }

        /******************************************/
        public static bool ReconnectWithCachedSettings()
        {
            // Returns the delegate's own result, or false when already connected or nothing is
            // cached.
            if (!IsConnected() && previousConnect != null)
                return previousConnect();

            return false;
        }

        /******************************************/
        public static bool DisconnectWithCachedSettings()
        {
            // Returns true once the cached delegate has been called, without checking whether the
            // link actually dropped.
            if (IsConnected() && previousDisconnect != null)
            {
                previousDisconnect();
                return true;
            }

            return false;
        }


        /******************************************/
        public static bool ChangeBaudRate(int baud)
        {
            bool ret = false;

            // An exact type match, so a class derived from DeviceSerial is not accepted here.
            if (device != null && device.GetType() == typeof(Device.DeviceSerial))
            {
                Device.DeviceSerial ds = (Device.DeviceSerial)device;
                ds.ChangeBaud(baud);
                ret = true;
            }

            return ret;
        }

        /******************************************/
        public static bool IsConnected()
        {
            if (device == null)
                return false;

            return device.IsConnected();
        }

        /******************************************/
        public static bool SendCommand(string str)
        {
            return Manager.SendData(str + "\r\n");
        }

        /******************************************/
        public static bool SendCommand(List<string> strs)
        {
            string s = string.Empty;
            foreach (string str in strs)
            {
                // Each entry gets its own CRLF, so ["A", "B"] is sent as "A\r\nB\r\n"; an empty
                // list sends an empty string.
                s += str + "\r\n";
            }

            return Manager.SendData(s);
        }

        /******************************************/
        public static bool SendData(string str)
        {
            bool ret = false;

            // False means no device or no link; a true result only means Write was called.
            if (IsConnected())
            {
                device.Write(str);
                ret = true;
            }

            return ret;
        }

        /******************************************/
        public static bool SendData(byte[] data)
        {
            bool ret = false;

            if (IsConnected() && data != null)
            {
                device.Write(data);
                ret = true;
            }

            return ret;
        }

        /******************************************/
        private static void HandleDataExchange()
        {
            byte[] rBuf = null;
            // The UI thread may unregister the device at any time, so each pass reads the field
            // once.
            Device.IDevice current;

            // Ends as soon as the device is cleared or reports a dropped link.
            while ((current = device) != null && current.IsConnected())
            {
                rBuf = current.Read();
                if (rBuf != null && rBuf.Length > 0)
                {
                    // Raw listeners see every non-empty chunk, even one that does not complete a
                    // command.
                    Listener.InvokeRawData(rBuf);

                    if (parser.Parse(rBuf))
                    {
                        // Each command is dispatched twice: first under "BINARY" or "ASCII", then
                        // under its own Name; binary commands also update Message.Parser before
                        // any listener runs.
                        while (parser.Commands.Count > 0)
                        {
                            Command cmd = parser.Commands.Dequeue();

                            if (cmd.IsBinary)
                            {
                                Message.Parser.Update(cmd.FullLine);

                                Listener.Invoke("BINARY", cmd);
                            }
                            else
                            {
                                Listener.Invoke("ASCII", cmd);
                            }

                            Listener.Invoke(cmd.Name, cmd);
                        }
                    }
                }
                // Yields the CPU between reads so the loop does not spin.
                Thread.Sleep(1);
            }

            // Reached when the link ends; because readTask is this thread, UnRegisterDevice skips
            // the abort and clears the port and title.
            UnRegisterDevice();
        }
        #endregion Class Functions
    }
}
