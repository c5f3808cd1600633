namespace PridaVia.Views.OptionsAndLicense
{
    partial class StarFireLicensePanel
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
            this.starFireLicenseGroupBox = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelStarFireLicense = new System.Windows.Forms.TableLayoutPanel();
            this.labelDaysRemainingSecondaryValue = new System.Windows.Forms.Label();
            this.labelDaysRemainingPrimaryValue = new System.Windows.Forms.Label();
            this.labelDaysRemaining = new System.Windows.Forms.Label();
            this.labelDaysIssuedSecondaryValue = new System.Windows.Forms.Label();
            this.labelDaysIssuedPrimaryValue = new System.Windows.Forms.Label();
            this.labelDaysIssued = new System.Windows.Forms.Label();
            this.labelRegionalSelectionSecondaryValue = new System.Windows.Forms.Label();
            this.labelRegionalSelectionPrimaryValue = new System.Windows.Forms.Label();
            this.labelRegionalSelection = new System.Windows.Forms.Label();
            this.labelEndDateSecondaryValue = new System.Windows.Forms.Label();
            this.labelEndDatePrimaryValue = new System.Windows.Forms.Label();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.labelStartDateSecondaryValue = new System.Windows.Forms.Label();
            this.labelStartDatePrimaryValue = new System.Windows.Forms.Label();
            this.labelStartDate = new System.Windows.Forms.Label();
            this.labelIssueDateSecondaryValue = new System.Windows.Forms.Label();
            this.labelIssueDatePrimaryValue = new System.Windows.Forms.Label();
            this.labelIssueDate = new System.Windows.Forms.Label();
            this.labelNetAuthorizationSecondaryValue = new System.Windows.Forms.Label();
            this.labelNetAuthorizationPrimaryValue = new System.Windows.Forms.Label();
            this.labelNetAuthorization = new System.Windows.Forms.Label();
            this.labelPrecisionTypeSecondaryValue = new System.Windows.Forms.Label();
            this.labelPrecisionTypePrimaryValue = new System.Windows.Forms.Label();
            this.labelPrecisionType = new System.Windows.Forms.Label();
            this.labelTimePeriodSecondaryValue = new System.Windows.Forms.Label();
            this.labelTimePeriodPrimaryValue = new System.Windows.Forms.Label();
            this.labelLicenseActiveSecondaryValue = new System.Windows.Forms.Label();
            this.labelPrimaryLicenseHeader = new System.Windows.Forms.Label();
            this.labelSecondaryLicenseHeader = new System.Windows.Forms.Label();
            this.labelLicenseActive = new System.Windows.Forms.Label();
            this.labelTimePeriod = new System.Windows.Forms.Label();
            this.labelFeaturesHeader = new System.Windows.Forms.Label();
            this.labelLicenseActivePrimaryValue = new System.Windows.Forms.Label();
            this.buttonRefreshSFLicense = new System.Windows.Forms.Button();
            this.pointRadiusGroupBox = new System.Windows.Forms.GroupBox();
            this.buttonRefreshPointRadius = new System.Windows.Forms.Button();
            this.tableLayoutPanelPointRadius = new System.Windows.Forms.TableLayoutPanel();
            this.labelRadius = new System.Windows.Forms.Label();
            this.labelRadiusCurrentValue = new System.Windows.Forms.Label();
            this.labelLongitude = new System.Windows.Forms.Label();
            this.labelLongitudeCurrentValue = new System.Windows.Forms.Label();
            this.labelLatitudeCurrentValue = new System.Windows.Forms.Label();
            this.labelLatitude = new System.Windows.Forms.Label();
            this.labelPointLocation = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxFileUpload = new System.Windows.Forms.TextBox();
            this.textBoxKeyUpload = new System.Windows.Forms.TextBox();
            this.labelUploadType = new System.Windows.Forms.Label();
            this.radioButtonKey = new System.Windows.Forms.RadioButton();
            this.groupBoxFileUpload = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelUploadType = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonFile = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanelUploadSelector = new System.Windows.Forms.TableLayoutPanel();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.uploadButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupBoxCancelLicenseStatus = new System.Windows.Forms.GroupBox();
            this.buttonCancelSfLicense = new System.Windows.Forms.Button();
            this.starFireLicenseGroupBox.SuspendLayout();
            this.tableLayoutPanelStarFireLicense.SuspendLayout();
            this.pointRadiusGroupBox.SuspendLayout();
            this.tableLayoutPanelPointRadius.SuspendLayout();
            this.groupBoxFileUpload.SuspendLayout();
            this.tableLayoutPanelUploadType.SuspendLayout();
            this.tableLayoutPanelUploadSelector.SuspendLayout();
            this.SuspendLayout();
            // 
            // starFireLicenseGroupBox
            // 
            this.starFireLicenseGroupBox.Controls.Add(this.buttonCancelSfLicense);
            this.starFireLicenseGroupBox.Controls.Add(this.tableLayoutPanelStarFireLicense);
            this.starFireLicenseGroupBox.Controls.Add(this.buttonRefreshSFLicense);
            this.starFireLicenseGroupBox.Location = new System.Drawing.Point(19, 16);
            this.starFireLicenseGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.starFireLicenseGroupBox.Name = "starFireLicenseGroupBox";
            this.starFireLicenseGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.starFireLicenseGroupBox.Size = new System.Drawing.Size(431, 350);
            this.starFireLicenseGroupBox.TabIndex = 4;
            this.starFireLicenseGroupBox.TabStop = false;
            this.starFireLicenseGroupBox.Text = "StarFire License";
            // 
            // tableLayoutPanelStarFireLicense
            // 
            this.tableLayoutPanelStarFireLicense.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelStarFireLicense.ColumnCount = 3;
            this.tableLayoutPanelStarFireLicense.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelStarFireLicense.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelStarFireLicense.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelDaysRemainingSecondaryValue, 2, 10);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelDaysRemainingPrimaryValue, 1, 10);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelDaysRemaining, 0, 10);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelDaysIssuedSecondaryValue, 2, 9);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelDaysIssuedPrimaryValue, 1, 9);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelDaysIssued, 0, 9);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelRegionalSelectionSecondaryValue, 2, 8);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelRegionalSelectionPrimaryValue, 1, 8);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelRegionalSelection, 0, 8);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelEndDateSecondaryValue, 2, 7);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelEndDatePrimaryValue, 1, 7);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelEndDate, 0, 7);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelStartDateSecondaryValue, 2, 6);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelStartDatePrimaryValue, 1, 6);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelStartDate, 0, 6);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelIssueDateSecondaryValue, 2, 5);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelIssueDatePrimaryValue, 1, 5);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelIssueDate, 0, 5);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelNetAuthorizationSecondaryValue, 2, 4);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelNetAuthorizationPrimaryValue, 1, 4);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelNetAuthorization, 0, 4);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelPrecisionTypeSecondaryValue, 2, 3);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelPrecisionTypePrimaryValue, 1, 3);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelPrecisionType, 0, 3);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelTimePeriodSecondaryValue, 2, 2);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelTimePeriodPrimaryValue, 1, 2);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelLicenseActiveSecondaryValue, 2, 1);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelPrimaryLicenseHeader, 1, 0);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelSecondaryLicenseHeader, 2, 0);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelLicenseActive, 0, 1);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelTimePeriod, 0, 2);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelFeaturesHeader, 0, 0);
            this.tableLayoutPanelStarFireLicense.Controls.Add(this.labelLicenseActivePrimaryValue, 1, 1);
            this.tableLayoutPanelStarFireLicense.Location = new System.Drawing.Point(0, 20);
            this.tableLayoutPanelStarFireLicense.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelStarFireLicense.Name = "tableLayoutPanelStarFireLicense";
            this.tableLayoutPanelStarFireLicense.RowCount = 11;
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090166F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090166F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this.tableLayoutPanelStarFireLicense.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.091075F));
            this.tableLayoutPanelStarFireLicense.Size = new System.Drawing.Size(421, 273);
            this.tableLayoutPanelStarFireLicense.TabIndex = 0;
            // 
            // labelDaysRemainingSecondaryValue
            // 
            this.labelDaysRemainingSecondaryValue.AutoSize = true;
            this.labelDaysRemainingSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelDaysRemainingSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDaysRemainingSecondaryValue.Location = new System.Drawing.Point(280, 241);
            this.labelDaysRemainingSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelDaysRemainingSecondaryValue.Name = "labelDaysRemainingSecondaryValue";
            this.labelDaysRemainingSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDaysRemainingSecondaryValue.Size = new System.Drawing.Size(140, 31);
            this.labelDaysRemainingSecondaryValue.TabIndex = 32;
            this.labelDaysRemainingSecondaryValue.Text = "N/A";
            this.labelDaysRemainingSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDaysRemainingPrimaryValue
            // 
            this.labelDaysRemainingPrimaryValue.AutoSize = true;
            this.labelDaysRemainingPrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDaysRemainingPrimaryValue.Location = new System.Drawing.Point(140, 241);
            this.labelDaysRemainingPrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelDaysRemainingPrimaryValue.Name = "labelDaysRemainingPrimaryValue";
            this.labelDaysRemainingPrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDaysRemainingPrimaryValue.Size = new System.Drawing.Size(139, 31);
            this.labelDaysRemainingPrimaryValue.TabIndex = 31;
            this.labelDaysRemainingPrimaryValue.Text = "N/A";
            this.labelDaysRemainingPrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDaysRemaining
            // 
            this.labelDaysRemaining.AutoSize = true;
            this.labelDaysRemaining.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelDaysRemaining.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDaysRemaining.ForeColor = System.Drawing.Color.Black;
            this.labelDaysRemaining.Location = new System.Drawing.Point(1, 241);
            this.labelDaysRemaining.Margin = new System.Windows.Forms.Padding(0);
            this.labelDaysRemaining.Name = "labelDaysRemaining";
            this.labelDaysRemaining.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDaysRemaining.Size = new System.Drawing.Size(138, 31);
            this.labelDaysRemaining.TabIndex = 30;
            this.labelDaysRemaining.Text = "Days Remaining:";
            this.labelDaysRemaining.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDaysIssuedSecondaryValue
            // 
            this.labelDaysIssuedSecondaryValue.AutoSize = true;
            this.labelDaysIssuedSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelDaysIssuedSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDaysIssuedSecondaryValue.Location = new System.Drawing.Point(280, 217);
            this.labelDaysIssuedSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelDaysIssuedSecondaryValue.Name = "labelDaysIssuedSecondaryValue";
            this.labelDaysIssuedSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDaysIssuedSecondaryValue.Size = new System.Drawing.Size(140, 23);
            this.labelDaysIssuedSecondaryValue.TabIndex = 29;
            this.labelDaysIssuedSecondaryValue.Text = "N/A";
            this.labelDaysIssuedSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDaysIssuedPrimaryValue
            // 
            this.labelDaysIssuedPrimaryValue.AutoSize = true;
            this.labelDaysIssuedPrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDaysIssuedPrimaryValue.Location = new System.Drawing.Point(140, 217);
            this.labelDaysIssuedPrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelDaysIssuedPrimaryValue.Name = "labelDaysIssuedPrimaryValue";
            this.labelDaysIssuedPrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDaysIssuedPrimaryValue.Size = new System.Drawing.Size(139, 23);
            this.labelDaysIssuedPrimaryValue.TabIndex = 28;
            this.labelDaysIssuedPrimaryValue.Text = "N/A";
            this.labelDaysIssuedPrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDaysIssued
            // 
            this.labelDaysIssued.AutoSize = true;
            this.labelDaysIssued.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelDaysIssued.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDaysIssued.ForeColor = System.Drawing.Color.Black;
            this.labelDaysIssued.Location = new System.Drawing.Point(1, 217);
            this.labelDaysIssued.Margin = new System.Windows.Forms.Padding(0);
            this.labelDaysIssued.Name = "labelDaysIssued";
            this.labelDaysIssued.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDaysIssued.Size = new System.Drawing.Size(138, 23);
            this.labelDaysIssued.TabIndex = 27;
            this.labelDaysIssued.Text = "Days Issued:";
            this.labelDaysIssued.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRegionalSelectionSecondaryValue
            // 
            this.labelRegionalSelectionSecondaryValue.AutoSize = true;
            this.labelRegionalSelectionSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelRegionalSelectionSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRegionalSelectionSecondaryValue.Location = new System.Drawing.Point(280, 193);
            this.labelRegionalSelectionSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelRegionalSelectionSecondaryValue.Name = "labelRegionalSelectionSecondaryValue";
            this.labelRegionalSelectionSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelRegionalSelectionSecondaryValue.Size = new System.Drawing.Size(140, 23);
            this.labelRegionalSelectionSecondaryValue.TabIndex = 26;
            this.labelRegionalSelectionSecondaryValue.Text = "N/A";
            this.labelRegionalSelectionSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRegionalSelectionPrimaryValue
            // 
            this.labelRegionalSelectionPrimaryValue.AutoSize = true;
            this.labelRegionalSelectionPrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRegionalSelectionPrimaryValue.Location = new System.Drawing.Point(140, 193);
            this.labelRegionalSelectionPrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelRegionalSelectionPrimaryValue.Name = "labelRegionalSelectionPrimaryValue";
            this.labelRegionalSelectionPrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelRegionalSelectionPrimaryValue.Size = new System.Drawing.Size(139, 23);
            this.labelRegionalSelectionPrimaryValue.TabIndex = 25;
            this.labelRegionalSelectionPrimaryValue.Text = "N/A";
            this.labelRegionalSelectionPrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRegionalSelection
            // 
            this.labelRegionalSelection.AutoSize = true;
            this.labelRegionalSelection.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelRegionalSelection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRegionalSelection.ForeColor = System.Drawing.Color.Black;
            this.labelRegionalSelection.Location = new System.Drawing.Point(1, 193);
            this.labelRegionalSelection.Margin = new System.Windows.Forms.Padding(0);
            this.labelRegionalSelection.Name = "labelRegionalSelection";
            this.labelRegionalSelection.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelRegionalSelection.Size = new System.Drawing.Size(138, 23);
            this.labelRegionalSelection.TabIndex = 24;
            this.labelRegionalSelection.Text = "Regional Selection:";
            this.labelRegionalSelection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEndDateSecondaryValue
            // 
            this.labelEndDateSecondaryValue.AutoSize = true;
            this.labelEndDateSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelEndDateSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEndDateSecondaryValue.Location = new System.Drawing.Point(280, 169);
            this.labelEndDateSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelEndDateSecondaryValue.Name = "labelEndDateSecondaryValue";
            this.labelEndDateSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelEndDateSecondaryValue.Size = new System.Drawing.Size(140, 23);
            this.labelEndDateSecondaryValue.TabIndex = 23;
            this.labelEndDateSecondaryValue.Text = "N/A";
            this.labelEndDateSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEndDatePrimaryValue
            // 
            this.labelEndDatePrimaryValue.AutoSize = true;
            this.labelEndDatePrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEndDatePrimaryValue.Location = new System.Drawing.Point(140, 169);
            this.labelEndDatePrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelEndDatePrimaryValue.Name = "labelEndDatePrimaryValue";
            this.labelEndDatePrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelEndDatePrimaryValue.Size = new System.Drawing.Size(139, 23);
            this.labelEndDatePrimaryValue.TabIndex = 22;
            this.labelEndDatePrimaryValue.Text = "N/A";
            this.labelEndDatePrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEndDate
            // 
            this.labelEndDate.AutoSize = true;
            this.labelEndDate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEndDate.ForeColor = System.Drawing.Color.Black;
            this.labelEndDate.Location = new System.Drawing.Point(1, 169);
            this.labelEndDate.Margin = new System.Windows.Forms.Padding(0);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelEndDate.Size = new System.Drawing.Size(138, 23);
            this.labelEndDate.TabIndex = 21;
            this.labelEndDate.Text = "End Date:";
            this.labelEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStartDateSecondaryValue
            // 
            this.labelStartDateSecondaryValue.AutoSize = true;
            this.labelStartDateSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelStartDateSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStartDateSecondaryValue.Location = new System.Drawing.Point(280, 145);
            this.labelStartDateSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelStartDateSecondaryValue.Name = "labelStartDateSecondaryValue";
            this.labelStartDateSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelStartDateSecondaryValue.Size = new System.Drawing.Size(140, 23);
            this.labelStartDateSecondaryValue.TabIndex = 20;
            this.labelStartDateSecondaryValue.Text = "N/A";
            this.labelStartDateSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStartDatePrimaryValue
            // 
            this.labelStartDatePrimaryValue.AutoSize = true;
            this.labelStartDatePrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStartDatePrimaryValue.Location = new System.Drawing.Point(140, 145);
            this.labelStartDatePrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelStartDatePrimaryValue.Name = "labelStartDatePrimaryValue";
            this.labelStartDatePrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelStartDatePrimaryValue.Size = new System.Drawing.Size(139, 23);
            this.labelStartDatePrimaryValue.TabIndex = 19;
            this.labelStartDatePrimaryValue.Text = "N/A";
            this.labelStartDatePrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStartDate
            // 
            this.labelStartDate.AutoSize = true;
            this.labelStartDate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStartDate.ForeColor = System.Drawing.Color.Black;
            this.labelStartDate.Location = new System.Drawing.Point(1, 145);
            this.labelStartDate.Margin = new System.Windows.Forms.Padding(0);
            this.labelStartDate.Name = "labelStartDate";
            this.labelStartDate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelStartDate.Size = new System.Drawing.Size(138, 23);
            this.labelStartDate.TabIndex = 18;
            this.labelStartDate.Text = "Start Date:";
            this.labelStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIssueDateSecondaryValue
            // 
            this.labelIssueDateSecondaryValue.AutoSize = true;
            this.labelIssueDateSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelIssueDateSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIssueDateSecondaryValue.Location = new System.Drawing.Point(280, 121);
            this.labelIssueDateSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelIssueDateSecondaryValue.Name = "labelIssueDateSecondaryValue";
            this.labelIssueDateSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelIssueDateSecondaryValue.Size = new System.Drawing.Size(140, 23);
            this.labelIssueDateSecondaryValue.TabIndex = 17;
            this.labelIssueDateSecondaryValue.Text = "N/A";
            this.labelIssueDateSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIssueDatePrimaryValue
            // 
            this.labelIssueDatePrimaryValue.AutoSize = true;
            this.labelIssueDatePrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIssueDatePrimaryValue.Location = new System.Drawing.Point(140, 121);
            this.labelIssueDatePrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelIssueDatePrimaryValue.Name = "labelIssueDatePrimaryValue";
            this.labelIssueDatePrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelIssueDatePrimaryValue.Size = new System.Drawing.Size(139, 23);
            this.labelIssueDatePrimaryValue.TabIndex = 16;
            this.labelIssueDatePrimaryValue.Text = "N/A";
            this.labelIssueDatePrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIssueDate
            // 
            this.labelIssueDate.AutoSize = true;
            this.labelIssueDate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelIssueDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIssueDate.ForeColor = System.Drawing.Color.Black;
            this.labelIssueDate.Location = new System.Drawing.Point(1, 121);
            this.labelIssueDate.Margin = new System.Windows.Forms.Padding(0);
            this.labelIssueDate.Name = "labelIssueDate";
            this.labelIssueDate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelIssueDate.Size = new System.Drawing.Size(138, 23);
            this.labelIssueDate.TabIndex = 15;
            this.labelIssueDate.Text = "Issue Date:";
            this.labelIssueDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNetAuthorizationSecondaryValue
            // 
            this.labelNetAuthorizationSecondaryValue.AutoSize = true;
            this.labelNetAuthorizationSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelNetAuthorizationSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNetAuthorizationSecondaryValue.Location = new System.Drawing.Point(280, 97);
            this.labelNetAuthorizationSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelNetAuthorizationSecondaryValue.Name = "labelNetAuthorizationSecondaryValue";
            this.labelNetAuthorizationSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelNetAuthorizationSecondaryValue.Size = new System.Drawing.Size(140, 23);
            this.labelNetAuthorizationSecondaryValue.TabIndex = 14;
            this.labelNetAuthorizationSecondaryValue.Text = "N/A";
            this.labelNetAuthorizationSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNetAuthorizationPrimaryValue
            // 
            this.labelNetAuthorizationPrimaryValue.AutoSize = true;
            this.labelNetAuthorizationPrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNetAuthorizationPrimaryValue.Location = new System.Drawing.Point(140, 97);
            this.labelNetAuthorizationPrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelNetAuthorizationPrimaryValue.Name = "labelNetAuthorizationPrimaryValue";
            this.labelNetAuthorizationPrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelNetAuthorizationPrimaryValue.Size = new System.Drawing.Size(139, 23);
            this.labelNetAuthorizationPrimaryValue.TabIndex = 13;
            this.labelNetAuthorizationPrimaryValue.Text = "N/A";
            this.labelNetAuthorizationPrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNetAuthorization
            // 
            this.labelNetAuthorization.AutoSize = true;
            this.labelNetAuthorization.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelNetAuthorization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNetAuthorization.ForeColor = System.Drawing.Color.Black;
            this.labelNetAuthorization.Location = new System.Drawing.Point(1, 97);
            this.labelNetAuthorization.Margin = new System.Windows.Forms.Padding(0);
            this.labelNetAuthorization.Name = "labelNetAuthorization";
            this.labelNetAuthorization.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelNetAuthorization.Size = new System.Drawing.Size(138, 23);
            this.labelNetAuthorization.TabIndex = 12;
            this.labelNetAuthorization.Text = "Net Authorization:";
            this.labelNetAuthorization.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPrecisionTypeSecondaryValue
            // 
            this.labelPrecisionTypeSecondaryValue.AutoSize = true;
            this.labelPrecisionTypeSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelPrecisionTypeSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrecisionTypeSecondaryValue.Location = new System.Drawing.Point(280, 73);
            this.labelPrecisionTypeSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelPrecisionTypeSecondaryValue.Name = "labelPrecisionTypeSecondaryValue";
            this.labelPrecisionTypeSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPrecisionTypeSecondaryValue.Size = new System.Drawing.Size(140, 23);
            this.labelPrecisionTypeSecondaryValue.TabIndex = 11;
            this.labelPrecisionTypeSecondaryValue.Text = "N/A";
            this.labelPrecisionTypeSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPrecisionTypePrimaryValue
            // 
            this.labelPrecisionTypePrimaryValue.AutoSize = true;
            this.labelPrecisionTypePrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrecisionTypePrimaryValue.Location = new System.Drawing.Point(140, 73);
            this.labelPrecisionTypePrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelPrecisionTypePrimaryValue.Name = "labelPrecisionTypePrimaryValue";
            this.labelPrecisionTypePrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPrecisionTypePrimaryValue.Size = new System.Drawing.Size(139, 23);
            this.labelPrecisionTypePrimaryValue.TabIndex = 10;
            this.labelPrecisionTypePrimaryValue.Text = "N/A";
            this.labelPrecisionTypePrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPrecisionType
            // 
            this.labelPrecisionType.AutoSize = true;
            this.labelPrecisionType.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPrecisionType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrecisionType.ForeColor = System.Drawing.Color.Black;
            this.labelPrecisionType.Location = new System.Drawing.Point(1, 73);
            this.labelPrecisionType.Margin = new System.Windows.Forms.Padding(0);
            this.labelPrecisionType.Name = "labelPrecisionType";
            this.labelPrecisionType.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPrecisionType.Size = new System.Drawing.Size(138, 23);
            this.labelPrecisionType.TabIndex = 9;
            this.labelPrecisionType.Text = "Precision Type:";
            this.labelPrecisionType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimePeriodSecondaryValue
            // 
            this.labelTimePeriodSecondaryValue.AutoSize = true;
            this.labelTimePeriodSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelTimePeriodSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimePeriodSecondaryValue.Location = new System.Drawing.Point(280, 49);
            this.labelTimePeriodSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelTimePeriodSecondaryValue.Name = "labelTimePeriodSecondaryValue";
            this.labelTimePeriodSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelTimePeriodSecondaryValue.Size = new System.Drawing.Size(140, 23);
            this.labelTimePeriodSecondaryValue.TabIndex = 8;
            this.labelTimePeriodSecondaryValue.Text = "N/A";
            this.labelTimePeriodSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimePeriodPrimaryValue
            // 
            this.labelTimePeriodPrimaryValue.AutoSize = true;
            this.labelTimePeriodPrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimePeriodPrimaryValue.Location = new System.Drawing.Point(140, 49);
            this.labelTimePeriodPrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelTimePeriodPrimaryValue.Name = "labelTimePeriodPrimaryValue";
            this.labelTimePeriodPrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelTimePeriodPrimaryValue.Size = new System.Drawing.Size(139, 23);
            this.labelTimePeriodPrimaryValue.TabIndex = 7;
            this.labelTimePeriodPrimaryValue.Text = "N/A";
            this.labelTimePeriodPrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLicenseActiveSecondaryValue
            // 
            this.labelLicenseActiveSecondaryValue.AutoSize = true;
            this.labelLicenseActiveSecondaryValue.BackColor = System.Drawing.SystemColors.Control;
            this.labelLicenseActiveSecondaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLicenseActiveSecondaryValue.Location = new System.Drawing.Point(280, 25);
            this.labelLicenseActiveSecondaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelLicenseActiveSecondaryValue.Name = "labelLicenseActiveSecondaryValue";
            this.labelLicenseActiveSecondaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelLicenseActiveSecondaryValue.Size = new System.Drawing.Size(140, 23);
            this.labelLicenseActiveSecondaryValue.TabIndex = 6;
            this.labelLicenseActiveSecondaryValue.Text = "N/A";
            this.labelLicenseActiveSecondaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPrimaryLicenseHeader
            // 
            this.labelPrimaryLicenseHeader.AutoSize = true;
            this.labelPrimaryLicenseHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelPrimaryLicenseHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPrimaryLicenseHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelPrimaryLicenseHeader.ForeColor = System.Drawing.Color.White;
            this.labelPrimaryLicenseHeader.Location = new System.Drawing.Point(140, 1);
            this.labelPrimaryLicenseHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelPrimaryLicenseHeader.Name = "labelPrimaryLicenseHeader";
            this.labelPrimaryLicenseHeader.Size = new System.Drawing.Size(139, 23);
            this.labelPrimaryLicenseHeader.TabIndex = 0;
            this.labelPrimaryLicenseHeader.Text = "Primary License";
            this.labelPrimaryLicenseHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelSecondaryLicenseHeader
            // 
            this.labelSecondaryLicenseHeader.AutoSize = true;
            this.labelSecondaryLicenseHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelSecondaryLicenseHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSecondaryLicenseHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelSecondaryLicenseHeader.ForeColor = System.Drawing.Color.White;
            this.labelSecondaryLicenseHeader.Location = new System.Drawing.Point(280, 1);
            this.labelSecondaryLicenseHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelSecondaryLicenseHeader.Name = "labelSecondaryLicenseHeader";
            this.labelSecondaryLicenseHeader.Size = new System.Drawing.Size(140, 23);
            this.labelSecondaryLicenseHeader.TabIndex = 1;
            this.labelSecondaryLicenseHeader.Text = "Secondary License";
            this.labelSecondaryLicenseHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLicenseActive
            // 
            this.labelLicenseActive.AutoSize = true;
            this.labelLicenseActive.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelLicenseActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLicenseActive.ForeColor = System.Drawing.Color.Black;
            this.labelLicenseActive.Location = new System.Drawing.Point(1, 25);
            this.labelLicenseActive.Margin = new System.Windows.Forms.Padding(0);
            this.labelLicenseActive.Name = "labelLicenseActive";
            this.labelLicenseActive.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelLicenseActive.Size = new System.Drawing.Size(138, 23);
            this.labelLicenseActive.TabIndex = 2;
            this.labelLicenseActive.Text = "License Active:";
            this.labelLicenseActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTimePeriod
            // 
            this.labelTimePeriod.AutoSize = true;
            this.labelTimePeriod.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelTimePeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTimePeriod.ForeColor = System.Drawing.Color.Black;
            this.labelTimePeriod.Location = new System.Drawing.Point(1, 49);
            this.labelTimePeriod.Margin = new System.Windows.Forms.Padding(0);
            this.labelTimePeriod.Name = "labelTimePeriod";
            this.labelTimePeriod.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelTimePeriod.Size = new System.Drawing.Size(138, 23);
            this.labelTimePeriod.TabIndex = 3;
            this.labelTimePeriod.Text = "Time Period:";
            this.labelTimePeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFeaturesHeader
            // 
            this.labelFeaturesHeader.AutoSize = true;
            this.labelFeaturesHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelFeaturesHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFeaturesHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelFeaturesHeader.ForeColor = System.Drawing.Color.White;
            this.labelFeaturesHeader.Location = new System.Drawing.Point(1, 1);
            this.labelFeaturesHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelFeaturesHeader.Name = "labelFeaturesHeader";
            this.labelFeaturesHeader.Size = new System.Drawing.Size(138, 23);
            this.labelFeaturesHeader.TabIndex = 4;
            this.labelFeaturesHeader.Text = "Features";
            this.labelFeaturesHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelLicenseActivePrimaryValue
            // 
            this.labelLicenseActivePrimaryValue.AutoSize = true;
            this.labelLicenseActivePrimaryValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLicenseActivePrimaryValue.Location = new System.Drawing.Point(140, 25);
            this.labelLicenseActivePrimaryValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelLicenseActivePrimaryValue.Name = "labelLicenseActivePrimaryValue";
            this.labelLicenseActivePrimaryValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelLicenseActivePrimaryValue.Size = new System.Drawing.Size(139, 23);
            this.labelLicenseActivePrimaryValue.TabIndex = 5;
            this.labelLicenseActivePrimaryValue.Text = "N/A";
            this.labelLicenseActivePrimaryValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonRefreshSFLicense
            // 
            this.buttonRefreshSFLicense.Location = new System.Drawing.Point(280, 314);
            this.buttonRefreshSFLicense.Name = "buttonRefreshSFLicense";
            this.buttonRefreshSFLicense.Size = new System.Drawing.Size(126, 25);
            this.buttonRefreshSFLicense.TabIndex = 7;
            this.buttonRefreshSFLicense.Text = "Refresh SF License";
            this.buttonRefreshSFLicense.UseVisualStyleBackColor = true;
            this.buttonRefreshSFLicense.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // pointRadiusGroupBox
            // 
            this.pointRadiusGroupBox.Controls.Add(this.buttonRefreshPointRadius);
            this.pointRadiusGroupBox.Controls.Add(this.tableLayoutPanelPointRadius);
            this.pointRadiusGroupBox.Location = new System.Drawing.Point(457, 202);
            this.pointRadiusGroupBox.Name = "pointRadiusGroupBox";
            this.pointRadiusGroupBox.Size = new System.Drawing.Size(327, 164);
            this.pointRadiusGroupBox.TabIndex = 5;
            this.pointRadiusGroupBox.TabStop = false;
            this.pointRadiusGroupBox.Text = "Point Radius";
            // 
            // buttonRefreshPointRadius
            // 
            this.buttonRefreshPointRadius.Location = new System.Drawing.Point(172, 128);
            this.buttonRefreshPointRadius.Name = "buttonRefreshPointRadius";
            this.buttonRefreshPointRadius.Size = new System.Drawing.Size(124, 23);
            this.buttonRefreshPointRadius.TabIndex = 1;
            this.buttonRefreshPointRadius.Text = "Refresh Point Radius";
            this.buttonRefreshPointRadius.UseVisualStyleBackColor = true;
            this.buttonRefreshPointRadius.Click += new System.EventHandler(this.buttonRefreshPointRadius_Click);
            // 
            // tableLayoutPanelPointRadius
            // 
            this.tableLayoutPanelPointRadius.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelPointRadius.ColumnCount = 2;
            this.tableLayoutPanelPointRadius.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPointRadius.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelPointRadius.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPointRadius.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPointRadius.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPointRadius.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPointRadius.Controls.Add(this.labelRadius, 0, 3);
            this.tableLayoutPanelPointRadius.Controls.Add(this.labelRadiusCurrentValue, 1, 3);
            this.tableLayoutPanelPointRadius.Controls.Add(this.labelLongitude, 0, 2);
            this.tableLayoutPanelPointRadius.Controls.Add(this.labelLongitudeCurrentValue, 1, 2);
            this.tableLayoutPanelPointRadius.Controls.Add(this.labelLatitudeCurrentValue, 1, 1);
            this.tableLayoutPanelPointRadius.Controls.Add(this.labelLatitude, 0, 1);
            this.tableLayoutPanelPointRadius.Controls.Add(this.labelPointLocation, 0, 0);
            this.tableLayoutPanelPointRadius.Controls.Add(this.label2, 1, 0);
            this.tableLayoutPanelPointRadius.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPointRadius.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelPointRadius.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelPointRadius.Name = "tableLayoutPanelPointRadius";
            this.tableLayoutPanelPointRadius.RowCount = 4;
            this.tableLayoutPanelPointRadius.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelPointRadius.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelPointRadius.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelPointRadius.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelPointRadius.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPointRadius.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelPointRadius.Size = new System.Drawing.Size(321, 92);
            this.tableLayoutPanelPointRadius.TabIndex = 0;
            // 
            // labelRadius
            // 
            this.labelRadius.AutoSize = true;
            this.labelRadius.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelRadius.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRadius.Location = new System.Drawing.Point(1, 67);
            this.labelRadius.Margin = new System.Windows.Forms.Padding(0);
            this.labelRadius.Name = "labelRadius";
            this.labelRadius.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelRadius.Size = new System.Drawing.Size(159, 24);
            this.labelRadius.TabIndex = 4;
            this.labelRadius.Text = "Radius:";
            this.labelRadius.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRadiusCurrentValue
            // 
            this.labelRadiusCurrentValue.AutoSize = true;
            this.labelRadiusCurrentValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelRadiusCurrentValue.Location = new System.Drawing.Point(161, 67);
            this.labelRadiusCurrentValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelRadiusCurrentValue.Name = "labelRadiusCurrentValue";
            this.labelRadiusCurrentValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelRadiusCurrentValue.Size = new System.Drawing.Size(159, 24);
            this.labelRadiusCurrentValue.TabIndex = 5;
            this.labelRadiusCurrentValue.Text = "N/A";
            this.labelRadiusCurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLongitude
            // 
            this.labelLongitude.AutoSize = true;
            this.labelLongitude.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelLongitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLongitude.Location = new System.Drawing.Point(1, 45);
            this.labelLongitude.Margin = new System.Windows.Forms.Padding(0);
            this.labelLongitude.Name = "labelLongitude";
            this.labelLongitude.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelLongitude.Size = new System.Drawing.Size(159, 21);
            this.labelLongitude.TabIndex = 2;
            this.labelLongitude.Text = "Longitude:";
            this.labelLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLongitudeCurrentValue
            // 
            this.labelLongitudeCurrentValue.AutoSize = true;
            this.labelLongitudeCurrentValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLongitudeCurrentValue.Location = new System.Drawing.Point(161, 45);
            this.labelLongitudeCurrentValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelLongitudeCurrentValue.Name = "labelLongitudeCurrentValue";
            this.labelLongitudeCurrentValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelLongitudeCurrentValue.Size = new System.Drawing.Size(159, 21);
            this.labelLongitudeCurrentValue.TabIndex = 3;
            this.labelLongitudeCurrentValue.Text = "N/A";
            this.labelLongitudeCurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLatitudeCurrentValue
            // 
            this.labelLatitudeCurrentValue.AutoSize = true;
            this.labelLatitudeCurrentValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLatitudeCurrentValue.Location = new System.Drawing.Point(161, 23);
            this.labelLatitudeCurrentValue.Margin = new System.Windows.Forms.Padding(0);
            this.labelLatitudeCurrentValue.Name = "labelLatitudeCurrentValue";
            this.labelLatitudeCurrentValue.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelLatitudeCurrentValue.Size = new System.Drawing.Size(159, 21);
            this.labelLatitudeCurrentValue.TabIndex = 1;
            this.labelLatitudeCurrentValue.Text = "N/A";
            this.labelLatitudeCurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelLatitude
            // 
            this.labelLatitude.AutoSize = true;
            this.labelLatitude.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelLatitude.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelLatitude.Location = new System.Drawing.Point(1, 23);
            this.labelLatitude.Margin = new System.Windows.Forms.Padding(0);
            this.labelLatitude.Name = "labelLatitude";
            this.labelLatitude.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelLatitude.Size = new System.Drawing.Size(159, 21);
            this.labelLatitude.TabIndex = 0;
            this.labelLatitude.Text = "Latitude:";
            this.labelLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPointLocation
            // 
            this.labelPointLocation.AutoSize = true;
            this.labelPointLocation.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelPointLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPointLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.labelPointLocation.ForeColor = System.Drawing.Color.White;
            this.labelPointLocation.Location = new System.Drawing.Point(1, 1);
            this.labelPointLocation.Margin = new System.Windows.Forms.Padding(0);
            this.labelPointLocation.Name = "labelPointLocation";
            this.labelPointLocation.Size = new System.Drawing.Size(159, 21);
            this.labelPointLocation.TabIndex = 6;
            this.labelPointLocation.Text = "Location";
            this.labelPointLocation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.MidnightBlue;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(161, 1);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 21);
            this.label2.TabIndex = 7;
            this.label2.Text = "Coordinates";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxFileUpload
            // 
            this.textBoxFileUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxFileUpload.Location = new System.Drawing.Point(665, 3);
            this.textBoxFileUpload.Name = "textBoxFileUpload";
            this.textBoxFileUpload.Size = new System.Drawing.Size(94, 20);
            this.textBoxFileUpload.TabIndex = 0;
            this.textBoxFileUpload.Visible = false;
            // 
            // textBoxKeyUpload
            // 
            this.tableLayoutPanelUploadSelector.SetColumnSpan(this.textBoxKeyUpload, 2);
            this.textBoxKeyUpload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxKeyUpload.Location = new System.Drawing.Point(3, 3);
            this.textBoxKeyUpload.Name = "textBoxKeyUpload";
            this.textBoxKeyUpload.Size = new System.Drawing.Size(656, 20);
            this.textBoxKeyUpload.TabIndex = 9;
            // 
            // labelUploadType
            // 
            this.labelUploadType.AutoSize = true;
            this.labelUploadType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUploadType.Location = new System.Drawing.Point(0, 0);
            this.labelUploadType.Margin = new System.Windows.Forms.Padding(0);
            this.labelUploadType.Name = "labelUploadType";
            this.labelUploadType.Size = new System.Drawing.Size(65, 33);
            this.labelUploadType.TabIndex = 5;
            this.labelUploadType.Text = "Upload By:";
            this.labelUploadType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButtonKey
            // 
            this.radioButtonKey.AutoSize = true;
            this.radioButtonKey.Checked = true;
            this.radioButtonKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonKey.Location = new System.Drawing.Point(68, 3);
            this.radioButtonKey.Name = "radioButtonKey";
            this.radioButtonKey.Size = new System.Drawing.Size(43, 27);
            this.radioButtonKey.TabIndex = 3;
            this.radioButtonKey.TabStop = true;
            this.radioButtonKey.Text = "Key";
            this.radioButtonKey.UseVisualStyleBackColor = true;
            this.radioButtonKey.CheckedChanged += new System.EventHandler(this.radioButtonKey_CheckedChanged);
            // 
            // groupBoxFileUpload
            // 
            this.groupBoxFileUpload.Controls.Add(this.tableLayoutPanelUploadType);
            this.groupBoxFileUpload.Controls.Add(this.tableLayoutPanelUploadSelector);
            this.groupBoxFileUpload.Location = new System.Drawing.Point(19, 395);
            this.groupBoxFileUpload.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxFileUpload.Name = "groupBoxFileUpload";
            this.groupBoxFileUpload.Size = new System.Drawing.Size(775, 91);
            this.groupBoxFileUpload.TabIndex = 6;
            this.groupBoxFileUpload.TabStop = false;
            this.groupBoxFileUpload.Text = "File Upload";
            // 
            // tableLayoutPanelUploadType
            // 
            this.tableLayoutPanelUploadType.ColumnCount = 3;
            this.tableLayoutPanelUploadType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelUploadType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelUploadType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelUploadType.Controls.Add(this.labelUploadType, 0, 0);
            this.tableLayoutPanelUploadType.Controls.Add(this.radioButtonKey, 1, 0);
            this.tableLayoutPanelUploadType.Controls.Add(this.radioButtonFile, 2, 0);
            this.tableLayoutPanelUploadType.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelUploadType.Name = "tableLayoutPanelUploadType";
            this.tableLayoutPanelUploadType.RowCount = 1;
            this.tableLayoutPanelUploadType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelUploadType.Size = new System.Drawing.Size(164, 33);
            this.tableLayoutPanelUploadType.TabIndex = 8;
            // 
            // radioButtonFile
            // 
            this.radioButtonFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonFile.Location = new System.Drawing.Point(117, 3);
            this.radioButtonFile.Name = "radioButtonFile";
            this.radioButtonFile.Size = new System.Drawing.Size(44, 27);
            this.radioButtonFile.TabIndex = 0;
            this.radioButtonFile.TabStop = true;
            this.radioButtonFile.Text = "File";
            this.radioButtonFile.UseVisualStyleBackColor = true;
            this.radioButtonFile.CheckedChanged += new System.EventHandler(this.radioButtonFile_CheckedChanged);
            // 
            // tableLayoutPanelUploadSelector
            // 
            this.tableLayoutPanelUploadSelector.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top |
                                                 System.Windows.Forms.AnchorStyles.Left)
                                                | System.Windows.Forms.AnchorStyles.Right))));
            this.tableLayoutPanelUploadSelector.ColumnCount = 3;
            this.tableLayoutPanelUploadSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelUploadSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelUploadSelector.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelUploadSelector.Controls.Add(this.textBoxKeyUpload, 0, 0);
            this.tableLayoutPanelUploadSelector.Controls.Add(this.textBoxFileUpload, 0, 0);
            this.tableLayoutPanelUploadSelector.Controls.Add(this.buttonBrowse, 1, 0);
            this.tableLayoutPanelUploadSelector.Controls.Add(this.uploadButton, 2, 0);
            this.tableLayoutPanelUploadSelector.Location = new System.Drawing.Point(3, 49);
            this.tableLayoutPanelUploadSelector.Name = "tableLayoutPanelUploadSelector";
            this.tableLayoutPanelUploadSelector.RowCount = 1;
            this.tableLayoutPanelUploadSelector.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelUploadSelector.Size = new System.Drawing.Size(762, 30);
            this.tableLayoutPanelUploadSelector.TabIndex = 7;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonBrowse.Location = new System.Drawing.Point(3, 3);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(556, 24);
            this.buttonBrowse.TabIndex = 6;
            this.buttonBrowse.Text = "Browse";
            this.buttonBrowse.UseVisualStyleBackColor = true;
            this.buttonBrowse.Visible = false;
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // uploadButton
            // 
            this.uploadButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uploadButton.Location = new System.Drawing.Point(565, 3);
            this.uploadButton.Name = "uploadButton";
            this.uploadButton.Size = new System.Drawing.Size(94, 24);
            this.uploadButton.TabIndex = 1;
            this.uploadButton.Text = "Upload";
            this.uploadButton.UseVisualStyleBackColor = true;
            this.uploadButton.Click += new System.EventHandler(this.uploadButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog_FileOk);
            // 
            // groupBoxCancelLicenseStatus
            // 
            this.groupBoxCancelLicenseStatus.Location = new System.Drawing.Point(464, 16);
            this.groupBoxCancelLicenseStatus.Name = "groupBoxCancelLicenseStatus";
            this.groupBoxCancelLicenseStatus.Size = new System.Drawing.Size(316, 170);
            this.groupBoxCancelLicenseStatus.TabIndex = 8;
            this.groupBoxCancelLicenseStatus.TabStop = false;
            this.groupBoxCancelLicenseStatus.Text = "";
            // 
            // buttonCancelSfLicense
            // 
            this.buttonCancelSfLicense.Location = new System.Drawing.Point(28, 315);
            this.buttonCancelSfLicense.Name = "buttonCancelSfLicense";
            this.buttonCancelSfLicense.Size = new System.Drawing.Size(111, 23);
            this.buttonCancelSfLicense.TabIndex = 8;
            this.buttonCancelSfLicense.Text = "Cancel SF License";
            this.buttonCancelSfLicense.UseVisualStyleBackColor = true;
            this.buttonCancelSfLicense.Click += new System.EventHandler(this.buttonCancelSfLicense_Click);
            // 
            // StarFireLicensePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxCancelLicenseStatus);
            this.Controls.Add(this.pointRadiusGroupBox);
            this.Controls.Add(this.groupBoxFileUpload);
            this.Controls.Add(this.starFireLicenseGroupBox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "StarFireLicensePanel";
            this.Size = new System.Drawing.Size(810, 510);
            this.starFireLicenseGroupBox.ResumeLayout(false);
            this.tableLayoutPanelStarFireLicense.ResumeLayout(false);
            this.tableLayoutPanelStarFireLicense.PerformLayout();
            this.pointRadiusGroupBox.ResumeLayout(false);
            this.tableLayoutPanelPointRadius.ResumeLayout(false);
            this.tableLayoutPanelPointRadius.PerformLayout();
            this.groupBoxFileUpload.ResumeLayout(false);
            this.tableLayoutPanelUploadType.ResumeLayout(false);
            this.tableLayoutPanelUploadType.PerformLayout();
            this.tableLayoutPanelUploadSelector.ResumeLayout(false);
            this.tableLayoutPanelUploadSelector.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private OptionsAndLicenseControl licenseControl;
        private System.Windows.Forms.GroupBox starFireLicenseGroupBox;
        private System.Windows.Forms.GroupBox pointRadiusGroupBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStarFireLicense;
        private System.Windows.Forms.Label labelDaysRemainingSecondaryValue;
        private System.Windows.Forms.Label labelDaysRemainingPrimaryValue;
        private System.Windows.Forms.Label labelDaysRemaining;
        private System.Windows.Forms.Label labelDaysIssuedSecondaryValue;
        private System.Windows.Forms.Label labelDaysIssuedPrimaryValue;
        private System.Windows.Forms.Label labelDaysIssued;
        private System.Windows.Forms.Label labelRegionalSelectionSecondaryValue;
        private System.Windows.Forms.Label labelRegionalSelectionPrimaryValue;
        private System.Windows.Forms.Label labelRegionalSelection;
        private System.Windows.Forms.Label labelEndDateSecondaryValue;
        private System.Windows.Forms.Label labelEndDatePrimaryValue;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.Label labelStartDateSecondaryValue;
        private System.Windows.Forms.Label labelStartDatePrimaryValue;
        private System.Windows.Forms.Label labelStartDate;
        private System.Windows.Forms.Label labelIssueDateSecondaryValue;
        private System.Windows.Forms.Label labelIssueDatePrimaryValue;
        private System.Windows.Forms.Label labelIssueDate;
        private System.Windows.Forms.Label labelNetAuthorizationSecondaryValue;
        private System.Windows.Forms.Label labelNetAuthorizationPrimaryValue;
        private System.Windows.Forms.Label labelNetAuthorization;
        private System.Windows.Forms.Label labelPrecisionTypeSecondaryValue;
        private System.Windows.Forms.Label labelPrecisionTypePrimaryValue;
        private System.Windows.Forms.Label labelPrecisionType;
        private System.Windows.Forms.Label labelTimePeriodSecondaryValue;
        private System.Windows.Forms.Label labelTimePeriodPrimaryValue;
        private System.Windows.Forms.Label labelLicenseActiveSecondaryValue;
        private System.Windows.Forms.Label labelPrimaryLicenseHeader;
        private System.Windows.Forms.Label labelSecondaryLicenseHeader;
        private System.Windows.Forms.Label labelLicenseActive;
        private System.Windows.Forms.Label labelTimePeriod;
        private System.Windows.Forms.Label labelFeaturesHeader;
        private System.Windows.Forms.Label labelLicenseActivePrimaryValue;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPointRadius;
        private System.Windows.Forms.Label labelLatitude;
        private System.Windows.Forms.Label labelLatitudeCurrentValue;
        private System.Windows.Forms.Label labelLongitude;
        private System.Windows.Forms.Label labelLongitudeCurrentValue;
        private System.Windows.Forms.Label labelRadius;
        private System.Windows.Forms.Label labelRadiusCurrentValue;
        private System.Windows.Forms.TextBox textBoxFileUpload;
        private System.Windows.Forms.TextBox textBoxKeyUpload;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUploadSelector;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.Button uploadButton;
        private System.Windows.Forms.Label labelUploadType;
        private System.Windows.Forms.RadioButton radioButtonKey;
        private System.Windows.Forms.GroupBox groupBoxFileUpload;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUploadType;
        private System.Windows.Forms.RadioButton radioButtonFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button buttonRefreshSFLicense;
        private System.Windows.Forms.Label labelPointLocation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBoxCancelLicenseStatus;
        private System.Windows.Forms.Button buttonRefreshPointRadius;
        private System.Windows.Forms.Button buttonCancelSfLicense;
    }
}
