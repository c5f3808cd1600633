/*
 * Shows a device's logging settings, logging status and drive space, and sends bracketed commands
 * through Manager to read and change them. The constructor docks a ScheduleMessages panel, fills
 * the drive list, pairs each drive with a bar and a label by index, and registers one handler per
 * reply name with Listener. Load, enabling the control, the 10-second timer and the buttons send
 * queries or changes, and the handlers update the controls when replies come back. Drive space is
 * read one drive at a time: each FSSPACE reply triggers the query for the next index. Settings
 * changes and start/stop end with a fresh query, so the view shows what the device reports rather
 * than what was clicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using PridaVia.Data;

namespace PridaVia.Views.DataLog
{
    public partial class DataLoggingReceiver : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the panel, combo box, bars and
        /// labels used below. The letters A:, B:, C: are added in the same order as the bars and
        /// labels, so index i means the same drive in all three lists.
        /// </summary>
        public DataLoggingReceiver()
        {
            InitializeComponent();
            scheduler.PortName = "USERLOG";
            scheduler.Dock = System.Windows.Forms.DockStyle.Fill;
            panelScheduleMessages.Controls.Add(scheduler);
           
            comboBoxDriveLetter.Items.Add("A:");
            comboBoxDriveLetter.Items.Add("B:");
            comboBoxDriveLetter.Items.Add("C:");

            progressBarDrives.Add(progressBarA);
            progressBarDrives.Add(progressBarB);
            progressBarDrives.Add(progressBarC);

            labelDrives.Add(labelDriveInfoA);
            labelDrives.Add(labelDriveInfoB);
            labelDrives.Add(labelDriveInfoC);

            Listener.Register("FSSPACE", HandleRxSpaceData);
            Listener.Register("LOGFILE", HandleRxLogFile);
            Listener.Register("LOGFILEDRIVE", HandleRxDrive);
            Listener.Register("LOGFILENAME", HandleRxName);
            Listener.Register("LOGFILEAUTOSTART", HandleRxAutoStart);
        }

        /// <summary>
        /// Index of the drive whose FSSPACE reply is awaited. It indexes the combo items, the bars
        /// and the labels together, and is reset to 0 at the start of each round.
        /// </summary>
        private int currentQueryDriveIndex = 0;
        private List<ProgressBar> progressBarDrives = new List<ProgressBar>();
        private List<Label> labelDrives = new List<Label>();
        private ScheduleMessages scheduler = new ScheduleMessages();
       
        /// <summary>
        /// Both pickers start unchecked, so Start sends zero delay and zero timeout unless the user
        /// ticks them.
        /// </summary>
        private void DataLoggingReceiver_Load(object sender, EventArgs e)
        {
            dateTimePickerTimeout.Checked = false;
            dateTimePickerDelay.Checked = false;
            currentQueryDriveIndex = 0;
            QueryCurrentDriveSpaceInfo();
            QueryCurrentLogfileInfo();
        }

        public void HandleRxSpaceData(Command cmd)
        {
            // Lines containing "---" or "Format" are ignored and do not advance the index, so they
            // never use up a drive slot.
            if(!cmd.Message.Contains("---") && !cmd.Message.Contains("Format"))
            {
                try
                {
                    if (cmd.Message.Contains("Invalid Drive") == true)
                    {
                        progressBarDrives[currentQueryDriveIndex].Value = 0;
                        labelDrives[currentQueryDriveIndex].Text = "Not Available.....";

                    }
                    else
                    {
                        // Whitespace runs become commas, so a reply such as "A:   1000  250"
                        // splits into A:, 1000 and 250. The second field is read as total and the
                        // third as available.
                        string newMessage = Regex.Replace(cmd.Message, @"\s+", ",");
                        string[] tokens = newMessage.Split(',');
                        Int64 total = Int64.Parse(tokens[1]);
                        Int64 available = Int64.Parse(tokens[2]);
                        // Percent used, by integer division: total 1000 and available 250 give 100
                        // - 25000/1000 = 75. A reply that does not parse, or a total of zero,
                        // throws and leaves this drive's figures as they were.
                        progressBarDrives[currentQueryDriveIndex].Value = Convert.ToInt32(100 - ((available * 100) / total));
                        labelDrives[currentQueryDriveIndex].Text = ConvertSize.ToDecimalString(available) + " free of " + ConvertSize.ToDecimalString(total);
                    }
                }
                catch (Exception)
                {
                }

                // Drive queries run one at a time. Each reply is credited to
                // currentQueryDriveIndex, and only then is the next drive asked, so replies must
                // arrive in request order. Only the drives that have a bar and a label are asked.
                if (++currentQueryDriveIndex < progressBarDrives.Count)
                {
                    QueryCurrentDriveSpaceInfo();
                }
            }
        }

        /// <summary>
        /// An Args[0] of "STOP" unlocks the settings and sets the button to offer Start. Any other
        /// non-empty value counts as running and locks them. The button text set here decides what
        /// buttonStart_Click sends next.
        /// </summary>
        public void HandleRxLogFile(Command cmd)
        {
            if(cmd.Args.Count >= 1)
            {
                if(cmd.Args[0].Length > 0)
                {
                    if (cmd.Args[0].Equals("STOP") == true)
                    {
                        groupBoxSettings.Enabled = true;
                        buttonControl.Text = "Start";
                        labelStatus.Text = "Stopped";
                    }
                    else
                    {
                        groupBoxSettings.Enabled = false;
                        buttonControl.Text = "Stop";
                        labelStatus.Text = "Started";
                    }
                }

                if(cmd.Args.Count >= 6)
                {
                    if (cmd.Args[5].Length > 0)
                    {
                        // A sixth argument, when present, is appended to the status text after the
                        // word set above.
                        labelStatus.Text = labelStatus.Text + " " + cmd.Args[5];
                    }
                }
            }
        }

        /// <summary>
        /// A letter the device reports that is not yet listed is added and selected. Letters added
        /// this way come after C: and have no bar or label, so the drive chain never queries them.
        /// </summary>
        public void HandleRxDrive(Command cmd)
        {
            if(cmd.Args.Count >= 1)
            {
                if(cmd.Args[0].Length > 0)
                {
                    if (comboBoxDriveLetter.Items.Contains(cmd.Args[0]) == true)
                    {
                        comboBoxDriveLetter.SelectedItem = cmd.Args[0];
                    }
                    else
                    {
                        comboBoxDriveLetter.Items.Add(cmd.Args[0]);
                        comboBoxDriveLetter.SelectedItem = cmd.Args[0];
                    }
                }
            }
        }

        public void HandleRxName(Command cmd)
        {
            if(cmd.Args.Count >= 1)
            {
                if(cmd.Args[0].Length > 0)
                {
                    textBoxDriveName.Text = cmd.Args[0];
                }
            }
        }

        /// <summary>
        /// Only the exact value "ON" checks the box, and any other non-empty value clears it. Until
        /// this reply arrives, the box stays in the indeterminate state set by the designer.
        /// </summary>
        public void HandleRxAutoStart(Command cmd)
        {
            if (cmd.Args.Count >= 1)
            {
                if (cmd.Args[0].Length > 0)
                {
                    checkBoxAutoStart.CheckState = cmd.Args[0].Equals("ON")? 
                        CheckState.Checked : CheckState.Unchecked;
                }
            }
        }

        private void QueryCurrentDriveSpaceInfo()
        {
            // Sends the letter at the current index in quotes, for example [FSSPACE]"B:" for index
            // 1.
            Manager.SendCommand("[FSSPACE]\"" + comboBoxDriveLetter.Items[currentQueryDriveIndex] + "\"");
        }

        /// <summary>
        /// Each of the four replies goes to its own handler and updates only its own controls, so
        /// their arrival order does not matter.
        /// </summary>
        private void QueryCurrentLogfileInfo()
        {
            Manager.SendCommand("[LOGFILE]");
            Manager.SendCommand("[LOGFILEDRIVE]");
            Manager.SendCommand("[LOGFILENAME]");
            Manager.SendCommand("[LOGFILEAUTOSTART]");
        }

        private void DataLoggingReceiver_EnabledChanged(object sender, EventArgs e)
        {
            // The timer follows Enabled, so a disabled control stops polling. Re-enabling it
            // starts a fresh round at once.
            timerSpaceRefresh.Enabled = this.Enabled;

            if(this.Enabled == true)
            {
                currentQueryDriveIndex = 0;
                QueryCurrentDriveSpaceInfo();
                QueryCurrentLogfileInfo();
            }
        }

        private void timerSpaceRefresh_Tick(object sender, EventArgs e)
        {
            // Restarts the drive chain at index 0 whether or not the previous round has finished.
            currentQueryDriveIndex = 0;
            QueryCurrentDriveSpaceInfo();
            QueryCurrentLogfileInfo();
        }

        private void buttonSubmit_Click(object sender, EventArgs e)
        {
            // Only fields that are set are sent: the drive only if one is selected, and the name
            // only if it is non-empty.
            if(comboBoxDriveLetter.SelectedItem != null)
            {
                Manager.SendCommand("[LOGFILEDRIVE]" + comboBoxDriveLetter.SelectedItem);
            }

            if(textBoxDriveName.Text.Length > 0)
            {
                // Double quotes are stripped so the name cannot end the quoted argument early:
                // He"llo is sent as [LOGFILENAME]"Hello".
                Manager.SendCommand("[LOGFILENAME]" + "\"" + textBoxDriveName.Text.Replace("\"", string.Empty) + "\"");
            }

            // CheckBox.Checked is also true in the indeterminate state, so an untouched box sends
            // ON.
            Manager.SendCommand("[LOGFILEAUTOSTART]" + (checkBoxAutoStart.Checked == true? "ON" : "OFF"));

            QueryCurrentLogfileInfo();
        }


        private void buttonRefreshSettings_Click(object sender, EventArgs e)
        {
            QueryCurrentLogfileInfo();
        }

        private void buttonRefreshDriveSpace_Click(object sender, EventArgs e)
        {
            // The drive chain starts again from the first drive, as the timer's refresh does.
            currentQueryDriveIndex = 0;
            QueryCurrentDriveSpaceInfo();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
            // The button text holds the logging state. "Stop" sends [LOGFILE]Stop. Otherwise it
            // sends the text followed by delay and timeout hours and minutes, for example
            // [LOGFILE]Start,1,30,0,0 for a ticked 01:30 delay and an unticked timeout.
            if (buttonControl.Text.Equals("Stop") == true)
            {
                Manager.SendCommand("[LOGFILE]" + buttonControl.Text);
            }
            else
            {
                int Delay_H_Value = dateTimePickerDelay.Checked == true ? dateTimePickerDelay.Value.Hour : 0;
                int Delay_Min_Value = dateTimePickerDelay.Checked == true ? dateTimePickerDelay.Value.Minute : 0;
                int Timeout_H_Value = dateTimePickerTimeout.Checked == true ? dateTimePickerTimeout.Value.Hour : 0;
                int Timeout_Min_Value = dateTimePickerTimeout.Checked == true ? dateTimePickerTimeout.Value.Minute : 0;

				Manager.SendCommand("[LOGFILE]" + buttonControl.Text + "," + Delay_H_Value + "," + Delay_Min_Value + "," + Timeout_H_Value + "," + Timeout_Min_Value);
            }

            // The button and status are not changed here. They change only when the LOGFILE reply
            // arrives.
            QueryCurrentLogfileInfo();
        }
    }
}
