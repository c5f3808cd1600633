/*
 * Tests the Data Parsing tab against log files. A shared RecordedLog connects a Receiver,
 * schedules the parsing list's messages every 0.5 s, records about 2.6 s through the Data Logging
 * tab, and keeps that file for every test in the class. Prepare shows the panel, ticks only the
 * rows asked for, and sets the MATLAB option, the split option and the file name. RunTo starts
 * Parse or Scan and waits until both buttons are idle again. Results are read from text files next
 * to the input, named from its name, "_" and the message, plus any view or satellite system, and
 * from the cells of the panel's rows. Other tests write their own ASCII or binary files in the
 * same folder to reach the 64000-line split, cancelling and missing files.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PridaVia.Views.DataLog;
using PridaVia.Views.DataParsing;
using Xunit;

namespace PridaVia.Tests
{
    /// <summary>
    /// A log recorded through the Data Logging tab from the stand-in, with every message of the
    /// parsing list scheduled twice a second.
    /// </summary>
    public sealed class RecordedLog : IDisposable
    {
        /// <summary>
        /// Full path of the recorded log, set in the constructor and read by every test of the
        /// class.
        /// </summary>
        public readonly string Path;
        /// <summary>
        /// Created along with the fixture and disposed only in Dispose, after all the tests that
        /// share it.
        /// </summary>
        private readonly Receiver receiver = new Receiver();

        public RecordedLog()
        {
            receiver.Connect();
            foreach (string name in new[] { "PVT1B", "CHNLSTATUS1B", "MEAS1B", "SFSATLIST1B", "SFSTATUS1B", "ECHODGPSB", "RTKSTATUS1B", "MBRTK1B", "NAVCONFIG1B" })
            {
                // Each schedule must be acknowledged with "[OK]OUTPUT" before recording starts.
                Assert.Equal("[OK]OUTPUT", receiver.Ask("[OUTPUT]" + name + ",ONTIME,0.5,9"));
            }
            App.Show<DataLoggingTabs>();
            Assert.True(App.WaitFor(() => App.All<DataLoggingLocal>(App.Form).Any()));
            DataLoggingLocal local = App.Show<DataLoggingLocal>();
            // Rollover is turned off because the tests read the log at exactly Path.
            App.Run(() => App.Get<CheckBox>(local, "checkBoxFileRollover").Checked = false);
            Path = System.IO.Path.Combine(receiver.Store, "survey.dat");
            App.Set(local, "textBoxFilePath", Path);
            App.Click(local, "buttonLogging");
            // 2.6 s at one copy every 0.5 s gives about five copies of each scheduled message.
            System.Threading.Thread.Sleep(2600);
            App.Click(local, "buttonLogging");
            // Disconnecting leaves the parsing tests working on the recorded file alone.
            Receiver.Disconnect();
        }

        public void Dispose()
        {
            receiver.Dispose();
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit build one RecordedLog before the first test of this class and
    /// dispose it after the last.
    /// </summary>
    [Collection("App")]
    public class DataParsingTests : IClassFixture<RecordedLog>
    {
        private readonly RecordedLog log;

        public DataParsingTests(RecordedLog log)
        {
            this.log = log;
        }

        private static NovaDumpParser Row(DataParsingPanel panel, string mnemonic, string subId = "")
        {
            // Single needs exactly one row with that mnemonic and sub ID; the whole-message row
            // has an empty sub ID, and a view such as AZEL has its own.
            return App.Run(() => App.Get<ListView>(panel, "listView").Items.Cast<NovaDumpParser>().Single(r => r.GetMnemonic() == mnemonic && r.GetSubId() == subId));
        }

        private static string Cell(NovaDumpParser row, int column)
        {
            // Column 3 holds the first time, column 4 the last time and column 5 the epoch count,
            // as the tests below read them.
            return App.Run(() => row.SubItems[column].Text);
        }

        /// <summary>
        /// Shows the tab, opens the file and checks the rows of the given messages only.
        /// </summary>
        private static DataParsingPanel Prepare(string file, bool matlab, bool split, params string[] rows)
        {
            DataParsingPanel panel = App.Show<DataParsingPanel>();
            // Waits for the full list of 15 rows, so that no row is added after the ticks are set.
            Assert.True(App.WaitFor(() => App.Get<ListView>(panel, "listView").Items.Count == 15));
            App.Run(() =>
            {
                foreach (NovaDumpParser row in App.Get<ListView>(panel, "listView").Items)
                {
                    // A row is ticked by "NAME/SUBID" or by its bare mnemonic, so "CHNLSTATUS1B"
                    // also ticks its AZEL, CNO and TRK rows.
                    row.Checked = rows.Contains(row.GetMnemonic() + "/" + row.GetSubId()) || rows.Contains(row.GetMnemonic());
                }
                App.Get<CheckBox>(panel, "checkBoxMatlab").Checked = matlab;
                App.Get<CheckBox>(panel, "checkBoxSplitFiles").Checked = split;
            });
            App.Set(panel, "textBoxFilename", file);
            return panel;
        }

        private static void RunTo(DataParsingPanel panel, string button)
        {
            App.Click(panel, button);
            // The run shows Cancel while it lasts; a short one may be over before it is seen.
            App.WaitFor(() => App.Text(panel, "buttonParse") == "Cancel" || App.Text(panel, "buttonScan") == "Cancel", 3000);
            // Both buttons must be idle, whichever one ran, and the run gets up to 60 s.
            Assert.True(App.WaitFor(() => App.Text(panel, "buttonParse") == "Start" && App.Text(panel, "buttonScan") == "Scan For Time Span", 60000));
        }

        private string[] Lines(string suffix)
        {
            // For example, a log survey.dat and the suffix PVT1B give survey_PVT1B.txt in the same
            // folder.
            return File.ReadAllLines(System.IO.Path.ChangeExtension(log.Path, null) + "_" + suffix + ".txt");
        }

        [Fact]
        public void StartWritesOneTextFilePerMessageWithTheValuesTheReceiverSent()
        {
            // EPHEM1B and ALM1B are ticked although the fixture never scheduled them, and they
            // still yield files.
            DataParsingPanel panel = Prepare(log.Path, true, false, "PVT1B", "CHNLSTATUS1B", "MEAS1B", "EPHEM1B", "SFSATLIST1B", "SFSTATUS1B", "ALM1B", "ECHODGPSB", "RTKSTATUS1B", "MBRTK1B", "NAVCONFIG1B");
            RunTo(panel, "buttonParse");

            string[] pvt = Lines("PVT1B");
            Assert.Equal("%week\tTOWms\tnavValid\tnavMode\tsatsUsed\tlatitude\tlongitude\theight\tvelNorth\tvelEast\tvelUp\tpdop\thdop\tvdop", pvt[0]);
            Assert.True(pvt.Length > 3);
            // Every data line, after the header, must end in the same position, velocity and DOP
            // values.
            Assert.All(pvt.Skip(1), line => Assert.EndsWith("\ttrue\t4\t6\t33.4078125\t-111.9301758\t387.625\t0.25\t-0.5\t0.125\t1.5\t0.875\t1.25", line));
            // The epoch count in column 5 equals the number of data lines, with the header line
            // left out.
            Assert.Equal(pvt.Length - 1, int.Parse(Cell(Row(panel, "PVT1B"), 5)));

            // CHNLSTATUS1B is written as the whole message plus AZEL, CNO and TRK views, each in
            // its own file with a double underscore before the view name.
            Assert.StartsWith("%week\tTOWms\tsvid...\tazimuth...\televation...", Lines("CHNLSTATUS1B__AZEL")[0]);
            Assert.All(Lines("CHNLSTATUS1B__AZEL").Skip(1), line => Assert.EndsWith("\t5\t100\t45\t7\t200\t10\t12\t310\t62\t131\t215\t38\t3\t45\t27\t21\t160\t55", line));
            Assert.All(Lines("CHNLSTATUS1B__CNO").Skip(1), line => Assert.EndsWith("\t5\t44\t7\t38\t12\t47\t131\t41\t3\t40\t21\t46", line));
            Assert.All(Lines("CHNLSTATUS1B__TRK").Skip(1), line => Assert.EndsWith("\t5\t15\t7\t15\t12\t15\t131\t15\t3\t15\t21\t15", line));
            Assert.All(Lines("CHNLSTATUS1B").Skip(1), line => Assert.Contains("\t6\t1\t5\t0\t100\t45\t15\t44\t2\t7\t0\t200\t10\t15\t38\t", line));
            Assert.All(Lines("MEAS1B").Skip(1), line => Assert.Contains("\t6\t5\t0\t0\t", line));
            Assert.All(Lines("SFSATLIST1B").Skip(1), line => Assert.EndsWith("\t2\t1\t-98\t215\t42\t45\ttrue\t3\t25\t120\t12\t38\tfalse", line));
            Assert.All(Lines("SFSTATUS1B").Skip(1), line => Assert.Contains("\t1\ttrue\t45\ttrue\t2.5\t", line));
            Assert.All(Lines("ECHODGPSB").Skip(1), line => Assert.EndsWith("\t2\t1\t1234\t1.5\t22\tD30013000102030405060708090A0B0C0D0E0F101112", line));
            Assert.StartsWith("%%RTKSTATUS1B: gps_week\tgps_secs", Lines("RTKSTATUS1B")[0]);
            Assert.All(Lines("RTKSTATUS1B").Skip(1), line => Assert.Contains("\t5\t6\t7\t8\t9\t", line));
            Assert.All(Lines("MBRTK1B").Skip(1), line => Assert.EndsWith("\t27\t28", line));
            // The library's title for NAVCONFIG1B ends in a line break of its own.
            Assert.All(Lines("NAVCONFIG1B").Skip(1).Where(l => l.Length > 0), line => Assert.EndsWith("\t3\t2\t4\t5\t6\t1\t2", line));
            // Each of these files must hold its header and at least two data lines.
            Assert.All(new[] { "PVT1B", "CHNLSTATUS1B__AZEL", "MEAS1B", "SFSATLIST1B", "SFSTATUS1B", "ECHODGPSB", "RTKSTATUS1B", "MBRTK1B", "NAVCONFIG1B" },
                name => Assert.True(Lines(name).Length > 2, name));

            // The library splits almanacs and ephemerides by satellite system, one line a satellite.
            Assert.Equal(new[] { "5\t", "7\t" }, Lines("ALM1B_GPS").Select(l => l.Split('\t')[3] + "\t").Distinct().Take(2).ToArray());
            Assert.True(Lines("ALM1B_GLONASS").Length >= 1 && Lines("ALM1B_BEIDOU").Length >= 1);
            Assert.StartsWith("%%EPHEM1B: Week\tTimeSec\tTimeConfidence\tSVID", Lines("EPHEM1B_GPS")[0]);
            Assert.Equal("5\t6.25\t7\t8\t9\t10", string.Join("\t", Lines("EPHEM1B_GPS")[1].Split('\t').Take(6)));
            // A GLONASS ephemeris line has 31 tab-separated fields, and both the SBAS header and
            // the first SBAS line have 20.
            Assert.Equal(31, Lines("EPHEM1B_GLONASS")[1].Split('\t').Length);
            Assert.Equal(new[] { 20, 20 }, Lines("EPHEM1B_SBAS").Take(2).Select(l => l.Split('\t').Length));
        }

        [Fact]
        public void ScanForTimeSpanShowsTheFirstAndLastTimeAndTheEpochsAndWritesNothing()
        {
            // A parse first gives the reference lines; deleting the PVT1B output afterwards lets
            // the scan be seen to write no file.
            DataParsingPanel panel = Prepare(log.Path, false, false, "PVT1B", "CHNLSTATUS1B");
            RunTo(panel, "buttonParse");
            string[] pvt = Lines("PVT1B");
            string[] azel = Lines("CHNLSTATUS1B__AZEL");
            File.Delete(System.IO.Path.ChangeExtension(log.Path, null) + "_PVT1B.txt");

            RunTo(panel, "buttonScan");
            NovaDumpParser row = Row(panel, "PVT1B");
            // Builds "week : TOWms" from the first two columns of a data line, the form the time
            // cells are compared in.
            Func<string, string> time = line => line.Split('\t')[0] + " : " + line.Split('\t')[1];
            Assert.Equal(time(pvt[1]), Cell(row, 3));
            Assert.Equal(time(pvt.Last()), Cell(row, 4));
            Assert.Equal((pvt.Length - 1).ToString(), Cell(row, 5));
            // Every row of one message, its views too, spans the same first and last time.
            Assert.All(new[] { "", "AZEL", "TRK", "CNO" }, subId =>
            {
                Assert.Equal(time(azel[1]), Cell(Row(panel, "CHNLSTATUS1B", subId), 3));
                Assert.Equal(time(azel.Last()), Cell(Row(panel, "CHNLSTATUS1B", subId), 4));
            });
            // The deleted PVT1B file must not come back, so the scan wrote nothing.
            Assert.False(File.Exists(System.IO.Path.ChangeExtension(log.Path, null) + "_PVT1B.txt"));
        }

        [Fact]
        public void TypedAsciiNamesDumpTheirLinesAndASplitFileFollowsLine64000()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(log.Path), "ascii.dat");
            StringBuilder text = new StringBuilder();
            // 64001 GPGGA lines, one more than a split file holds, each followed by a short binary
            // PVT1B frame between the ASCII lines.
            for (int i = 1; i <= 64001; i++)
            {
                text.Append("[GPGGA]" + i + ",x\r\n[PVT1B]\u0003\u0000\u0000*0000\r\n");
            }
            File.WriteAllText(file, text.ToString() + "[VERSION]GNSS 1.4.2,NAV\r\n");
            // "ASCII message..." ticks the row that dumps the names typed below, with splitting
            // on.
            DataParsingPanel panel = Prepare(file, false, true, "ASCII message...");
            // The names are typed in lower case and separated by a space, yet the files come out
            // as GPGGA and VERSION.
            App.Set(panel, "textBoxAsciiNames", "gpgga version");
            RunTo(panel, "buttonParse");

            string[] first = File.ReadAllLines(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), "ascii_GPGGA.txt"));
            Assert.Equal(64000, first.Length);
            Assert.Equal("[GPGGA]1,x", first[0]);
            Assert.Equal(new[] { "[GPGGA]64001,x" }, File.ReadAllLines(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), "ascii_GPGGA_1.txt")));
            Assert.Equal(new[] { "[VERSION]GNSS 1.4.2,NAV" }, File.ReadAllLines(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), "ascii_VERSION.txt")));
        }

        /// <summary>
        /// Writes one binary message whose payload is zeros but for the satellite system byte.
        /// </summary>
        private static void Frame(Stream stream, string name, int length, int systemAt, byte system)
        {
            // Every payload byte stays 0 except the system byte at systemAt.
            byte[] payload = new byte[length];
            payload[systemAt] = system;
            byte[] head = Encoding.ASCII.GetBytes("[" + name + "]");
            stream.Write(head, 0, head.Length);
            // The two-byte length field is the payload length plus 2 in BitConverter's byte order,
            // for example 89 for an ALM1B payload of 87.
            stream.Write(BitConverter.GetBytes((ushort)(length + 2)), 0, 2);
            stream.Write(payload, 0, length);
            // A fixed "*0000" trailer and CRLF end each frame.
            stream.Write(Encoding.ASCII.GetBytes("*0000\r\n"), 0, 7);
        }

        [Fact]
        public void ASplitAlmanacOrEphemerisFileLeavesTheOtherSystemsFilesOpen()
        {
            string folder = System.IO.Path.GetDirectoryName(log.Path);
            string file = System.IO.Path.Combine(folder, "orbits.dat");
            using (FileStream stream = File.Create(file))
            {
                // GPS (0) fills the first files, then GLONASS (3) and GPS follow the split.
                for (int i = 0; i < 64002; i++)
                {
                    // Only frame 64000 is GLONASS; frames 0 to 63999 and 64001 are GPS.
                    byte system = (byte)(i == 64000 ? 3 : 0);
                    // ALM1B carries the system at byte 6 of 87, and EPHEM1B at byte 0 of 185.
                    Frame(stream, "ALM1B", 87, 6, system);
                    Frame(stream, "EPHEM1B", 185, 0, system);
                }
            }
            DataParsingPanel panel = Prepare(file, false, true, "ALM1B", "EPHEM1B");
            RunTo(panel, "buttonParse");

            Func<string, string[]> lines = name => File.ReadAllLines(System.IO.Path.Combine(folder, "orbits_" + name + ".txt"));
            // The almanac row counts on from an earlier run, so its first file may end sooner.
            Assert.Equal(64001, lines("ALM1B_GPS").Length + lines("ALM1B_GPS_1").Length);
            // The single GLONASS almanac frame gives one line with no header.
            Assert.Single(lines("ALM1B_GLONASS"));
            // An ephemeris file's title counts as its first line.
            Assert.Equal(64000, lines("EPHEM1B_GPS").Length);
            // There are 64001 GPS ephemerides: the first file holds the header and 63999 lines, so
            // the split file holds a header and the remaining 2.
            Assert.Equal(3, lines("EPHEM1B_GPS_1").Length);
            // A header and the one GLONASS line make 2, so the GPS split did not close the GLONASS
            // file.
            Assert.Equal(2, lines("EPHEM1B_GLONASS").Length);
        }

        [Fact]
        public void CancelStopsTheParsingPartWay()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(log.Path), "long.dat");
            // 300000 identical GPGGA lines make a run long enough to cancel while it is going.
            File.WriteAllText(file, string.Concat(Enumerable.Repeat("[GPGGA]123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,\r\n", 300000)));
            DataParsingPanel panel = Prepare(file, false, false, "ASCII message...");
            App.Set(panel, "textBoxAsciiNames", "GPGGA");
            App.Click(panel, "buttonParse");
            Assert.True(App.WaitFor(() => App.Text(panel, "buttonParse") == "Cancel"));
            // The button reads Cancel during the run, so this second click stops it.
            App.Click(panel, "buttonParse");
            Assert.True(App.WaitFor(() => App.Text(panel, "buttonParse") == "Start", 30000));
            int lines = File.ReadAllLines(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(file), "long_GPGGA.txt")).Length;
            // At least one line, but fewer than all 300000, must have been written before the
            // stop.
            Assert.InRange(lines, 1, 299999);
        }

        [Fact]
        public void AMissingFileKeepsStartAndScanDisabledAndOneGoneAtStartIsReported()
        {
            DataParsingPanel panel = Prepare(log.Path, false, false, "PVT1B");
            Assert.True(App.Run(() => App.Get<Button>(panel, "buttonParse").Enabled));
            App.Set(panel, "textBoxFilename", log.Path + ".missing");
            // A name with no file behind it disables both Start and Scan as soon as it is set.
            Assert.False(App.Run(() => App.Get<Button>(panel, "buttonParse").Enabled));
            Assert.False(App.Run(() => App.Get<Button>(panel, "buttonScan").Enabled));

            // The panel stays ready for the next file.
            string gone = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(log.Path), "gone.dat");
            File.WriteAllText(gone, "[GPGGA]1,x\r\n");
            App.Set(panel, "textBoxFilename", gone);
            // The file exists when its name is set, so Start is enabled, and it is deleted just
            // before Start is clicked.
            File.Delete(gone);
            App.Click(panel, "buttonParse");
            // App.Dialog returns the text of the message box that opens, which must name the
            // vanished file.
            Assert.Contains("gone.dat", App.Dialog());
            // Afterwards both buttons must be ready again within 3 s.
            Assert.True(App.WaitFor(() => App.Text(panel, "buttonParse") == "Start" && App.Get<Button>(panel, "buttonScan").Enabled, 3000));
        }
    }
}
