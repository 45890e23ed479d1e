namespace TalroLin
{
	partial class FrmGridAlignment
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboGridAlignmentKijyun;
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
			this.label1 = new System.Windows.Forms.Label();
			this.cboGridAlignmentKijyun = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.Text = "グリッド整列の基準";
			// 
			// cboGridAlignmentKijyun
			// 
			this.cboGridAlignmentKijyun.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGridAlignmentKijyun.Location = new System.Drawing.Point(12, 34);
			this.cboGridAlignmentKijyun.Name = "cboGridAlignmentKijyun";
			this.cboGridAlignmentKijyun.Size = new System.Drawing.Size(200, 20);
			this.cboGridAlignmentKijyun.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(137, 66);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FrmGridAlignment
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(224, 101);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.cboGridAlignmentKijyun);
			this.Controls.Add(this.label1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "W_be83967322284324bc773338c765eabe_W";
			this.Text = "グリッド整列";
			this.Load += new System.EventHandler(this.Form_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
