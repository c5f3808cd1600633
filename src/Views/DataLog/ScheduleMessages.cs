/*
 * Lets the user schedule and cancel periodic output messages for one port, and lists what is
 * currently scheduled there. Every change goes out through Manager.SendCommand as an OUTPUT
 * command, and the list is never edited directly. QueryCurrentScheduledMessages asks for the
 * port's schedule and empties the list, then each reply reaches HandleRxOutput through the
 * Listener registration made in the constructor and adds one row. Schedule and Remove re-query
 * after sending, and so do Load, re-enabling and Refresh.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PridaVia.Data;

namespace PridaVia.Views.DataLog
{
    public partial class ScheduleMessages : UserControl
    {
        /// <summary>
        /// Empty means no explicit port; the getter then returns Manager.CurrentPort on each read,
        /// so outgoing commands and reply filtering follow whichever port is current at that
        /// moment.
        /// </summary>
        private string portName = string.Empty;
        public string PortName
        {
            get
            {
                return portName.Equals(string.Empty) ? Manager.CurrentPort : portName;
            }
            set
            {
                portName = value;
            }
        }

        public ScheduleMessages()
        {
            this.InitializeComponent();
            PortName = string.Empty;
            // HandleRxOutput receives the OUTPUT replies and keeps only those whose port field
            // matches PortName.
            Listener.Register("OUTPUT", new Listener.HandleRxDel(HandleRxOutput));
        }

        public void QueryCurrentScheduledMessages()
        {
            // Empty message, status and frequency fields with the port last, e.g.
            // "[OUTPUT],,,COM1", request that port's schedule. The list is cleared so the replies
            // rebuild it from nothing.
            string outputQuery = "[OUTPUT],,," + PortName;
            Manager.SendCommand(outputQuery);

            this.listViewMessages.Items.Clear();
        }

        public void HandleRxOutput(Command cmd)
        {
            if (cmd.Args.Count >= 4) // fields are expected to be [MessageType], [Status], [frequency], [Port]
            {
                //Query all scheduled command replied, "NONE" indicates there is no Scheduled command on SPECIFIED ONLY port
                if (cmd.Args[0].Equals("NONE"))
                {
                    // A NONE reply for this port shows a placeholder row and disables the list, so
                    // the placeholder cannot be picked for removal. A port field of "-1" only
                    // empties and disables the list, and NONE for any other port is ignored.
                    if (cmd.Args[3].Equals(PortName))
                    {
                        this.listViewMessages.Items.Clear();
                        this.listViewMessages.Items.Add("Nothing is scheduled...");
                        this.listViewMessages.Enabled = false;
                        this.listViewMessages.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                        this.listViewMessages.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                    }
                    else if (cmd.Args[3].Equals("-1"))
                    {
                        this.listViewMessages.Items.Clear();
                        this.listViewMessages.Enabled = false;
                    }

                    return;
                }
                else if (!cmd.Args[1].Equals("ONCE")) //we ignore non-continuous outputs. 
                {
                    if (cmd.Args[3].Equals(PortName)) //ignore if scheduled output is not target port.     
                    {
                        //Enable listViewMessages
                        listViewMessages.Enabled = true;

                        // Builds one row. For example, Args PVT1B, ONTIME, 2, COM1 with PortName
                        // COM1 give "PVT1B" | "ONTIME(2)"; any other status is shown alone.
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = cmd.Args[0];
                        if (cmd.Args[1].Equals("ONTIME"))
                        {
                            lvi.SubItems.Add(cmd.Args[1] + "(" + cmd.Args[2] + ")");
                        }
                        else
                        {
                            lvi.SubItems.Add(cmd.Args[1]);
                        }
                        this.listViewMessages.Items.Add(lvi);
                        this.listViewMessages.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
                        this.listViewMessages.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                    }
                }
            }
        }

        private void ScheduleMessages_Load(object sender, EventArgs e)
        {
            QueryCurrentScheduledMessages();
        }

        private void ScheduleMessages_EnabledChanged(object sender, EventArgs e)
        {
            if (this.Enabled)
            {
                // Re-reads the schedule whenever the control becomes enabled again, so the list is
                // rebuilt from the reply rather than kept from before.
                QueryCurrentScheduledMessages();
            }
        }

        private void radioButtonOntime_CheckedChanged(object sender, EventArgs e)
        {
            // The interval only matters for ONTIME, so it is editable only while that option is
            // checked.
            this.numericUpDownInterval.Enabled = this.radioButtonOntime.Checked;
        }

        private void comboBoxMsgName_TextChanged(object sender, EventArgs e)
        {
            // An empty name disables Schedule, so clearing the box after scheduling disables the
            // button again.
            this.buttonSchedule.Enabled = (this.comboBoxMsgName.Text.Length > 0);
        }

        private void comboBoxMsgName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the name box acts like clicking Schedule, which does nothing while the
                // button is disabled.
                this.buttonSchedule.PerformClick();
            }
        }

        private void numericUpDownInterval_ValueChanged(object sender, EventArgs e)
        {
            decimal value = this.numericUpDownInterval.Value;

            // Steps are tenths up to one second and whole seconds above it. Stepping up from 1.0
            // by 0.1 reaches 1.1, which jumps to 2.0 with steps of 1.0; stepping down from 2.0
            // lands on 1.0, which restores 0.1 steps. Setting Value here raises this handler again
            // with 2.0, which matches neither branch.
            if (value.Equals(1.1M))
            {
                this.numericUpDownInterval.Value = 2.0M;
                this.numericUpDownInterval.Increment = 1.0M;
            }
            else if (this.numericUpDownInterval.Value.Equals(1.0M))
            {
                this.numericUpDownInterval.Increment = 0.1M;
            }
        }

        private void buttonSchedule_Click(object sender, EventArgs e)
        {
            if (this.comboBoxMsgName.Text.Length > 0) //should already be disabled, but issue this command anyway.
            {
                // For example "[OUTPUT]PVT1B,ONCHANGE,,COM1": name, trigger, interval (empty for
                // ONCHANGE) and port, in the same field order the replies use.
                string commandString = "[OUTPUT]" + this.comboBoxMsgName.Text + ",";
                if (this.radioButtonOntime.Checked)
                {
                    commandString += "ONTIME," + Convert.ToString(this.numericUpDownInterval.Value) + ",";
                }
                else
                {
                    commandString += "ONCHANGE,,";
                }
                commandString += PortName;
                Manager.SendCommand(commandString);

                // Re-queries so the list shows the reported schedule instead of assuming the
                // command took effect; clearing the text then disables Schedule through
                // TextChanged.
                QueryCurrentScheduledMessages();
                this.comboBoxMsgName.Text = string.Empty;
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            foreach (ListViewItem lvi in this.listViewMessages.SelectedItems)
            {
                // Builds one OFF command per selected row, e.g. "[OUTPUT]PVT1B,OFF,,COM1", and
                // sends them together as one list before the list is rebuilt.
                list.Add("[OUTPUT]" + lvi.Text + ",OFF,," + PortName);
            }
            Manager.SendCommand(list);

            QueryCurrentScheduledMessages();
            this.buttonRemove.Enabled = false; //in case any messages are still selected....
        }

        private void listViewMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.buttonRemove.Enabled = (this.listViewMessages.SelectedItems.Count > 0);
        }

        private void listViewMessages_Leave(object sender, EventArgs e)
        {
            // The selection is kept when focus moves to Remove, so its click still has rows to act
            // on. Mono raises Leave before Remove holds the focus, once it is the active control.
            if (!this.buttonRemove.Focused && this.ActiveControl != this.buttonRemove)
            {
                this.listViewMessages.SelectedIndices.Clear();
            }
        }

        private void listViewMessages_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Cancelling and restoring the old width stops users from resizing the columns; only
            // the AutoResizeColumns calls change them.
            e.Cancel = true;
            e.NewWidth = this.listViewMessages.Columns[e.ColumnIndex].Width;
        }

        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            QueryCurrentScheduledMessages();
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            // Selecting rows raises SelectedIndexChanged, which enables Remove when the list has
            // rows.
            foreach (ListViewItem lvi in this.listViewMessages.Items)
            {
                lvi.Selected = true;
            }
        }
    }
}
