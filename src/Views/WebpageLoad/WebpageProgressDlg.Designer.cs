namespace PridaVia.Views.WebpageLoad
{
    partial class WebpageProgressDlg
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LoadProgressBar = new System.Windows.Forms.ProgressBar();
            this.cancel_button = new System.Windows.Forms.Button();
            this.eventlinetextbox = new System.Windows.Forms.TextBox();
            this.curr_activity = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LoadProgressBar
            // 
            this.LoadProgressBar.Location = new System.Drawing.Point(28, 498);
            this.LoadProgressBar.Name = "LoadProgressBar";
            this.LoadProgressBar.Size = new System.Drawing.Size(601, 27);
            this.LoadProgressBar.TabIndex = 0;
            // 
            // cancel_button
            // 
            this.cancel_button.Location = new System.Drawing.Point(651, 498);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(113, 27);
            this.cancel_button.TabIndex = 1;
            this.cancel_button.Text = "Abort";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // eventlinetextbox
            // 
            this.eventlinetextbox.Location = new System.Drawing.Point(26, 12);
            this.eventlinetextbox.Multiline = true;
            this.eventlinetextbox.Name = "eventlinetextbox";
            this.eventlinetextbox.Size = new System.Drawing.Size(738, 430);
            this.eventlinetextbox.TabIndex = 2;
            // 
            // curr_activity
            // 
            this.curr_activity.AutoSize = true;
            this.curr_activity.Location = new System.Drawing.Point(25, 457);
            this.curr_activity.Name = "curr_activity";
            this.curr_activity.Size = new System.Drawing.Size(46, 17);
            this.curr_activity.TabIndex = 3;
            this.curr_activity.Text = "label1";
            // 
            // WebpageProgressDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(787, 533);
            this.Controls.Add(this.curr_activity);
            this.Controls.Add(this.eventlinetextbox);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.LoadProgressBar);
            this.Name = "WebpageProgressDlg";
            this.Text = "WebpageProgressDlg";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar LoadProgressBar;
        private System.Windows.Forms.Button cancel_button;
        private System.Windows.Forms.TextBox eventlinetextbox;
        private System.Windows.Forms.Label curr_activity;
    }
}
