/*
 * Checks the licence panel against a connected receiver: the shown licences and point radius,
 * uploads of a typed key or a key read from a .lic file, a file with no key line, and removal of
 * the licence. Each test first brings the panel up through ShowRefreshed, then reads and sets
 * controls by name through App. The upload test also collects the receiver's refusal lines through
 * a handler registered with Listener. That handler runs on another thread, so the list it fills is
 * touched only under its lock, and the handler is unregistered in a finally block.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PridaVia.Data;
using PridaVia.Views.OptionsAndLicense;
using Xunit;

namespace PridaVia.Tests
{
    [Collection("App")]
    public class LicenseTests
    {
        /// <summary>
        /// Holds the full lines of refusal replies in arrival order; HandleRefusal writes it on the
        /// listener's thread and the test thread reads it, both under lock(refusals).
        /// </summary>
        private readonly List<string> refusals = new List<string>();

        private void HandleRefusal(Command cmd)
        {
            lock (refusals)
            {
                refusals.Add(cmd.FullLine);
            }
        }

        private static StarFireLicensePanel ShowRefreshed()
        {
            // Showing the connections panel first means the licence panel is brought up from
            // another view rather than left as it was.
            App.Show<PridaVia.Views.ConnectionsPanel>();
            return App.Show<StarFireLicensePanel>();
        }

        /// <summary>
        /// A mouse reaches the button only where it is laid out at full height inside its row.
        /// </summary>
        private static void AssertWithinReach(StarFireLicensePanel panel, string name)
        {
            // Polled because layout may settle after the panel is shown; the failure message is
            // built after WaitFor returns, so it shows the bounds as they were when the wait
            // ended.
            Assert.True(App.WaitFor(() =>
            {
                Button button = App.Get<Button>(panel, name);
                // A button clipped by its row fails either the 20-pixel height check or the
                // containment check against the parent's client area.
                return button.Visible && button.Height >= 20 && button.Parent.ClientRectangle.Contains(button.Bounds);
            }), name + " is laid out at " + App.Run(() => App.Get<Button>(panel, name).Bounds.ToString()));
        }

        [Fact]
        public void ShowsBothLicencesAndThePointRadius()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                StarFireLicensePanel panel = ShowRefreshed();
                // Only the radius is waited for; the other labels are read directly after it.
                Assert.True(App.WaitFor(() => App.Text(panel, "labelRadiusCurrentValue") == "250 km"));
                Assert.Equal("33.4078125", App.Text(panel, "labelLatitudeCurrentValue"));
                Assert.Equal("-111.9301758", App.Text(panel, "labelLongitudeCurrentValue"));
                // The primary licence is active and the secondary is not, its time period shown as
                // Elapsed.
                Assert.Equal("Yes", App.Text(panel, "labelLicenseActivePrimaryValue"));
                Assert.Equal("2026-11-02 09:30:15", App.Text(panel, "labelIssueDatePrimaryValue"));
                Assert.Equal("2027-11-03", App.Text(panel, "labelEndDatePrimaryValue"));
                Assert.Equal("Global", App.Text(panel, "labelRegionalSelectionPrimaryValue"));
                Assert.Equal("324", App.Text(panel, "labelDaysRemainingPrimaryValue"));
                Assert.Equal("No", App.Text(panel, "labelLicenseActiveSecondaryValue"));
                Assert.Equal("Elapsed", App.Text(panel, "labelTimePeriodSecondaryValue"));
                Assert.Equal("183", App.Text(panel, "labelDaysIssuedSecondaryValue"));
                Assert.Equal("Point Radius", App.Text(panel, "labelRegionalSelectionSecondaryValue"));
            }
        }

        [Fact]
        public void UploadsATypedKeyOrTheKeyOfALicFileAndShowsTheRefusal()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                StarFireLicensePanel panel = ShowRefreshed();
                // The receiver's refusals come as lines named "??", a name the parser accepts; the
                // handler records each one.
                Listener.Register("??", HandleRefusal);
                try
                {
                    // The radio button picks which text box the upload reads: the typed key here,
                    // the file path later.
                    App.Run(() => App.Get<RadioButton>(panel, "radioButtonKey").Checked = true);
                    App.Set(panel, "textBoxKeyUpload", "ABCD-1234-EFGH");
                    // The button must be reachable before it is clicked, and this is checked in
                    // both upload modes.
                    AssertWithinReach(panel, "uploadButton");
                    App.Click(panel, "uploadButton");
                    Assert.Equal("Failed Loading StarFire License", App.Dialog());

                    string file = Path.Combine(receiver.Store, "key.lic");
                    // The key line has a tab after its label; the expected refusal shows that only
                    // WXYZ-9876 was sent, so the label and whitespace are dropped and the other
                    // lines ignored.
                    File.WriteAllLines(file, new[] { "Receiver: 00001", "License Code:\tWXYZ-9876", "Issued: 2026-11-02" });
                    App.Run(() => App.Get<RadioButton>(panel, "radioButtonFile").Checked = true);
                    App.Set(panel, "textBoxFileUpload", file);
                    AssertWithinReach(panel, "buttonBrowse");
                    AssertWithinReach(panel, "uploadButton");
                    App.Click(panel, "uploadButton");
                    Assert.Equal("Failed Loading StarFire License", App.Dialog());
                    // The panel's message box holds the read thread, so this handler hears the reply after it.
                    Assert.True(App.WaitFor(() => { lock (refusals) { return refusals.Count == 2; } }));
                    lock (refusals)
                    {
                        // Both refusals arrive in upload order, each naming exactly the key that
                        // was sent.
                        Assert.Equal(new[] { "[??]INPUTSFLICENSE ABCD-1234-EFGH: license key refused", "[??]INPUTSFLICENSE WXYZ-9876: license key refused" }, refusals);
                    }
                }
                finally
                {
                    // Unregistering in finally keeps the handler from hearing replies in later
                    // tests, even when an assertion fails.
                    Listener.UnRegister("??", HandleRefusal);
                }
            }
        }

        [Fact]
        public void ALicFileWithoutTheKeyLineIsReportedAndNothingIsSent()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                StarFireLicensePanel panel = ShowRefreshed();
                string file = Path.Combine(receiver.Store, "empty.lic");
                // The file has other lines but no "License Code:" line.
                File.WriteAllLines(file, new[] { "Receiver: 00001", "Issued: 2026-11-02" });
                App.Run(() => App.Get<RadioButton>(panel, "radioButtonFile").Checked = true);
                App.Set(panel, "textBoxFileUpload", file);
                App.Click(panel, "uploadButton");
                // The message names the file by its full path.
                Assert.Equal(file + " did not contain a valid key", App.Dialog());
                // No second dialog appears, so no failure came back from the receiver.
                Assert.Null(App.Dialog(DialogResult.OK, 1000));
            }
        }

        [Fact]
        public void CancelClearsTheLicenceAfterConfirming()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                StarFireLicensePanel panel = ShowRefreshed();
                // The licence must show as active before cancelling, so that a No answer can be
                // seen to keep it.
                Assert.True(App.WaitFor(() => App.Text(panel, "labelLicenseActivePrimaryValue") == "Yes"));

                App.Click(panel, "buttonCancelSfLicense");
                // Answering No leaves the licence in place, as the refresh that follows shows it
                // still active.
                Assert.StartsWith("Proceeding will remove the current StarFire License.", App.Dialog(DialogResult.No));
                App.Click(panel, "buttonRefreshSFLicense");
                Assert.True(App.WaitFor(() => App.Text(panel, "labelLicenseActivePrimaryValue") == "Yes"));

                App.Click(panel, "buttonCancelSfLicense");
                // Answering Yes removes it; after the refresh both licences read N/A.
                Assert.StartsWith("Proceeding will remove the current StarFire License.", App.Dialog(DialogResult.Yes));
                App.Click(panel, "buttonRefreshSFLicense");
                App.Click(panel, "buttonRefreshPointRadius");
                // The point radius is asked after the licence, so once it is back the licence is too.
                Assert.True(App.WaitFor(() => App.Text(panel, "labelRadiusCurrentValue") == "250 km"));
                Assert.Equal("N/A", App.Text(panel, "labelLicenseActivePrimaryValue"));
                Assert.Equal("N/A", App.Text(panel, "labelEndDateSecondaryValue"));
            }
        }
    }
}
