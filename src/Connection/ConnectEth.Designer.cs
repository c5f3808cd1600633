namespace PridaVia.Connection
{
    partial class ConnectEth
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
            this.tableLayoutPanelSettings = new System.Windows.Forms.TableLayoutPanel();
            this.labelIP = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxRemoteIP = new System.Windows.Forms.TextBox();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.tableLayoutPanelProtocols = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonTCP = new System.Windows.Forms.RadioButton();
            this.radioButtonUDP = new System.Windows.Forms.RadioButton();
            this.radioButtonAuto = new System.Windows.Forms.RadioButton();
            this.timerTimeout = new System.Windows.Forms.Timer(this.components);
            this.buttonScan = new System.Windows.Forms.Button();
            this.timerScan = new System.Windows.Forms.Timer(this.components);
            this.listBoxScanResults = new System.Windows.Forms.ListBox();
            this.labelScanResults = new System.Windows.Forms.Label();
            this.labelLocalIPAddress = new System.Windows.Forms.Label();
            this.tableLayoutPanelSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            this.tableLayoutPanelProtocols.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelSettings
            // 
            this.tableLayoutPanelSettings.ColumnCount = 2;
            this.tableLayoutPanelSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSettings.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelSettings.Controls.Add(this.labelIP, 0, 0);
            this.tableLayoutPanelSettings.Controls.Add(this.labelPort, 0, 1);
            this.tableLayoutPanelSettings.Controls.Add(this.textBoxRemoteIP, 1, 0);
            this.tableLayoutPanelSettings.Controls.Add(this.numericUpDownPort, 1, 1);
            this.tableLayoutPanelSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanelSettings.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSettings.Name = "tableLayoutPanelSettings";
            this.tableLayoutPanelSettings.RowCount = 2;
            this.tableLayoutPanelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelSettings.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelSettings.Size = new System.Drawing.Size(250, 65);
            this.tableLayoutPanelSettings.TabIndex = 4;
            // 
            // labelIP
            // 
            this.labelIP.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelIP.AutoSize = true;
            this.labelIP.Location = new System.Drawing.Point(18, 9);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(104, 13);
            this.labelIP.TabIndex = 0;
            this.labelIP.Text = "Target Hostname/IP";
            // 
            // labelPort
            // 
            this.labelPort.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(96, 42);
            this.labelPort.Name = "labelPort";
            this.labelPort.Size = new System.Drawing.Size(26, 13);
            this.labelPort.TabIndex = 0;
            this.labelPort.Text = "Port";
            // 
            // textBoxRemoteIP
            // 
            this.textBoxRemoteIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.textBoxRemoteIP.Location = new System.Drawing.Point(128, 6);
            this.textBoxRemoteIP.Name = "textBoxRemoteIP";
            this.textBoxRemoteIP.Size = new System.Drawing.Size(100, 20);
            this.textBoxRemoteIP.TabIndex = 1;
            this.textBoxRemoteIP.Text = "device.example";
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownPort.Location = new System.Drawing.Point(128, 38);
            this.numericUpDownPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDownPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Size = new System.Drawing.Size(100, 20);
            this.numericUpDownPort.TabIndex = 2;
            this.numericUpDownPort.Value = new decimal(new int[] {
            4361,
            0,
            0,
            0});
            // 
            // buttonConnect
            // 
            this.buttonConnect.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonConnect.Location = new System.Drawing.Point(20, 130);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(102, 23);
            this.buttonConnect.TabIndex = 5;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // tableLayoutPanelProtocols
            // 
            this.tableLayoutPanelProtocols.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.tableLayoutPanelProtocols.ColumnCount = 3;
            this.tableLayoutPanelProtocols.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelProtocols.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelProtocols.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanelProtocols.Controls.Add(this.radioButtonTCP, 2, 0);
            this.tableLayoutPanelProtocols.Controls.Add(this.radioButtonUDP, 1, 0);
            this.tableLayoutPanelProtocols.Controls.Add(this.radioButtonAuto, 0, 0);
            this.tableLayoutPanelProtocols.Location = new System.Drawing.Point(20, 90);
            this.tableLayoutPanelProtocols.Name = "tableLayoutPanelProtocols";
            this.tableLayoutPanelProtocols.RowCount = 1;
            this.tableLayoutPanelProtocols.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelProtocols.Size = new System.Drawing.Size(209, 27);
            this.tableLayoutPanelProtocols.TabIndex = 6;
            // 
            // radioButtonTCP
            // 
            this.radioButtonTCP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioButtonTCP.AutoSize = true;
            this.radioButtonTCP.Location = new System.Drawing.Point(150, 5);
            this.radioButtonTCP.Name = "radioButtonTCP";
            this.radioButtonTCP.Size = new System.Drawing.Size(46, 17);
            this.radioButtonTCP.TabIndex = 2;
            this.radioButtonTCP.Text = "TCP";
            this.radioButtonTCP.UseVisualStyleBackColor = true;
            // 
            // radioButtonUDP
            // 
            this.radioButtonUDP.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioButtonUDP.AutoSize = true;
            this.radioButtonUDP.Checked = true;
            this.radioButtonUDP.Location = new System.Drawing.Point(79, 5);
            this.radioButtonUDP.Name = "radioButtonUDP";
            this.radioButtonUDP.Size = new System.Drawing.Size(48, 17);
            this.radioButtonUDP.TabIndex = 1;
            this.radioButtonUDP.TabStop = true;
            this.radioButtonUDP.Text = "UDP";
            this.radioButtonUDP.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuto
            // 
            this.radioButtonAuto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.radioButtonAuto.AutoSize = true;
            this.radioButtonAuto.Location = new System.Drawing.Point(11, 5);
            this.radioButtonAuto.Name = "radioButtonAuto";
            this.radioButtonAuto.Size = new System.Drawing.Size(47, 17);
            this.radioButtonAuto.TabIndex = 0;
            this.radioButtonAuto.Text = "Auto";
            this.radioButtonAuto.UseVisualStyleBackColor = true;
            // 
            // timerTimeout
            // 
            this.timerTimeout.Interval = 200;
            this.timerTimeout.Tick += new System.EventHandler(this.timerTimeout_Tick);
            // 
            // buttonScan
            // 
            this.buttonScan.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.buttonScan.Location = new System.Drawing.Point(128, 130);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(99, 23);
            this.buttonScan.TabIndex = 7;
            this.buttonScan.Text = "Scan";
            this.buttonScan.UseVisualStyleBackColor = true;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // timerScan
            // 
            this.timerScan.Interval = 1500;
            this.timerScan.Tick += new System.EventHandler(this.timerScan_Tick);
            // 
            // listBoxScanResults
            // 
            this.listBoxScanResults.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.listBoxScanResults.FormattingEnabled = true;
            this.listBoxScanResults.HorizontalScrollbar = true;
            this.listBoxScanResults.Items.AddRange(new object[] {
            "1",
            "2"});
            this.listBoxScanResults.Location = new System.Drawing.Point(20, 203);
            this.listBoxScanResults.Name = "listBoxScanResults";
            this.listBoxScanResults.Size = new System.Drawing.Size(208, 82);
            this.listBoxScanResults.TabIndex = 8;
            this.listBoxScanResults.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxScanResults_MouseDoubleClick);
            // 
            // labelScanResults
            // 
            this.labelScanResults.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelScanResults.AutoSize = true;
            this.labelScanResults.Location = new System.Drawing.Point(17, 182);
            this.labelScanResults.Name = "labelScanResults";
            this.labelScanResults.Size = new System.Drawing.Size(89, 13);
            this.labelScanResults.TabIndex = 9;
            this.labelScanResults.Text = "labelScanResults";
            // 
            // labelLocalIPAddress
            // 
            this.labelLocalIPAddress.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelLocalIPAddress.AutoSize = true;
            this.labelLocalIPAddress.Location = new System.Drawing.Point(17, 160);
            this.labelLocalIPAddress.Name = "labelLocalIPAddress";
            this.labelLocalIPAddress.Size = new System.Drawing.Size(90, 13);
            this.labelLocalIPAddress.TabIndex = 10;
            this.labelLocalIPAddress.Text = "Local IP Address:";
            // 
            // ConnectEth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelLocalIPAddress);
            this.Controls.Add(this.labelScanResults);
            this.Controls.Add(this.listBoxScanResults);
            this.Controls.Add(this.buttonScan);
            this.Controls.Add(this.tableLayoutPanelProtocols);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.tableLayoutPanelSettings);
            this.Name = "ConnectEth";
            this.Size = new System.Drawing.Size(250, 320);
            this.tableLayoutPanelSettings.ResumeLayout(false);
            this.tableLayoutPanelSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            this.tableLayoutPanelProtocols.ResumeLayout(false);
            this.tableLayoutPanelProtocols.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSettings;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Label labelIP;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.TextBox textBoxRemoteIP;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelProtocols;
        private System.Windows.Forms.RadioButton radioButtonTCP;
        private System.Windows.Forms.RadioButton radioButtonUDP;
        private System.Windows.Forms.RadioButton radioButtonAuto;
        private System.Windows.Forms.Timer timerTimeout;
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.Button buttonScan;
        private System.Windows.Forms.Timer timerScan;
        private System.Windows.Forms.ListBox listBoxScanResults;
        private System.Windows.Forms.Label labelScanResults;
        private System.Windows.Forms.Label labelLocalIPAddress;
    }
}
