using System.IO;
using System.Linq;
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
            get { return App.Run(() => Application.OpenForms.OfType<WebpageProgressDlg>().SingleOrDefault()); }
        }

        /// <summary>
        /// The panel shows the dialog and keeps no hold of it; the test frees it on the UI thread
        /// once it has closed, so that no finalizer does so after the window is gone.
        /// </summary>
        private static void Free(WebpageProgressDlg progress)
        {
            Assert.True(App.WaitFor(() => Progress == null));
            App.Run(() => progress.Dispose());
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
                string file = Path.Combine(folder, i == sizes.Length - 1 ? Path.Combine("images", "logo.gif") : "page" + i + ".htm");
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
                string folder = Folder(receiver, "NCT", 900, 5000, 1400, 3333);
                Load(folder);
                WebpageProgressDlg progress = Progress;
                Assert.Equal("Webpage Loaded Succesfully..", App.Dialog(DialogResult.OK, 30000));
                Free(progress);
                foreach (string file in Directory.GetFiles(folder, "*", SearchOption.AllDirectories))
                {
                    string onUnit = Path.Combine(receiver.Store, "web", "NCT", file.Substring(folder.Length + 1));
                    Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(onUnit));
                }
            }
        }

        [Fact]
        public void AFolderNotNamedNctIsRefused()
        {
            using (Receiver receiver = new Receiver())
            {
                receiver.Connect();
                Load(Folder(receiver, "pages", 10));
                Assert.Equal("Please specify either NCT or OEM directory!", App.Dialog());
                Assert.Null(Progress);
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
                App.Click(progress, "cancel_button");
                Assert.Equal("Webpage Loaded Aborted..", App.Dialog(DialogResult.OK, 10000));
                Assert.Contains("Webpage Download has been canceled...", App.Text(progress, "eventlinetextbox"));
                Free(progress);
                Assert.False(Directory.Exists(Path.Combine(receiver.Store, "web")));
            }
        }
    }
}
