namespace PridaVia.Views.DataLog
{
    partial class DataLoggingTabs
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
            this.tabControlSource = new System.Windows.Forms.TabControl();
            this.tabPageLocal = new System.Windows.Forms.TabPage();
            this.tabPageDevice = new System.Windows.Forms.TabPage();
            this.tabControlSource.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlSource
            // 
            this.tabControlSource.Controls.Add(this.tabPageLocal);
            this.tabControlSource.Controls.Add(this.tabPageDevice);
            this.tabControlSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSource.Location = new System.Drawing.Point(0, 0);
            this.tabControlSource.Name = "tabControlSource";
            this.tabControlSource.SelectedIndex = 0;
            this.tabControlSource.Size = new System.Drawing.Size(945, 523);
            this.tabControlSource.TabIndex = 0;
            // 
            // tabPageLocal
            // 
            this.tabPageLocal.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageLocal.Location = new System.Drawing.Point(4, 22);
            this.tabPageLocal.Name = "tabPageLocal";
            this.tabPageLocal.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLocal.Size = new System.Drawing.Size(937, 497);
            this.tabPageLocal.TabIndex = 0;
            this.tabPageLocal.Text = "Local Computer";
            // 
            // tabPageDevice
            // 
            this.tabPageDevice.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDevice.Location = new System.Drawing.Point(4, 22);
            this.tabPageDevice.Name = "tabPageDevice";
            this.tabPageDevice.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDevice.Size = new System.Drawing.Size(937, 497);
            this.tabPageDevice.TabIndex = 1;
            this.tabPageDevice.Text = "Receiver Logging";
            // 
            // DataLogging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlSource);
            this.Name = "DataLogging";
            this.Size = new System.Drawing.Size(945, 523);
            this.Load += new System.EventHandler(this.DataLogging_Load);
            this.tabControlSource.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControlSource;
        private System.Windows.Forms.TabPage tabPageLocal;
        private System.Windows.Forms.TabPage tabPageDevice;
    }
}
