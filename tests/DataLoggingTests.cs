/*
 * Tests the Data Logging tab, covering four areas. It schedules and removes outputs from both the
 * local and the on-receiver panel. It writes the link's raw data to a file in a folder named by
 * GPS date, and it reads drive space and log settings from the receiver. Each test connects a
 * Receiver, shows the panel through Show, acts on named controls through App, and checks both the
 * panel's text and the receiver's own answer to a query through Ask. ScheduleAndRemove runs once
 * for each panel, with the port name that panel's outputs carry: 9 for the link and USERLOG for
 * the receiver's log.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PridaVia.Views.DataLog;
using Xunit;

namespace PridaVia.Tests
{
    [Collection("App")]
    public class DataLoggingTests
    {
        /// <summary>
        /// The tab's two panels join it when it first shows.
        /// </summary>
        private static T Show<T>() where T : Control
        {
            App.Show<DataLoggingTabs>();
            // App.Show<T> needs the control to exist, so this waits until a T is found anywhere
            // under the main form.
            Assert.True(App.WaitFor(() => App.All<T>(App.Form).Any()));
            return App.Show<T>();
        }

        private static string[] Rows(ScheduleMessages scheduler)
        {
            // Joins each row's subitem texts with single spaces, so a row compares as one string
            // such as "PVT1B ONTIME(1)".
            return App.Run(() => App.Get<ListView>(scheduler, "listViewMessages").Items.Cast<ListViewItem>()
                .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray());
        }

        private static void ScheduleAndRemove(ScheduleMessages scheduler, Receiver receiver, string port)
        {
            // Ontime with an interval of 1.0 gives the "ONTIME(1)" text that every expected row
            // carries.
            App.Run(() => App.Get<RadioButton>(scheduler, "radioButtonOntime").Checked = true);
            App.Run(() => App.Get<NumericUpDown>(scheduler, "numericUpDownInterval").Value = 1.0M);
            // Each row comes back before the next is scheduled, as it does for a user.
            foreach (string[] rows in new[] { new[] { "MEAS1B" }, new[] { "MEAS1B", "PVT1B" } })
            {
                // The last name of the expected rows is the one scheduled now: MEAS1B first, then
                // PVT1B while MEAS1B stays listed.
                App.Set(scheduler, "comboBoxMsgName", rows[rows.Length - 1]);
                App.Click(scheduler, "buttonSchedule");
                // If the rows never match, the rows last seen are joined with "|" as the failure
                // message.
                Assert.True(App.WaitFor(() => Rows(scheduler).SequenceEqual(rows.Select(r => r + " ONTIME(1)"))), string.Join("|", Rows(scheduler)));
            }

            // As a click does, focus goes from the picked row to Remove before Remove is pressed.
            App.Run(() =>
            {
                ListView list = App.Get<ListView>(scheduler, "listViewMessages");
                list.Focus();
                list.Items[0].Selected = true;
                App.Get<Button>(scheduler, "buttonRemove").Focus();
            });
            // Removes the selected first row, MEAS1B; the receiver's answer to an OUTPUT query for
            // this port must then list only PVT1B on time at 1.
            App.Click(scheduler, "buttonRemove");
            Assert.True(App.WaitFor(() => Rows(scheduler).SequenceEqual(new[] { "PVT1B ONTIME(1)" })), string.Join("|", Rows(scheduler)));
            Assert.Equal("[OUTPUT]PVT1B,ONTIME,1," + port, receiver.Ask("[OUTPUT],,," + port));

            // Select All followed by Remove clears every row: the list shows its placeholder line,
            // and the receiver answers NONE for the port.
            App.Click(scheduler, "buttonSelectAll");
            App.Click(scheduler, "buttonRemove");
            Assert.True(App.WaitFor(() => Rows(scheduler).SequenceEqual(new[] { "Nothing is scheduled..." })), string.Join("|", Rows(scheduler)));
            Assert.Equal("[OUTPUT]NONE,,," + port, receiver.Ask("[OUTPUT],,," + port));
        }

        [Fact]
        public void SchedulesAndRemovesOutputsOnTheLinksPortAndInTheReceiversLog()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                DataLoggingLocal local = Show<DataLoggingLocal>();
                // App.All finds the ScheduleMessages inside the panel, and Single fails if there
                // is none or more than one.
                ScheduleAndRemove(App.Run(() => App.All<ScheduleMessages>(local).Single()), receiver, "9");
                DataLoggingReceiver onReceiver = Show<DataLoggingReceiver>();
                // On the receiver panel the same steps must show up under USERLOG instead of port
                // 9.
                ScheduleAndRemove(App.Run(() => App.All<ScheduleMessages>(onReceiver).Single()), receiver, "USERLOG");
            }
        }

        [Fact]
        public void LogsTheLinksRawDataInTheGpsDaysFolderWithoutOverwriting()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                // PVT1B is scheduled directly every 0.5 s on port 9, so the GPS week and time of
                // week needed for the folder name arrive.
                receiver.Ask("[OUTPUT]PVT1B,ONTIME,0.5,9");
                DataLoggingLocal local = Show<DataLoggingLocal>();
                // The new file's folder is the GPS day of the PVT1B messages that came in.
                string path = Path.Combine(receiver.Store, "run.dat");
                string folder = null;
                Assert.True(App.WaitFor(() =>
                {
                    // GPS time is the week count times 7 days plus TOWms milliseconds, added to
                    // the start date in the code; the "0" prefix makes an empty field parse as 0.
                    // For example, week 2 and TOWms 3600000 add 14 days and one hour.
                    DateTime gpsTime = new DateTime(1980, 1, 6).AddDays(7 * int.Parse("0" + PridaVia.Data.Message.pvt1b.get("week"))).AddMilliseconds(int.Parse("0" + PridaVia.Data.Message.pvt1b.get("TOWms")));
                    folder = Path.Combine(receiver.Store, gpsTime.ToString("yyMMdd"));
                    App.Get<TextBox>(local, "textBoxFilePath").Text = "";
                    // Clearing the path first makes the next assignment a real text change, so the
                    // destination label is worked out again on each poll.
                    App.Get<TextBox>(local, "textBoxFilePath").Text = path;
                    // The year check rejects answers made while the week is still 0, that is
                    // before any PVT1B was read.
                    return App.Get<Label>(local, "labelDestination").Text == Path.Combine(folder, "run.dat") && gpsTime.Year > 2000;
                }), App.Text(local, "labelDestination"));
                Directory.CreateDirectory(folder);
                // A file already at the destination must make the panel choose "run (1).dat"
                // instead, leaving the earlier file as it was.
                File.WriteAllText(Path.Combine(folder, "run.dat"), "earlier log");
                App.Set(local, "textBoxFilePath", "");
                App.Set(local, "textBoxFilePath", path);
                Assert.Equal(Path.Combine(folder, "run (1).dat"), App.Text(local, "labelDestination"));

                App.Click(local, "buttonLogging");
                Assert.Equal("Stop", App.Text(local, "buttonLogging"));
                Assert.True(App.WaitFor(() => App.Text(local, "labelStatus").StartsWith("Logging in progress")));
                // About 2.5 s of logging at one PVT1B every 0.5 s leaves room for the more than
                // four copies checked below.
                System.Threading.Thread.Sleep(2500);
                App.Click(local, "buttonLogging");
                Assert.Equal("Not logging...", App.Text(local, "labelStatus"));

                Assert.Equal("earlier log", File.ReadAllText(Path.Combine(folder, "run.dat")));
                // Read as ISO-8859-1 so that every byte maps to one char, and the binary payloads
                // can't break the text search.
                string logged = Encoding.GetEncoding("ISO-8859-1").GetString(File.ReadAllBytes(Path.Combine(folder, "run (1).dat")));
                // The log must also hold VERSION, NAVCONFIG1B and EPHEM1B, none of which this test
                // schedules.
                Assert.Contains("[VERSION]GNSS 1.4.2,NAV\r\n", logged);
                Assert.Contains("[NAVCONFIG1B]", logged);
                Assert.Contains("[EPHEM1B]", logged);
                // Splitting on "[PVT1B]" gives one piece more than there are occurrences, so more
                // than four pieces means at least four messages.
                Assert.True(logged.Split(new[] { "[PVT1B]" }, StringSplitOptions.None).Length > 4);
            }
        }

        [Fact]
        public void ShowsTheReceiversDrivesAndSettingsAndStartsAndStopsItsLogging()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                DataLoggingReceiver panel = Show<DataLoggingReceiver>();
                App.Click(panel, "buttonRefreshDriveSpace");
                // The bar below shows the used share: (953.67 - 238.42) / 953.67 = 715.25 / 953.67
                // = 75.
                Assert.True(App.WaitFor(() => App.Text(panel, "labelDriveInfoA") == "238.42 MB free of 953.67 MB"), App.Text(panel, "labelDriveInfoA"));
                Assert.True(App.WaitFor(() => App.Text(panel, "labelDriveInfoB") == "Not Available....."));
                Assert.True(App.WaitFor(() => App.Text(panel, "labelDriveInfoC") == "6.98 GB free of 7.45 GB"));
                Assert.Equal(75, App.Run(() => App.Get<ProgressBar>(panel, "progressBarA").Value));

                App.Click(panel, "buttonRefreshSettings");
                Assert.True(App.WaitFor(() => App.Text(panel, "textBoxDriveName") == "PRIDA001"));
                Assert.True(App.WaitFor(() => App.Text(panel, "comboBoxDriveLetter") == "A:"));
                Assert.True(App.WaitFor(() => App.Text(panel, "labelStatus") == "Stopped"));
                App.Settle();

                App.Set(panel, "textBoxDriveName", "SURVEY7");
                App.Run(() => App.Get<ComboBox>(panel, "comboBoxDriveLetter").SelectedItem = "C:");
                App.Run(() => App.Get<CheckBox>(panel, "checkBoxAutoStart").Checked = true);
                // Submit sends all three settings, and each Ask below reads the receiver's stored
                // value back.
                App.Click(panel, "buttonSubmit");
                Assert.Equal("[LOGFILENAME]SURVEY7", receiver.Ask("[LOGFILENAME]"));
                Assert.Equal("[LOGFILEDRIVE]C:", receiver.Ask("[LOGFILEDRIVE]"));
                Assert.Equal("[LOGFILEAUTOSTART]ON", receiver.Ask("[LOGFILEAUTOSTART]"));
                Assert.True(App.WaitFor(() => App.Text(panel, "textBoxDriveName") == "SURVEY7"));

                App.Click(panel, "buttonControl");
                // The status names the log file as the drive, a slash, the name and .DAT.
                Assert.True(App.WaitFor(() => App.Text(panel, "labelStatus") == "Started C:/SURVEY7.DAT"), App.Text(panel, "labelStatus"));
                Assert.Equal("Stop", App.Text(panel, "buttonControl"));
                App.Click(panel, "buttonControl");
                Assert.True(App.WaitFor(() => App.Text(panel, "labelStatus") == "Stopped"));
                // Once stopped, the receiver reports STOP with all its numeric fields at 0.
                Assert.Equal("[LOGFILE]STOP,0,0,0,0,", receiver.Ask("[LOGFILE]"));
            }
        }
    }
}
