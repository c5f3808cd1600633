namespace PridaVia.Views.DataLog
{
    partial class DataLoggingReceiver
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoStart = new System.Windows.Forms.CheckBox();
            this.buttonRefreshSettings = new System.Windows.Forms.Button();
            this.buttonSubmit = new System.Windows.Forms.Button();
            this.labelDelay = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePickerDelay = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePickerTimeout = new System.Windows.Forms.DateTimePicker();
            this.labelTimeout = new System.Windows.Forms.Label();
            this.textBoxDriveName = new System.Windows.Forms.TextBox();
            this.comboBoxDriveLetter = new System.Windows.Forms.ComboBox();
            this.labelName = new System.Windows.Forms.Label();
            this.labelDrive = new System.Windows.Forms.Label();
            this.progressBarA = new System.Windows.Forms.ProgressBar();
            this.labelA = new System.Windows.Forms.Label();
            this.groupBoxDriveSpace = new System.Windows.Forms.GroupBox();
            this.buttonRefreshDriveSpace = new System.Windows.Forms.Button();
            this.labelDriveInfoC = new System.Windows.Forms.Label();
            this.labelC = new System.Windows.Forms.Label();
            this.progressBarC = new System.Windows.Forms.ProgressBar();
            this.labelDriveInfoB = new System.Windows.Forms.Label();
            this.labelB = new System.Windows.Forms.Label();
            this.progressBarB = new System.Windows.Forms.ProgressBar();
            this.labelDriveInfoA = new System.Windows.Forms.Label();
            this.timerSpaceRefresh = new System.Windows.Forms.Timer(this.components);
            this.groupBoxSchedule = new System.Windows.Forms.GroupBox();
            this.panelScheduleMessages = new System.Windows.Forms.Panel();
            this.groupBoxControls = new System.Windows.Forms.GroupBox();
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonControl = new System.Windows.Forms.Button();
            this.groupBoxSettings.SuspendLayout();
            this.groupBoxDriveSpace.SuspendLayout();
            this.groupBoxSchedule.SuspendLayout();
            this.groupBoxControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.checkBoxAutoStart);
            this.groupBoxSettings.Controls.Add(this.buttonRefreshSettings);
            this.groupBoxSettings.Controls.Add(this.buttonSubmit);
            this.groupBoxSettings.Controls.Add(this.labelDelay);
            this.groupBoxSettings.Controls.Add(this.label2);
            this.groupBoxSettings.Controls.Add(this.dateTimePickerDelay);
            this.groupBoxSettings.Controls.Add(this.label1);
            this.groupBoxSettings.Controls.Add(this.dateTimePickerTimeout);
            this.groupBoxSettings.Controls.Add(this.labelTimeout);
            this.groupBoxSettings.Controls.Add(this.textBoxDriveName);
            this.groupBoxSettings.Controls.Add(this.comboBoxDriveLetter);
            this.groupBoxSettings.Controls.Add(this.labelName);
            this.groupBoxSettings.Controls.Add(this.labelDrive);
            this.groupBoxSettings.Location = new System.Drawing.Point(280, 17);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(231, 193);
            this.groupBoxSettings.TabIndex = 0;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // checkBoxAutoStart
            // 
            this.checkBoxAutoStart.AutoSize = true;
            this.checkBoxAutoStart.Checked = true;
            this.checkBoxAutoStart.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.checkBoxAutoStart.Location = new System.Drawing.Point(13, 136);
            this.checkBoxAutoStart.Name = "checkBoxAutoStart";
            this.checkBoxAutoStart.Size = new System.Drawing.Size(152, 17);
            this.checkBoxAutoStart.TabIndex = 20;
            this.checkBoxAutoStart.Text = "Enable Logging on Bootup";
            this.checkBoxAutoStart.UseVisualStyleBackColor = true;
            // 
            // buttonRefreshSettings
            // 
            this.buttonRefreshSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefreshSettings.BackColor = System.Drawing.Color.Transparent;
            this.buttonRefreshSettings.FlatAppearance.BorderSize = 0;
            this.buttonRefreshSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefreshSettings.Image = global::PridaVia.Properties.Resources.Refresh;
            this.buttonRefreshSettings.Location = new System.Drawing.Point(205, 8);
            this.buttonRefreshSettings.Name = "buttonRefreshSettings";
            this.buttonRefreshSettings.Size = new System.Drawing.Size(24, 23);
            this.buttonRefreshSettings.TabIndex = 19;
            this.buttonRefreshSettings.UseVisualStyleBackColor = false;
            this.buttonRefreshSettings.Click += new System.EventHandler(this.buttonRefreshSettings_Click);
            // 
            // buttonSubmit
            // 
            this.buttonSubmit.Location = new System.Drawing.Point(76, 159);
            this.buttonSubmit.Name = "buttonSubmit";
            this.buttonSubmit.Size = new System.Drawing.Size(75, 23);
            this.buttonSubmit.TabIndex = 10;
            this.buttonSubmit.Text = "Submit";
            this.buttonSubmit.UseVisualStyleBackColor = true;
            this.buttonSubmit.Click += new System.EventHandler(this.buttonSubmit_Click);
            // 
            // labelDelay
            // 
            this.labelDelay.AutoSize = true;
            this.labelDelay.Location = new System.Drawing.Point(10, 109);
            this.labelDelay.Name = "labelDelay";
            this.labelDelay.Size = new System.Drawing.Size(34, 13);
            this.labelDelay.TabIndex = 9;
            this.labelDelay.Text = "Delay";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(149, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "HH:MM";
            // 
            // dateTimePickerDelay
            // 
            this.dateTimePickerDelay.CustomFormat = "HH:mm";
            this.dateTimePickerDelay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDelay.Location = new System.Drawing.Point(75, 103);
            this.dateTimePickerDelay.Name = "dateTimePickerDelay";
            this.dateTimePickerDelay.ShowCheckBox = true;
            this.dateTimePickerDelay.ShowUpDown = true;
            this.dateTimePickerDelay.Size = new System.Drawing.Size(68, 20);
            this.dateTimePickerDelay.TabIndex = 9;
            this.dateTimePickerDelay.Value = new System.DateTime(2015, 7, 16, 1, 0, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(149, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "HH:MM";
            // 
            // dateTimePickerTimeout
            // 
            this.dateTimePickerTimeout.CustomFormat = "HH:mm";
            this.dateTimePickerTimeout.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerTimeout.Location = new System.Drawing.Point(75, 76);
            this.dateTimePickerTimeout.Name = "dateTimePickerTimeout";
            this.dateTimePickerTimeout.ShowCheckBox = true;
            this.dateTimePickerTimeout.ShowUpDown = true;
            this.dateTimePickerTimeout.Size = new System.Drawing.Size(68, 20);
            this.dateTimePickerTimeout.TabIndex = 8;
            this.dateTimePickerTimeout.Value = new System.DateTime(2015, 7, 16, 1, 0, 0, 0);
            // 
            // labelTimeout
            // 
            this.labelTimeout.AutoSize = true;
            this.labelTimeout.Location = new System.Drawing.Point(10, 82);
            this.labelTimeout.Name = "labelTimeout";
            this.labelTimeout.Size = new System.Drawing.Size(45, 13);
            this.labelTimeout.TabIndex = 4;
            this.labelTimeout.Text = "Timeout";
            // 
            // textBoxDriveName
            // 
            this.textBoxDriveName.Location = new System.Drawing.Point(75, 50);
            this.textBoxDriveName.Name = "textBoxDriveName";
            this.textBoxDriveName.Size = new System.Drawing.Size(113, 20);
            this.textBoxDriveName.TabIndex = 7;
            // 
            // comboBoxDriveLetter
            // 
            this.comboBoxDriveLetter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDriveLetter.FormattingEnabled = true;
            this.comboBoxDriveLetter.Location = new System.Drawing.Point(75, 23);
            this.comboBoxDriveLetter.Name = "comboBoxDriveLetter";
            this.comboBoxDriveLetter.Size = new System.Drawing.Size(52, 21);
            this.comboBoxDriveLetter.TabIndex = 6;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(10, 54);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(35, 13);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Name";
            // 
            // labelDrive
            // 
            this.labelDrive.AutoSize = true;
            this.labelDrive.Location = new System.Drawing.Point(10, 26);
            this.labelDrive.Name = "labelDrive";
            this.labelDrive.Size = new System.Drawing.Size(32, 13);
            this.labelDrive.TabIndex = 0;
            this.labelDrive.Text = "Drive";
            // 
            // progressBarA
            // 
            this.progressBarA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarA.Location = new System.Drawing.Point(73, 23);
            this.progressBarA.Name = "progressBarA";
            this.progressBarA.Size = new System.Drawing.Size(152, 13);
            this.progressBarA.TabIndex = 2;
            // 
            // labelA
            // 
            this.labelA.AutoSize = true;
            this.labelA.Location = new System.Drawing.Point(10, 28);
            this.labelA.Name = "labelA";
            this.labelA.Size = new System.Drawing.Size(55, 13);
            this.labelA.TabIndex = 3;
            this.labelA.Text = "Internal A:";
            // 
            // groupBoxDriveSpace
            // 
            this.groupBoxDriveSpace.Controls.Add(this.buttonRefreshDriveSpace);
            this.groupBoxDriveSpace.Controls.Add(this.labelDriveInfoC);
            this.groupBoxDriveSpace.Controls.Add(this.labelC);
            this.groupBoxDriveSpace.Controls.Add(this.progressBarC);
            this.groupBoxDriveSpace.Controls.Add(this.labelDriveInfoB);
            this.groupBoxDriveSpace.Controls.Add(this.labelB);
            this.groupBoxDriveSpace.Controls.Add(this.progressBarB);
            this.groupBoxDriveSpace.Controls.Add(this.labelDriveInfoA);
            this.groupBoxDriveSpace.Controls.Add(this.labelA);
            this.groupBoxDriveSpace.Controls.Add(this.progressBarA);
            this.groupBoxDriveSpace.Location = new System.Drawing.Point(280, 294);
            this.groupBoxDriveSpace.Name = "groupBoxDriveSpace";
            this.groupBoxDriveSpace.Size = new System.Drawing.Size(231, 142);
            this.groupBoxDriveSpace.TabIndex = 4;
            this.groupBoxDriveSpace.TabStop = false;
            this.groupBoxDriveSpace.Text = "Drive Space";
            // 
            // buttonRefreshDriveSpace
            // 
            this.buttonRefreshDriveSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRefreshDriveSpace.BackColor = System.Drawing.Color.Transparent;
            this.buttonRefreshDriveSpace.FlatAppearance.BorderSize = 0;
            this.buttonRefreshDriveSpace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefreshDriveSpace.Image = global::PridaVia.Properties.Resources.Refresh;
            this.buttonRefreshDriveSpace.Location = new System.Drawing.Point(208, 8);
            this.buttonRefreshDriveSpace.Name = "buttonRefreshDriveSpace";
            this.buttonRefreshDriveSpace.Size = new System.Drawing.Size(24, 13);
            this.buttonRefreshDriveSpace.TabIndex = 20;
            this.buttonRefreshDriveSpace.UseVisualStyleBackColor = false;
            this.buttonRefreshDriveSpace.Click += new System.EventHandler(this.buttonRefreshDriveSpace_Click);
            // 
            // labelDriveInfoC
            // 
            this.labelDriveInfoC.AutoSize = true;
            this.labelDriveInfoC.Location = new System.Drawing.Point(73, 119);
            this.labelDriveInfoC.Name = "labelDriveInfoC";
            this.labelDriveInfoC.Size = new System.Drawing.Size(70, 13);
            this.labelDriveInfoC.TabIndex = 10;
            this.labelDriveInfoC.Text = "Not Available";
            // 
            // labelC
            // 
            this.labelC.AutoSize = true;
            this.labelC.Location = new System.Drawing.Point(10, 110);
            this.labelC.Name = "labelC";
            this.labelC.Size = new System.Drawing.Size(60, 13);
            this.labelC.TabIndex = 9;
            this.labelC.Text = "SD Card C:";
            // 
            // progressBarC
            // 
            this.progressBarC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarC.Location = new System.Drawing.Point(73, 103);
            this.progressBarC.Name = "progressBarC";
            this.progressBarC.Size = new System.Drawing.Size(152, 13);
            this.progressBarC.TabIndex = 8;
            // 
            // labelDriveInfoB
            // 
            this.labelDriveInfoB.AutoSize = true;
            this.labelDriveInfoB.Location = new System.Drawing.Point(73, 77);
            this.labelDriveInfoB.Name = "labelDriveInfoB";
            this.labelDriveInfoB.Size = new System.Drawing.Size(70, 13);
            this.labelDriveInfoB.TabIndex = 7;
            this.labelDriveInfoB.Text = "Not Available";
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.labelB.Location = new System.Drawing.Point(10, 68);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(58, 13);
            this.labelB.TabIndex = 6;
            this.labelB.Text = "External B:";
            // 
            // progressBarB
            // 
            this.progressBarB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarB.Location = new System.Drawing.Point(73, 63);
            this.progressBarB.Name = "progressBarB";
            this.progressBarB.Size = new System.Drawing.Size(152, 13);
            this.progressBarB.TabIndex = 5;
            // 
            // labelDriveInfoA
            // 
            this.labelDriveInfoA.AutoSize = true;
            this.labelDriveInfoA.Location = new System.Drawing.Point(73, 37);
            this.labelDriveInfoA.Name = "labelDriveInfoA";
            this.labelDriveInfoA.Size = new System.Drawing.Size(70, 13);
            this.labelDriveInfoA.TabIndex = 4;
            this.labelDriveInfoA.Text = "Not Available";
            // 
            // timerSpaceRefresh
            // 
            this.timerSpaceRefresh.Enabled = true;
            this.timerSpaceRefresh.Interval = 10000;
            this.timerSpaceRefresh.Tick += new System.EventHandler(this.timerSpaceRefresh_Tick);
            // 
            // groupBoxSchedule
            // 
            this.groupBoxSchedule.Controls.Add(this.panelScheduleMessages);
            this.groupBoxSchedule.Location = new System.Drawing.Point(16, 17);
            this.groupBoxSchedule.Name = "groupBoxSchedule";
            this.groupBoxSchedule.Size = new System.Drawing.Size(234, 419);
            this.groupBoxSchedule.TabIndex = 5;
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
            // groupBoxControls
            // 
            this.groupBoxControls.Controls.Add(this.labelStatus);
            this.groupBoxControls.Controls.Add(this.buttonControl);
            this.groupBoxControls.Location = new System.Drawing.Point(280, 227);
            this.groupBoxControls.Name = "groupBoxControls";
            this.groupBoxControls.Size = new System.Drawing.Size(231, 49);
            this.groupBoxControls.TabIndex = 6;
            this.groupBoxControls.TabStop = false;
            this.groupBoxControls.Text = "Logging Controls";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(94, 24);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(46, 13);
            this.labelStatus.TabIndex = 1;
            this.labelStatus.Text = "Status...";
            // 
            // buttonControl
            // 
            this.buttonControl.Location = new System.Drawing.Point(13, 19);
            this.buttonControl.Name = "buttonControl";
            this.buttonControl.Size = new System.Drawing.Size(75, 23);
            this.buttonControl.TabIndex = 11;
            this.buttonControl.Text = "Start";
            this.buttonControl.UseVisualStyleBackColor = true;
            this.buttonControl.Click += new System.EventHandler(this.buttonStart_Click);
            // 
            // DataLoggingReceiver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxControls);
            this.Controls.Add(this.groupBoxSchedule);
            this.Controls.Add(this.groupBoxDriveSpace);
            this.Controls.Add(this.groupBoxSettings);
            this.Name = "DataLoggingReceiver";
            this.Size = new System.Drawing.Size(695, 500);
            this.Load += new System.EventHandler(this.DataLoggingReceiver_Load);
            this.EnabledChanged += new System.EventHandler(this.DataLoggingReceiver_EnabledChanged);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxSettings.PerformLayout();
            this.groupBoxDriveSpace.ResumeLayout(false);
            this.groupBoxDriveSpace.PerformLayout();
            this.groupBoxSchedule.ResumeLayout(false);
            this.groupBoxControls.ResumeLayout(false);
            this.groupBoxControls.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.Label labelTimeout;
        private System.Windows.Forms.TextBox textBoxDriveName;
        private System.Windows.Forms.ComboBox comboBoxDriveLetter;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label labelDrive;
        private System.Windows.Forms.Button buttonSubmit;
        private System.Windows.Forms.Label labelDelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePickerDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBarA;
        private System.Windows.Forms.Label labelA;
        private System.Windows.Forms.GroupBox groupBoxDriveSpace;
        private System.Windows.Forms.Label labelDriveInfoA;
        private System.Windows.Forms.Label labelDriveInfoC;
        private System.Windows.Forms.Label labelC;
        private System.Windows.Forms.ProgressBar progressBarC;
        private System.Windows.Forms.Label labelDriveInfoB;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.ProgressBar progressBarB;
        private System.Windows.Forms.Timer timerSpaceRefresh;
        private System.Windows.Forms.GroupBox groupBoxSchedule;
        private System.Windows.Forms.GroupBox groupBoxControls;
        private System.Windows.Forms.Button buttonControl;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeout;
        private System.Windows.Forms.Panel panelScheduleMessages;
        private System.Windows.Forms.Button buttonRefreshSettings;
        private System.Windows.Forms.Button buttonRefreshDriveSpace;
        private System.Windows.Forms.CheckBox checkBoxAutoStart;
    }
}
