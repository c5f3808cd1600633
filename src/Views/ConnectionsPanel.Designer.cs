namespace PridaVia.Views
{
    partial class ConnectionsPanel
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
            this.groupBoxSettings = new System.Windows.Forms.GroupBox();
            this.panelSettings = new System.Windows.Forms.Panel();
            this.groupBoxType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioButtonUSB = new System.Windows.Forms.RadioButton();
            this.radioButtonBluetooth = new System.Windows.Forms.RadioButton();
            this.radioButtonEthernet = new System.Windows.Forms.RadioButton();
            this.radioButtonComPort = new System.Windows.Forms.RadioButton();
            this.groupBoxSettings.SuspendLayout();
            this.groupBoxType.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSettings
            // 
            this.groupBoxSettings.Controls.Add(this.panelSettings);
            this.groupBoxSettings.Location = new System.Drawing.Point(35, 117);
            this.groupBoxSettings.Name = "groupBoxSettings";
            this.groupBoxSettings.Size = new System.Drawing.Size(250, 300);
            this.groupBoxSettings.TabIndex = 3;
            this.groupBoxSettings.TabStop = false;
            this.groupBoxSettings.Text = "Settings";
            // 
            // panelSettings
            // 
            this.panelSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSettings.Location = new System.Drawing.Point(3, 16);
            this.panelSettings.Name = "panelSettings";
            this.panelSettings.Size = new System.Drawing.Size(244, 281);
            this.panelSettings.TabIndex = 0;
            // 
            // groupBoxType
            // 
            this.groupBoxType.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxType.Location = new System.Drawing.Point(35, 35);
            this.groupBoxType.Name = "groupBoxType";
            this.groupBoxType.Size = new System.Drawing.Size(259, 76);
            this.groupBoxType.TabIndex = 2;
            this.groupBoxType.TabStop = false;
            this.groupBoxType.Text = "Connection Type";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.radioButtonUSB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonBluetooth, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonEthernet, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.radioButtonComPort, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(44, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(177, 51);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // radioButtonUSB
            // 
            this.radioButtonUSB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonUSB.AutoSize = true;
            this.radioButtonUSB.Location = new System.Drawing.Point(91, 29);
            this.radioButtonUSB.Name = "radioButtonUSB";
            this.radioButtonUSB.Size = new System.Drawing.Size(47, 17);
            this.radioButtonUSB.TabIndex = 3;
            this.radioButtonUSB.TabStop = true;
            this.radioButtonUSB.Text = "USB";
            this.radioButtonUSB.UseVisualStyleBackColor = true;
            this.radioButtonUSB.CheckedChanged += new System.EventHandler(this.radioButtonUSB_CheckedChanged);
            // 
            // radioButtonBluetooth
            // 
            this.radioButtonBluetooth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonBluetooth.AutoSize = true;
            this.radioButtonBluetooth.Location = new System.Drawing.Point(3, 29);
            this.radioButtonBluetooth.Name = "radioButtonBluetooth";
            this.radioButtonBluetooth.Size = new System.Drawing.Size(70, 17);
            this.radioButtonBluetooth.TabIndex = 2;
            this.radioButtonBluetooth.TabStop = true;
            this.radioButtonBluetooth.Text = "Bluetooth";
            this.radioButtonBluetooth.UseVisualStyleBackColor = true;
            this.radioButtonBluetooth.CheckedChanged += new System.EventHandler(this.radioButtonBluetooth_CheckedChanged);
            // 
            // radioButtonEthernet
            // 
            this.radioButtonEthernet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonEthernet.AutoSize = true;
            this.radioButtonEthernet.Location = new System.Drawing.Point(91, 4);
            this.radioButtonEthernet.Name = "radioButtonEthernet";
            this.radioButtonEthernet.Size = new System.Drawing.Size(65, 17);
            this.radioButtonEthernet.TabIndex = 1;
            this.radioButtonEthernet.TabStop = true;
            this.radioButtonEthernet.Text = "Ethernet";
            this.radioButtonEthernet.UseVisualStyleBackColor = true;
            this.radioButtonEthernet.CheckedChanged += new System.EventHandler(this.radioButtonEthernet_CheckedChanged);
            // 
            // radioButtonComPort
            // 
            this.radioButtonComPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.radioButtonComPort.AutoSize = true;
            this.radioButtonComPort.Location = new System.Drawing.Point(3, 4);
            this.radioButtonComPort.Name = "radioButtonComPort";
            this.radioButtonComPort.Size = new System.Drawing.Size(71, 17);
            this.radioButtonComPort.TabIndex = 0;
            this.radioButtonComPort.TabStop = true;
            this.radioButtonComPort.Text = "COM Port";
            this.radioButtonComPort.UseVisualStyleBackColor = true;
            this.radioButtonComPort.CheckedChanged += new System.EventHandler(this.radioButtonComPort_CheckedChanged);
            // 
            // ConnectionsPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxSettings);
            this.Controls.Add(this.groupBoxType);
            this.Name = "ConnectionsPanel";
            this.Size = new System.Drawing.Size(331, 430);
            this.groupBoxSettings.ResumeLayout(false);
            this.groupBoxType.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBoxSettings;
        private System.Windows.Forms.Panel panelSettings;
        private System.Windows.Forms.GroupBox groupBoxType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RadioButton radioButtonUSB;
        private System.Windows.Forms.RadioButton radioButtonBluetooth;
        private System.Windows.Forms.RadioButton radioButtonEthernet;
        private System.Windows.Forms.RadioButton radioButtonComPort;
    }
}
