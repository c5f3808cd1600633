/*
 * Shows the unit's Ethernet status and sends it new settings. The constructor attaches help
 * tooltips to each setting's label pair and resets both tables. It then registers handlers with
 * Listener, so replies fill the tables as they arrive. Update and Refresh clear the tables and ask
 * ethControl to request fresh data. OK and ?? replies that mention the Ethernet commands show a
 * message that actionTimer fades out.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PridaVia.Common;
using PridaVia.Data;

namespace PridaVia.Views.ConfigureConnectionsEthernet
{
    /// <summary>
    /// Shows the unit's Ethernet status and changes its settings. ETHSTAT and ETHCONFIG replies,
    /// and the ETHCONFIG command sent, carry the five settings in the order of the help dictionary.
    /// </summary>
    public partial class EthernetConfigurePanel : UserControl
    {
        /// <summary>
        /// The order of its help dictionary fixes the order of the arguments sent and parsed.
        /// </summary>
        private EthernetConfigureControl ethControl;

        public EthernetConfigurePanel()
        {
            InitializeComponent();
            ethControl = new EthernetConfigureControl();
            foreach (var help in ethControl.EthernetConfigDictionary)
            {
                // Tooltips are found by control name, so each key needs a "label"+key control in
                // the current table and a "label"+key+"Config" control in the configure table.
                toolTipHelp.SetToolTip(tableLayoutPanelEthernetCurrent.Controls["label" + help.Key], help.Value);
                toolTipHelp.SetToolTip(tableLayoutPanelEthernetConfigure.Controls["label" + help.Key + "Config"], help.Value);
            }
            InitData();

            Listener.Register("ETHSTAT", HandleEthStatRx);
            Listener.Register("ETHCONFIG", HandleEthConfigRx);
            Listener.Register("OK", HandleOkRx);
            Listener.Register("??", HandleErrorRx);
        }

        private void InitData()
        {
            // Until a reply arrives, the current table shows "N/A" and the configure table is
            // blank.
            ethControl.InitEthernetData(tableLayoutPanelEthernetCurrent, "Current", "N/A");
            ethControl.InitEthernetData(tableLayoutPanelEthernetConfigure, "Update", "");
        }

        /// <summary>
        /// Writes each argument into the control whose name holds its setting's key and the suffix.
        /// Replies with another number of arguments are ignored.
        /// </summary>
        private void ShowSettings(TableLayoutPanel table, string suffix, Command cmd)
        {
            // With five settings, a reply carrying four arguments leaves both tables unchanged.
            if (cmd.Args.Count == ethControl.EthernetConfigDictionary.Count)
            {
                for (int i = 0; i < cmd.Args.Count; i++)
                {
                    // The i-th argument goes to the control named after the i-th key plus the
                    // suffix.
                    ethControl.InitEthernetData(table, ethControl.EthernetConfigDictionary.ElementAt(i).Key + suffix, cmd.Args[i].Trim());
                }
            }
        }

        public void HandleEthStatRx(Command cmd)
        {
            ShowSettings(tableLayoutPanelEthernetCurrent, "Current", cmd);
        }

        public void HandleEthConfigRx(Command cmd)
        {
            ShowSettings(tableLayoutPanelEthernetConfigure, "Update", cmd);
        }

        private void HandleOkRx(Command cmd)
        {
            // The check ignores case and reacts only to an OK whose line mentions ETHCONFIG.
            if (cmd.FullLine.ToUpper().Contains("ETHCONFIG"))
            {
                DisplayActions.UpdateActionMessage("Ethernet configuration has been updated!", ref labelFadingStatusUpdate, ref actionTimer, true);
            }
        }

        private void HandleErrorRx(Command cmd)
        {
            // An error on either command is shown as a failed update.
            if (cmd.FullLine.ToUpper().Contains("ETHCONFIG") || cmd.FullLine.ToUpper().Contains("ETHSTAT"))
            {
                DisplayActions.UpdateActionMessage("Failed updating Ethernet configuration: " + cmd.FullLine, ref labelFadingStatusUpdate, ref actionTimer, false);
            }
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // VisibleChanged is wired here too, so hiding the panel sends no refresh.
            if (Visible)
            {
                InitData();
                ethControl.RefreshEthernetData();
            }
        }

        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            string[] settings = ethControl.EthernetConfigDictionary.Keys.Select(key => tableLayoutPanelEthernetConfigure.Controls["textBox" + key + "Update"].Text.Trim()).ToArray();
            // Values v1 to v5 are sent as "[ETHCONFIG]v1,v2,v3,v4,v5".
            Manager.SendCommand("[ETHCONFIG]" + String.Join(",", settings));
            // This blocks the UI thread for one second before the tables are cleared and
            // re-requested.
            Thread.Sleep(1000);
            InitData();
            ethControl.RefreshEthernetData();
        }

        private void actionTimer_Tick(object sender, EventArgs e)
        {
            // Each tick fades the status label toward the panel's background colour.
            DisplayActions.FadeActionMessage(ref labelFadingStatusUpdate, ref actionTimer, BackColor);
        }
    }
}
