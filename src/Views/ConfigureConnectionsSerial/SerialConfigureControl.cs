/*
 * Builds requests for the four serial ports and their line modes, and writes the device's PORT and
 * SERIALMODE replies into matching labels in a TableLayoutPanel. Labels are found by name: each
 * name has to contain a SerialConfigDictionary key and "Current" followed by the port number. The
 * dictionary's key order acts as a shared index, so UpdatePortData and UpdateSerialModeData both
 * depend on it. InitSerialData clears the same controls before fresh data is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PridaVia.Data;

namespace PridaVia.Views.ConfigureConnectionsSerial
{
    /// <summary>
    /// Keys are picked by position through ElementAt. Entries 0–4 must line up with the five PORT
    /// reply arguments, and the last entry, Mode, is used for SERIALMODE, so reordering or
    /// inserting entries shifts which label gets which value.
    /// </summary>
    class SerialConfigureControl
    {
        // Create a dictionary<column 0 label, column 4 label>
        public Dictionary<string, string> SerialConfigDictionary = new Dictionary<string, string>
        {
            {"Port", "Port: Serial ports COM1 - COM4 are availble for configuration."},
            {"BaudRate", "Baud Rate: The baud rate can be set to 1200, 2400, 4800, 9600, 19200, 38400, 57600, or 115200."},
            {"DataBits", "Data Bits: The number of data bits is always set to 8. This value cannot be configured."},
            {"StopBits", "Stop Bits: The number of stop bits can be set to either 1 or 2."},
            {"Parity", "Parity: Parity can be set to NONE, ODD, or EVEN."},
            {"Mode", "Mode: Ports COM1 and COM3 are always set to RS232 are are not configurable. Ports COM2 and COM4 can be configured to either RS232 or RS422."}
        };

        /// <summary>
        /// Send commands to refresh serial data.
        /// </summary>
        public void RefreshSerialData()
        {
            // Sends one query for each port, 1 through 4, and then one serial mode query.
            Manager.SendCommand("[PORT]1");
            Manager.SendCommand("[PORT]2");
            Manager.SendCommand("[PORT]3");
            Manager.SendCommand("[PORT]4");
            Manager.SendCommand("[SERIALMODE]");
        }

        /// <summary>
        /// Initialize serial port and serial mode mode tab data. 
        /// </summary>
        /// <param name="table">Table panel that will be updated.</param>
        /// <param name="searchKey">String used to search all controls within the table.</param>
        public void InitSerialData(TableLayoutPanel table, string searchKey, string updateText = "")
        {
            // Only Labels and ComboBoxes are reset; a TextBox whose name matches keeps its text
            // here, unlike in InitRadioData.
            foreach (Control c in table.Controls)
            {
                if (c is Label)
                {
                    if (c.Name.Contains(searchKey))
                    {
                        c.Text = updateText;
                    }
                }

                else if (c is ComboBox)
                {
                    if (c.Name.Contains(searchKey))
                    {
                        ((ComboBox)c).SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Update serial mode tab data.
        /// </summary>
        /// <param name="cmd">Command received from the device containing serial mode data.</param>
        public void UpdateSerialModeData(TableLayoutPanel table, Command cmd)
        {
            // Expects the mode in Args[0] and the port in Args[1]. For example, the arguments
            // ["RS422", "2"] set the label named with "Mode" and "Current2" to "RS422".
            if (cmd.Name.Equals("SERIALMODE") && 2 == cmd.Args.Count)
            {
                string port = cmd.Args[1].Trim();
                
                foreach (Control c in table.Controls)
                {
                    if (c is Label)
                    {
                        // COM1 and COM3 are forced to RS232 on every SERIALMODE reply, and
                        // continue stops the port match below from overwriting them.
                        if (c.Name.Equals("labelModeCurrent1") || c.Name.Equals("labelModeCurrent3"))
                        {
                            c.Text = "RS232"; 
                            continue;
                        }
                    }

                    if ((c is Label) && c.Name.Contains("Current"+port))
                    {
                        // The index is the count minus one, which is 5 here, so this selects the
                        // last key, "Mode".
                        int labelIndex = SerialConfigDictionary.Count - 1;
                        if (c.Name.Contains(SerialConfigDictionary.ElementAt(labelIndex).Key))
                        {
                            c.Text = cmd.Args[0].Trim();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Update serial port tab data.
        /// </summary>
        /// <param name="cmd">Command received from the device containing port configuration data.</param>/// 
        public void UpdatePortData(TableLayoutPanel table, Command cmd)
        {
            if (cmd.Name.Equals("PORT") && 5 == cmd.Args.Count)
            {
                string port = cmd.Args[0].Trim();
                
                foreach (Control c in table.Controls)
                {
                    if ((c is Label) && c.Name.Contains("Current"+port))
                    {
                        // Count - 1 is 5, so i runs over Port, BaudRate, DataBits, StopBits and
                        // Parity and leaves out Mode.
                        for (int i = 0; i < ((SerialConfigDictionary.Count) - 1); i++)
                        {
                            if (c.Name.Contains(SerialConfigDictionary.ElementAt(i).Key))
                            {
                                // Key index i maps straight to Args[i]. With the arguments ["3",
                                // "9600", "8", "1", "NONE"], the label named with "BaudRate" and
                                // "Current3" gets "9600", and the Port label gets "3".
                                c.Text = cmd.Args[i].Trim(); // trim excess newline characters
                            }
                        }
                    }
                }
            }
        }
    }
}
