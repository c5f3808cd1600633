/*
 * Checks that the main window opens visible, holds exactly one of each panel type found through
 * App.All on the UI thread, and starts on the serial port settings.
 */
using System.Linq;
using System.Windows.Forms;
using PridaVia.Connection;
using PridaVia.Views;
using PridaVia.Views.DataLog;
using PridaVia.Views.DataParsing;
using PridaVia.Views.Firmware;
using PridaVia.Views.OptionsAndLicense;
using PridaVia.Views.WebpageLoad;
using Xunit;

namespace PridaVia.Tests
{
    [Collection("App")]
    public class MainWindowTests
    {
        [Fact]
        public void MainWindowOpensWithEveryPanelAndComPortSettings()
        {
            Form form = App.Form;
            Assert.True(App.Run(() => form.Visible));
            Assert.Single(App.Run(() => App.All<ConnectionsPanel>(form).ToList()));
            Assert.Single(App.Run(() => App.All<ConnectionConfigureTabs>(form).ToList()));
            Assert.Single(App.Run(() => App.All<DataLoggingTabs>(form).ToList()));
            Assert.Single(App.Run(() => App.All<DataParsingPanel>(form).ToList()));
            Assert.Single(App.Run(() => App.All<FirmwarePanel>(form).ToList()));
            Assert.Single(App.Run(() => App.All<StarFireLicensePanel>(form).ToList()));
            Assert.Single(App.Run(() => App.All<LoadWebpage>(form).ToList()));

            // ConnectSerial is among the first views shown and ConnectEth is not, so the window
            // opens on serial settings rather than Ethernet ones.
            Assert.Contains("ConnectionsPanel", App.ShownFirst);
            Assert.Contains("ConnectSerial", App.ShownFirst);
            Assert.DoesNotContain("ConnectEth", App.ShownFirst);
        }
    }
}
