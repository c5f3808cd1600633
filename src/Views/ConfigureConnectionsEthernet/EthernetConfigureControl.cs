/*
 * Supports an Ethernet settings view. It fills or clears matching controls in a table layout, asks
 * the connected unit for its Ethernet status and configuration, and holds help text for each
 * field.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;
using PridaVia.Data;

namespace PridaVia.Views.ConfigureConnectionsEthernet
{
    class EthernetConfigureControl
    {
        /// <summary>
        /// Matching is a substring test on control names, so a key of DNS hits both the DNS1 and
        /// DNS2 controls; the default empty text clears them.
        /// </summary>
        public void InitEthernetData(TableLayoutPanel table, string searchKey, string updateText= "")
        {
            foreach (Control ctrl in table.Controls)
            {
                if ((ctrl is Label || ctrl is TextBox) && (ctrl.Name.Contains(searchKey)))
                {
                    ctrl.Text = updateText;
                }
                else if (ctrl is Panel) 
                {
                    // Only TextBoxes one level inside a matching Panel are updated; Labels and
                    // more deeply nested controls in it are left alone.
                    if(ctrl.Name.Contains(searchKey)){
                        foreach (var innerCtrl in ctrl.Controls)
                        {
                            if ((innerCtrl is TextBox) && (innerCtrl as TextBox).Name.Contains(searchKey))
                            {
                                (innerCtrl as TextBox).Text = updateText;
                            }
                        }
                    }
                }
            }
        }
        public void RefreshEthernetData()
        {
            // Status is requested before configuration; both requests go out through Manager as
            // bracketed command strings.
            Manager.SendCommand("[ETHSTAT]");
            Manager.SendCommand("[ETHCONFIG]");
        }

        /// <summary>
        /// Help text is keyed by field name; each \r\n\r\n pair puts a blank line between the
        /// description and its notes.
        /// </summary>
        public Dictionary<string, string> EthernetConfigDictionary = new Dictionary<string, string>()
        {
            {"IPAddress","IP Address: Specifies the local IP address of the connected unit." + "\r\n\r\n" +"Valid Format: xxx.xxx.xxx.xxx where xxx is an integer value between 0-255." },
            {"NetworkMask","Network Mask: Identifies the network part of the IP address." + "\r\n\r\n" +"Valid Format: xxx.xxx.xxx.xxx where xxx is an integer value between 0-255." },
            {"GatewayAddress","Gateway Address: Identifies the IP address of the local default Internet Gateway." + "\r\n\r\n" + "Note: The gateway must be on the local network."+"\r\n\r\n"+"Note: 0.0.0.0 means that the default gateway is not specified." },
            {"DNS1","DNS1: Specifies the IP address of a DNS server." + "\r\n\r\n" +"Note: If ther server's IP address is not on the same network as the local IP address then DNS queries will be sent through the default gateway (A default gateway must be configured in this circumstance)."},
            {"DNS2","DNS2: Specifies the IP address of an alternate DNS server. If a DNS query to DNS1 server fails then the DNS resolver will attempt to send the query to the DNS2 server."},
        };
    }
}
