/*
 * Shows the receiver's StarFire license and point-radius data, and sends license uploads and
 * cancellations as text commands through Manager.SendCommand. A refresh runs
 * licenseControl.InitData on a table, then sends a one-shot [OUTPUT] request. The reply comes back
 * through the handler the constructor registered with Listener for that message name, and that
 * handler copies fields from Message into the labels. An upload is answered by an OK or ?? line;
 * both handlers act only when that line mentions INPUTSFLICENSE, and a successful one triggers
 * both refreshes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PridaVia.Data;
using Message = PridaVia.Data.Message;

namespace PridaVia.Views.OptionsAndLicense
{
    public partial class StarFireLicensePanel : UserControl
    {
        public StarFireLicensePanel()
        {
            this.InitializeComponent();
            // VisibleChanged fires both when the panel is shown and when it is hidden; the Visible
            // test in each handler means only showing it sends a request.
            VisibleChanged += this.buttonRefresh_Click;
            VisibleChanged += this.buttonRefreshPointRadius_Click;
            licenseControl = new OptionsAndLicenseControl();

            openFileDialog.Filter = "License Files|*.lic|All Files|*.*";

            Listener.Register("SFLICENSEB", HandleSFLicenseRx);
            Listener.Register("POINTRADIUSDATAB", HandleRadiusRx);
            Listener.Register("??", HandleErrorRx);
            Listener.Register("OK", HandleOkRx);
        }

        public void RefreshSfLicenseData()
        {
            licenseControl.InitData(tableLayoutPanelStarFireLicense, "Value");
            // The table goes through InitData before the request is sent, and again in the
            // matching handler when a reply can't be read.
            Manager.SendCommand("[OUTPUT]SFLICENSEB,ONCE");
        }

        public void RefreshPointRadiusData()
        {
            licenseControl.InitData(tableLayoutPanelPointRadius, "Value");
            Manager.SendCommand("[OUTPUT]POINTRADIUSDATAB,ONCE");
        }

        private void HandleRadiusRx(Command cmd)
        {
            try
            {
                labelLatitudeCurrentValue.Text = Message.pointradiusdatab.get("standardLat");
                labelLongitudeCurrentValue.Text = Message.pointradiusdatab.get("standardLon");
                // The radius is shown with " km" appended, e.g. "50" becomes "50 km"; any
                // exception from get sends the whole point-radius table back through InitData.
                labelRadiusCurrentValue.Text = Message.pointradiusdatab.get("radius") + " km";
            }
            catch
            {
                licenseControl.InitData(tableLayoutPanelPointRadius, "Value");
            }
        }

        public void HandleSFLicenseRx(Command cmd)
        {
            try
            {
                // A primary value below zero leaves the whole lic[0] column as it was, e.g. "-1".
                // Convert.ToInt16 turns null into 0, so a missing field still fills the column.
                // Text like "abc", or a number past 32767, throws and lands in the catch.
                if (Convert.ToInt16(Message.sflicenseb.get("primary")) >= 0)
                {
                    labelLicenseActivePrimaryValue.Text = Message.sflicenseb.get("lic[0].active");
                    labelTimePeriodPrimaryValue.Text = Message.sflicenseb.get("lic[0].elapsed");
                    labelPrecisionTypePrimaryValue.Text = Message.sflicenseb.get("lic[0].precise");
                    labelNetAuthorizationPrimaryValue.Text = Message.sflicenseb.get("lic[0].netAuth");
                    labelIssueDatePrimaryValue.Text = Message.sflicenseb.get("lic[0].issueDate") + " " + Message.sflicenseb.get("lic[0].issueTime");
                    labelStartDatePrimaryValue.Text = Message.sflicenseb.get("lic[0].startDate");
                    labelEndDatePrimaryValue.Text = Message.sflicenseb.get("lic[0].endDate");
                    labelRegionalSelectionPrimaryValue.Text = Message.sflicenseb.get("lic[0].region");
                    labelDaysIssuedPrimaryValue.Text = Message.sflicenseb.get("lic[0].daysLicensed");
                    // Days remaining is shown only when days licensed is above zero: "30" shows
                    // lic[0].daysLeft, while "0" shows N/A.
                    labelDaysRemainingPrimaryValue.Text = Convert.ToInt16(Message.sflicenseb.get("lic[0].daysLicensed")) > 0 ? Message.sflicenseb.get("lic[0].daysLeft") : "N/A";
                }
                // Same test as the primary column, on the backup field; the two columns are
                // decided independently.
                if (Convert.ToInt16(Message.sflicenseb.get("backup")) >= 0)
                {
                    labelLicenseActiveSecondaryValue.Text = Message.sflicenseb.get("lic[1].active");
                    labelTimePeriodSecondaryValue.Text = Message.sflicenseb.get("lic[1].elapsed");
                    labelPrecisionTypeSecondaryValue.Text = Message.sflicenseb.get("lic[1].precise");
                    labelNetAuthorizationSecondaryValue.Text = Message.sflicenseb.get("lic[1].netAuth");
                    labelIssueDateSecondaryValue.Text = Message.sflicenseb.get("lic[1].issueDate") + " " + Message.sflicenseb.get("lic[1].issueTime");
                    labelStartDateSecondaryValue.Text = Message.sflicenseb.get("lic[1].startDate");
                    labelEndDateSecondaryValue.Text = Message.sflicenseb.get("lic[1].endDate");
                    labelRegionalSelectionSecondaryValue.Text = Message.sflicenseb.get("lic[1].region");
                    labelDaysIssuedSecondaryValue.Text = Message.sflicenseb.get("lic[1].daysLicensed");
                    labelDaysRemainingSecondaryValue.Text = Convert.ToInt16(Message.sflicenseb.get("lic[1].daysLicensed")) > 0 ? Message.sflicenseb.get("lic[1].daysLeft") : "N/A";
                }
            }
            catch
            {
                // A failure in either column sends the whole license table through InitData, not
                // just the column being filled.
                licenseControl.InitData(tableLayoutPanelStarFireLicense, "Value");
            }
        }

        void HandleErrorRx(Command cmd)
        {
            // Upper-casing makes the match case-insensitive; errors for other commands are ignored
            // by this panel.
            if (cmd.FullLine.ToUpper().Contains("INPUTSFLICENSE"))
            {
                MessageBox.Show("Failed Loading StarFire License", "ERROR!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void HandleOkRx(Command cmd)
        {
            if (cmd.FullLine.ToUpper().Contains("INPUTSFLICENSE"))
            {
                MessageBox.Show("StarFire License Loaded Successfully!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Both tables are requested again whether or not the panel is visible, since these
                // calls skip the Visible check that the button handlers make.
                RefreshSfLicenseData();
                RefreshPointRadiusData();
            }
        }

        private void uploadButton_Click(object sender, EventArgs e)
        {
            String license = "";


            // If neither radio button is checked, license stays empty and the warning below is
            // shown.
            if (radioButtonKey.Checked)
            {
                license = textBoxKeyUpload.Text;
            }
            else if (radioButtonFile.Checked)
            {
                // GetLicenseFromFile is given the path from textBoxFileUpload and the text
                // "License Code"; if it returns "LICENSE_ERROR", nothing is sent and this method
                // shows no message.
                license = licenseControl.GetLicenseFromFile(textBoxFileUpload.Text, "License Code");

            }

            if (license == "")
            {
                MessageBox.Show("Missing StarFire License Key: Please enter a valid key or select a file", "Warning: Key Missing", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (license != "LICENSE_ERROR")
            {
             // Text that already contains INPUTSFLICENSE, in any case, is sent as is. Otherwise
             // the prefix is added, e.g. "ABC123" goes out as "[INPUTSFLICENSE]ABC123".
             if (license.ToUpper().Contains("INPUTSFLICENSE"))
             {
                 Manager.SendCommand(license);
             }
             else 
             {
                 Manager.SendCommand("[INPUTSFLICENSE]" + license);
             }
            }
        }

        /// <summary>
        /// Runs whenever the Key button's checked state changes, on or off, because it does not
        /// read Checked; the File handler below works the same way.
        /// </summary>
        private void radioButtonKey_CheckedChanged(object sender, EventArgs e)
        {
            textBoxFileUpload.Hide();
            buttonBrowse.Hide();
            textBoxKeyUpload.Show();
            // Both boxes share cell (0,0). Mono's table also lays out hidden controls and gives
            // the cell to the first of them, so the shown box goes first.
            tableLayoutPanelUploadSelector.Controls.SetChildIndex(textBoxKeyUpload, 0);
        }

        private void radioButtonFile_CheckedChanged(object sender, EventArgs e)
        {
            textBoxKeyUpload.Hide();
            textBoxFileUpload.Show();
            buttonBrowse.Show();
            tableLayoutPanelUploadSelector.Controls.SetChildIndex(textBoxFileUpload, 0);
        }

        private void openFileDialog_FileOk(object sender, CancelEventArgs e)
        {
            // FileOk fires only after the user confirms a file, so cancelling the dialog leaves
            // the previous path in the text box.
            textBoxFileUpload.Text = openFileDialog.FileName;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            openFileDialog.ShowDialog();
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Also wired to VisibleChanged, so this check stops a hide from sending a request.
            if (this.Visible)
            {
                RefreshSfLicenseData();
            }
        }

        private void buttonRefreshPointRadius_Click(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                RefreshPointRadiusData();
            }
        }

        private void buttonCancelSfLicense_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Proceeding will remove the current StarFire License. " +
                                                        "Are you sure that you want to do this?", "ALERT!", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // Sent only on Yes. The tables are not refreshed here, and HandleOkRx reacts only
                // to INPUTSFLICENSE, so the shown values stay until the next refresh.
                Manager.SendCommand("[CANCELSFLICENSE]");
            }
        }
    }

}
