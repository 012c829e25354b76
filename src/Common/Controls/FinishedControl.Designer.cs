namespace OutlookWebdesktopConnector.Common.Controls
{
	partial class FinishedControl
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
            this.linkLblOpenInDHS = new System.Windows.Forms.LinkLabel();
            this.lblProgress = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLblOpenInDHS
            // 
            this.linkLblOpenInDHS.AutoSize = true;
            this.linkLblOpenInDHS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.linkLblOpenInDHS.Location = new System.Drawing.Point(0, 30);
            this.linkLblOpenInDHS.Name = "linkLblOpenInDHS";
            this.linkLblOpenInDHS.Size = new System.Drawing.Size(131, 13);
            this.linkLblOpenInDHS.TabIndex = 0;
            this.linkLblOpenInDHS.TabStop = true;
            this.linkLblOpenInDHS.Text = "Ava dokument DHS-is";
            this.linkLblOpenInDHS.Visible = false;
            this.linkLblOpenInDHS.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklblOpenInDHS_LinkClicked);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.lblProgress.Location = new System.Drawing.Point(0, 0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(113, 13);
            this.lblProgress.TabIndex = 1;
            this.lblProgress.Text = "Saadan andmeid...";
            // 
            // FinishedControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.linkLblOpenInDHS);
            this.Name = "FinishedControl";
            this.Size = new System.Drawing.Size(597, 211);
            this.Load += new System.EventHandler(this.FinishedControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.LinkLabel linkLblOpenInDHS;
        private System.Windows.Forms.Label lblProgress;
	}
}
