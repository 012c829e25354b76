namespace OutlookWebdesktopConnector.Common.Controls
{
	partial class IsNewOrAnswerControl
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
            this.rbIsNew = new System.Windows.Forms.RadioButton();
            this.rbIsAnswer = new System.Windows.Forms.RadioButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbIsNew
            // 
            this.rbIsNew.AutoSize = true;
            this.rbIsNew.Checked = true;
            this.rbIsNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbIsNew.Location = new System.Drawing.Point(9, 19);
            this.rbIsNew.Name = "rbIsNew";
            this.rbIsNew.Size = new System.Drawing.Size(77, 17);
            this.rbIsNew.TabIndex = 0;
            this.rbIsNew.TabStop = true;
            this.rbIsNew.Text = "Algatav kiri";
            this.rbIsNew.UseVisualStyleBackColor = true;
            this.rbIsNew.CheckedChanged += new System.EventHandler(this.rbIsNew_CheckedChanged);
            // 
            // rbIsAnswer
            // 
            this.rbIsAnswer.AutoSize = true;
            this.rbIsAnswer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.rbIsAnswer.Location = new System.Drawing.Point(9, 42);
            this.rbIsAnswer.Name = "rbIsAnswer";
            this.rbIsAnswer.Size = new System.Drawing.Size(70, 17);
            this.rbIsAnswer.TabIndex = 1;
            this.rbIsAnswer.Text = "Vastuskiri";
            this.rbIsAnswer.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbIsNew);
            this.groupBox1.Controls.Add(this.rbIsAnswer);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(186)));
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 3, 13, 3);
            this.groupBox1.Size = new System.Drawing.Size(149, 73);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kirja tüüp";
            // 
            // IsNewOrAnswerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "IsNewOrAnswerControl";
            this.Size = new System.Drawing.Size(302, 150);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.RadioButton rbIsNew;
        private System.Windows.Forms.RadioButton rbIsAnswer;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.GroupBox groupBox1;
	}
}
