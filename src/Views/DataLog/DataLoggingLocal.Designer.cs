namespace PridaVia.Views.DataLog
{
    partial class DataLoggingLocal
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
            this.components = new System.ComponentModel.Container();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.labelLogToFile = new System.Windows.Forms.Label();
            this.buttonLogging = new System.Windows.Forms.Button();
            this.checkBoxEphAlm = new System.Windows.Forms.CheckBox();
            this.checkBoxProfile = new System.Windows.Forms.CheckBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.groupBoxSchedule = new System.Windows.Forms.GroupBox();
            this.panelScheduleMessages = new System.Windows.Forms.Panel();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.dateTimePickerLocalTime = new System.Windows.Forms.DateTimePicker();
            this.radioButtonLocalTime = new System.Windows.Forms.RadioButton();
            this.radioButtonGpsTime = new System.Windows.Forms.RadioButton();
            this.checkBoxFileRollover = new System.Windows.Forms.CheckBox();
            this.groupBoxControls = new System.Windows.Forms.GroupBox();
            this.labelDestination = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.groupBoxSchedule.SuspendLayout();
            this.groupBoxSettings.SuspendLayout();
            this.groupBoxControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilePath.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.textBoxFilePath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.textBoxFilePath.Location = new System.Drawing.Point(73, 18);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.Size = new System.Drawing.Size(286, 20);
            this.textBoxFilePath.TabIndex = 0;
            this.textBoxFilePath.TextChanged += new System.EventHandler(this.textBoxFilePath_TextChanged);
            this.textBoxFilePath.DoubleClick += new System.EventHandler(this.textBoxFilePath_DoubleClick);
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowse.Location = new System.Drawing.Point(365, 16);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonBrowse.TabIndex = 1;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // labelLogToFile
            // 
            this.labelLogToFile.AutoSize = true;
            this.labelLogToFile.Location = new System.Drawing.Point(14, 21);
            this.labelLogToFile.Name = "labelLogToFile";
            this.labelLogToFile.Size = new System.Drawing.Size(53, 13);
            this.labelLogToFile.TabIndex = 2;
            this.labelLogToFile.Text = "Log to file";
            // 
            // buttonLogging
            // 
            this.buttonLogging.Location = new System.Drawing.Point(17, 19);
            this.buttonLogging.Name = "buttonLogging";
            this.buttonLogging.Size = new System.Drawing.Size(75, 23);
            this.buttonLogging.TabIndex = 3;
            this.buttonLogging.Text = "Start";
            this.buttonLogging.UseVisualStyleBackColor = true;
            this.buttonLogging.Click += new System.EventHandler(this.buttonLogging_Click);
            // 
            // checkBoxEphAlm
            // 
            this.checkBoxEphAlm.AutoSize = true;
            this.checkBoxEphAlm.Checked = true;
            this.checkBoxEphAlm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxEphAlm.Location = new System.Drawing.Point(17, 77);
            this.checkBoxEphAlm.Name = "checkBoxEphAlm";
            this.checkBoxEphAlm.Size = new System.Drawing.Size(267, 17);
            this.checkBoxEphAlm.TabIndex = 3;
            this.checkBoxEphAlm.Text = "Include Ephemeris and Almanac at beginning of file";
            this.checkBoxEphAlm.UseVisualStyleBackColor = true;
            // 
            // checkBoxProfile
            // 
            this.checkBoxProfile.AutoSize = true;
            this.checkBoxProfile.Checked = true;
            this.checkBoxProfile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxProfile.Location = new System.Drawing.Point(17, 54);
            this.checkBoxProfile.Name = "checkBoxProfile";
            this.checkBoxProfile.Size = new System.Drawing.Size(204, 17);
            this.checkBoxProfile.TabIndex = 4;
            this.checkBoxProfile.Text = "Include user profile at beginning of file";
            this.checkBoxProfile.UseVisualStyleBackColor = true;
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(98, 24);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(37, 13);
            this.labelStatus.TabIndex = 5;
            this.labelStatus.Text = "Status";
            // 
            // groupBoxSchedule
            // 
            this.groupBoxSchedule.Controls.Add(this.panelScheduleMessages);
            this.groupBoxSchedule.Location = new System.Drawing.Point(16, 17);
            this.groupBoxSchedule.Name = "groupBoxSchedule";
            this.groupBoxSchedule.Size = new System.Drawing.Size(234, 419);
            this.groupBoxSchedule.TabIndex = 6;
            this.groupBoxSchedule.TabStop = false;
            this.groupBoxSchedule.Text = "Schedule Messages";
            // 
            // panelScheduleMessages
            // 
            this.panelScheduleMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelScheduleMessages.Location = new System.Drawing.Point(3, 16);
            this.panelScheduleMessages.Name = "panelScheduleMessages";
            this.panelScheduleMessages.Size = new System.Drawing.Size(228, 400);
            this.panelScheduleMessages.TabIndex = 0;
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSettings.Controls.Add(this.dateTimePickerLocalTime);
            this.groupBoxSettings.Controls.Add(this.radioButtonLocalTime);
            this.groupBoxSettings.Controls.Add(this.radioButtonGpsTime);
            this.groupBoxSettings.Controls.Add(this.checkBoxFileRollover);
            this.groupBoxSettings.Controls.Add(this.labelLogToFile);
            this.groupBoxSettings.Controls.Add(this.buttonBrowse);
            this.groupBoxSettings.Controls.Add(this.textBoxFilePath);
            this.groupBoxSettings.Controls.Add(this.checkBoxProfile);
            this.groupBoxSettings.Controls.Add(this.checkBoxEphAlm);
            this.groupBoxSettings.Location = new System.Drawing.Point(280, 17);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(446, 182);
            this.groupBoxSettings.TabIndex = 7;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // dateTimePickerLocalTime
            // 
            this.dateTimePickerLocalTime.Enabled = false;
            this.dateTimePickerLocalTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerLocalTime.Location = new System.Drawing.Point(143, 147);
            this.dateTimePickerLocalTime.Name = "dateTimePickerLocalTime";
            this.dateTimePickerLocalTime.ShowUpDown = true;
            this.dateTimePickerLocalTime.Size = new System.Drawing.Size(89, 20);
            this.dateTimePickerLocalTime.TabIndex = 8;
            this.dateTimePickerLocalTime.Value = new System.DateTime(2015, 7, 21, 0, 0, 0, 0);
            // 
            // radioButtonLocalTime
            // 
            this.radioButtonLocalTime.AutoSize = true;
            this.radioButtonLocalTime.Location = new System.Drawing.Point(50, 147);
            this.radioButtonLocalTime.Name = "radioButtonLocalTime";
            this.radioButtonLocalTime.Size = new System.Drawing.Size(89, 17);
            this.radioButtonLocalTime.TabIndex = 7;
            this.radioButtonLocalTime.Text = "Local Time at";
            this.radioButtonLocalTime.UseVisualStyleBackColor = true;
            this.radioButtonLocalTime.CheckedChanged += new System.EventHandler(this.radioButtonLocalTime_CheckedChanged);
            // 
            // radioButtonGpsTime
            // 
            this.radioButtonGpsTime.AutoSize = true;
            this.radioButtonGpsTime.Checked = true;
            this.radioButtonGpsTime.Location = new System.Drawing.Point(50, 124);
            this.radioButtonGpsTime.Name = "radioButtonGpsTime";
            this.radioButtonGpsTime.Size = new System.Drawing.Size(184, 17);
            this.radioButtonGpsTime.TabIndex = 6;
            this.radioButtonGpsTime.TabStop = true;
            this.radioButtonGpsTime.Text = "GPS Time 00:00 (requres PVT1B)";
            this.radioButtonGpsTime.UseVisualStyleBackColor = true;
            this.radioButtonGpsTime.CheckedChanged += new System.EventHandler(this.radioButtonGpsTime_CheckedChanged);
            // 
            // checkBoxFileRollover
            // 
            this.checkBoxFileRollover.AutoSize = true;
            this.checkBoxFileRollover.Checked = true;
            this.checkBoxFileRollover.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxFileRollover.Location = new System.Drawing.Point(17, 101);
            this.checkBoxFileRollover.Name = "checkBoxFileRollover";
            this.checkBoxFileRollover.Size = new System.Drawing.Size(117, 17);
            this.checkBoxFileRollover.TabIndex = 5;
            this.checkBoxFileRollover.Text = "Create new file per:";
            this.checkBoxFileRollover.UseVisualStyleBackColor = true;
            this.checkBoxFileRollover.CheckedChanged += new System.EventHandler(this.checkBoxFileRollover_CheckedChanged);
            // 
            // groupBoxControls
            // 
            this.groupBoxControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxControls.Controls.Add(this.labelDestination);
            this.groupBoxControls.Controls.Add(this.label1);
            this.groupBoxControls.Controls.Add(this.buttonLogging);
            this.groupBoxControls.Controls.Add(this.labelStatus);
            this.groupBoxControls.Location = new System.Drawing.Point(280, 229);
            this.groupBoxControls.Name = "groupBoxControls";
            this.groupBoxControls.Size = new System.Drawing.Size(446, 77);
            this.groupBoxControls.TabIndex = 8;
            this.groupBoxControls.TabStop = false;
            this.groupBoxControls.Text = "Logging Controls";
            // 
            // labelDestination
            // 
            this.labelDestination.AutoSize = true;
            this.labelDestination.Location = new System.Drawing.Point(86, 49);
            this.labelDestination.Name = "labelDestination";
            this.labelDestination.Size = new System.Drawing.Size(0, 13);
            this.labelDestination.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Destination:";
            // 
            // timerUpdate
            // 
            this.timerUpdate.Enabled = true;
            this.timerUpdate.Interval = 1000;
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            // 
            // DataLoggingLocal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxControls);
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.groupBoxSchedule);
            this.Name = "DataLoggingLocal";
            this.Size = new System.Drawing.Size(762, 458);
            this.groupBoxSchedule.ResumeLayout(false);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.groupBoxControls.ResumeLayout(false);
            this.groupBoxControls.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Label labelLogToFile;
        private System.Windows.Forms.Button buttonLogging;
        private System.Windows.Forms.CheckBox checkBoxEphAlm;
        private System.Windows.Forms.CheckBox checkBoxProfile;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.GroupBox groupBoxSchedule;
        private System.Windows.Forms.Panel panelScheduleMessages;
        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.GroupBox groupBoxControls;
        private System.Windows.Forms.RadioButton radioButtonLocalTime;
        private System.Windows.Forms.RadioButton radioButtonGpsTime;
        private System.Windows.Forms.CheckBox checkBoxFileRollover;
        private System.Windows.Forms.DateTimePicker dateTimePickerLocalTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelDestination;
        private System.Windows.Forms.Timer timerUpdate;
    }
}
