namespace PridaVia.Views.DataLog
{
    partial class ScheduleMessages
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewMessages = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFrequency = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.numericUpDownInterval = new System.Windows.Forms.NumericUpDown();
            this.radioButtonOntime = new System.Windows.Forms.RadioButton();
            this.radioButtonOnchange = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonSchedule = new System.Windows.Forms.Button();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.comboBoxMsgName = new System.Windows.Forms.ComboBox();
            this.buttonSelectAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewMessages
            // 
            this.listViewMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderFrequency});
            this.listViewMessages.FullRowSelect = true;
            this.listViewMessages.GridLines = true;
            this.listViewMessages.HideSelection = false;
            this.listViewMessages.Location = new System.Drawing.Point(0, 105);
            this.listViewMessages.Name = "listViewMessages";
            this.listViewMessages.Size = new System.Drawing.Size(303, 369);
            this.listViewMessages.TabIndex = 5;
            this.listViewMessages.UseCompatibleStateImageBehavior = false;
            this.listViewMessages.View = System.Windows.Forms.View.Details;
            this.listViewMessages.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listViewMessages_ColumnWidthChanging);
            this.listViewMessages.SelectedIndexChanged += new System.EventHandler(this.listViewMessages_SelectedIndexChanged);
            this.listViewMessages.Leave += new System.EventHandler(this.listViewMessages_Leave);
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "Name";
            this.columnHeaderName.Width = 75;
            // 
            // columnHeaderFrequency
            // 
            this.columnHeaderFrequency.Text = "Frequency";
            this.columnHeaderFrequency.Width = 89;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(236, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(26, 13);
            this.label4.TabIndex = 17;
            this.label4.Text = "Sec";
            // 
            // buttonRemove
            // 
            this.buttonRemove.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(155, 76);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 4;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // numericUpDownInterval
            // 
            this.numericUpDownInterval.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.numericUpDownInterval.DecimalPlaces = 1;
            this.numericUpDownInterval.Enabled = false;
            this.numericUpDownInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownInterval.Location = new System.Drawing.Point(191, 52);
            this.numericUpDownInterval.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDownInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownInterval.Name = "numericUpDownInterval";
            this.numericUpDownInterval.Size = new System.Drawing.Size(39, 20);
            this.numericUpDownInterval.TabIndex = 2;
            this.numericUpDownInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownInterval.ValueChanged += new System.EventHandler(this.numericUpDownInterval_ValueChanged);
            // 
            // radioButtonOntime
            // 
            this.radioButtonOntime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radioButtonOntime.AutoSize = true;
            this.radioButtonOntime.Location = new System.Drawing.Point(123, 53);
            this.radioButtonOntime.Name = "radioButtonOntime";
            this.radioButtonOntime.Size = new System.Drawing.Size(62, 17);
            this.radioButtonOntime.TabIndex = 1;
            this.radioButtonOntime.Text = "OnTime";
            this.radioButtonOntime.UseVisualStyleBackColor = true;
            this.radioButtonOntime.CheckedChanged += new System.EventHandler(this.radioButtonOntime_CheckedChanged);
            // 
            // radioButtonOnchange
            // 
            this.radioButtonOnchange.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.radioButtonOnchange.AutoSize = true;
            this.radioButtonOnchange.Checked = true;
            this.radioButtonOnchange.Location = new System.Drawing.Point(41, 53);
            this.radioButtonOnchange.Name = "radioButtonOnchange";
            this.radioButtonOnchange.Size = new System.Drawing.Size(76, 17);
            this.radioButtonOnchange.TabIndex = 1;
            this.radioButtonOnchange.TabStop = true;
            this.radioButtonOnchange.Text = "OnChange";
            this.radioButtonOnchange.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Message Name";
            // 
            // buttonSchedule
            // 
            this.buttonSchedule.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.buttonSchedule.Enabled = false;
            this.buttonSchedule.Location = new System.Drawing.Point(74, 76);
            this.buttonSchedule.Name = "buttonSchedule";
            this.buttonSchedule.Size = new System.Drawing.Size(75, 23);
            this.buttonSchedule.TabIndex = 3;
            this.buttonSchedule.Text = "Schedule";
            this.buttonSchedule.UseVisualStyleBackColor = true;
            this.buttonSchedule.Click += new System.EventHandler(this.buttonSchedule_Click);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefresh.BackColor = System.Drawing.Color.Transparent;
            this.buttonRefresh.FlatAppearance.BorderSize = 0;
            this.buttonRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefresh.Image = global::PridaVia.Properties.Resources.Refresh;
            this.buttonRefresh.Location = new System.Drawing.Point(278, 106);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(24, 23);
            this.buttonRefresh.TabIndex = 18;
            this.buttonRefresh.UseVisualStyleBackColor = false;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // comboBoxMsgName
            // 
            this.comboBoxMsgName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxMsgName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxMsgName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxMsgName.FormattingEnabled = true;
            this.comboBoxMsgName.Items.AddRange(new object[] {
            "PVT1B",
            "PVT3B",
            "MEAS1B",
            "CHNLSTATUS1B",
            "SFSTATUS1B",
            "SFLICENSEB",
            "SFSATLIST1B",
            "ALM1B",
            "EPHEM1B",
            "SATSUSEDB",
            "POWERSTAT",
            "WIFISTAT",
            "RADIOSTAT",
            "NTRIPSTAT"});
            this.comboBoxMsgName.Location = new System.Drawing.Point(3, 27);
            this.comboBoxMsgName.Name = "comboBoxMsgName";
            this.comboBoxMsgName.Size = new System.Drawing.Size(297, 21);
            this.comboBoxMsgName.TabIndex = 0;
            this.comboBoxMsgName.TextChanged += new System.EventHandler(this.comboBoxMsgName_TextChanged);
            this.comboBoxMsgName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxMsgName_KeyDown);
            // 
            // buttonSelectAll
            // 
            this.buttonSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSelectAll.Location = new System.Drawing.Point(6, 480);
            this.buttonSelectAll.Name = "buttonSelectAll";
            this.buttonSelectAll.Size = new System.Drawing.Size(294, 23);
            this.buttonSelectAll.TabIndex = 19;
            this.buttonSelectAll.Text = "Select All";
            this.buttonSelectAll.UseVisualStyleBackColor = true;
            this.buttonSelectAll.Click += new System.EventHandler(this.buttonSelectAll_Click);
            // 
            // ScheduleMessages
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSelectAll);
            this.Controls.Add(this.comboBoxMsgName);
            this.Controls.Add(this.buttonRefresh);
            this.Controls.Add(this.listViewMessages);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.numericUpDownInterval);
            this.Controls.Add(this.radioButtonOntime);
            this.Controls.Add(this.radioButtonOnchange);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonSchedule);
            this.Name = "ScheduleMessages";
            this.Size = new System.Drawing.Size(303, 506);
            this.Load += new System.EventHandler(this.ScheduleMessages_Load);
            this.EnabledChanged += new System.EventHandler(this.ScheduleMessages_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listViewMessages;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderFrequency;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.NumericUpDown numericUpDownInterval;
        private System.Windows.Forms.RadioButton radioButtonOntime;
        private System.Windows.Forms.RadioButton radioButtonOnchange;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonSchedule;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.ComboBox comboBoxMsgName;
        private System.Windows.Forms.Button buttonSelectAll;
    }
}
