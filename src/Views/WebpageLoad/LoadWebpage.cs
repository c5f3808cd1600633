/*
 * A WinForms user control that lets the user pick a folder and, if that folder is named NCT or
 * OEM, opens a modal progress dialog with its path. The folder button fills the path text box, and
 * the load button reads it back, checks the last path segment and reports failures in message
 * boxes. The address set through SetIPAddress is static, so every instance shares it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace PridaVia.Views.WebpageLoad {

    public class LoadWebpage : UserControl {

        private IContainer components;
        public static string username = "";
        public static string password = "";
        public static string ipaddress = null;

        private GroupBox groupBoxSettings;
        private TextBox FilepathtextBox;
        private Label labelFilename;
        private Button LoadButton;
        private Button selpath;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the child controls are built and resumed at the end, so the
        /// layout runs once.
        /// </summary>
        private void InitializeComponent() {
            groupBoxSettings = new System.Windows.Forms.GroupBox();
            LoadButton = new System.Windows.Forms.Button();
            selpath = new System.Windows.Forms.Button();
            FilepathtextBox = new System.Windows.Forms.TextBox();
            labelFilename = new System.Windows.Forms.Label();
            groupBoxSettings.SuspendLayout();
            SuspendLayout();
            // 
            // groupBoxSettings
            // 
            groupBoxSettings.Controls.Add(LoadButton);
            groupBoxSettings.Controls.Add(selpath);
            groupBoxSettings.Controls.Add(FilepathtextBox);
            groupBoxSettings.Controls.Add(labelFilename);
            groupBoxSettings.Location = new System.Drawing.Point(32, 23);
            groupBoxSettings.Margin = new System.Windows.Forms.Padding(4);
            groupBoxSettings.Name = "groupBoxSettings";
            groupBoxSettings.Padding = new System.Windows.Forms.Padding(4);
            groupBoxSettings.Size = new System.Drawing.Size(1023, 208);
            groupBoxSettings.TabIndex = 4;
            groupBoxSettings.TabStop = false;
            groupBoxSettings.Text = "Select File Path";
            groupBoxSettings.Enter += new System.EventHandler(groupBoxSettings_Enter);
            // 
            // LoadButton
            // 
            LoadButton.Location = new System.Drawing.Point(881, 118);
            LoadButton.Name = "LoadButton";
            LoadButton.Size = new System.Drawing.Size(114, 33);
            LoadButton.TabIndex = 6;
            LoadButton.Text = "Load";
            LoadButton.UseVisualStyleBackColor = true;
            LoadButton.Click += new System.EventHandler(Load_Click);
            // 
            // selpath
            // 
            selpath.Location = new System.Drawing.Point(881, 62);
            selpath.Name = "selpath";
            selpath.Size = new System.Drawing.Size(114, 30);
            selpath.TabIndex = 5;
            selpath.Text = "Select Path";
            selpath.UseVisualStyleBackColor = true;
            selpath.Click += new System.EventHandler(selpath_Click);
            // 
            // FilepathtextBox
            // 
            FilepathtextBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            FilepathtextBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            FilepathtextBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            FilepathtextBox.Location = new System.Drawing.Point(84, 62);
            FilepathtextBox.Margin = new System.Windows.Forms.Padding(4);
            FilepathtextBox.Name = "FilepathtextBox";
            FilepathtextBox.Size = new System.Drawing.Size(731, 22);
            FilepathtextBox.TabIndex = 4;
            // 
            // labelFilename
            // 
            labelFilename.AutoSize = true;
            labelFilename.Location = new System.Drawing.Point(5, 65);
            labelFilename.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelFilename.Name = "labelFilename";
            labelFilename.Size = new System.Drawing.Size(63, 17);
            labelFilename.TabIndex = 3;
            labelFilename.Text = "File Path";
            // 
            // LoadWebpage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBoxSettings);
            Name = "LoadWebpage";
            Size = new System.Drawing.Size(1509, 918);
            groupBoxSettings.ResumeLayout(false);
            groupBoxSettings.PerformLayout();
            ResumeLayout(false);
        }

        public LoadWebpage() {
            InitializeComponent();
        }

        private void textBox1_TextChanged(object sender, System.EventArgs e) {

        }

        private void groupBoxSettings_Enter(object sender, System.EventArgs e) {

        }

        /// <summary>
        /// Static, so the value holds for all instances and can be set before any control exists.
        /// </summary>
        public static void SetIPAddress(string ipaddr) {
            ipaddress = ipaddr;
        }

        private void Load_Click(object sender, System.EventArgs e) {
            CredentialRequestFtp creq = new CredentialRequestFtp() { StartPosition = System.Windows.Forms.FormStartPosition.CenterParent };
            try {
                // GetFileName gives the last segment: "C:\data\OEM" yields "OEM", but
                // "C:\data\OEM\" yields an empty string and is rejected.
                string folder = System.IO.Path.GetFileName(FilepathtextBox.Text);
                if (folder != "NCT" && folder != "OEM") {
                    System.Windows.Forms.MessageBox.Show("Please specify either NCT or OEM directory!", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                } else {
                    // ShowDialog blocks until the load dialog closes, which is then freed.
                    using (WebpageProgressDlg dlg = new WebpageProgressDlg(FilepathtextBox.Text) { StartPosition = System.Windows.Forms.FormStartPosition.CenterParent }) {
                        dlg.ShowDialog();
                    }
                }
            } catch (System.Net.WebException) {
                // A WebException from the load gets a fixed warning; any other exception shows its
                // own message.
                System.Windows.Forms.MessageBox.Show("Webpage Loaded Failed..", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } catch (System.Exception ex) {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void selpath_Click(object sender, System.EventArgs e) {
            using (FolderBrowserDialog fd = new FolderBrowserDialog()) {
                if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    // Cancel or a blank selection leaves the typed path as it was.
                    if (!string.IsNullOrWhiteSpace(fd.SelectedPath)) {
                        FilepathtextBox.Text = fd.SelectedPath;
                    }
                    
                }
            }
        }

        private void progressBarLoadWebpage_Click(object sender, System.EventArgs e) {

        }

    }
}
