namespace TalroLin
{
	partial class ERRelationForm
	{
		/// <summary>
		/// 必要なデザイナ変数。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rdoHiIZon;
		private System.Windows.Forms.RadioButton rdoIZon;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox cmbMultiplicity;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.RadioButton rdoNone;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtFromText;
		private System.Windows.Forms.TextBox txtToText;
		private System.Windows.Forms.Label label2;

		// 使用されているすべてのリソースに対してクリーンアップを実行します。
		/// <summary>
		/// リソースを解放します。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdoNone = new System.Windows.Forms.RadioButton();
			this.rdoHiIZon = new System.Windows.Forms.RadioButton();
			this.rdoIZon = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cmbMultiplicity = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.txtFromText = new System.Windows.Forms.TextBox();
			this.txtToText = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rdoNone);
			this.groupBox1.Controls.Add(this.rdoHiIZon);
			this.groupBox1.Controls.Add(this.rdoIZon);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(286, 38);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "類型";
			// 
			// rdoNone
			// 
			this.rdoNone.AutoSize = true;
			this.rdoNone.Location = new System.Drawing.Point(215, 16);
			this.rdoNone.Name = "rdoNone";
			this.rdoNone.Size = new System.Drawing.Size(42, 16);
			this.rdoNone.TabIndex = 2;
			this.rdoNone.TabStop = true;
			this.rdoNone.Text = "なし";
			this.rdoNone.UseVisualStyleBackColor = true;
			// 
			// rdoHiIZon
			// 
			this.rdoHiIZon.AutoSize = true;
			this.rdoHiIZon.Location = new System.Drawing.Point(115, 16);
			this.rdoHiIZon.Name = "rdoHiIZon";
			this.rdoHiIZon.Size = new System.Drawing.Size(83, 16);
			this.rdoHiIZon.TabIndex = 1;
			this.rdoHiIZon.TabStop = true;
			this.rdoHiIZon.Text = "非依存関係";
			this.rdoHiIZon.UseVisualStyleBackColor = true;
			// 
			// rdoIZon
			// 
			this.rdoIZon.AutoSize = true;
			this.rdoIZon.Checked = true;
			this.rdoIZon.Location = new System.Drawing.Point(15, 16);
			this.rdoIZon.Name = "rdoIZon";
			this.rdoIZon.Size = new System.Drawing.Size(71, 16);
			this.rdoIZon.TabIndex = 0;
			this.rdoIZon.TabStop = true;
			this.rdoIZon.Text = "依存関係";
			this.rdoIZon.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.txtToText);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.txtFromText);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.cmbMultiplicity);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 38);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(286, 70);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "多重度";
			// 
			// cmbMultiplicity
			// 
			this.cmbMultiplicity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbMultiplicity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cmbMultiplicity.FormattingEnabled = true;
			this.cmbMultiplicity.Location = new System.Drawing.Point(7, 18);
			this.cmbMultiplicity.Name = "cmbMultiplicity";
			this.cmbMultiplicity.Size = new System.Drawing.Size(273, 20);
			this.cmbMultiplicity.TabIndex = 0;
			this.cmbMultiplicity.SelectedIndexChanged += new System.EventHandler(this.cmbMultiplicity_SelectedIndexChanged);
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(106, 110);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(7, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(41, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "元文字";
			// 
			// txtFromText
			// 
			this.txtFromText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtFromText.ForeColor = System.Drawing.Color.Black;
			this.txtFromText.Location = new System.Drawing.Point(53, 44);
			this.txtFromText.Name = "txtFromText";
			this.txtFromText.Size = new System.Drawing.Size(84, 19);
			this.txtFromText.TabIndex = 1;
			// 
			// txtToText
			// 
			this.txtToText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtToText.ForeColor = System.Drawing.Color.Black;
			this.txtToText.Location = new System.Drawing.Point(194, 44);
			this.txtToText.Name = "txtToText";
			this.txtToText.Size = new System.Drawing.Size(84, 19);
			this.txtToText.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(148, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(41, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "元文字";
			// 
			// ERRelationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(286, 134);
			this.ControlBox = false;
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "W_ae094f93199f49f695635970010e3abf_W";
			this.Text = "リレーションシップ作成";
			this.Load += new System.EventHandler(this.Form_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
