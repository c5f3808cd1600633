namespace PridaVia.Views.ConfigureConnectionsEthernet
{
    partial class EthernetConfigurePanel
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
            this.labelTypeHeader = new System.Windows.Forms.Label();
            this.labelStatusHeader = new System.Windows.Forms.Label();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.labelIPAddressCurrent = new System.Windows.Forms.Label();
            this.labelNetworkMask = new System.Windows.Forms.Label();
            this.labelNetworkMaskCurrent = new System.Windows.Forms.Label();
            this.labelGatewayAddress = new System.Windows.Forms.Label();
            this.labelGatewayAddressCurrent = new System.Windows.Forms.Label();
            this.labelDNS1 = new System.Windows.Forms.Label();
            this.labelDNS1Current = new System.Windows.Forms.Label();
            this.labelDNS2 = new System.Windows.Forms.Label();
            this.labelDNS2Current = new System.Windows.Forms.Label();
            this.tableLayoutPanelEthernetCurrent = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.groupBoxEthernetStatus = new System.Windows.Forms.GroupBox();
            this.labelSettingHeader = new System.Windows.Forms.Label();
            this.labelNewValueHeader = new System.Windows.Forms.Label();
            this.labelIPAddressConfig = new System.Windows.Forms.Label();
            this.textBoxIPAddressUpdate = new System.Windows.Forms.TextBox();
            this.labelNetworkMaskConfig = new System.Windows.Forms.Label();
            this.textBoxNetworkMaskUpdate = new System.Windows.Forms.TextBox();
            this.labelGatewayAddressConfig = new System.Windows.Forms.Label();
            this.textBoxGatewayAddressUpdate = new System.Windows.Forms.TextBox();
            this.labelDNS1Config = new System.Windows.Forms.Label();
            this.textBoxDNS1Update = new System.Windows.Forms.TextBox();
            this.labelDNS2Config = new System.Windows.Forms.Label();
            this.textBoxDNS2Update = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelEthernetConfigure = new System.Windows.Forms.TableLayoutPanel();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.groupBoxEthernetConfigure = new System.Windows.Forms.GroupBox();
            this.pictureBoxEthernet = new System.Windows.Forms.PictureBox();
            this.labelFadingStatusUpdate = new System.Windows.Forms.Label();
            this.panelFadingStatus = new System.Windows.Forms.Panel();
            this.actionTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelEthernetCurrent.SuspendLayout();
            this.groupBoxEthernetStatus.SuspendLayout();
            this.tableLayoutPanelEthernetConfigure.SuspendLayout();
            this.groupBoxEthernetConfigure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernet)).BeginInit();
            this.panelFadingStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelTypeHeader
            // 
            this.labelTypeHeader.AutoSize = true;
            this.labelTypeHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelTypeHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelTypeHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTypeHeader.ForeColor = System.Drawing.Color.White;
            this.labelTypeHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelTypeHeader.Name = "labelTypeHeader";
            this.labelTypeHeader.TabIndex = 0;
            this.labelTypeHeader.Text = "Type";
            this.labelTypeHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelStatusHeader
            // 
            this.labelStatusHeader.AutoSize = true;
            this.labelStatusHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelStatusHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStatusHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusHeader.ForeColor = System.Drawing.Color.White;
            this.labelStatusHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelStatusHeader.Name = "labelStatusHeader";
            this.labelStatusHeader.TabIndex = 0;
            this.labelStatusHeader.Text = "Current Configuration";
            this.labelStatusHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelIPAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIPAddress.Margin = new System.Windows.Forms.Padding(0);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelIPAddress.TabIndex = 0;
            this.labelIPAddress.Text = "IP Address:";
            this.labelIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelIPAddressCurrent
            // 
            this.labelIPAddressCurrent.AutoSize = true;
            this.labelIPAddressCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIPAddressCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.labelIPAddressCurrent.Name = "labelIPAddressCurrent";
            this.labelIPAddressCurrent.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelIPAddressCurrent.TabIndex = 0;
            this.labelIPAddressCurrent.Text = "N/A";
            this.labelIPAddressCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNetworkMask
            // 
            this.labelNetworkMask.AutoSize = true;
            this.labelNetworkMask.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelNetworkMask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNetworkMask.Margin = new System.Windows.Forms.Padding(0);
            this.labelNetworkMask.Name = "labelNetworkMask";
            this.labelNetworkMask.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelNetworkMask.TabIndex = 0;
            this.labelNetworkMask.Text = "Network Mask:";
            this.labelNetworkMask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelNetworkMaskCurrent
            // 
            this.labelNetworkMaskCurrent.AutoSize = true;
            this.labelNetworkMaskCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNetworkMaskCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.labelNetworkMaskCurrent.Name = "labelNetworkMaskCurrent";
            this.labelNetworkMaskCurrent.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelNetworkMaskCurrent.TabIndex = 0;
            this.labelNetworkMaskCurrent.Text = "N/A";
            this.labelNetworkMaskCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGatewayAddress
            // 
            this.labelGatewayAddress.AutoSize = true;
            this.labelGatewayAddress.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelGatewayAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGatewayAddress.Margin = new System.Windows.Forms.Padding(0);
            this.labelGatewayAddress.Name = "labelGatewayAddress";
            this.labelGatewayAddress.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelGatewayAddress.TabIndex = 0;
            this.labelGatewayAddress.Text = "Gateway Address:";
            this.labelGatewayAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelGatewayAddressCurrent
            // 
            this.labelGatewayAddressCurrent.AutoSize = true;
            this.labelGatewayAddressCurrent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGatewayAddressCurrent.Margin = new System.Windows.Forms.Padding(0);
            this.labelGatewayAddressCurrent.Name = "labelGatewayAddressCurrent";
            this.labelGatewayAddressCurrent.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelGatewayAddressCurrent.TabIndex = 0;
            this.labelGatewayAddressCurrent.Text = "N/A";
            this.labelGatewayAddressCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDNS1
            // 
            this.labelDNS1.AutoSize = true;
            this.labelDNS1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelDNS1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDNS1.Margin = new System.Windows.Forms.Padding(0);
            this.labelDNS1.Name = "labelDNS1";
            this.labelDNS1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDNS1.TabIndex = 0;
            this.labelDNS1.Text = "DNS1:";
            this.labelDNS1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDNS1Current
            // 
            this.labelDNS1Current.AutoSize = true;
            this.labelDNS1Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDNS1Current.Margin = new System.Windows.Forms.Padding(0);
            this.labelDNS1Current.Name = "labelDNS1Current";
            this.labelDNS1Current.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDNS1Current.TabIndex = 0;
            this.labelDNS1Current.Text = "N/A";
            this.labelDNS1Current.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDNS2
            // 
            this.labelDNS2.AutoSize = true;
            this.labelDNS2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelDNS2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDNS2.Margin = new System.Windows.Forms.Padding(0);
            this.labelDNS2.Name = "labelDNS2";
            this.labelDNS2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDNS2.TabIndex = 0;
            this.labelDNS2.Text = "DNS2:";
            this.labelDNS2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDNS2Current
            // 
            this.labelDNS2Current.AutoSize = true;
            this.labelDNS2Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDNS2Current.Margin = new System.Windows.Forms.Padding(0);
            this.labelDNS2Current.Name = "labelDNS2Current";
            this.labelDNS2Current.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDNS2Current.TabIndex = 0;
            this.labelDNS2Current.Text = "N/A";
            this.labelDNS2Current.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelEthernetCurrent
            // 
            this.tableLayoutPanelEthernetCurrent.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelEthernetCurrent.ColumnCount = 2;
            this.tableLayoutPanelEthernetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEthernetCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelTypeHeader, 0, 0);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelStatusHeader, 1, 0);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelIPAddress, 0, 1);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelIPAddressCurrent, 1, 1);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelNetworkMask, 0, 2);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelNetworkMaskCurrent, 1, 2);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelGatewayAddress, 0, 3);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelGatewayAddressCurrent, 1, 3);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelDNS1, 0, 4);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelDNS1Current, 1, 4);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelDNS2, 0, 5);
            this.tableLayoutPanelEthernetCurrent.Controls.Add(this.labelDNS2Current, 1, 5);
            this.tableLayoutPanelEthernetCurrent.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelEthernetCurrent.Name = "tableLayoutPanelEthernetCurrent";
            this.tableLayoutPanelEthernetCurrent.RowCount = 6;
            this.tableLayoutPanelEthernetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetCurrent.Size = new System.Drawing.Size(466, 135);
            this.tableLayoutPanelEthernetCurrent.TabIndex = 0;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(353, 159);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // groupBoxEthernetStatus
            // 
            this.groupBoxEthernetStatus.Controls.Add(this.buttonRefresh);
            this.groupBoxEthernetStatus.Controls.Add(this.tableLayoutPanelEthernetCurrent);
            this.groupBoxEthernetStatus.Location = new System.Drawing.Point(33, 11);
            this.groupBoxEthernetStatus.Name = "groupBoxEthernetStatus";
            this.groupBoxEthernetStatus.Size = new System.Drawing.Size(472, 190);
            this.groupBoxEthernetStatus.TabIndex = 0;
            this.groupBoxEthernetStatus.TabStop = false;
            this.groupBoxEthernetStatus.Text = "Ethernet Status";
            // 
            // labelSettingHeader
            // 
            this.labelSettingHeader.AutoSize = true;
            this.labelSettingHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelSettingHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelSettingHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSettingHeader.ForeColor = System.Drawing.Color.White;
            this.labelSettingHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelSettingHeader.Name = "labelSettingHeader";
            this.labelSettingHeader.TabIndex = 0;
            this.labelSettingHeader.Text = "Setting";
            this.labelSettingHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelNewValueHeader
            // 
            this.labelNewValueHeader.AutoSize = true;
            this.labelNewValueHeader.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelNewValueHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNewValueHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNewValueHeader.ForeColor = System.Drawing.Color.White;
            this.labelNewValueHeader.Margin = new System.Windows.Forms.Padding(0);
            this.labelNewValueHeader.Name = "labelNewValueHeader";
            this.labelNewValueHeader.TabIndex = 0;
            this.labelNewValueHeader.Text = "New Value";
            this.labelNewValueHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelIPAddressConfig
            // 
            this.labelIPAddressConfig.AutoSize = true;
            this.labelIPAddressConfig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelIPAddressConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelIPAddressConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelIPAddressConfig.Name = "labelIPAddressConfig";
            this.labelIPAddressConfig.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelIPAddressConfig.TabIndex = 0;
            this.labelIPAddressConfig.Text = "IP Address";
            this.labelIPAddressConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxIPAddressUpdate
            // 
            this.textBoxIPAddressUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxIPAddressUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.textBoxIPAddressUpdate.Name = "textBoxIPAddressUpdate";
            this.textBoxIPAddressUpdate.TabIndex = 2;
            // 
            // labelNetworkMaskConfig
            // 
            this.labelNetworkMaskConfig.AutoSize = true;
            this.labelNetworkMaskConfig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelNetworkMaskConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelNetworkMaskConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelNetworkMaskConfig.Name = "labelNetworkMaskConfig";
            this.labelNetworkMaskConfig.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelNetworkMaskConfig.TabIndex = 0;
            this.labelNetworkMaskConfig.Text = "Network Mask";
            this.labelNetworkMaskConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxNetworkMaskUpdate
            // 
            this.textBoxNetworkMaskUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxNetworkMaskUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.textBoxNetworkMaskUpdate.Name = "textBoxNetworkMaskUpdate";
            this.textBoxNetworkMaskUpdate.TabIndex = 3;
            // 
            // labelGatewayAddressConfig
            // 
            this.labelGatewayAddressConfig.AutoSize = true;
            this.labelGatewayAddressConfig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelGatewayAddressConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelGatewayAddressConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelGatewayAddressConfig.Name = "labelGatewayAddressConfig";
            this.labelGatewayAddressConfig.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelGatewayAddressConfig.TabIndex = 0;
            this.labelGatewayAddressConfig.Text = "Gateway Address";
            this.labelGatewayAddressConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxGatewayAddressUpdate
            // 
            this.textBoxGatewayAddressUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxGatewayAddressUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.textBoxGatewayAddressUpdate.Name = "textBoxGatewayAddressUpdate";
            this.textBoxGatewayAddressUpdate.TabIndex = 4;
            // 
            // labelDNS1Config
            // 
            this.labelDNS1Config.AutoSize = true;
            this.labelDNS1Config.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelDNS1Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDNS1Config.Margin = new System.Windows.Forms.Padding(0);
            this.labelDNS1Config.Name = "labelDNS1Config";
            this.labelDNS1Config.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDNS1Config.TabIndex = 0;
            this.labelDNS1Config.Text = "DNS1";
            this.labelDNS1Config.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDNS1Update
            // 
            this.textBoxDNS1Update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDNS1Update.Margin = new System.Windows.Forms.Padding(1);
            this.textBoxDNS1Update.Name = "textBoxDNS1Update";
            this.textBoxDNS1Update.TabIndex = 5;
            // 
            // labelDNS2Config
            // 
            this.labelDNS2Config.AutoSize = true;
            this.labelDNS2Config.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelDNS2Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDNS2Config.Margin = new System.Windows.Forms.Padding(0);
            this.labelDNS2Config.Name = "labelDNS2Config";
            this.labelDNS2Config.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDNS2Config.TabIndex = 0;
            this.labelDNS2Config.Text = "DNS2";
            this.labelDNS2Config.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDNS2Update
            // 
            this.textBoxDNS2Update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxDNS2Update.Margin = new System.Windows.Forms.Padding(1);
            this.textBoxDNS2Update.Name = "textBoxDNS2Update";
            this.textBoxDNS2Update.TabIndex = 6;
            // 
            // tableLayoutPanelEthernetConfigure
            // 
            this.tableLayoutPanelEthernetConfigure.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelEthernetConfigure.ColumnCount = 2;
            this.tableLayoutPanelEthernetConfigure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelEthernetConfigure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.labelSettingHeader, 0, 0);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.labelNewValueHeader, 1, 0);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.labelIPAddressConfig, 0, 1);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.textBoxIPAddressUpdate, 1, 1);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.labelNetworkMaskConfig, 0, 2);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.textBoxNetworkMaskUpdate, 1, 2);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.labelGatewayAddressConfig, 0, 3);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.textBoxGatewayAddressUpdate, 1, 3);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.labelDNS1Config, 0, 4);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.textBoxDNS1Update, 1, 4);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.labelDNS2Config, 0, 5);
            this.tableLayoutPanelEthernetConfigure.Controls.Add(this.textBoxDNS2Update, 1, 5);
            this.tableLayoutPanelEthernetConfigure.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelEthernetConfigure.Name = "tableLayoutPanelEthernetConfigure";
            this.tableLayoutPanelEthernetConfigure.RowCount = 6;
            this.tableLayoutPanelEthernetConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelEthernetConfigure.Size = new System.Drawing.Size(466, 135);
            this.tableLayoutPanelEthernetConfigure.TabIndex = 0;
            // 
            // buttonUpdate
            // 
            this.buttonUpdate.Location = new System.Drawing.Point(353, 159);
            this.buttonUpdate.Name = "buttonUpdate";
            this.buttonUpdate.Size = new System.Drawing.Size(75, 23);
            this.buttonUpdate.TabIndex = 7;
            this.buttonUpdate.Text = "Update";
            this.buttonUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
            // 
            // groupBoxEthernetConfigure
            // 
            this.groupBoxEthernetConfigure.Controls.Add(this.buttonUpdate);
            this.groupBoxEthernetConfigure.Controls.Add(this.tableLayoutPanelEthernetConfigure);
            this.groupBoxEthernetConfigure.Location = new System.Drawing.Point(33, 215);
            this.groupBoxEthernetConfigure.Name = "groupBoxEthernetConfigure";
            this.groupBoxEthernetConfigure.Size = new System.Drawing.Size(472, 190);
            this.groupBoxEthernetConfigure.TabIndex = 1;
            this.groupBoxEthernetConfigure.TabStop = false;
            this.groupBoxEthernetConfigure.Text = "Configure Ethernet";
            // 
            // pictureBoxEthernet
            // 
            this.pictureBoxEthernet.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxEthernet.Image = global::PridaVia.Properties.Resources.ethernetIcon;
            this.pictureBoxEthernet.Location = new System.Drawing.Point(549, 11);
            this.pictureBoxEthernet.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxEthernet.Name = "pictureBoxEthernet";
            this.pictureBoxEthernet.Size = new System.Drawing.Size(222, 257);
            this.pictureBoxEthernet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxEthernet.TabIndex = 0;
            this.pictureBoxEthernet.TabStop = false;
            // 
            // labelFadingStatusUpdate
            // 
            this.labelFadingStatusUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelFadingStatusUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.labelFadingStatusUpdate.Name = "labelFadingStatusUpdate";
            this.labelFadingStatusUpdate.TabIndex = 0;
            // 
            // panelFadingStatus
            // 
            this.panelFadingStatus.Controls.Add(this.labelFadingStatusUpdate);
            this.panelFadingStatus.Location = new System.Drawing.Point(549, 294);
            this.panelFadingStatus.Name = "panelFadingStatus";
            this.panelFadingStatus.Size = new System.Drawing.Size(222, 212);
            this.panelFadingStatus.TabIndex = 10;
            // 
            // actionTimer
            // 
            this.actionTimer.Interval = 200;
            this.actionTimer.Tick += new System.EventHandler(this.actionTimer_Tick);
            // 
            // toolTipHelp
            // 
            this.toolTipHelp.AutoPopDelay = 20000;
            // 
            // EthernetConfigurePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFadingStatus);
            this.Controls.Add(this.groupBoxEthernetConfigure);
            this.Controls.Add(this.groupBoxEthernetStatus);
            this.Controls.Add(this.pictureBoxEthernet);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EthernetConfigurePanel";
            this.Size = new System.Drawing.Size(792, 540);
            this.VisibleChanged += new System.EventHandler(this.buttonRefresh_Click);
            this.tableLayoutPanelEthernetCurrent.ResumeLayout(false);
            this.tableLayoutPanelEthernetCurrent.PerformLayout();
            this.groupBoxEthernetStatus.ResumeLayout(false);
            this.tableLayoutPanelEthernetConfigure.ResumeLayout(false);
            this.tableLayoutPanelEthernetConfigure.PerformLayout();
            this.groupBoxEthernetConfigure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEthernet)).EndInit();
            this.panelFadingStatus.ResumeLayout(false);
            this.panelFadingStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTypeHeader;
        private System.Windows.Forms.Label labelStatusHeader;
        private System.Windows.Forms.Label labelIPAddress;
        private System.Windows.Forms.Label labelIPAddressCurrent;
        private System.Windows.Forms.Label labelNetworkMask;
        private System.Windows.Forms.Label labelNetworkMaskCurrent;
        private System.Windows.Forms.Label labelGatewayAddress;
        private System.Windows.Forms.Label labelGatewayAddressCurrent;
        private System.Windows.Forms.Label labelDNS1;
        private System.Windows.Forms.Label labelDNS1Current;
        private System.Windows.Forms.Label labelDNS2;
        private System.Windows.Forms.Label labelDNS2Current;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEthernetCurrent;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.GroupBox groupBoxEthernetStatus;
        private System.Windows.Forms.Label labelSettingHeader;
        private System.Windows.Forms.Label labelNewValueHeader;
        private System.Windows.Forms.Label labelIPAddressConfig;
        private System.Windows.Forms.TextBox textBoxIPAddressUpdate;
        private System.Windows.Forms.Label labelNetworkMaskConfig;
        private System.Windows.Forms.TextBox textBoxNetworkMaskUpdate;
        private System.Windows.Forms.Label labelGatewayAddressConfig;
        private System.Windows.Forms.TextBox textBoxGatewayAddressUpdate;
        private System.Windows.Forms.Label labelDNS1Config;
        private System.Windows.Forms.TextBox textBoxDNS1Update;
        private System.Windows.Forms.Label labelDNS2Config;
        private System.Windows.Forms.TextBox textBoxDNS2Update;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEthernetConfigure;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.GroupBox groupBoxEthernetConfigure;
        private System.Windows.Forms.PictureBox pictureBoxEthernet;
        private System.Windows.Forms.Label labelFadingStatusUpdate;
        private System.Windows.Forms.Panel panelFadingStatus;
        private System.Windows.Forms.Timer actionTimer;
        private System.Windows.Forms.ToolTip toolTipHelp;
    }
}
