/*
 * Holds Bluetooth setup helpers: a table mapping keywords to status messages, a method that sends
 * three bracketed BTSET command strings through Manager, and one that unchecks the radio buttons
 * placed directly in a given table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PridaVia.Data;

namespace PridaVia.Views.ConfigureConnectionsBluetooth
{
    class BluetoothConfigControl
    {

        /// <summary>
        /// Keys are upper-case keywords, and the default string comparer is case-sensitive, so a
        /// lookup with any other casing misses.
        /// </summary>
        public Dictionary<String, String> bluetoothConfigDictionary = new Dictionary<string, string>()
        {
            { "ON", "Bluetooth has been turned on." },
            { "OFF", "Bluetooth has been turned off." },
            { "RESET", "Resetting Bluetooth." },
            { "DISCONNECT", "Disconnecting all paired connections." },
            { "SETPIN", "PIN code has been retrieved/updated."},
            { "DELPIN", "Bluetooth PIN has been deleted."},
            { "CLRKEY", "Deleting Bluetooth PIN and unpairing all paired devices."},
            { "ADDR", "Address has been retrieved."},
            { "ERROR", "Unexpected error configuring the Bluetooth."}
        };

        

        public void RefreshBluetoothData()
        {
            Manager.SendCommand("[BTSET]");
            Manager.SendCommand("[BTSET]ADDR");
            Manager.SendCommand("[BTSET]PIN");
        }

        public void InitBluetoothConfig(TableLayoutPanel table)
        {
            // Initialize all radio button value fields
            foreach (Control c in table.Controls)
            {
                // Only direct children of the table are visited, so radio buttons nested inside
                // another container keep their state.
                if (c is RadioButton)
                {
                    ((RadioButton)c).Checked = false;
                }

            }
        }

    }
}
