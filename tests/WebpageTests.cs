/*
 * Drives the webpage loader against a connected receiver. Each test builds a site folder in the
 * receiver's store, types its path into the panel and presses Load, then follows the progress
 * dialog and the result dialog. Progress finds the open progress dialog, Events reads its event
 * box and Free waits for it to close. Transfers are checked by comparing every source file with
 * the copy the test expects under web/NCT or web/OEM in the store. The retry and timeout tests
 * reach their paths by holding the receiver or by setting back a private wait start.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PridaVia.Views.WebpageLoad;
using Xunit;

namespace PridaVia.Tests
{
    [Collection("App")]
    public class WebpageTests
    {
        private static WebpageProgressDlg Progress
        {
            // Runs on the UI thread and gives null when no progress dialog is open;
            // SingleOrDefault throws if there are two.
            get { return App.Run(() => Application.OpenForms.OfType<WebpageProgressDlg>().SingleOrDefault()); }
        }

        /// <summary>
        /// Waits until the dialog has closed.
        /// </summary>
        private static void Free(WebpageProgressDlg progress)
        {
            // Polls until no progress dialog is among the open forms.
            Assert.True(App.WaitFor(() => Progress == null));
        }

        private static string Events(WebpageProgressDlg progress)
        {
            return App.Text(progress, "eventlinetextbox");
        }

        private static LoadWebpage Load(string folder)
        {
            LoadWebpage panel = App.Show<LoadWebpage>();
            App.Set(panel, "FilepathtextBox", folder);
            App.Click(panel, "LoadButton");
            return panel;
        }

        private static string Folder(Receiver receiver, string name, params int[] sizes)
        {
            string folder = Path.Combine(receiver.Store, "site", name);
            Directory.CreateDirectory(Path.Combine(folder, "images"));
            for (int i = 0; i < sizes.Length; i++)
            {
                // The last size goes to images/logo.gif and the others to pageN.htm in the folder
                // itself, so every site has a subfolder.
                string file = Path.Combine(folder, i == sizes.Length - 1 ? Path.Combine("images", "logo.gif") : "page" + i + ".htm");
                // Byte b of file i is (b × 31 + i) mod 256, so files of equal size still differ.
                File.WriteAllBytes(file, Enumerable.Range(0, sizes[i]).Select(b => (byte)(b * 31 + i)).ToArray());
            }
            return folder;
        }

        [Fact]
        public void LoadsEveryFileOfAnNctFolderByteForByte()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                // An empty file is sent too, its setup naming it.
                string folder = Folder(receiver, "NCT", 900, 5000, 0, 1400, 3333);
                Load(folder);
                // Taken while the dialog is open, before the result dialog is answered.
                WebpageProgressDlg progress = Progress;
                Assert.Equal("Webpage Loaded Succesfully..", App.Dialog(DialogResult.OK, 30000));
                Free(progress);
                foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                {
                    // The part of the path after the folder and its separator is placed under
                    // web/NCT in the store.
                    string onUnit = Path.Combine(receiver.Store, "web", "NCT", file.Substring(folder.Length + 1));
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(onUnit));
                }
            }
        }

        [Fact]
        public void AFolderNotNamedNctOrOemIsRefused()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                Load(Folder(receiver, "pages", 10));
                Assert.Equal("Please specify either NCT or OEM directory!", App.Dialog());
                // The name is checked before any transfer, so no progress dialog opens.
                Assert.Null(Progress);

                Load(Folder(receiver, "OEM", 10));
                WebpageProgressDlg progress = Progress;
                Assert.Equal("Webpage Loaded Succesfully..", App.Dialog(DialogResult.OK, 30000));
                Free(progress);
                // An OEM folder lands under web/OEM with its subfolder kept.
                Assert.True(File.Exists(Path.Combine(receiver.Store, "web", "OEM", "images", "logo.gif")));
            }
        }

        [Fact]
        public void AFrameLeftUnansweredIsSentAgainAndTheLoadStillEnds()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                // Three million bytes keep the first file in transfer long enough to hold the
                // receiver mid-file.
                string folder = Folder(receiver, "NCT", 3000000, 10);
                Load(folder);
                // Find searches child controls too, and [0] takes the first match.
                Assert.True(App.WaitFor(() => Progress != null && Progress.Controls.Find("curr_activity", true)[0].Text.StartsWith("Downloading file")));
                WebpageProgressDlg progress = Progress;
                // The receiver is held for 3.5 s, so the frame it was sent goes out again twice; it
                // then takes the frame three times, fails the file's CRC check and is sent it anew.
                receiver.Signal("STOP");
                System.Threading.Thread.Sleep(3500);
                receiver.Signal("CONT");
                // The retries are in the event box by the time the receiver is released.
                Assert.Contains("Sent NOVA data: retry", Events(progress));
                Assert.True(App.WaitFor(() => Events(progress).Contains("CRC Failed, Resend File"), 30000), Events(progress));
                // The progress starts the file again.
                Assert.True(App.WaitFor(() => App.Text(progress, "curr_activity").Contains("/3000000) Bytes") && !App.Text(progress, "curr_activity").Contains("(3000000/"), 30000));
                Assert.Equal("Webpage Loaded Succesfully..", App.Dialog(DialogResult.OK, 60000));
                Free(progress);
                // The resent file arrives intact.
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "page0.htm")), File.ReadAllBytes(Path.Combine(receiver.Store, "web", "NCT", "page0.htm")));
            }
        }

        [Fact]
        public void AUnitThatDoesNotComeBackAfterTheWriteTimesOut()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                Load(Folder(receiver, "NCT", 10));
                Assert.True(App.WaitFor(() => Progress != null && Events(Progress).Contains("Checking if unit is up...")));
                WebpageProgressDlg progress = Progress;
                // The unit has been silent for 66 s: the wait's start is set back, not waited out.
                App.Run(() => typeof(WebpageProgressDlg).GetField("m_tlpStateStartTime", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(progress, DateTime.Now.AddSeconds(-66)));
                Assert.True(App.WaitFor(() => Events(progress).Contains("Error: Timeout waiting for ping response from Receiver"), 5000), Events(progress));
                // Cancel closes the dialog after the timeout error.
                App.Click(progress, "cancel_button");
                Free(progress);
            }
        }

        [Fact]
        public void AbortDuringTheTransferEndsIt()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                Load(Folder(receiver, "NCT", 3000000, 10));
                Assert.True(App.WaitFor(() => Progress != null && Progress.Controls.Find("curr_activity", true)[0].Text.StartsWith("Downloading file")));
                WebpageProgressDlg progress = Progress;
                // Cancel is pressed while the large file is being sent.
                App.Click(progress, "cancel_button");
                Assert.True(App.WaitFor(() => Events(progress).Contains("Webpage Download has been canceled...")));
                Assert.Equal("Webpage Loaded Aborted..", App.Dialog(DialogResult.OK, 10000));
                Free(progress);
                // No web folder exists in the store afterwards, so nothing of the aborted site was
                // left on the unit.
                Assert.False(Directory.Exists(Path.Combine(receiver.Store, "web")));
            }
        }
    }
}
