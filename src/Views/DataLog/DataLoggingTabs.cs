/*
 * Shows two logging views, local computer and receiver, one per tab. Both are built with the
 * control, but they are docked into their pages only when the Load event fires, after
 * InitializeComponent has created the pages.
 */
using System;
using System.Windows.Forms;
using PridaVia.Data;

namespace PridaVia.Views.DataLog
{
    public partial class DataLoggingTabs : UserControl
    {
        DataLoggingLocal local = new DataLoggingLocal();
        DataLoggingReceiver receiver = new DataLoggingReceiver();

        public DataLoggingTabs()
        {
            InitializeComponent();
        }

        private void DataLogging_Load(object sender, EventArgs e)
        {
            local.Dock = DockStyle.Fill;
            tabPageLocal.Controls.Add(local);

            receiver.Dock = DockStyle.Fill;
            tabPageDevice.Controls.Add(receiver);
        }
    }
}
