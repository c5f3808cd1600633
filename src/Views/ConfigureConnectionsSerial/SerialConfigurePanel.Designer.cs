namespace PridaVia.Views.ConfigureConnectionsSerial
{
    partial class SerialConfigurePanel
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
            this.labelCom1Header = new System.Windows.Forms.Label();
            this.labelCom2Header = new System.Windows.Forms.Label();
            this.labelCom3Header = new System.Windows.Forms.Label();
            this.labelCom4Header = new System.Windows.Forms.Label();
            this.labelPort = new System.Windows.Forms.Label();
            this.labelPortCurrent1 = new System.Windows.Forms.Label();
            this.labelPortCurrent2 = new System.Windows.Forms.Label();
            this.labelPortCurrent3 = new System.Windows.Forms.Label();
            this.labelPortCurrent4 = new System.Windows.Forms.Label();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.labelBaudRateCurrent1 = new System.Windows.Forms.Label();
            this.labelBaudRateCurrent2 = new System.Windows.Forms.Label();
            this.labelBaudRateCurrent3 = new System.Windows.Forms.Label();
            this.labelBaudRateCurrent4 = new System.Windows.Forms.Label();
            this.labelDataBits = new System.Windows.Forms.Label();
            this.labelDataBitsCurrent1 = new System.Windows.Forms.Label();
            this.labelDataBitsCurrent2 = new System.Windows.Forms.Label();
            this.labelDataBitsCurrent3 = new System.Windows.Forms.Label();
            this.labelDataBitsCurrent4 = new System.Windows.Forms.Label();
            this.labelStopBits = new System.Windows.Forms.Label();
            this.labelStopBitsCurrent1 = new System.Windows.Forms.Label();
            this.labelStopBitsCurrent2 = new System.Windows.Forms.Label();
            this.labelStopBitsCurrent3 = new System.Windows.Forms.Label();
            this.labelStopBitsCurrent4 = new System.Windows.Forms.Label();
            this.labelParity = new System.Windows.Forms.Label();
            this.labelParityCurrent1 = new System.Windows.Forms.Label();
            this.labelParityCurrent2 = new System.Windows.Forms.Label();
            this.labelParityCurrent3 = new System.Windows.Forms.Label();
            this.labelParityCurrent4 = new System.Windows.Forms.Label();
            this.labelMode = new System.Windows.Forms.Label();
            this.labelModeCurrent1 = new System.Windows.Forms.Label();
            this.labelModeCurrent2 = new System.Windows.Forms.Label();
            this.labelModeCurrent3 = new System.Windows.Forms.Label();
            this.labelModeCurrent4 = new System.Windows.Forms.Label();
            this.tableLayoutPanelSerialCurrent = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.groupBoxSerialStatus = new System.Windows.Forms.GroupBox();
            this.labelSettingHeader = new System.Windows.Forms.Label();
            this.labelNewValueHeader = new System.Windows.Forms.Label();
            this.labelPortConfig = new System.Windows.Forms.Label();
            this.comboBoxPortUpdate = new System.Windows.Forms.ComboBox();
            this.labelBaudRateConfig = new System.Windows.Forms.Label();
            this.comboBoxBaudRateUpdate = new System.Windows.Forms.ComboBox();
            this.labelStopBitsConfig = new System.Windows.Forms.Label();
            this.comboBoxStopBitsUpdate = new System.Windows.Forms.ComboBox();
            this.labelParityConfig = new System.Windows.Forms.Label();
            this.comboBoxParityUpdate = new System.Windows.Forms.ComboBox();
            this.labelModeConfig = new System.Windows.Forms.Label();
            this.comboBoxModeUpdate = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanelSerialConfigure = new System.Windows.Forms.TableLayoutPanel();
            this.buttonUpdate = new System.Windows.Forms.Button();
            this.groupBoxSerialConfigure = new System.Windows.Forms.GroupBox();
            this.pictureBoxSerial = new System.Windows.Forms.PictureBox();
            this.labelFadingStatusUpdate = new System.Windows.Forms.Label();
            this.panelFadingStatus = new System.Windows.Forms.Panel();
            this.actionTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanelSerialCurrent.SuspendLayout();
            this.groupBoxSerialStatus.SuspendLayout();
            this.tableLayoutPanelSerialConfigure.SuspendLayout();
            this.groupBoxSerialConfigure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSerial)).BeginInit();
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
            // labelCom1Header
            // 
            this.labelCom1Header.AutoSize = true;
            this.labelCom1Header.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelCom1Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCom1Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCom1Header.ForeColor = System.Drawing.Color.White;
            this.labelCom1Header.Margin = new System.Windows.Forms.Padding(0);
            this.labelCom1Header.Name = "labelCom1Header";
            this.labelCom1Header.TabIndex = 0;
            this.labelCom1Header.Text = "COM1";
            this.labelCom1Header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCom2Header
            // 
            this.labelCom2Header.AutoSize = true;
            this.labelCom2Header.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelCom2Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCom2Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCom2Header.ForeColor = System.Drawing.Color.White;
            this.labelCom2Header.Margin = new System.Windows.Forms.Padding(0);
            this.labelCom2Header.Name = "labelCom2Header";
            this.labelCom2Header.TabIndex = 0;
            this.labelCom2Header.Text = "COM2";
            this.labelCom2Header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCom3Header
            // 
            this.labelCom3Header.AutoSize = true;
            this.labelCom3Header.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelCom3Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCom3Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCom3Header.ForeColor = System.Drawing.Color.White;
            this.labelCom3Header.Margin = new System.Windows.Forms.Padding(0);
            this.labelCom3Header.Name = "labelCom3Header";
            this.labelCom3Header.TabIndex = 0;
            this.labelCom3Header.Text = "COM3";
            this.labelCom3Header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelCom4Header
            // 
            this.labelCom4Header.AutoSize = true;
            this.labelCom4Header.BackColor = System.Drawing.Color.MidnightBlue;
            this.labelCom4Header.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelCom4Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCom4Header.ForeColor = System.Drawing.Color.White;
            this.labelCom4Header.Margin = new System.Windows.Forms.Padding(0);
            this.labelCom4Header.Name = "labelCom4Header";
            this.labelCom4Header.TabIndex = 0;
            this.labelCom4Header.Text = "COM4";
            this.labelCom4Header.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPort.Margin = new System.Windows.Forms.Padding(0);
            this.labelPort.Name = "labelPort";
            this.labelPort.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPort.TabIndex = 0;
            this.labelPort.Text = "Port:";
            this.labelPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelPortCurrent1
            // 
            this.labelPortCurrent1.AutoSize = true;
            this.labelPortCurrent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPortCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.labelPortCurrent1.Name = "labelPortCurrent1";
            this.labelPortCurrent1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPortCurrent1.TabIndex = 0;
            this.labelPortCurrent1.Text = "N/A";
            this.labelPortCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPortCurrent2
            // 
            this.labelPortCurrent2.AutoSize = true;
            this.labelPortCurrent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPortCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.labelPortCurrent2.Name = "labelPortCurrent2";
            this.labelPortCurrent2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPortCurrent2.TabIndex = 0;
            this.labelPortCurrent2.Text = "N/A";
            this.labelPortCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPortCurrent3
            // 
            this.labelPortCurrent3.AutoSize = true;
            this.labelPortCurrent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPortCurrent3.Margin = new System.Windows.Forms.Padding(0);
            this.labelPortCurrent3.Name = "labelPortCurrent3";
            this.labelPortCurrent3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPortCurrent3.TabIndex = 0;
            this.labelPortCurrent3.Text = "N/A";
            this.labelPortCurrent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelPortCurrent4
            // 
            this.labelPortCurrent4.AutoSize = true;
            this.labelPortCurrent4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPortCurrent4.Margin = new System.Windows.Forms.Padding(0);
            this.labelPortCurrent4.Name = "labelPortCurrent4";
            this.labelPortCurrent4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPortCurrent4.TabIndex = 0;
            this.labelPortCurrent4.Text = "N/A";
            this.labelPortCurrent4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelBaudRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBaudRate.Margin = new System.Windows.Forms.Padding(0);
            this.labelBaudRate.Name = "labelBaudRate";
            this.labelBaudRate.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelBaudRate.TabIndex = 0;
            this.labelBaudRate.Text = "Baud Rate:";
            this.labelBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelBaudRateCurrent1
            // 
            this.labelBaudRateCurrent1.AutoSize = true;
            this.labelBaudRateCurrent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBaudRateCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.labelBaudRateCurrent1.Name = "labelBaudRateCurrent1";
            this.labelBaudRateCurrent1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelBaudRateCurrent1.TabIndex = 0;
            this.labelBaudRateCurrent1.Text = "N/A";
            this.labelBaudRateCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBaudRateCurrent2
            // 
            this.labelBaudRateCurrent2.AutoSize = true;
            this.labelBaudRateCurrent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBaudRateCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.labelBaudRateCurrent2.Name = "labelBaudRateCurrent2";
            this.labelBaudRateCurrent2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelBaudRateCurrent2.TabIndex = 0;
            this.labelBaudRateCurrent2.Text = "N/A";
            this.labelBaudRateCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBaudRateCurrent3
            // 
            this.labelBaudRateCurrent3.AutoSize = true;
            this.labelBaudRateCurrent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBaudRateCurrent3.Margin = new System.Windows.Forms.Padding(0);
            this.labelBaudRateCurrent3.Name = "labelBaudRateCurrent3";
            this.labelBaudRateCurrent3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelBaudRateCurrent3.TabIndex = 0;
            this.labelBaudRateCurrent3.Text = "N/A";
            this.labelBaudRateCurrent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBaudRateCurrent4
            // 
            this.labelBaudRateCurrent4.AutoSize = true;
            this.labelBaudRateCurrent4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBaudRateCurrent4.Margin = new System.Windows.Forms.Padding(0);
            this.labelBaudRateCurrent4.Name = "labelBaudRateCurrent4";
            this.labelBaudRateCurrent4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelBaudRateCurrent4.TabIndex = 0;
            this.labelBaudRateCurrent4.Text = "N/A";
            this.labelBaudRateCurrent4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataBits
            // 
            this.labelDataBits.AutoSize = true;
            this.labelDataBits.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelDataBits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataBits.Margin = new System.Windows.Forms.Padding(0);
            this.labelDataBits.Name = "labelDataBits";
            this.labelDataBits.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDataBits.TabIndex = 0;
            this.labelDataBits.Text = "Data Bits:";
            this.labelDataBits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDataBitsCurrent1
            // 
            this.labelDataBitsCurrent1.AutoSize = true;
            this.labelDataBitsCurrent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataBitsCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.labelDataBitsCurrent1.Name = "labelDataBitsCurrent1";
            this.labelDataBitsCurrent1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDataBitsCurrent1.TabIndex = 0;
            this.labelDataBitsCurrent1.Text = "N/A";
            this.labelDataBitsCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataBitsCurrent2
            // 
            this.labelDataBitsCurrent2.AutoSize = true;
            this.labelDataBitsCurrent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataBitsCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.labelDataBitsCurrent2.Name = "labelDataBitsCurrent2";
            this.labelDataBitsCurrent2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDataBitsCurrent2.TabIndex = 0;
            this.labelDataBitsCurrent2.Text = "N/A";
            this.labelDataBitsCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataBitsCurrent3
            // 
            this.labelDataBitsCurrent3.AutoSize = true;
            this.labelDataBitsCurrent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataBitsCurrent3.Margin = new System.Windows.Forms.Padding(0);
            this.labelDataBitsCurrent3.Name = "labelDataBitsCurrent3";
            this.labelDataBitsCurrent3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDataBitsCurrent3.TabIndex = 0;
            this.labelDataBitsCurrent3.Text = "N/A";
            this.labelDataBitsCurrent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDataBitsCurrent4
            // 
            this.labelDataBitsCurrent4.AutoSize = true;
            this.labelDataBitsCurrent4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDataBitsCurrent4.Margin = new System.Windows.Forms.Padding(0);
            this.labelDataBitsCurrent4.Name = "labelDataBitsCurrent4";
            this.labelDataBitsCurrent4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelDataBitsCurrent4.TabIndex = 0;
            this.labelDataBitsCurrent4.Text = "N/A";
            this.labelDataBitsCurrent4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelStopBits
            // 
            this.labelStopBits.AutoSize = true;
            this.labelStopBits.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelStopBits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStopBits.Margin = new System.Windows.Forms.Padding(0);
            this.labelStopBits.Name = "labelStopBits";
            this.labelStopBits.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelStopBits.TabIndex = 0;
            this.labelStopBits.Text = "Stop Bits:";
            this.labelStopBits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelStopBitsCurrent1
            // 
            this.labelStopBitsCurrent1.AutoSize = true;
            this.labelStopBitsCurrent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStopBitsCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.labelStopBitsCurrent1.Name = "labelStopBitsCurrent1";
            this.labelStopBitsCurrent1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelStopBitsCurrent1.TabIndex = 0;
            this.labelStopBitsCurrent1.Text = "N/A";
            this.labelStopBitsCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelStopBitsCurrent2
            // 
            this.labelStopBitsCurrent2.AutoSize = true;
            this.labelStopBitsCurrent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStopBitsCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.labelStopBitsCurrent2.Name = "labelStopBitsCurrent2";
            this.labelStopBitsCurrent2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelStopBitsCurrent2.TabIndex = 0;
            this.labelStopBitsCurrent2.Text = "N/A";
            this.labelStopBitsCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelStopBitsCurrent3
            // 
            this.labelStopBitsCurrent3.AutoSize = true;
            this.labelStopBitsCurrent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStopBitsCurrent3.Margin = new System.Windows.Forms.Padding(0);
            this.labelStopBitsCurrent3.Name = "labelStopBitsCurrent3";
            this.labelStopBitsCurrent3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelStopBitsCurrent3.TabIndex = 0;
            this.labelStopBitsCurrent3.Text = "N/A";
            this.labelStopBitsCurrent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelStopBitsCurrent4
            // 
            this.labelStopBitsCurrent4.AutoSize = true;
            this.labelStopBitsCurrent4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStopBitsCurrent4.Margin = new System.Windows.Forms.Padding(0);
            this.labelStopBitsCurrent4.Name = "labelStopBitsCurrent4";
            this.labelStopBitsCurrent4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelStopBitsCurrent4.TabIndex = 0;
            this.labelStopBitsCurrent4.Text = "N/A";
            this.labelStopBitsCurrent4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelParity
            // 
            this.labelParity.AutoSize = true;
            this.labelParity.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelParity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelParity.Margin = new System.Windows.Forms.Padding(0);
            this.labelParity.Name = "labelParity";
            this.labelParity.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelParity.TabIndex = 0;
            this.labelParity.Text = "Parity:";
            this.labelParity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelParityCurrent1
            // 
            this.labelParityCurrent1.AutoSize = true;
            this.labelParityCurrent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelParityCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.labelParityCurrent1.Name = "labelParityCurrent1";
            this.labelParityCurrent1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelParityCurrent1.TabIndex = 0;
            this.labelParityCurrent1.Text = "N/A";
            this.labelParityCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelParityCurrent2
            // 
            this.labelParityCurrent2.AutoSize = true;
            this.labelParityCurrent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelParityCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.labelParityCurrent2.Name = "labelParityCurrent2";
            this.labelParityCurrent2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelParityCurrent2.TabIndex = 0;
            this.labelParityCurrent2.Text = "N/A";
            this.labelParityCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelParityCurrent3
            // 
            this.labelParityCurrent3.AutoSize = true;
            this.labelParityCurrent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelParityCurrent3.Margin = new System.Windows.Forms.Padding(0);
            this.labelParityCurrent3.Name = "labelParityCurrent3";
            this.labelParityCurrent3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelParityCurrent3.TabIndex = 0;
            this.labelParityCurrent3.Text = "N/A";
            this.labelParityCurrent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelParityCurrent4
            // 
            this.labelParityCurrent4.AutoSize = true;
            this.labelParityCurrent4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelParityCurrent4.Margin = new System.Windows.Forms.Padding(0);
            this.labelParityCurrent4.Name = "labelParityCurrent4";
            this.labelParityCurrent4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelParityCurrent4.TabIndex = 0;
            this.labelParityCurrent4.Text = "N/A";
            this.labelParityCurrent4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMode.Margin = new System.Windows.Forms.Padding(0);
            this.labelMode.Name = "labelMode";
            this.labelMode.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelMode.TabIndex = 0;
            this.labelMode.Text = "Mode:";
            this.labelMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelModeCurrent1
            // 
            this.labelModeCurrent1.AutoSize = true;
            this.labelModeCurrent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelModeCurrent1.Margin = new System.Windows.Forms.Padding(0);
            this.labelModeCurrent1.Name = "labelModeCurrent1";
            this.labelModeCurrent1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelModeCurrent1.TabIndex = 0;
            this.labelModeCurrent1.Text = "N/A";
            this.labelModeCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelModeCurrent2
            // 
            this.labelModeCurrent2.AutoSize = true;
            this.labelModeCurrent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelModeCurrent2.Margin = new System.Windows.Forms.Padding(0);
            this.labelModeCurrent2.Name = "labelModeCurrent2";
            this.labelModeCurrent2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelModeCurrent2.TabIndex = 0;
            this.labelModeCurrent2.Text = "N/A";
            this.labelModeCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelModeCurrent3
            // 
            this.labelModeCurrent3.AutoSize = true;
            this.labelModeCurrent3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelModeCurrent3.Margin = new System.Windows.Forms.Padding(0);
            this.labelModeCurrent3.Name = "labelModeCurrent3";
            this.labelModeCurrent3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelModeCurrent3.TabIndex = 0;
            this.labelModeCurrent3.Text = "N/A";
            this.labelModeCurrent3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelModeCurrent4
            // 
            this.labelModeCurrent4.AutoSize = true;
            this.labelModeCurrent4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelModeCurrent4.Margin = new System.Windows.Forms.Padding(0);
            this.labelModeCurrent4.Name = "labelModeCurrent4";
            this.labelModeCurrent4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelModeCurrent4.TabIndex = 0;
            this.labelModeCurrent4.Text = "N/A";
            this.labelModeCurrent4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanelSerialCurrent
            // 
            this.tableLayoutPanelSerialCurrent.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelSerialCurrent.ColumnCount = 5;
            this.tableLayoutPanelSerialCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanelSerialCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanelSerialCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanelSerialCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanelSerialCurrent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelTypeHeader, 0, 0);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelCom1Header, 1, 0);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelCom2Header, 2, 0);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelCom3Header, 3, 0);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelCom4Header, 4, 0);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelPort, 0, 1);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelPortCurrent1, 1, 1);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelPortCurrent2, 2, 1);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelPortCurrent3, 3, 1);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelPortCurrent4, 4, 1);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelBaudRate, 0, 2);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelBaudRateCurrent1, 1, 2);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelBaudRateCurrent2, 2, 2);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelBaudRateCurrent3, 3, 2);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelBaudRateCurrent4, 4, 2);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelDataBits, 0, 3);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelDataBitsCurrent1, 1, 3);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelDataBitsCurrent2, 2, 3);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelDataBitsCurrent3, 3, 3);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelDataBitsCurrent4, 4, 3);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelStopBits, 0, 4);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelStopBitsCurrent1, 1, 4);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelStopBitsCurrent2, 2, 4);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelStopBitsCurrent3, 3, 4);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelStopBitsCurrent4, 4, 4);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelParity, 0, 5);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelParityCurrent1, 1, 5);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelParityCurrent2, 2, 5);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelParityCurrent3, 3, 5);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelParityCurrent4, 4, 5);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelMode, 0, 6);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelModeCurrent1, 1, 6);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelModeCurrent2, 2, 6);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelModeCurrent3, 3, 6);
            this.tableLayoutPanelSerialCurrent.Controls.Add(this.labelModeCurrent4, 4, 6);
            this.tableLayoutPanelSerialCurrent.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelSerialCurrent.Name = "tableLayoutPanelSerialCurrent";
            this.tableLayoutPanelSerialCurrent.RowCount = 7;
            this.tableLayoutPanelSerialCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialCurrent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialCurrent.Size = new System.Drawing.Size(466, 157);
            this.tableLayoutPanelSerialCurrent.TabIndex = 0;
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(353, 181);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(75, 23);
            this.buttonRefresh.TabIndex = 1;
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefresh_Click);
            // 
            // groupBoxSerialStatus
            // 
            this.groupBoxSerialStatus.Controls.Add(this.buttonRefresh);
            this.groupBoxSerialStatus.Controls.Add(this.tableLayoutPanelSerialCurrent);
            this.groupBoxSerialStatus.Location = new System.Drawing.Point(33, 11);
            this.groupBoxSerialStatus.Name = "groupBoxSerialStatus";
            this.groupBoxSerialStatus.Size = new System.Drawing.Size(472, 212);
            this.groupBoxSerialStatus.TabIndex = 0;
            this.groupBoxSerialStatus.TabStop = false;
            this.groupBoxSerialStatus.Text = "Serial Ports";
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
            // labelPortConfig
            // 
            this.labelPortConfig.AutoSize = true;
            this.labelPortConfig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelPortConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelPortConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelPortConfig.Name = "labelPortConfig";
            this.labelPortConfig.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelPortConfig.TabIndex = 0;
            this.labelPortConfig.Text = "Port";
            this.labelPortConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxPortUpdate
            // 
            this.comboBoxPortUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxPortUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPortUpdate.FormattingEnabled = true;
            this.comboBoxPortUpdate.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4"});
            this.comboBoxPortUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxPortUpdate.Name = "comboBoxPortUpdate";
            this.comboBoxPortUpdate.TabIndex = 2;
            this.comboBoxPortUpdate.SelectedIndexChanged += new System.EventHandler(this.comboBoxPortUpdate_SelectedIndexChanged);
            // 
            // labelBaudRateConfig
            // 
            this.labelBaudRateConfig.AutoSize = true;
            this.labelBaudRateConfig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelBaudRateConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBaudRateConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelBaudRateConfig.Name = "labelBaudRateConfig";
            this.labelBaudRateConfig.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelBaudRateConfig.TabIndex = 0;
            this.labelBaudRateConfig.Text = "Baud Rate";
            this.labelBaudRateConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxBaudRateUpdate
            // 
            this.comboBoxBaudRateUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxBaudRateUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRateUpdate.FormattingEnabled = true;
            this.comboBoxBaudRateUpdate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBoxBaudRateUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxBaudRateUpdate.Name = "comboBoxBaudRateUpdate";
            this.comboBoxBaudRateUpdate.TabIndex = 3;
            // 
            // labelStopBitsConfig
            // 
            this.labelStopBitsConfig.AutoSize = true;
            this.labelStopBitsConfig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelStopBitsConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelStopBitsConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelStopBitsConfig.Name = "labelStopBitsConfig";
            this.labelStopBitsConfig.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelStopBitsConfig.TabIndex = 0;
            this.labelStopBitsConfig.Text = "Stop Bits";
            this.labelStopBitsConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxStopBitsUpdate
            // 
            this.comboBoxStopBitsUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxStopBitsUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStopBitsUpdate.FormattingEnabled = true;
            this.comboBoxStopBitsUpdate.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBoxStopBitsUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxStopBitsUpdate.Name = "comboBoxStopBitsUpdate";
            this.comboBoxStopBitsUpdate.TabIndex = 4;
            // 
            // labelParityConfig
            // 
            this.labelParityConfig.AutoSize = true;
            this.labelParityConfig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelParityConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelParityConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelParityConfig.Name = "labelParityConfig";
            this.labelParityConfig.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelParityConfig.TabIndex = 0;
            this.labelParityConfig.Text = "Parity";
            this.labelParityConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxParityUpdate
            // 
            this.comboBoxParityUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxParityUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxParityUpdate.FormattingEnabled = true;
            this.comboBoxParityUpdate.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN"});
            this.comboBoxParityUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxParityUpdate.Name = "comboBoxParityUpdate";
            this.comboBoxParityUpdate.TabIndex = 5;
            // 
            // labelModeConfig
            // 
            this.labelModeConfig.AutoSize = true;
            this.labelModeConfig.BackColor = System.Drawing.SystemColors.ControlLight;
            this.labelModeConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelModeConfig.Margin = new System.Windows.Forms.Padding(0);
            this.labelModeConfig.Name = "labelModeConfig";
            this.labelModeConfig.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.labelModeConfig.TabIndex = 0;
            this.labelModeConfig.Text = "Mode";
            this.labelModeConfig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboBoxModeUpdate
            // 
            this.comboBoxModeUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxModeUpdate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModeUpdate.FormattingEnabled = true;
            this.comboBoxModeUpdate.Items.AddRange(new object[] {
            "RS232",
            "RS422"});
            this.comboBoxModeUpdate.Margin = new System.Windows.Forms.Padding(1);
            this.comboBoxModeUpdate.Name = "comboBoxModeUpdate";
            this.comboBoxModeUpdate.TabIndex = 6;
            this.comboBoxModeUpdate.Enabled = false;
            // 
            // tableLayoutPanelSerialConfigure
            // 
            this.tableLayoutPanelSerialConfigure.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelSerialConfigure.ColumnCount = 2;
            this.tableLayoutPanelSerialConfigure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelSerialConfigure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.labelSettingHeader, 0, 0);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.labelNewValueHeader, 1, 0);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.labelPortConfig, 0, 1);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.comboBoxPortUpdate, 1, 1);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.labelBaudRateConfig, 0, 2);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.comboBoxBaudRateUpdate, 1, 2);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.labelStopBitsConfig, 0, 3);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.comboBoxStopBitsUpdate, 1, 3);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.labelParityConfig, 0, 4);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.comboBoxParityUpdate, 1, 4);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.labelModeConfig, 0, 5);
            this.tableLayoutPanelSerialConfigure.Controls.Add(this.comboBoxModeUpdate, 1, 5);
            this.tableLayoutPanelSerialConfigure.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanelSerialConfigure.Name = "tableLayoutPanelSerialConfigure";
            this.tableLayoutPanelSerialConfigure.RowCount = 6;
            this.tableLayoutPanelSerialConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialConfigure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanelSerialConfigure.Size = new System.Drawing.Size(466, 135);
            this.tableLayoutPanelSerialConfigure.TabIndex = 0;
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
            // groupBoxSerialConfigure
            // 
            this.groupBoxSerialConfigure.Controls.Add(this.buttonUpdate);
            this.groupBoxSerialConfigure.Controls.Add(this.tableLayoutPanelSerialConfigure);
            this.groupBoxSerialConfigure.Location = new System.Drawing.Point(33, 237);
            this.groupBoxSerialConfigure.Name = "groupBoxSerialConfigure";
            this.groupBoxSerialConfigure.Size = new System.Drawing.Size(472, 190);
            this.groupBoxSerialConfigure.TabIndex = 1;
            this.groupBoxSerialConfigure.TabStop = false;
            this.groupBoxSerialConfigure.Text = "Configure Serial Port";
            // 
            // pictureBoxSerial
            // 
            this.pictureBoxSerial.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBoxSerial.Image = global::PridaVia.Properties.Resources.serialIcon2;
            this.pictureBoxSerial.Location = new System.Drawing.Point(549, 11);
            this.pictureBoxSerial.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBoxSerial.Name = "pictureBoxSerial";
            this.pictureBoxSerial.Size = new System.Drawing.Size(222, 257);
            this.pictureBoxSerial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSerial.TabIndex = 0;
            this.pictureBoxSerial.TabStop = false;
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
            // SerialConfigurePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFadingStatus);
            this.Controls.Add(this.groupBoxSerialConfigure);
            this.Controls.Add(this.groupBoxSerialStatus);
            this.Controls.Add(this.pictureBoxSerial);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SerialConfigurePanel";
            this.Size = new System.Drawing.Size(792, 540);
            this.VisibleChanged += new System.EventHandler(this.buttonRefresh_Click);
            this.tableLayoutPanelSerialCurrent.ResumeLayout(false);
            this.tableLayoutPanelSerialCurrent.PerformLayout();
            this.groupBoxSerialStatus.ResumeLayout(false);
            this.tableLayoutPanelSerialConfigure.ResumeLayout(false);
            this.tableLayoutPanelSerialConfigure.PerformLayout();
            this.groupBoxSerialConfigure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSerial)).EndInit();
            this.panelFadingStatus.ResumeLayout(false);
            this.panelFadingStatus.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelTypeHeader;
        private System.Windows.Forms.Label labelCom1Header;
        private System.Windows.Forms.Label labelCom2Header;
        private System.Windows.Forms.Label labelCom3Header;
        private System.Windows.Forms.Label labelCom4Header;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.Label labelPortCurrent1;
        private System.Windows.Forms.Label labelPortCurrent2;
        private System.Windows.Forms.Label labelPortCurrent3;
        private System.Windows.Forms.Label labelPortCurrent4;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.Label labelBaudRateCurrent1;
        private System.Windows.Forms.Label labelBaudRateCurrent2;
        private System.Windows.Forms.Label labelBaudRateCurrent3;
        private System.Windows.Forms.Label labelBaudRateCurrent4;
        private System.Windows.Forms.Label labelDataBits;
        private System.Windows.Forms.Label labelDataBitsCurrent1;
        private System.Windows.Forms.Label labelDataBitsCurrent2;
        private System.Windows.Forms.Label labelDataBitsCurrent3;
        private System.Windows.Forms.Label labelDataBitsCurrent4;
        private System.Windows.Forms.Label labelStopBits;
        private System.Windows.Forms.Label labelStopBitsCurrent1;
        private System.Windows.Forms.Label labelStopBitsCurrent2;
        private System.Windows.Forms.Label labelStopBitsCurrent3;
        private System.Windows.Forms.Label labelStopBitsCurrent4;
        private System.Windows.Forms.Label labelParity;
        private System.Windows.Forms.Label labelParityCurrent1;
        private System.Windows.Forms.Label labelParityCurrent2;
        private System.Windows.Forms.Label labelParityCurrent3;
        private System.Windows.Forms.Label labelParityCurrent4;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.Label labelModeCurrent1;
        private System.Windows.Forms.Label labelModeCurrent2;
        private System.Windows.Forms.Label labelModeCurrent3;
        private System.Windows.Forms.Label labelModeCurrent4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSerialCurrent;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.GroupBox groupBoxSerialStatus;
        private System.Windows.Forms.Label labelSettingHeader;
        private System.Windows.Forms.Label labelNewValueHeader;
        private System.Windows.Forms.Label labelPortConfig;
        private System.Windows.Forms.ComboBox comboBoxPortUpdate;
        private System.Windows.Forms.Label labelBaudRateConfig;
        private System.Windows.Forms.ComboBox comboBoxBaudRateUpdate;
        private System.Windows.Forms.Label labelStopBitsConfig;
        private System.Windows.Forms.ComboBox comboBoxStopBitsUpdate;
        private System.Windows.Forms.Label labelParityConfig;
        private System.Windows.Forms.ComboBox comboBoxParityUpdate;
        private System.Windows.Forms.Label labelModeConfig;
        private System.Windows.Forms.ComboBox comboBoxModeUpdate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSerialConfigure;
        private System.Windows.Forms.Button buttonUpdate;
        private System.Windows.Forms.GroupBox groupBoxSerialConfigure;
        private System.Windows.Forms.PictureBox pictureBoxSerial;
        private System.Windows.Forms.Label labelFadingStatusUpdate;
        private System.Windows.Forms.Panel panelFadingStatus;
        private System.Windows.Forms.Timer actionTimer;
        private System.Windows.Forms.ToolTip toolTipHelp;
    }
}
