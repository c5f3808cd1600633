namespace PridaVia.Views.ConfigureConnectionsUSB
{
    partial class USBConfigurePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USBConfigurePanel));
            this.pictureBoxUSB = new System.Windows.Forms.PictureBox();
            this.groupBoxUsbMode = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelUSBMode = new System.Windows.Forms.TableLayoutPanel();
            this.labelOption = new System.Windows.Forms.Label();
            this.labelOptionCurrent = new System.Windows.Forms.Label();
            this.labelUSBModeCurrent = new System.Windows.Forms.Label();
            this.labelMode = new System.Windows.Forms.Label();
            this.labelTypeHeader = new System.Windows.Forms.Label();
            this.labelCurrentConfigurationHeader = new System.Windows.Forms.Label();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.labelFadingStatusUpdate = new System.Windows.Forms.Label();
            this.groupBoxUSBConfiguration = new System.Windows.Forms.GroupBox();
            this.labelNoConfiguration = new System.Windows.Forms.Label();
            this.buttonUpdateOption = new System.Windows.Forms.Button();
            this.tableLayoutPanelUSbConfigure = new System.Windows.Forms.TableLayoutPanel();
            this.labelOptionConfig = new System.Windows.Forms.Label();
            this.labelConfigureHeader = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelComportDescription = new System.Windows.Forms.Label();
            this.labelMassStorageDescription = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonComport = new System.Windows.Forms.RadioButton();
            this.radioButtonMassStorage = new System.Windows.Forms.RadioButton();
            this.actionTimer = new System.Windows.Forms.Timer(this.components);
            this.panelFadingStatus = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUSB)).BeginInit();
            this.groupBoxUsbMode.SuspendLayout();
            this.tableLayoutPanelUSBMode.SuspendLayout();
            this.groupBoxUSBConfiguration.SuspendLayout();
            this.tableLayoutPanelUSbConfigure.SuspendLayout();
            this.panelFadingStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBoxUSB
            // 
            this.pictureBoxUSB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxUSB.Image = global::PridaVia.Properties.Resources.UsbIcon;
            this.pictureBoxUSB.Location = new System.Drawing.Point(549, 11);
            this.pictureBoxUSB.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxUSB.Name = "pictureBoxUSB";
            this.pictureBoxUSB.Size = new System.Drawing.Size(222, 257);
            this.pictureBoxUSB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxUSB.TabIndex = 0;
            this.pictureBoxUSB.TabStop = false;
            // 
            // groupBoxUsbMode
            // 
            this.groupBoxUsbMode.Controls.Add(this.buttonRefresh);
            this.groupBoxUsbMode.Controls.Add(this.tableLayoutPanelUSBMode);
            this.groupBoxUsbMode.Location = new System.Drawing.Point(33, 11);
            this.groupBoxUsbMode.Margin = new System.Windows.Forms.Padding(0);
            this.groupBoxUsbMode.Name = "groupBoxUsbMode";
            this.groupBoxUsbMode.Padding = new System.Windows.Forms.Padding(0);
            this.groupBoxUsbMode.Size = new System.Drawing.Size(472, 118);
            this.groupBoxUsbMode.TabIndex = 0;
            this.groupBoxUsbMode.TabStop = false;
            this.groupBoxUsbMode.Text = "USB Mode";
            // 
            // tableLayoutPanelUSBMode
            // 
            this.tableLayoutPanelUSBMode.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelUSBMode.ColumnCount = 2;
            this.tableLayoutPanelUSBMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelUSBMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelUSBMode.Controls.Add(this.labelOption, 0, 2);
            this.tableLayoutPanelUSBMode.Controls.Add(this.labelOptionCurrent, 1, 2);
            this.tableLayoutPanelUSBMode.Controls.Add(this.labelUSBModeCurrent, 1, 1);
            this.tableLayoutPanelUSBMode.Controls.Add(this.labelMode, 0, 1);
            this.tableLayoutPanelUSBMode.Controls.Add(this.labelTypeHeader, 0, 0);
            this.tableLayoutPanelUSBMode.Controls.Add(this.labelCurrentConfigurationHeader, 1, 0);
            this.tableLayoutPanelUSBMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelUSBMode.Location = new System.Drawing.Point(0, 13);
            this.tableLayoutPanelUSBMode.Name = "tableLayoutPanelUSBMode";
            this.tableLayoutPanelUSBMode.RowCount = 3;
            this.tableLayoutPanelUSBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34445F));
            this.tableLayoutPanelUSBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.34445F));
            this.tableLayoutPanelUSBMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.3111F));
            this.tableLayoutPanelUSBMode.Size = new System.Drawing.Size(472, 60);
            this.tableLayoutPanelUSBMode.TabIndex = 0;
            // 
            // labelOption
            // 
            this.labelOption.AutoSize = true;
            this.labelOption.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOption.Location = new System.Drawing.Point(1, 39);
            this.labelOption.Margin = new System.Windows.Forms.Padding(0);
            this.labelOption.Name = "labelOption";
            this.labelOption.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelOption.Size = new System.Drawing.Size(117, 20);
            this.labelOption.TabIndex = 0;
            this.labelOption.Text = "Option:";
            this.labelOption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelOptionCurrent
            // 
            this.labelOptionCurrent.AutoSize = true;
            this.labelOptionCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOptionCurrent.Location = new System.Drawing.Point(119, 39);
            this.labelOptionCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.labelOptionCurrent.Name = "labelOptionCurrent";
            this.labelOptionCurrent.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelOptionCurrent.Size = new System.Drawing.Size(352, 20);
            this.labelOptionCurrent.TabIndex = 0;
            this.labelOptionCurrent.Text = "N/A";
            this.labelOptionCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelUSBModeCurrent
            // 
            this.labelUSBModeCurrent.AutoSize = true;
            this.labelUSBModeCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelUSBModeCurrent.Location = new System.Drawing.Point(119, 20);
            this.labelUSBModeCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.labelUSBModeCurrent.Name = "labelUSBModeCurrent";
            this.labelUSBModeCurrent.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelUSBModeCurrent.Size = new System.Drawing.Size(352, 18);
            this.labelUSBModeCurrent.TabIndex = 0;
            this.labelUSBModeCurrent.Text = "N/A";
            this.labelUSBModeCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMode.Location = new System.Drawing.Point(1, 20);
            this.labelMode.Margin = new System.Windows.Forms.Padding(0);
            this.labelMode.Name = "labelMode";
            this.labelMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelMode.Size = new System.Drawing.Size(117, 18);
            this.labelMode.TabIndex = 0;
            this.labelMode.Text = "Mode:";
            this.labelMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.labelTypeHeader.Size = new System.Drawing.Size(117, 18);
            this.labelTypeHeader.TabIndex = 0;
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
            this.labelCurrentConfigurationHeader.Location = new System.Drawing.Point(119, 1);
            this.labelCurrentConfigurationHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelCurrentConfigurationHeader.Name = "labelCurrentConfigurationHeader";
            this.labelCurrentConfigurationHeader.Size = new System.Drawing.Size(352, 18);
            this.labelCurrentConfigurationHeader.TabIndex = 0;
            this.labelCurrentConfigurationHeader.Text = "Current Configuration";
            this.labelCurrentConfigurationHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(353, 85);
            this.buttonRefresh.Margin = new System.Windows.Forms.Padding(0);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 9;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // labelFadingStatusUpdate
            // 
            this.labelFadingStatusUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFadingStatusUpdate.Location = new System.Drawing.Point(0, 0);
            this.labelFadingStatusUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.labelFadingStatusUpdate.Name = "labelFadingStatusUpdate";
            this.labelFadingStatusUpdate.Size = new System.Drawing.Size(222, 212);
            this.labelFadingStatusUpdate.TabIndex = 0;
            // 
            // groupBoxUSBConfiguration
            // 
            this.groupBoxUSBConfiguration.Controls.Add(this.labelNoConfiguration);
            this.groupBoxUSBConfiguration.Controls.Add(this.buttonUpdateOption);
            this.groupBoxUSBConfiguration.Controls.Add(this.tableLayoutPanelUSbConfigure);
            this.groupBoxUSBConfiguration.Location = new System.Drawing.Point(33, 155);
            this.groupBoxUSBConfiguration.Name = "groupBoxUSBConfiguration";
            this.groupBoxUSBConfiguration.Size = new System.Drawing.Size(471, 196);
            this.groupBoxUSBConfiguration.TabIndex = 0;
            this.groupBoxUSBConfiguration.TabStop = false;
            this.groupBoxUSBConfiguration.Text = "Configure USB";
            // 
            // labelNoConfiguration
            // 
            this.labelNoConfiguration.AutoSize = true;
            this.labelNoConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNoConfiguration.Location = new System.Drawing.Point(3, 146);
            this.labelNoConfiguration.Margin = new System.Windows.Forms.Padding(0);
            this.labelNoConfiguration.Name = "labelNoConfiguration";
            this.labelNoConfiguration.Padding = new System.Windows.Forms.Padding(15, 20, 0, 0);
            this.labelNoConfiguration.Size = new System.Drawing.Size(277, 33);
            this.labelNoConfiguration.TabIndex = 0;
            this.labelNoConfiguration.Text = "No configurable options are available for HOST mode.";
            this.labelNoConfiguration.Visible = false;
            // 
            // buttonUpdateOption
            // 
            this.buttonUpdateOption.Location = new System.Drawing.Point(353, 159);
            this.buttonUpdateOption.Margin = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.buttonUpdateOption.Name = "buttonUpdateOption";
            this.buttonUpdateOption.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdateOption.TabIndex = 12;
            this.buttonUpdateOption.Text = "Update";
            this.buttonUpdateOption.UseVisualStyleBackColor = true;
            this.buttonUpdateOption.Click += new System.EventHandler(this.buttonUpdateOption_Click);
            // 
            // tableLayoutPanelUSbConfigure
            // 
            this.tableLayoutPanelUSbConfigure.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelUSbConfigure.ColumnCount = 3;
            this.tableLayoutPanelUSbConfigure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.84946F));
            this.tableLayoutPanelUSbConfigure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.53764F));
            this.tableLayoutPanelUSbConfigure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.1828F));
            this.tableLayoutPanelUSbConfigure.Controls.Add(this.labelOptionConfig, 0, 0);
            this.tableLayoutPanelUSbConfigure.Controls.Add(this.labelConfigureHeader, 1, 0);
            this.tableLayoutPanelUSbConfigure.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanelUSbConfigure.Controls.Add(this.labelComportDescription, 1, 1);
            this.tableLayoutPanelUSbConfigure.Controls.Add(this.labelMassStorageDescription, 1, 2);
            this.tableLayoutPanelUSbConfigure.Controls.Add(this.label4, 0, 1);
            this.tableLayoutPanelUSbConfigure.Controls.Add(this.label5, 0, 2);
            this.tableLayoutPanelUSbConfigure.Controls.Add(this.radioButtonComport, 2, 1);
            this.tableLayoutPanelUSbConfigure.Controls.Add(this.radioButtonMassStorage, 2, 2);
            this.tableLayoutPanelUSbConfigure.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelUSbConfigure.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelUSbConfigure.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelUSbConfigure.Name = "tableLayoutPanelUSbConfigure";
            this.tableLayoutPanelUSbConfigure.RowCount = 3;
            this.tableLayoutPanelUSbConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelUSbConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.00457F));
            this.tableLayoutPanelUSbConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 58.90411F));
            this.tableLayoutPanelUSbConfigure.Size = new System.Drawing.Size(465, 130);
            this.tableLayoutPanelUSbConfigure.TabIndex = 0;
            // 
            // labelOptionConfig
            // 
            this.labelOptionConfig.AutoSize = true;
            this.labelOptionConfig.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelOptionConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelOptionConfig.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOptionConfig.ForeColor = System.Drawing.Color.White;
            this.labelOptionConfig.Location = new System.Drawing.Point(1, 1);
            this.labelOptionConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelOptionConfig.Name = "labelOptionConfig";
            this.labelOptionConfig.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelOptionConfig.Size = new System.Drawing.Size(82, 25);
            this.labelOptionConfig.TabIndex = 0;
            this.labelOptionConfig.Text = "Option";
            this.labelOptionConfig.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelConfigureHeader
            // 
            this.labelConfigureHeader.AutoSize = true;
            this.labelConfigureHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelConfigureHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelConfigureHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfigureHeader.ForeColor = System.Drawing.Color.White;
            this.labelConfigureHeader.Location = new System.Drawing.Point(84, 1);
            this.labelConfigureHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelConfigureHeader.Name = "labelConfigureHeader";
            this.labelConfigureHeader.Size = new System.Drawing.Size(326, 25);
            this.labelConfigureHeader.TabIndex = 0;
            this.labelConfigureHeader.Text = "Description";
            this.labelConfigureHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.MidnightBlue;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(411, 1);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 25);
            this.label3.TabIndex = 0;
            this.label3.Text = "Select";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelComportDescription
            // 
            this.labelComportDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelComportDescription.Location = new System.Drawing.Point(84, 27);
            this.labelComportDescription.Margin = new System.Windows.Forms.Padding(0);
            this.labelComportDescription.Name = "labelComportDescription";
            this.labelComportDescription.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.labelComportDescription.Size = new System.Drawing.Size(326, 26);
            this.labelComportDescription.TabIndex = 0;
            this.labelComportDescription.Text = "Sets the USB to virtual com port device mode.";
            // 
            // labelMassStorageDescription
            // 
            this.labelMassStorageDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMassStorageDescription.Location = new System.Drawing.Point(84, 54);
            this.labelMassStorageDescription.Margin = new System.Windows.Forms.Padding(0);
            this.labelMassStorageDescription.Name = "labelMassStorageDescription";
            this.labelMassStorageDescription.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.labelMassStorageDescription.Size = new System.Drawing.Size(326, 75);
            this.labelMassStorageDescription.TabIndex = 0;
            this.labelMassStorageDescription.Text = resources.GetString("labelMassStorageDescription.Text");
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(1, 27);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label4.Size = new System.Drawing.Size(82, 26);
            this.label4.TabIndex = 0;
            this.label4.Text = "Com Port";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(1, 54);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label5.Size = new System.Drawing.Size(82, 75);
            this.label5.TabIndex = 0;
            this.label5.Text = "Mass Storage";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonComport
            // 
            this.radioButtonComport.AutoSize = true;
            this.radioButtonComport.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonComport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonComport.Location = new System.Drawing.Point(411, 27);
            this.radioButtonComport.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonComport.Name = "radioButtonComport";
            this.radioButtonComport.Size = new System.Drawing.Size(53, 26);
            this.radioButtonComport.TabIndex = 10;
            this.radioButtonComport.TabStop = true;
            this.radioButtonComport.UseVisualStyleBackColor = true;
            this.radioButtonComport.CheckedChanged += new System.EventHandler(this.radioButtonConfigure_CheckedChanged);
            // 
            // radioButtonMassStorage
            // 
            this.radioButtonMassStorage.AutoSize = true;
            this.radioButtonMassStorage.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButtonMassStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButtonMassStorage.Location = new System.Drawing.Point(411, 54);
            this.radioButtonMassStorage.Margin = new System.Windows.Forms.Padding(0);
            this.radioButtonMassStorage.Name = "radioButtonMassStorage";
            this.radioButtonMassStorage.Size = new System.Drawing.Size(53, 75);
            this.radioButtonMassStorage.TabIndex = 11;
            this.radioButtonMassStorage.TabStop = true;
            this.radioButtonMassStorage.UseVisualStyleBackColor = true;
            this.radioButtonMassStorage.CheckedChanged += new System.EventHandler(this.radioButtonConfigure_CheckedChanged);
            // 
            // actionTimer
            // 
            this.actionTimer.Enabled = true;
            this.actionTimer.Interval = 200;
            this.actionTimer.Tick += new System.EventHandler(this.actionTimer_Tick);
            // 
            // panelFadingStatus
            // 
            this.panelFadingStatus.Controls.Add(this.label1);
            this.panelFadingStatus.Controls.Add(this.labelFadingStatusUpdate);
            this.panelFadingStatus.Location = new System.Drawing.Point(549, 294);
            this.panelFadingStatus.Name = "panelFadingStatus";
            this.panelFadingStatus.Size = new System.Drawing.Size(222, 212);
            this.panelFadingStatus.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 1;
            // 
            // USBConfigurePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFadingStatus);
            this.Controls.Add(this.groupBoxUSBConfiguration);
            this.Controls.Add(this.groupBoxUsbMode);
            this.Controls.Add(this.pictureBoxUSB);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "USBConfigurePanel";
            this.Size = new System.Drawing.Size(792, 540);
            this.VisibleChanged += new System.EventHandler(this.buttonRefresh_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxUSB)).EndInit();
            this.groupBoxUsbMode.ResumeLayout(false);
            this.tableLayoutPanelUSBMode.ResumeLayout(false);
            this.tableLayoutPanelUSBMode.PerformLayout();
            this.groupBoxUSBConfiguration.ResumeLayout(false);
            this.groupBoxUSBConfiguration.PerformLayout();
            this.tableLayoutPanelUSbConfigure.ResumeLayout(false);
            this.tableLayoutPanelUSbConfigure.PerformLayout();
            this.panelFadingStatus.ResumeLayout(false);
            this.panelFadingStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxUSB;
        private System.Windows.Forms.GroupBox groupBoxUsbMode;
        private System.Windows.Forms.GroupBox groupBoxUSBConfiguration;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUSBMode;
        private System.Windows.Forms.Label labelUSBModeCurrent;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.Label labelOption;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelUSbConfigure;
        private System.Windows.Forms.Label labelOptionConfig;
        private System.Windows.Forms.Button buttonUpdateOption;
        private System.Windows.Forms.Label labelComportDescription;
        private System.Windows.Forms.Label labelOptionCurrent;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Label labelFadingStatusUpdate;
        private System.Windows.Forms.Timer actionTimer;
        private System.Windows.Forms.Panel panelFadingStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelTypeHeader;
        private System.Windows.Forms.Label labelCurrentConfigurationHeader;
        private System.Windows.Forms.Label labelConfigureHeader;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelMassStorageDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonComport;
        private System.Windows.Forms.RadioButton radioButtonMassStorage;
        private System.Windows.Forms.Label labelNoConfiguration;
    }
}
