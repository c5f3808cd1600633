namespace PridaVia.Views
{
    partial class ConnectionConfigureTabs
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
            this.tabControlConnectionConfig = new System.Windows.Forms.TabControl();
            this.tabPageEthernet = new System.Windows.Forms.TabPage();
            this.tabPageBluetooth = new System.Windows.Forms.TabPage();
            this.tabPageUSB = new System.Windows.Forms.TabPage();
            this.tabPageRadio = new System.Windows.Forms.TabPage();
            this.tabPageSerial = new System.Windows.Forms.TabPage();
            this.tabPageWiFi = new System.Windows.Forms.TabPage();
            this.tabControlConnectionConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlConnectionConfig
            // 
            this.tabControlConnectionConfig.Controls.Add(this.tabPageEthernet);
            this.tabControlConnectionConfig.Controls.Add(this.tabPageBluetooth);
            this.tabControlConnectionConfig.Controls.Add(this.tabPageUSB);
            this.tabControlConnectionConfig.Controls.Add(this.tabPageRadio);
            this.tabControlConnectionConfig.Controls.Add(this.tabPageSerial);
            this.tabControlConnectionConfig.Controls.Add(this.tabPageWiFi);
            this.tabControlConnectionConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlConnectionConfig.Location = new System.Drawing.Point(0, 0);
            this.tabControlConnectionConfig.Margin = new System.Windows.Forms.Padding(0);
            this.tabControlConnectionConfig.Name = "tabControlConnectionConfig";
            this.tabControlConnectionConfig.SelectedIndex = 0;
            this.tabControlConnectionConfig.Size = new System.Drawing.Size(800, 600);
            this.tabControlConnectionConfig.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControlConnectionConfig.TabIndex = 8;
            // 
            // tabPageEthernet
            // 
            this.tabPageEthernet.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageEthernet.Location = new System.Drawing.Point(4, 22);
            this.tabPageEthernet.Margin = new System.Windows.Forms.Padding(0);
            this.tabPageEthernet.Name = "tabPageEthernet";
            this.tabPageEthernet.Size = new System.Drawing.Size(792, 574);
            this.tabPageEthernet.TabIndex = 1;
            this.tabPageEthernet.Text = "Ethernet";
            // 
            // tabPageBluetooth
            // 
            this.tabPageBluetooth.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageBluetooth.Location = new System.Drawing.Point(4, 22);
            this.tabPageBluetooth.Name = "tabPageBluetooth";
            this.tabPageBluetooth.Size = new System.Drawing.Size(792, 574);
            this.tabPageBluetooth.TabIndex = 2;
            this.tabPageBluetooth.Text = "Bluetooth";
            // 
            // tabPageUSB
            // 
            this.tabPageUSB.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageUSB.Location = new System.Drawing.Point(4, 22);
            this.tabPageUSB.Name = "tabPageUSB";
            this.tabPageUSB.Size = new System.Drawing.Size(792, 574);
            this.tabPageUSB.TabIndex = 3;
            this.tabPageUSB.Text = "USB";
            // 
            // tabPageRadio
            // 
            this.tabPageRadio.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRadio.Location = new System.Drawing.Point(4, 22);
            this.tabPageRadio.Name = "tabPageRadio";
            this.tabPageRadio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRadio.Size = new System.Drawing.Size(792, 574);
            this.tabPageRadio.TabIndex = 5;
            this.tabPageRadio.Text = "Radio";
            // 
            // tabPageSerial
            // 
            this.tabPageSerial.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSerial.Location = new System.Drawing.Point(4, 22);
            this.tabPageSerial.Name = "tabPageSerial";
            this.tabPageSerial.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSerial.Size = new System.Drawing.Size(792, 574);
            this.tabPageSerial.TabIndex = 0;
            this.tabPageSerial.Text = "Serial";
            // 
            // tabPageWiFi
            // 
            this.tabPageWiFi.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageWiFi.Location = new System.Drawing.Point(4, 22);
            this.tabPageWiFi.Name = "tabPageWiFi";
            this.tabPageWiFi.Size = new System.Drawing.Size(792, 574);
            this.tabPageWiFi.TabIndex = 4;
            this.tabPageWiFi.Text = "WiFi";
            // 
            // ConnectionConfigureTabs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlConnectionConfig);
            this.Name = "ConnectionConfigureTabs";
            this.Size = new System.Drawing.Size(800, 600);
            this.tabControlConnectionConfig.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlConnectionConfig;
        private System.Windows.Forms.TabPage tabPageSerial;
        private System.Windows.Forms.TabPage tabPageEthernet;
        private System.Windows.Forms.TabPage tabPageBluetooth;
        private System.Windows.Forms.TabPage tabPageUSB;
        private System.Windows.Forms.TabPage tabPageWiFi;
        private System.Windows.Forms.TabPage tabPageRadio;
    }
}
