namespace PridaVia.Views.ConfigureConnectionsBluetooth
{
    partial class BluetoothConfigurePanel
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
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.tableLayoutPanelStatus = new System.Windows.Forms.TableLayoutPanel();
            this.ConnectionStatusCurrent = new System.Windows.Forms.Label();
            this.pinStatusCurrent = new System.Windows.Forms.Label();
            this.addressStatusCurrent = new System.Windows.Forms.Label();
            this.labelPin = new System.Windows.Forms.Label();
            this.labelConnectionStatus = new System.Windows.Forms.Label();
            this.labelAddr = new System.Windows.Forms.Label();
            this.labelTypeHeader = new System.Windows.Forms.Label();
            this.labelCurrentConfigurationHeader = new System.Windows.Forms.Label();
            this.labelFadingStatusUpdate = new System.Windows.Forms.Label();
            this.buttonUpdateConnection = new System.Windows.Forms.Button();
            this.pictureBoxBluetooth = new System.Windows.Forms.PictureBox();
            this.actionTimer = new System.Windows.Forms.Timer(this.components);
            this.panelFadingStatus = new System.Windows.Forms.Panel();
            this.groupBoxConfigureConnection = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelNewPin = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxNewPin = new System.Windows.Forms.TextBox();
            this.labelNewPin = new System.Windows.Forms.Label();
            this.tableLayoutPanelPin = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonClrkey = new System.Windows.Forms.RadioButton();
            this.radioButtonDelete = new System.Windows.Forms.RadioButton();
            this.labelConfigPinClrkey = new System.Windows.Forms.Label();
            this.labelDescrptionDelete = new System.Windows.Forms.Label();
            this.labelConfigPinDelete = new System.Windows.Forms.Label();
            this.labelDescrptionSet = new System.Windows.Forms.Label();
            this.labelConfigPinSet = new System.Windows.Forms.Label();
            this.labelPinSelectHeader = new System.Windows.Forms.Label();
            this.labelPinDescriptionHeader = new System.Windows.Forms.Label();
            this.labelPinOptionHeader = new System.Windows.Forms.Label();
            this.radioButtonSet = new System.Windows.Forms.RadioButton();
            this.labelDescrptionClrkey = new System.Windows.Forms.Label();
            this.tableLayoutPanelConnection = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonDisconnect = new System.Windows.Forms.RadioButton();
            this.radioButtonReset = new System.Windows.Forms.RadioButton();
            this.radioButtonOff = new System.Windows.Forms.RadioButton();
            this.labelConfigConnectionDisconnect = new System.Windows.Forms.Label();
            this.labelConfigConnectionReset = new System.Windows.Forms.Label();
            this.labelConfigConnectionOff = new System.Windows.Forms.Label();
            this.labelConfigConnectionOn = new System.Windows.Forms.Label();
            this.labelConnectionOptionHeader = new System.Windows.Forms.Label();
            this.labelDescriptionOn = new System.Windows.Forms.Label();
            this.labelDescrptionOff = new System.Windows.Forms.Label();
            this.labelDescrptionReset = new System.Windows.Forms.Label();
            this.labelDescrptionDisconnect = new System.Windows.Forms.Label();
            this.labelConnectionDescriptionHeader = new System.Windows.Forms.Label();
            this.labelConnectionSelectHeader = new System.Windows.Forms.Label();
            this.radioButtonOn = new System.Windows.Forms.RadioButton();
            this.panelConfigurationSelector = new System.Windows.Forms.Panel();
            this.radioButtonConfigurePin = new System.Windows.Forms.RadioButton();
            this.radioButtonConfigureConnnection = new System.Windows.Forms.RadioButton();
            this.groupBoxStatus.SuspendLayout();
            this.tableLayoutPanelStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBluetooth)).BeginInit();
            this.panelFadingStatus.SuspendLayout();
            this.groupBoxConfigureConnection.SuspendLayout();
            this.tableLayoutPanelNewPin.SuspendLayout();
            this.tableLayoutPanelPin.SuspendLayout();
            this.tableLayoutPanelConnection.SuspendLayout();
            this.panelConfigurationSelector.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.buttonRefresh);
            this.groupBoxStatus.Controls.Add(this.tableLayoutPanelStatus);
            this.groupBoxStatus.Location = new System.Drawing.Point(33, 11);
            this.groupBoxStatus.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxStatus.Size = new System.Drawing.Size(472, 139);
            this.groupBoxStatus.TabIndex = 0;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Bluetooth Status";
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(353, 106);
            this.buttonRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 0;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // tableLayoutPanelStatus
            // 
            this.tableLayoutPanelStatus.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelStatus.ColumnCount = 2;
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.42017F));
            this.tableLayoutPanelStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.57983F));
            this.tableLayoutPanelStatus.Controls.Add(this.ConnectionStatusCurrent, 1, 1);
            this.tableLayoutPanelStatus.Controls.Add(this.pinStatusCurrent, 1, 2);
            this.tableLayoutPanelStatus.Controls.Add(this.addressStatusCurrent, 1, 3);
            this.tableLayoutPanelStatus.Controls.Add(this.labelPin, 0, 2);
            this.tableLayoutPanelStatus.Controls.Add(this.labelConnectionStatus, 0, 1);
            this.tableLayoutPanelStatus.Controls.Add(this.labelAddr, 0, 3);
            this.tableLayoutPanelStatus.Controls.Add(this.labelTypeHeader, 0, 0);
            this.tableLayoutPanelStatus.Controls.Add(this.labelCurrentConfigurationHeader, 1, 0);
            this.tableLayoutPanelStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelStatus.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanelStatus.Name = "tableLayoutPanelStatus";
            this.tableLayoutPanelStatus.RowCount = 4;
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelStatus.Size = new System.Drawing.Size(472, 80);
            this.tableLayoutPanelStatus.TabIndex = 0;
            // 
            // ConnectionStatusCurrent
            // 
            this.ConnectionStatusCurrent.AutoSize = true;
            this.ConnectionStatusCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConnectionStatusCurrent.Location = new System.Drawing.Point(121, 20);
            this.ConnectionStatusCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.ConnectionStatusCurrent.Name = "ConnectionStatusCurrent";
            this.ConnectionStatusCurrent.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ConnectionStatusCurrent.Size = new System.Drawing.Size(350, 18);
            this.ConnectionStatusCurrent.TabIndex = 1;
            this.ConnectionStatusCurrent.Text = "N/A";
            this.ConnectionStatusCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pinStatusCurrent
            // 
            this.pinStatusCurrent.AutoSize = true;
            this.pinStatusCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinStatusCurrent.Location = new System.Drawing.Point(121, 39);
            this.pinStatusCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.pinStatusCurrent.Name = "pinStatusCurrent";
            this.pinStatusCurrent.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pinStatusCurrent.Size = new System.Drawing.Size(350, 18);
            this.pinStatusCurrent.TabIndex = 3;
            this.pinStatusCurrent.Text = "N/A";
            this.pinStatusCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addressStatusCurrent
            // 
            this.addressStatusCurrent.AutoSize = true;
            this.addressStatusCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.addressStatusCurrent.Location = new System.Drawing.Point(121, 58);
            this.addressStatusCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.addressStatusCurrent.Name = "addressStatusCurrent";
            this.addressStatusCurrent.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.addressStatusCurrent.Size = new System.Drawing.Size(350, 21);
            this.addressStatusCurrent.TabIndex = 5;
            this.addressStatusCurrent.Text = "N/A";
            this.addressStatusCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPin
            // 
            this.labelPin.AutoSize = true;
            this.labelPin.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPin.Location = new System.Drawing.Point(1, 39);
            this.labelPin.Margin = new System.Windows.Forms.Padding(0);
            this.labelPin.Name = "labelPin";
            this.labelPin.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPin.Size = new System.Drawing.Size(119, 18);
            this.labelPin.TabIndex = 2;
            this.labelPin.Text = "Pin:";
            this.labelPin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConnectionStatus
            // 
            this.labelConnectionStatus.AutoSize = true;
            this.labelConnectionStatus.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelConnectionStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnectionStatus.Location = new System.Drawing.Point(1, 20);
            this.labelConnectionStatus.Margin = new System.Windows.Forms.Padding(0);
            this.labelConnectionStatus.Name = "labelConnectionStatus";
            this.labelConnectionStatus.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelConnectionStatus.Size = new System.Drawing.Size(119, 18);
            this.labelConnectionStatus.TabIndex = 0;
            this.labelConnectionStatus.Text = "Connection Status:";
            this.labelConnectionStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAddr
            // 
            this.labelAddr.AutoSize = true;
            this.labelAddr.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelAddr.Location = new System.Drawing.Point(1, 58);
            this.labelAddr.Margin = new System.Windows.Forms.Padding(0);
            this.labelAddr.Name = "labelAddr";
            this.labelAddr.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelAddr.Size = new System.Drawing.Size(119, 21);
            this.labelAddr.TabIndex = 4;
            this.labelAddr.Text = "Address:";
            this.labelAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelTypeHeader
            // 
            this.labelTypeHeader.AutoSize = true;
            this.labelTypeHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelTypeHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTypeHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTypeHeader.ForeColor = System.Drawing.Color.White;
            this.labelTypeHeader.Location = new System.Drawing.Point(1, 1);
            this.labelTypeHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelTypeHeader.Name = "labelTypeHeader";
            this.labelTypeHeader.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelTypeHeader.Size = new System.Drawing.Size(119, 18);
            this.labelTypeHeader.TabIndex = 6;
            this.labelTypeHeader.Text = "Type";
            this.labelTypeHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCurrentConfigurationHeader
            // 
            this.labelCurrentConfigurationHeader.AutoSize = true;
            this.labelCurrentConfigurationHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelCurrentConfigurationHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCurrentConfigurationHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCurrentConfigurationHeader.ForeColor = System.Drawing.Color.White;
            this.labelCurrentConfigurationHeader.Location = new System.Drawing.Point(121, 1);
            this.labelCurrentConfigurationHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelCurrentConfigurationHeader.Name = "labelCurrentConfigurationHeader";
            this.labelCurrentConfigurationHeader.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.labelCurrentConfigurationHeader.Size = new System.Drawing.Size(350, 18);
            this.labelCurrentConfigurationHeader.TabIndex = 7;
            this.labelCurrentConfigurationHeader.Text = "Current Configuration";
            this.labelCurrentConfigurationHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelFadingStatusUpdate
            // 
            this.labelFadingStatusUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFadingStatusUpdate.Location = new System.Drawing.Point(0, 0);
            this.labelFadingStatusUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.labelFadingStatusUpdate.Name = "labelFadingStatusUpdate";
            this.labelFadingStatusUpdate.Size = new System.Drawing.Size(222, 215);
            this.labelFadingStatusUpdate.TabIndex = 1;
            // 
            // buttonUpdateConnection
            // 
            this.buttonUpdateConnection.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonUpdateConnection.Enabled = false;
            this.buttonUpdateConnection.Location = new System.Drawing.Point(351, 10);
            this.buttonUpdateConnection.Margin = new System.Windows.Forms.Padding(0);
            this.buttonUpdateConnection.Name = "buttonUpdateConnection";
            this.buttonUpdateConnection.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateConnection.TabIndex = 4;
            this.buttonUpdateConnection.Text = "Update";
            this.buttonUpdateConnection.UseVisualStyleBackColor = true;
            this.buttonUpdateConnection.Click += new System.EventHandler(this.buttonUpdateConnection_Click);
            // 
            // pictureBoxBluetooth
            // 
            this.pictureBoxBluetooth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxBluetooth.Image = global::PridaVia.Properties.Resources.bluetoothIcon;
            this.pictureBoxBluetooth.Location = new System.Drawing.Point(549, 11);
            this.pictureBoxBluetooth.Name = "pictureBoxBluetooth";
            this.pictureBoxBluetooth.Size = new System.Drawing.Size(222, 257);
            this.pictureBoxBluetooth.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxBluetooth.TabIndex = 2;
            this.pictureBoxBluetooth.TabStop = false;
            // 
            // actionTimer
            // 
            this.actionTimer.Enabled = true;
            this.actionTimer.Interval = 200;
            this.actionTimer.Tick += new System.EventHandler(this.actionTimer_Tick);
            // 
            // panelFadingStatus
            // 
            this.panelFadingStatus.Controls.Add(this.labelFadingStatusUpdate);
            this.panelFadingStatus.Location = new System.Drawing.Point(549, 294);
            this.panelFadingStatus.Name = "panelFadingStatus";
            this.panelFadingStatus.Size = new System.Drawing.Size(222, 215);
            this.panelFadingStatus.TabIndex = 3;
            // 
            // groupBoxConfigureConnection
            // 
            this.groupBoxConfigureConnection.Controls.Add(this.tableLayoutPanelNewPin);
            this.groupBoxConfigureConnection.Controls.Add(this.tableLayoutPanelPin);
            this.groupBoxConfigureConnection.Controls.Add(this.tableLayoutPanelConnection);
            this.groupBoxConfigureConnection.Controls.Add(this.panelConfigurationSelector);
            this.groupBoxConfigureConnection.Location = new System.Drawing.Point(26, 178);
            this.groupBoxConfigureConnection.Name = "groupBoxConfigureConnection";
            this.groupBoxConfigureConnection.Size = new System.Drawing.Size(482, 190);
            this.groupBoxConfigureConnection.TabIndex = 4;
            this.groupBoxConfigureConnection.TabStop = false;
            this.groupBoxConfigureConnection.Text = "Bluetooth Connection";
            // 
            // tableLayoutPanelNewPin
            // 
            this.tableLayoutPanelNewPin.ColumnCount = 3;
            this.tableLayoutPanelNewPin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.63158F));
            this.tableLayoutPanelNewPin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.26316F));
            this.tableLayoutPanelNewPin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.89474F));
            this.tableLayoutPanelNewPin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelNewPin.Controls.Add(this.textBoxNewPin, 1, 0);
            this.tableLayoutPanelNewPin.Controls.Add(this.labelNewPin, 0, 0);
            this.tableLayoutPanelNewPin.Controls.Add(this.buttonUpdateConnection, 2, 0);
            this.tableLayoutPanelNewPin.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanelNewPin.Location = new System.Drawing.Point(3, 144);
            this.tableLayoutPanelNewPin.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelNewPin.Name = "tableLayoutPanelNewPin";
            this.tableLayoutPanelNewPin.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.tableLayoutPanelNewPin.RowCount = 1;
            this.tableLayoutPanelNewPin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelNewPin.Size = new System.Drawing.Size(476, 43);
            this.tableLayoutPanelNewPin.TabIndex = 12;
            // 
            // textBoxNewPin
            // 
            this.textBoxNewPin.Dock = System.Windows.Forms.DockStyle.Left;
            this.textBoxNewPin.Location = new System.Drawing.Point(136, 10);
            this.textBoxNewPin.Margin = new System.Windows.Forms.Padding(0);
            this.textBoxNewPin.Name = "textBoxNewPin";
            this.textBoxNewPin.Size = new System.Drawing.Size(176, 20);
            this.textBoxNewPin.TabIndex = 11;
            this.textBoxNewPin.Visible = false;
            // 
            // labelNewPin
            // 
            this.labelNewPin.AutoSize = true;
            this.labelNewPin.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelNewPin.Location = new System.Drawing.Point(0, 10);
            this.labelNewPin.Margin = new System.Windows.Forms.Padding(0);
            this.labelNewPin.Name = "labelNewPin";
            this.labelNewPin.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.labelNewPin.Size = new System.Drawing.Size(127, 23);
            this.labelNewPin.TabIndex = 10;
            this.labelNewPin.Text = "Enter a new pin number:";
            this.labelNewPin.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labelNewPin.Visible = false;
            // 
            // tableLayoutPanelPin
            // 
            this.tableLayoutPanelPin.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelPin.ColumnCount = 3;
            this.tableLayoutPanelPin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.63158F));
            this.tableLayoutPanelPin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.68421F));
            this.tableLayoutPanelPin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.68421F));
            this.tableLayoutPanelPin.Controls.Add(this.radioButtonClrkey, 2, 3);
            this.tableLayoutPanelPin.Controls.Add(this.radioButtonDelete, 2, 2);
            this.tableLayoutPanelPin.Controls.Add(this.labelConfigPinClrkey, 0, 3);
            this.tableLayoutPanelPin.Controls.Add(this.labelDescrptionDelete, 1, 2);
            this.tableLayoutPanelPin.Controls.Add(this.labelConfigPinDelete, 0, 2);
            this.tableLayoutPanelPin.Controls.Add(this.labelDescrptionSet, 1, 1);
            this.tableLayoutPanelPin.Controls.Add(this.labelConfigPinSet, 0, 1);
            this.tableLayoutPanelPin.Controls.Add(this.labelPinSelectHeader, 2, 0);
            this.tableLayoutPanelPin.Controls.Add(this.labelPinDescriptionHeader, 1, 0);
            this.tableLayoutPanelPin.Controls.Add(this.labelPinOptionHeader, 0, 0);
            this.tableLayoutPanelPin.Controls.Add(this.radioButtonSet, 2, 1);
            this.tableLayoutPanelPin.Controls.Add(this.labelDescrptionClrkey, 1, 3);
            this.tableLayoutPanelPin.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelPin.Location = new System.Drawing.Point(3, 144);
            this.tableLayoutPanelPin.Name = "tableLayoutPanelPin";
            this.tableLayoutPanelPin.RowCount = 4;
            this.tableLayoutPanelPin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28572F));
            this.tableLayoutPanelPin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.tableLayoutPanelPin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.tableLayoutPanelPin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 28.57143F));
            this.tableLayoutPanelPin.Size = new System.Drawing.Size(476, 132);
            this.tableLayoutPanelPin.TabIndex = 9;
            this.tableLayoutPanelPin.Visible = false;
            // 
            // radioButtonClrkey
            // 
            this.radioButtonClrkey.AutoSize = true;
            this.radioButtonClrkey.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonClrkey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonClrkey.Location = new System.Drawing.Point(391, 94);
            this.radioButtonClrkey.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonClrkey.Name = "radioButtonClrkey";
            this.radioButtonClrkey.Size = new System.Drawing.Size(84, 37);
            this.radioButtonClrkey.TabIndex = 13;
            this.radioButtonClrkey.TabStop = true;
            this.radioButtonClrkey.Tag = "CLRKEY";
            this.radioButtonClrkey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonClrkey.UseVisualStyleBackColor = true;
            this.radioButtonClrkey.CheckedChanged += new System.EventHandler(this.radioButtonConfigConnection_CheckedChanged);
            // 
            // radioButtonDelete
            // 
            this.radioButtonDelete.AutoSize = true;
            this.radioButtonDelete.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonDelete.Location = new System.Drawing.Point(391, 57);
            this.radioButtonDelete.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonDelete.Name = "radioButtonDelete";
            this.radioButtonDelete.Size = new System.Drawing.Size(84, 36);
            this.radioButtonDelete.TabIndex = 12;
            this.radioButtonDelete.TabStop = true;
            this.radioButtonDelete.Tag = "DELPIN";
            this.radioButtonDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonDelete.UseVisualStyleBackColor = true;
            this.radioButtonDelete.CheckedChanged += new System.EventHandler(this.radioButtonConfigConnection_CheckedChanged);
            // 
            // labelConfigPinClrkey
            // 
            this.labelConfigPinClrkey.AutoSize = true;
            this.labelConfigPinClrkey.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelConfigPinClrkey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConfigPinClrkey.Location = new System.Drawing.Point(1, 94);
            this.labelConfigPinClrkey.Margin = new System.Windows.Forms.Padding(0);
            this.labelConfigPinClrkey.Name = "labelConfigPinClrkey";
            this.labelConfigPinClrkey.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelConfigPinClrkey.Size = new System.Drawing.Size(116, 37);
            this.labelConfigPinClrkey.TabIndex = 9;
            this.labelConfigPinClrkey.Text = "Delete/Unpair";
            this.labelConfigPinClrkey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDescrptionDelete
            // 
            this.labelDescrptionDelete.AutoSize = true;
            this.labelDescrptionDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescrptionDelete.Location = new System.Drawing.Point(118, 57);
            this.labelDescrptionDelete.Margin = new System.Windows.Forms.Padding(0);
            this.labelDescrptionDelete.Name = "labelDescrptionDelete";
            this.labelDescrptionDelete.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDescrptionDelete.Size = new System.Drawing.Size(272, 36);
            this.labelDescrptionDelete.TabIndex = 7;
            this.labelDescrptionDelete.Text = "Delete PIN code in Bluetooth. When the PIN code is deleted encryption cannot be u" +
    "sed.";
            this.labelDescrptionDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigPinDelete
            // 
            this.labelConfigPinDelete.AutoSize = true;
            this.labelConfigPinDelete.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelConfigPinDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConfigPinDelete.Location = new System.Drawing.Point(1, 57);
            this.labelConfigPinDelete.Margin = new System.Windows.Forms.Padding(0);
            this.labelConfigPinDelete.Name = "labelConfigPinDelete";
            this.labelConfigPinDelete.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelConfigPinDelete.Size = new System.Drawing.Size(116, 36);
            this.labelConfigPinDelete.TabIndex = 6;
            this.labelConfigPinDelete.Text = "Delete";
            this.labelConfigPinDelete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDescrptionSet
            // 
            this.labelDescrptionSet.AutoSize = true;
            this.labelDescrptionSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescrptionSet.Location = new System.Drawing.Point(118, 20);
            this.labelDescrptionSet.Margin = new System.Windows.Forms.Padding(0);
            this.labelDescrptionSet.Name = "labelDescrptionSet";
            this.labelDescrptionSet.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDescrptionSet.Size = new System.Drawing.Size(272, 36);
            this.labelDescrptionSet.TabIndex = 4;
            this.labelDescrptionSet.Text = "Set a new PIN code for authorized connections. User must enter a PIN code.\r\n";
            this.labelDescrptionSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigPinSet
            // 
            this.labelConfigPinSet.AutoSize = true;
            this.labelConfigPinSet.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelConfigPinSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConfigPinSet.Location = new System.Drawing.Point(1, 20);
            this.labelConfigPinSet.Margin = new System.Windows.Forms.Padding(0);
            this.labelConfigPinSet.Name = "labelConfigPinSet";
            this.labelConfigPinSet.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelConfigPinSet.Size = new System.Drawing.Size(116, 36);
            this.labelConfigPinSet.TabIndex = 3;
            this.labelConfigPinSet.Text = "Set";
            this.labelConfigPinSet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPinSelectHeader
            // 
            this.labelPinSelectHeader.AutoSize = true;
            this.labelPinSelectHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelPinSelectHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPinSelectHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPinSelectHeader.ForeColor = System.Drawing.Color.White;
            this.labelPinSelectHeader.Location = new System.Drawing.Point(391, 1);
            this.labelPinSelectHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelPinSelectHeader.Name = "labelPinSelectHeader";
            this.labelPinSelectHeader.Size = new System.Drawing.Size(84, 18);
            this.labelPinSelectHeader.TabIndex = 2;
            this.labelPinSelectHeader.Text = "Select";
            this.labelPinSelectHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPinDescriptionHeader
            // 
            this.labelPinDescriptionHeader.AutoSize = true;
            this.labelPinDescriptionHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelPinDescriptionHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPinDescriptionHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPinDescriptionHeader.ForeColor = System.Drawing.Color.White;
            this.labelPinDescriptionHeader.Location = new System.Drawing.Point(118, 1);
            this.labelPinDescriptionHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelPinDescriptionHeader.Name = "labelPinDescriptionHeader";
            this.labelPinDescriptionHeader.Size = new System.Drawing.Size(272, 18);
            this.labelPinDescriptionHeader.TabIndex = 1;
            this.labelPinDescriptionHeader.Text = "Description";
            this.labelPinDescriptionHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPinOptionHeader
            // 
            this.labelPinOptionHeader.AutoSize = true;
            this.labelPinOptionHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelPinOptionHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPinOptionHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPinOptionHeader.ForeColor = System.Drawing.Color.White;
            this.labelPinOptionHeader.Location = new System.Drawing.Point(1, 1);
            this.labelPinOptionHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelPinOptionHeader.Name = "labelPinOptionHeader";
            this.labelPinOptionHeader.Size = new System.Drawing.Size(116, 18);
            this.labelPinOptionHeader.TabIndex = 0;
            this.labelPinOptionHeader.Text = "Option";
            this.labelPinOptionHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButtonSet
            // 
            this.radioButtonSet.AutoSize = true;
            this.radioButtonSet.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonSet.Location = new System.Drawing.Point(391, 20);
            this.radioButtonSet.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonSet.Name = "radioButtonSet";
            this.radioButtonSet.Size = new System.Drawing.Size(84, 36);
            this.radioButtonSet.TabIndex = 11;
            this.radioButtonSet.TabStop = true;
            this.radioButtonSet.Tag = "SETPIN";
            this.radioButtonSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonSet.UseVisualStyleBackColor = true;
            this.radioButtonSet.CheckedChanged += new System.EventHandler(this.radioButtonSet_CheckedChanged);
            // 
            // labelDescrptionClrkey
            // 
            this.labelDescrptionClrkey.AutoSize = true;
            this.labelDescrptionClrkey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescrptionClrkey.Location = new System.Drawing.Point(118, 94);
            this.labelDescrptionClrkey.Margin = new System.Windows.Forms.Padding(0);
            this.labelDescrptionClrkey.Name = "labelDescrptionClrkey";
            this.labelDescrptionClrkey.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDescrptionClrkey.Size = new System.Drawing.Size(272, 37);
            this.labelDescrptionClrkey.TabIndex = 10;
            this.labelDescrptionClrkey.Text = "Delete PIN code in Bluetooth and unpairs any paired devices that were stored on t" +
    "he Bluetooth receiver.";
            this.labelDescrptionClrkey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelConnection
            // 
            this.tableLayoutPanelConnection.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelConnection.ColumnCount = 3;
            this.tableLayoutPanelConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.98657F));
            this.tableLayoutPanelConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.81837F));
            this.tableLayoutPanelConnection.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.19506F));
            this.tableLayoutPanelConnection.Controls.Add(this.radioButtonDisconnect, 2, 4);
            this.tableLayoutPanelConnection.Controls.Add(this.radioButtonReset, 2, 3);
            this.tableLayoutPanelConnection.Controls.Add(this.radioButtonOff, 2, 2);
            this.tableLayoutPanelConnection.Controls.Add(this.labelConfigConnectionDisconnect, 0, 4);
            this.tableLayoutPanelConnection.Controls.Add(this.labelConfigConnectionReset, 0, 3);
            this.tableLayoutPanelConnection.Controls.Add(this.labelConfigConnectionOff, 0, 2);
            this.tableLayoutPanelConnection.Controls.Add(this.labelConfigConnectionOn, 0, 1);
            this.tableLayoutPanelConnection.Controls.Add(this.labelConnectionOptionHeader, 0, 0);
            this.tableLayoutPanelConnection.Controls.Add(this.labelDescriptionOn, 1, 1);
            this.tableLayoutPanelConnection.Controls.Add(this.labelDescrptionOff, 1, 2);
            this.tableLayoutPanelConnection.Controls.Add(this.labelDescrptionReset, 1, 3);
            this.tableLayoutPanelConnection.Controls.Add(this.labelDescrptionDisconnect, 1, 4);
            this.tableLayoutPanelConnection.Controls.Add(this.labelConnectionDescriptionHeader, 1, 0);
            this.tableLayoutPanelConnection.Controls.Add(this.labelConnectionSelectHeader, 2, 0);
            this.tableLayoutPanelConnection.Controls.Add(this.radioButtonOn, 2, 1);
            this.tableLayoutPanelConnection.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelConnection.Location = new System.Drawing.Point(3, 42);
            this.tableLayoutPanelConnection.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelConnection.Name = "tableLayoutPanelConnection";
            this.tableLayoutPanelConnection.RowCount = 5;
            this.tableLayoutPanelConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelConnection.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelConnection.Size = new System.Drawing.Size(476, 102);
            this.tableLayoutPanelConnection.TabIndex = 0;
            // 
            // radioButtonDisconnect
            // 
            this.radioButtonDisconnect.AutoSize = true;
            this.radioButtonDisconnect.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonDisconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonDisconnect.Location = new System.Drawing.Point(392, 81);
            this.radioButtonDisconnect.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonDisconnect.Name = "radioButtonDisconnect";
            this.radioButtonDisconnect.Size = new System.Drawing.Size(83, 20);
            this.radioButtonDisconnect.TabIndex = 18;
            this.radioButtonDisconnect.TabStop = true;
            this.radioButtonDisconnect.Tag = "DISCONNECT";
            this.radioButtonDisconnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonDisconnect.UseVisualStyleBackColor = true;
            this.radioButtonDisconnect.CheckedChanged += new System.EventHandler(this.radioButtonConfigConnection_CheckedChanged);
            // 
            // radioButtonReset
            // 
            this.radioButtonReset.AutoSize = true;
            this.radioButtonReset.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonReset.Location = new System.Drawing.Point(392, 61);
            this.radioButtonReset.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonReset.Name = "radioButtonReset";
            this.radioButtonReset.Size = new System.Drawing.Size(83, 19);
            this.radioButtonReset.TabIndex = 17;
            this.radioButtonReset.TabStop = true;
            this.radioButtonReset.Tag = "RESET";
            this.radioButtonReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonReset.UseVisualStyleBackColor = true;
            this.radioButtonReset.CheckedChanged += new System.EventHandler(this.radioButtonConfigConnection_CheckedChanged);
            // 
            // radioButtonOff
            // 
            this.radioButtonOff.AutoSize = true;
            this.radioButtonOff.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonOff.Location = new System.Drawing.Point(392, 41);
            this.radioButtonOff.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonOff.Name = "radioButtonOff";
            this.radioButtonOff.Size = new System.Drawing.Size(83, 19);
            this.radioButtonOff.TabIndex = 16;
            this.radioButtonOff.TabStop = true;
            this.radioButtonOff.Tag = "OFF";
            this.radioButtonOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonOff.UseVisualStyleBackColor = true;
            this.radioButtonOff.CheckedChanged += new System.EventHandler(this.radioButtonConfigConnection_CheckedChanged);
            // 
            // labelConfigConnectionDisconnect
            // 
            this.labelConfigConnectionDisconnect.AutoSize = true;
            this.labelConfigConnectionDisconnect.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelConfigConnectionDisconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConfigConnectionDisconnect.Location = new System.Drawing.Point(1, 81);
            this.labelConfigConnectionDisconnect.Margin = new System.Windows.Forms.Padding(0);
            this.labelConfigConnectionDisconnect.Name = "labelConfigConnectionDisconnect";
            this.labelConfigConnectionDisconnect.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelConfigConnectionDisconnect.Size = new System.Drawing.Size(117, 20);
            this.labelConfigConnectionDisconnect.TabIndex = 12;
            this.labelConfigConnectionDisconnect.Text = "Disconnect";
            this.labelConfigConnectionDisconnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigConnectionReset
            // 
            this.labelConfigConnectionReset.AutoSize = true;
            this.labelConfigConnectionReset.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelConfigConnectionReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConfigConnectionReset.Location = new System.Drawing.Point(1, 61);
            this.labelConfigConnectionReset.Margin = new System.Windows.Forms.Padding(0);
            this.labelConfigConnectionReset.Name = "labelConfigConnectionReset";
            this.labelConfigConnectionReset.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelConfigConnectionReset.Size = new System.Drawing.Size(117, 19);
            this.labelConfigConnectionReset.TabIndex = 8;
            this.labelConfigConnectionReset.Text = "Reset";
            this.labelConfigConnectionReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigConnectionOff
            // 
            this.labelConfigConnectionOff.AutoSize = true;
            this.labelConfigConnectionOff.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelConfigConnectionOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConfigConnectionOff.Location = new System.Drawing.Point(1, 41);
            this.labelConfigConnectionOff.Margin = new System.Windows.Forms.Padding(0);
            this.labelConfigConnectionOff.Name = "labelConfigConnectionOff";
            this.labelConfigConnectionOff.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelConfigConnectionOff.Size = new System.Drawing.Size(117, 19);
            this.labelConfigConnectionOff.TabIndex = 4;
            this.labelConfigConnectionOff.Text = "Off";
            this.labelConfigConnectionOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConfigConnectionOn
            // 
            this.labelConfigConnectionOn.AutoSize = true;
            this.labelConfigConnectionOn.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelConfigConnectionOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConfigConnectionOn.Location = new System.Drawing.Point(1, 21);
            this.labelConfigConnectionOn.Margin = new System.Windows.Forms.Padding(0);
            this.labelConfigConnectionOn.Name = "labelConfigConnectionOn";
            this.labelConfigConnectionOn.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelConfigConnectionOn.Size = new System.Drawing.Size(117, 19);
            this.labelConfigConnectionOn.TabIndex = 0;
            this.labelConfigConnectionOn.Text = "On";
            this.labelConfigConnectionOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConnectionOptionHeader
            // 
            this.labelConnectionOptionHeader.AutoSize = true;
            this.labelConnectionOptionHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelConnectionOptionHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnectionOptionHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnectionOptionHeader.ForeColor = System.Drawing.Color.White;
            this.labelConnectionOptionHeader.Location = new System.Drawing.Point(1, 1);
            this.labelConnectionOptionHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelConnectionOptionHeader.Name = "labelConnectionOptionHeader";
            this.labelConnectionOptionHeader.Size = new System.Drawing.Size(117, 19);
            this.labelConnectionOptionHeader.TabIndex = 1;
            this.labelConnectionOptionHeader.Text = "Option";
            this.labelConnectionOptionHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDescriptionOn
            // 
            this.labelDescriptionOn.AutoSize = true;
            this.labelDescriptionOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescriptionOn.Location = new System.Drawing.Point(119, 21);
            this.labelDescriptionOn.Margin = new System.Windows.Forms.Padding(0);
            this.labelDescriptionOn.Name = "labelDescriptionOn";
            this.labelDescriptionOn.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDescriptionOn.Size = new System.Drawing.Size(272, 19);
            this.labelDescriptionOn.TabIndex = 2;
            this.labelDescriptionOn.Text = "Turn Bluetooth on\r\n.";
            this.labelDescriptionOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDescrptionOff
            // 
            this.labelDescrptionOff.AutoSize = true;
            this.labelDescrptionOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescrptionOff.Location = new System.Drawing.Point(119, 41);
            this.labelDescrptionOff.Margin = new System.Windows.Forms.Padding(0);
            this.labelDescrptionOff.Name = "labelDescrptionOff";
            this.labelDescrptionOff.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDescrptionOff.Size = new System.Drawing.Size(272, 19);
            this.labelDescrptionOff.TabIndex = 6;
            this.labelDescrptionOff.Text = "Turn Bluetooth off.";
            this.labelDescrptionOff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDescrptionReset
            // 
            this.labelDescrptionReset.AutoSize = true;
            this.labelDescrptionReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescrptionReset.Location = new System.Drawing.Point(119, 61);
            this.labelDescrptionReset.Margin = new System.Windows.Forms.Padding(0);
            this.labelDescrptionReset.Name = "labelDescrptionReset";
            this.labelDescrptionReset.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDescrptionReset.Size = new System.Drawing.Size(272, 19);
            this.labelDescrptionReset.TabIndex = 10;
            this.labelDescrptionReset.Text = "Reset Bluetooth firmware. This is a software reset.";
            this.labelDescrptionReset.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDescrptionDisconnect
            // 
            this.labelDescrptionDisconnect.AutoSize = true;
            this.labelDescrptionDisconnect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDescrptionDisconnect.Location = new System.Drawing.Point(119, 81);
            this.labelDescrptionDisconnect.Margin = new System.Windows.Forms.Padding(0);
            this.labelDescrptionDisconnect.Name = "labelDescrptionDisconnect";
            this.labelDescrptionDisconnect.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDescrptionDisconnect.Size = new System.Drawing.Size(272, 20);
            this.labelDescrptionDisconnect.TabIndex = 14;
            this.labelDescrptionDisconnect.Text = "Force Bluetooth module to drop all connections.";
            this.labelDescrptionDisconnect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelConnectionDescriptionHeader
            // 
            this.labelConnectionDescriptionHeader.AutoSize = true;
            this.labelConnectionDescriptionHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelConnectionDescriptionHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnectionDescriptionHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnectionDescriptionHeader.ForeColor = System.Drawing.Color.White;
            this.labelConnectionDescriptionHeader.Location = new System.Drawing.Point(119, 1);
            this.labelConnectionDescriptionHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelConnectionDescriptionHeader.Name = "labelConnectionDescriptionHeader";
            this.labelConnectionDescriptionHeader.Size = new System.Drawing.Size(272, 19);
            this.labelConnectionDescriptionHeader.TabIndex = 3;
            this.labelConnectionDescriptionHeader.Text = "Description";
            this.labelConnectionDescriptionHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConnectionSelectHeader
            // 
            this.labelConnectionSelectHeader.AutoSize = true;
            this.labelConnectionSelectHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelConnectionSelectHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConnectionSelectHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConnectionSelectHeader.ForeColor = System.Drawing.Color.White;
            this.labelConnectionSelectHeader.Location = new System.Drawing.Point(392, 1);
            this.labelConnectionSelectHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelConnectionSelectHeader.Name = "labelConnectionSelectHeader";
            this.labelConnectionSelectHeader.Size = new System.Drawing.Size(83, 19);
            this.labelConnectionSelectHeader.TabIndex = 7;
            this.labelConnectionSelectHeader.Text = "Select";
            this.labelConnectionSelectHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radioButtonOn
            // 
            this.radioButtonOn.AutoSize = true;
            this.radioButtonOn.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonOn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonOn.Location = new System.Drawing.Point(392, 21);
            this.radioButtonOn.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonOn.Name = "radioButtonOn";
            this.radioButtonOn.Size = new System.Drawing.Size(83, 19);
            this.radioButtonOn.TabIndex = 15;
            this.radioButtonOn.TabStop = true;
            this.radioButtonOn.Tag = "ON";
            this.radioButtonOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonOn.UseVisualStyleBackColor = true;
            this.radioButtonOn.CheckedChanged += new System.EventHandler(this.radioButtonConfigConnection_CheckedChanged);
            // 
            // panelConfigurationSelector
            // 
            this.panelConfigurationSelector.Controls.Add(this.radioButtonConfigurePin);
            this.panelConfigurationSelector.Controls.Add(this.radioButtonConfigureConnnection);
            this.panelConfigurationSelector.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelConfigurationSelector.Location = new System.Drawing.Point(3, 16);
            this.panelConfigurationSelector.Margin = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.panelConfigurationSelector.Name = "panelConfigurationSelector";
            this.panelConfigurationSelector.Size = new System.Drawing.Size(476, 26);
            this.panelConfigurationSelector.TabIndex = 13;
            // 
            // radioButtonConfigurePin
            // 
            this.radioButtonConfigurePin.AutoSize = true;
            this.radioButtonConfigurePin.Location = new System.Drawing.Point(175, 4);
            this.radioButtonConfigurePin.Name = "radioButtonConfigurePin";
            this.radioButtonConfigurePin.Size = new System.Drawing.Size(88, 17);
            this.radioButtonConfigurePin.TabIndex = 1;
            this.radioButtonConfigurePin.TabStop = true;
            this.radioButtonConfigurePin.Text = "Configure Pin";
            this.radioButtonConfigurePin.UseVisualStyleBackColor = true;
            this.radioButtonConfigurePin.CheckedChanged += new System.EventHandler(this.radioButtonConfigurePin_CheckedChanged);
            // 
            // radioButtonConfigureConnnection
            // 
            this.radioButtonConfigureConnnection.AutoSize = true;
            this.radioButtonConfigureConnnection.Checked = true;
            this.radioButtonConfigureConnnection.Location = new System.Drawing.Point(33, 4);
            this.radioButtonConfigureConnnection.Name = "radioButtonConfigureConnnection";
            this.radioButtonConfigureConnnection.Size = new System.Drawing.Size(127, 17);
            this.radioButtonConfigureConnnection.TabIndex = 0;
            this.radioButtonConfigureConnnection.TabStop = true;
            this.radioButtonConfigureConnnection.Text = "Configure Connection";
            this.radioButtonConfigureConnnection.UseVisualStyleBackColor = true;
            this.radioButtonConfigureConnnection.CheckedChanged += new System.EventHandler(this.radioButtonConfigureConnnection_CheckedChanged);
            // 
            // BluetoothConfigurePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxConfigureConnection);
            this.Controls.Add(this.panelFadingStatus);
            this.Controls.Add(this.pictureBoxBluetooth);
            this.Controls.Add(this.groupBoxStatus);
            this.Name = "BluetoothConfigurePanel";
            this.Size = new System.Drawing.Size(792, 540);
            this.VisibleChanged += new System.EventHandler(this.buttonRefresh_Click);
            this.groupBoxStatus.ResumeLayout(false);
            this.tableLayoutPanelStatus.ResumeLayout(false);
            this.tableLayoutPanelStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBluetooth)).EndInit();
            this.panelFadingStatus.ResumeLayout(false);
            this.groupBoxConfigureConnection.ResumeLayout(false);
            this.tableLayoutPanelNewPin.ResumeLayout(false);
            this.tableLayoutPanelNewPin.PerformLayout();
            this.tableLayoutPanelPin.ResumeLayout(false);
            this.tableLayoutPanelPin.PerformLayout();
            this.tableLayoutPanelConnection.ResumeLayout(false);
            this.tableLayoutPanelConnection.PerformLayout();
            this.panelConfigurationSelector.ResumeLayout(false);
            this.panelConfigurationSelector.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private BluetoothConfigControl btControl;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelStatus;
        private System.Windows.Forms.Label ConnectionStatusCurrent;
        private System.Windows.Forms.Label pinStatusCurrent;
        private System.Windows.Forms.Label addressStatusCurrent;
        private System.Windows.Forms.Label labelPin;
        private System.Windows.Forms.Label labelConnectionStatus;
        private System.Windows.Forms.Label labelAddr;
        private System.Windows.Forms.Button buttonUpdateConnection;
        private System.Windows.Forms.PictureBox pictureBoxBluetooth;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Timer actionTimer;
        private System.Windows.Forms.Label labelFadingStatusUpdate;
        private System.Windows.Forms.Panel panelFadingStatus;
        private System.Windows.Forms.Label labelTypeHeader;
        private System.Windows.Forms.Label labelCurrentConfigurationHeader;
        private System.Windows.Forms.GroupBox groupBoxConfigureConnection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelConnection;
        private System.Windows.Forms.Label labelConnectionSelectHeader;
        private System.Windows.Forms.Label labelConnectionDescriptionHeader;
        private System.Windows.Forms.Label labelConfigConnectionDisconnect;
        private System.Windows.Forms.Label labelConfigConnectionReset;
        private System.Windows.Forms.Label labelConfigConnectionOff;
        private System.Windows.Forms.Label labelConfigConnectionOn;
        private System.Windows.Forms.Label labelConnectionOptionHeader;
        private System.Windows.Forms.Label labelDescriptionOn;
        private System.Windows.Forms.Label labelDescrptionOff;
        private System.Windows.Forms.Label labelDescrptionReset;
        private System.Windows.Forms.Label labelDescrptionDisconnect;
        private System.Windows.Forms.RadioButton radioButtonDisconnect;
        private System.Windows.Forms.RadioButton radioButtonReset;
        private System.Windows.Forms.RadioButton radioButtonOff;
        private System.Windows.Forms.RadioButton radioButtonOn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPin;
        private System.Windows.Forms.RadioButton radioButtonClrkey;
        private System.Windows.Forms.RadioButton radioButtonDelete;
        private System.Windows.Forms.Label labelDescrptionClrkey;
        private System.Windows.Forms.Label labelConfigPinClrkey;
        private System.Windows.Forms.Label labelDescrptionDelete;
        private System.Windows.Forms.Label labelConfigPinDelete;
        private System.Windows.Forms.Label labelDescrptionSet;
        private System.Windows.Forms.Label labelConfigPinSet;
        private System.Windows.Forms.Label labelPinSelectHeader;
        private System.Windows.Forms.Label labelPinDescriptionHeader;
        private System.Windows.Forms.Label labelPinOptionHeader;
        private System.Windows.Forms.RadioButton radioButtonSet;
        private System.Windows.Forms.Label labelNewPin;
        private System.Windows.Forms.TextBox textBoxNewPin;
        private string configOption;
        private System.Windows.Forms.Panel panelConfigurationSelector;
        private System.Windows.Forms.RadioButton radioButtonConfigurePin;
        private System.Windows.Forms.RadioButton radioButtonConfigureConnnection;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelNewPin;
        
    }
}
