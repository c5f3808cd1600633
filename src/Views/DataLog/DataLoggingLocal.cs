/*
 * Records the raw receiver byte stream to a .dat file chosen by the user, optionally in a new file
 * each day. The destination path is worked out again whenever a setting changes, and the label
 * holds the file that Start will open. Starting opens that file, hooks the raw-data listener and
 * then sends query commands to the receiver. Stopping unhooks the listener and closes the file. A
 * one-second timer refreshes the byte count and, while logging, restarts into a fresh file when
 * the day changes. logFile being null is the shared sign that nothing is being logged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;

using PridaVia.Data;

namespace PridaVia.Views.DataLog
{
    public partial class DataLoggingLocal : UserControl
    {
        /// <summary>
        /// The values double as button captions: UpdateControls shows the opposite state on the
        /// button, and buttonLogging_Click tells the two apart by comparing that caption with
        /// "Start".
        /// </summary>
        enum LoggingState { Start, Stop };

        private ScheduleMessages scheduler = new ScheduleMessages();

        public DataLoggingLocal()
        {
            InitializeComponent();

            scheduler.Dock = DockStyle.Fill;
            panelScheduleMessages.Controls.Add(scheduler);

            saveFileDialog1.Filter = "Data Files|*.dat";
            saveFileDialog1.OverwritePrompt = false;

            buttonLogging.Enabled = false;

            // Valid PVT1B messages set lastPvtTime, which drives the GPS-time folder name and the
            // GPS-day rollover. Until one arrives it stays default(DateTime).
            Listener.Register("PVT1B", HandleRxPvt);

            UpdateStatus();
        }

        /// <summary>
        /// If the control is collected while logging, the open file is still closed.
        /// </summary>
        ~DataLoggingLocal()
        {
            if (logFile != null)
            {
                logFile.Close();
            }
        }

        private void UpdateControls(LoggingState state)
        {
            switch (state)
            {
                case LoggingState.Start:
                    // Settings are locked while a file is open, so the destination and rollover
                    // choices cannot change under it.
                    groupBoxSettings.Enabled = false;
                    buttonLogging.Text = LoggingState.Stop.ToString();
                    break;
                case LoggingState.Stop:
                    groupBoxSettings.Enabled = true;
                    buttonLogging.Text = LoggingState.Start.ToString();
                    break;
            }
        }

        /// <summary>
        /// Builds the full path for the next log file. For example, C:\logs\run.dat with rollover
        /// on becomes C:\logs\&lt;yyMMdd&gt;\run.dat, or "run (1).dat", "run (2).dat" and so on if
        /// earlier names exist. Any exception, such as from an empty path in Path.GetFullPath,
        /// yields an empty string.
        /// </summary>
        private string GetSafeFileLogName(string input)
        {
            string safeFilename = string.Empty;

            try
            {
                string filenameFull = Path.GetFullPath(input);
                string filenameFolder = Path.Combine(Path.GetDirectoryName(
                    filenameFull), LogTimeDirectory);
                string filenameBase = Path.GetFileNameWithoutExtension(filenameFull);
                string filenameExt = Path.HasExtension(filenameFull) ? Path.GetExtension(filenameFull) : "";
                string filename = filenameBase;

                // Tries suffixes from 1 upward until no file with that name exists, so an earlier
                // log is never reused.
                for (int index = 1; File.Exists(Path.Combine(filenameFolder, filename) + filenameExt); index++)
                {
                    filename = filenameBase + " (" + index + ")";
                }

                safeFilename = Path.Combine(filenameFolder, filename) + filenameExt;
            }
            catch (Exception)
            {
            }

            return safeFilename;
        }

        private DateTime CurrentLogTime
        {
            get
            {
                // In GPS mode this is the last valid PVT1B time. Before one arrives it is year 1,
                // so the folder would be "010101".
                return radioButtonGpsTime.Checked ? lastPvtTime : DateTime.Now;
            }
        }

        private string LogTimeDirectory
        {
            get
            {
                // With rollover off, Path.Combine with an empty folder name leaves the directory
                // unchanged.
                return checkBoxFileRollover.Checked ? CurrentLogTime.ToString("yyMMdd") : string.Empty;
            }
        }

        private void UpdateCurrentDestinationLogName()
        {
            // Only recomputed when no file is open, so the label keeps showing the file actually
            // being written.
            if (logFile == null)
            {
                labelDestination.Text = GetSafeFileLogName(textBoxFilePath.Text);
            }
        }

        private void StartLogging()
        {
            try
            {
                if (0 < labelDestination.Text.Length)
                {
                    if (logFile != null)
                    {
                        logFile.Close();
                    }

                    // Nothing is recomputed while logFile is non-null. The timer's restarts call
                    // StopLogging first, which clears it, so a restart lands in the new day's
                    // folder or the next free suffix.
                    UpdateCurrentDestinationLogName();

                    Directory.CreateDirectory(Path.GetDirectoryName(labelDestination.Text));
                    // Saved for the timer's rollover checks.
                    logStartTime = CurrentLogTime;
                    // FileMode.Create would truncate an existing file, but the name was chosen not
                    // to exist.
                    logFile = new FileStream(labelDestination.Text, FileMode.Create, FileAccess.ReadWrite);
                    loggedSize = 0;

                    Listener.RegisterRawData(HandleRxRaw);

                    QueryReceiverInfo();
                    UpdateControls(LoggingState.Start);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
                // On failure the button and settings stay in the stopped state, and a file already
                // opened is closed and unhooked.
                Listener.UnRegisterRawData(HandleRxRaw);
                if (logFile != null)
                {
                    logFile.Close();
                }
                logFile = null;
            }
        }

        private void StopLogging()
        {
            Listener.UnRegisterRawData(HandleRxRaw);

            if (logFile != null)
            {
                logFile.Close();
            }
            logFile = null;

            UpdateControls(LoggingState.Stop);
        }

        private void QueryReceiverInfo()
        {
            // Sent after the raw-data hook is registered, so bytes received from here on are
            // written to the file.
            Manager.SendCommand("[VERSION]");
            Manager.SendCommand("[PRODUCTINFO]");
            Manager.SendCommand("[OUTPUT]START1B,ONCE");
            Manager.SendCommand("[OUTPUT]NAVCONFIG1B,ONCE");
            if (checkBoxProfile.Checked)
            {
                Manager.SendCommand("[PROFILE]OUTPUT");
            }
            if (checkBoxEphAlm.Checked)
            {
                Manager.SendCommand("[OUTPUT]ALM1B,ONCE");
                Manager.SendCommand("[OUTPUT]EPHEM1B,ONCE");
            }
        }

        private void UpdateStatus()
        {
            labelStatus.Text = logFile == null ? "Not logging..." :
                "Logging in progress, " + ConvertSize.ToDecimalString(loggedSize);
        }

        private FileStream logFile;
        private DateTime logStartTime;
        private long loggedSize;

        #region // Event handlers...

        public void HandleRxRaw(byte[] data)
        {
            if (logFile != null)
            {
                logFile.Write(data, 0, data.Length);
                loggedSize += data.Length;
            }
        }

        private DateTime lastPvtTime;

        public void HandleRxPvt(Command cmd)
        {
            // Fixes without a valid navigation solution leave lastPvtTime unchanged.
            if (PridaVia.Data.Message.pvt1b.get("navValid").Equals("True"))
            {
                int week = Int32.Parse(PridaVia.Data.Message.pvt1b.get("week"));
                int ms = Int32.Parse(PridaVia.Data.Message.pvt1b.get("TOWms"));

                DateTime gpstime1980 = new DateTime(1980, 1, 6);
                DateTime gpsweekstart = gpstime1980.AddDays(week * 7);

                // Counts whole weeks from the 1980 epoch and then milliseconds into the week. For
                // example, week 2 with TOWms 90000000 gives the epoch plus 14 days plus 90000 s,
                // that is 15 days and 1 hour later. No leap-second offset is applied.
                lastPvtTime = gpsweekstart.AddSeconds(ms / 1000.0);
            }
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // Setting the text raises TextChanged, which recomputes the destination.
            textBoxFilePath.Text = saveFileDialog1.FileName;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog();
        }

        private void textBoxFilePath_DoubleClick(object sender, EventArgs e)
        {
            // A double-click opens the browse dialog only when no path has been typed yet.
            if (textBoxFilePath.Text.Length == 0)
            {
                buttonBrowse.PerformClick();
            }
        }

        private void textBoxFilePath_TextChanged(object sender, EventArgs e)
        {
            UpdateCurrentDestinationLogName();
            // Start is allowed only when a destination path could be built.
            buttonLogging.Enabled = 0 < labelDestination.Text.Length;
        }

        private void buttonLogging_Click(object sender, EventArgs e)
        {
            if (buttonLogging.Text.Equals("Start"))
            {
                StartLogging();
            }
            else
            {
                StopLogging();
            }
            // Runs after either branch so the label reflects the new state at once.
            UpdateStatus();
        }

        private void checkBoxFileRollover_CheckedChanged(object sender, EventArgs e)
        {
            // The time-base choice only matters with rollover on. The picker is usable only when
            // Local Time is both enabled and selected.
            radioButtonGpsTime.Enabled = radioButtonLocalTime.Enabled = checkBoxFileRollover.Checked;
            dateTimePickerLocalTime.Enabled = radioButtonLocalTime.Enabled && radioButtonLocalTime.Checked;
            UpdateCurrentDestinationLogName();
        }

        private void radioButtonGpsTime_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCurrentDestinationLogName();
        }

        private void radioButtonLocalTime_CheckedChanged(object sender, EventArgs e)
        {
            dateTimePickerLocalTime.Enabled = radioButtonLocalTime.Checked;
            UpdateCurrentDestinationLogName();
        }

        private void timerUpdate_Tick(object sender, EventArgs e)
        {
            UpdateStatus();

            if (logFile != null && checkBoxFileRollover.Checked)
            {
                // Compares only the day of month of the start time and the latest PVT time. The
                // restart resets logStartTime, so it fires once per GPS day change.
                if (radioButtonGpsTime.Checked)
                {
                    // Rollover based on GPS time.

                    if (logStartTime.Day != lastPvtTime.Day)
                    {
                        // Stopping then starting closes the file, picks a new name and reopens,
                        // which again triggers the receiver queries.
                        StopLogging();
                        StartLogging();
                    }
                }
                else
                    if (radioButtonLocalTime.Checked)
                    {
                        // Rollover based on Local time.

                        DateTime now = DateTime.Now;
                        // The picker's date part is ignored. The first tick at or after today's
                        // chosen time of day starts a new file, once, unless the file began after it.
                        DateTime rollover = now.Date + dateTimePickerLocalTime.Value.TimeOfDay;
                        if (logStartTime < rollover && rollover <= now)
                        {
                            StopLogging();
                            StartLogging();
                        }
                    }
            }
        }

        #endregion //...
    }
}
