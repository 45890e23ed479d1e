namespace TalroLin
{
	partial class FrmGuide
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ComboBox cboGuide;
		private System.Windows.Forms.Button btnOK;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		private void InitializeComponent()
		{
			this.cboGuide = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// cboGuide
			// 
			this.cboGuide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGuide.Location = new System.Drawing.Point(12, 12);
			this.cboGuide.Name = "cboGuide";
			this.cboGuide.Size = new System.Drawing.Size(260, 20);
			this.cboGuide.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(197, 44);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FrmGuide
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 79);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cboGuide);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "W_298d2890d59d4df4a65729c825310dde_W";
			this.Text = "ガイド";
			this.Load += new System.EventHandler(this.Form_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
