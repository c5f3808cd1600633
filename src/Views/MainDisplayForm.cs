using System.Drawing;
using System.Windows.Forms;
using PridaVia.Views.DataLog;
using PridaVia.Views.DataParsing;
using PridaVia.Views.Firmware;
using PridaVia.Views.OptionsAndLicense;
using PridaVia.Views.WebpageLoad;

namespace PridaVia.Views
{
    /// <summary>
    /// The main window: one tab for each top-level panel.
    /// </summary>
    public class MainDisplayForm : Form
    {
        private TabControl tabControlMain = new TabControl();

        public MainDisplayForm()
        {
            // Binary replies go through the shared message parser, so it must exist before any
            // panel can connect.
            Data.Message.Init();

            Text = "PridaVia";
            ClientSize = new Size(1150, 800);
            tabControlMain.Dock = DockStyle.Fill;
            AddPanel("Connections", new ConnectionsPanel());
            AddPanel("Configure Connections", new ConnectionConfigureTabs());
            AddPanel("Data Logging", new DataLoggingTabs());
            AddPanel("Data Parsing", new DataParsingPanel());
            AddPanel("Firmware", new FirmwarePanel());
            AddPanel("Options and License", new StarFireLicensePanel());
            AddPanel("Load Webpage", new LoadWebpage());
            Controls.Add(tabControlMain);
            // The link's read thread would keep the program running once its window is closed.
            FormClosed += (sender, e) => Data.Manager.UnRegisterDevice();
        }

        private void AddPanel(string title, UserControl panel)
        {
            TabPage page = new TabPage(title);
            panel.Dock = DockStyle.Fill;
            page.Controls.Add(panel);
            tabControlMain.TabPages.Add(page);
        }
    }
}
