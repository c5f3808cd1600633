/*
 * Drives the firmware panel end to end. Each test writes S-record images into the receiver's store
 * folder, picks them through the panel's open dialog, and then checks the rows, dialogs and files
 * that follow. Image builds the records and Bytes builds the data, while AddFiles and Rows reach
 * the panel's controls through App. Cleared empties the list first, because the panel is the one
 * instance in the main window and keeps rows left by earlier tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PridaVia.Views.Firmware;
using Xunit;

namespace PridaVia.Tests
{
    /// <summary>
    /// Sharing the "App" collection keeps xUnit from running these tests in parallel with the other
    /// classes that drive the same main window.
    /// </summary>
    [Collection("App")]
    public class FirmwareTests
    {
        /// <summary>
        /// Writes an S-record image of the given bytes from address on, in S3 records of 32 bytes.
        /// </summary>
        private static string Image(string folder, string name, uint address, byte[] bytes)
        {
            // The fixed header record starts the image and the fixed S7 record after the loop ends
            // it, so only the S3 data records vary.
            StringBuilder text = new StringBuilder("S00600004844521B\r\n");
            for (int at = 0; at < bytes.Length; at += 32)
            {
                // The address is written big-endian: on a little-endian host BitConverter gives
                // the low byte first, and Reverse turns 0x08320000 into 08 32 00 00 before up to
                // 32 data bytes follow.
                byte[] record = Enumerable.Reverse(BitConverter.GetBytes(address + (uint)at)).Concat(bytes.Skip(at).Take(32)).ToArray();
                // The count byte covers address, data and checksum: a full record has 4 + 32 bytes
                // plus the checksum, so its count is 37 (0x25); the last record of 5000 bytes
                // holds 5000 − 156 × 32 = 8 bytes and counts 13.
                byte[] line = new[] { (byte)(record.Length + 1) }.Concat(record).ToArray();
                // The checksum is the ones' complement of the low byte of the sum of count,
                // address and data bytes; casting ~sum to byte keeps exactly that low byte.
                text.Append("S3" + BitConverter.ToString(line).Replace("-", "") + ((byte)~line.Sum(b => b)).ToString("X2") + "\r\n");
            }
            text.Append("S70500000000FA\r\n");
            string path = Path.Combine(folder, name);
            File.WriteAllText(path, text.ToString());
            return path;
        }

        /// <summary>
        /// Byte i is (i × 7 + seed) mod 256, so the pattern repeats every 256 bytes and different
        /// seeds give different contents; for seed 3, byte 40 is 283 mod 256 = 27.
        /// </summary>
        private static byte[] Bytes(int length, int seed)
        {
            return Enumerable.Range(0, length).Select(i => (byte)(i * 7 + seed)).ToArray();
        }

        private static string[] Rows(FirmwarePanel panel)
        {
            // Runs on the UI thread; columns 1 to 3 are joined with '|', which the assertions read
            // as file name, image type and status, and column 0 is left out.
            return App.Run(() => App.Get<ListView>(panel, "listView").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems[1].Text + "|" + i.SubItems[2].Text + "|" + i.SubItems[3].Text).ToArray());
        }

        /// <summary>
        /// Presses Add File and picks the files in the open dialog, as a user types their names.
        /// </summary>
        private static void AddFiles(FirmwarePanel panel, params string[] paths)
        {
            App.Click(panel, "buttonAdd");
            // The dialog may take a moment to appear, so its title is polled before the dialog is
            // touched.
            Assert.True(App.WaitFor(() => Application.OpenForms.Cast<Form>().Any(f => f.Text == "Open")));
            App.Run(() =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Open");
                // Takes the topmost control whose type is exactly ComboBox, skipping derived
                // types, and fills it with each path in double quotes separated by spaces, the
                // form an open dialog accepts for several files at once.
                dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = string.Join(" ", paths.Select(p => "\"" + p + "\""));
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            // The files are listed once the dialog has given them back to Add File's handler.
            App.Done();
        }

        private static FirmwarePanel Cleared()
        {
            FirmwarePanel panel = App.Show<FirmwarePanel>();
            // Rows left by an earlier test would otherwise shift the indices the assertions rely
            // on.
            App.Run(() => App.Get<ListView>(panel, "listView").Items.Clear());
            return panel;
        }

        [Fact]
        public void LoadsTwoImagesOneAfterTheOtherAndTheReceiverHoldsTheirBytes()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                FirmwarePanel panel = Cleared();
                byte[] gnss = Bytes(5000, 3), pio = Bytes(3000, 11);
                // Both images go in one pick; the panel lists the image at 0x08320000 as GNSS App
                // and the one at 0x00020000 as Pio Boot2, both with an empty status.
                AddFiles(panel, Image(receiver.Store, "gnss.srec", 0x08320000, gnss), Image(receiver.Store, "pio.srec", 0x00020000, pio));
                Assert.Equal(new[] { "gnss.srec|GNSS App|", "pio.srec|Pio Boot2|" }, Rows(panel));

                App.Click(panel, "buttonStart");
                // The images load in list order, so the condition holds only once the first has
                // passed while the second is still loading; on timeout the message prints the
                // rows.
                Assert.True(App.WaitFor(() => Rows(panel)[0].EndsWith("|Passed") && Rows(panel)[1].EndsWith("|Loading..."), 20000), string.Join(" ", Rows(panel)));
                Assert.Equal("Loaded successfully!", App.Dialog(DialogResult.OK, 60000));
                Assert.Equal(new[] { "gnss.srec|GNSS App|Passed", "pio.srec|Pio Boot2|Passed" }, Rows(panel));
                Assert.EndsWith("Loaded successfully!", App.Text(panel, "textBoxEvents"));
                // The test expects the receiver to keep each written image in its store as a file
                // named after the target and address, holding exactly the bytes given.
                Assert.Equal(gnss, File.ReadAllBytes(Path.Combine(receiver.Store, "flash-GNSS-08320000.bin")));
                Assert.Equal(pio, File.ReadAllBytes(Path.Combine(receiver.Store, "flash-PIO-00020000.bin")));
                // The title is polled rather than read once, so a title set after the dialog is
                // dismissed still counts.
                Assert.True(App.WaitFor(() => App.Form.Text.EndsWith(" - 127.0.0.1 : 9")));
            }
        }

        [Fact]
        public void AnImageWithABadLineIsListedAsUnparsable()
        {
            using (Receiver receiver = new Receiver())
            {
                FirmwarePanel panel = Cleared();
                string good = Image(receiver.Store, "good.srec", 0x08320000, Bytes(100, 1));
                string bad = Image(receiver.Store, "bad.srec", 0x08320000, Bytes(100, 1));
                File.WriteAllLines(bad, File.ReadAllLines(bad).Select((l, i) => i == 2 ? l.Substring(0, l.Length - 2) + "00" : l));
                AddFiles(panel, good, bad);
                // The panel names the failed file in one dialog and still lists the file that
                // parsed.
                Assert.Equal("Could not properly parse the following files:\nbad.srec", App.Dialog());
                Assert.Equal(new[] { "good.srec|GNSS App|" }, Rows(panel));
            }
        }

        [Fact]
        public void CancelDuringTheLoadEndsIt()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                FirmwarePanel panel = Cleared();
                // Two million bytes keep the transfer going long enough for the second press to
                // land mid-download.
                AddFiles(panel, Image(receiver.Store, "large.srec", 0x08320000, Bytes(2000000, 5)));
                App.Click(panel, "buttonStart");
                Assert.True(App.WaitFor(() => App.Text(panel, "labelStatus").StartsWith("Downloading data"), 20000));
                // A second press of the same button while loading cancels, and the button's text
                // returning to its idle label marks the end.
                App.Click(panel, "buttonStart");
                Assert.True(App.WaitFor(() => App.Text(panel, "buttonStart") == "Begin Firmware Update"));
                Assert.Equal(new[] { "large.srec|GNSS App|Failed" }, Rows(panel));
                Assert.Contains("Reset Receiver", App.Text(panel, "textBoxEvents"));
                // No flash file exists, so no complete image was written.
                Assert.False(File.Exists(Path.Combine(receiver.Store, "flash-GNSS-08320000.bin")));
            }
        }
    }
}
