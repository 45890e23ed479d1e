namespace TalroLin
{
	partial class FrmBusinessDescriptionEdit
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label lblGyoMuID;
		private System.Windows.Forms.TextBox txtGyoMuID;
		private System.Windows.Forms.Label lblGyoMuMeiSyo;
		private System.Windows.Forms.TextBox txtGyoMuMeiSyo;
		private System.Windows.Forms.Label lblGyoMuGaiyo;
		private System.Windows.Forms.TextBox txtGyoMuGaiyo;
		private System.Windows.Forms.Label lblJizenJyoken;
		private System.Windows.Forms.TextBox txtJizenJyoken;
		private System.Windows.Forms.Label lblJigoJyoken;
		private System.Windows.Forms.TextBox txtJigoJyoken;
		private System.Windows.Forms.Label lblInputData;
		private System.Windows.Forms.TextBox txtInputData;
		private System.Windows.Forms.Label lblOutputData;
		private System.Windows.Forms.TextBox txtOutputData;
		private System.Windows.Forms.TabControl tabScenario;
		private System.Windows.Forms.TabPage tabBase;
		private System.Windows.Forms.DataGridView dgvBase;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvBaseCol0;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvBaseCol1;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvBaseCol2;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvBaseCol3;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvBaseCol4;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvBaseCol5;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvBaseCol6;
		private System.Windows.Forms.TabPage tabTsuujou;
		private System.Windows.Forms.DataGridView dgvTsuujou;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvTsuujouCol0;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvTsuujouCol1;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvTsuujouCol2;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvTsuujouCol3;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvTsuujouCol4;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvTsuujouCol5;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvTsuujouCol6;
		private System.Windows.Forms.TabPage tabReigai;
		private System.Windows.Forms.DataGridView dgvReigai;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvReigaiCol0;
		private System.Windows.Forms.DataGridViewTextBoxColumn dgvReigaiCol1;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvReigaiCol2;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvReigaiCol3;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvReigaiCol4;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvReigaiCol5;
		private System.Windows.Forms.DataGridViewComboBoxColumn dgvReigaiCol6;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.Button btnDown;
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
			this.lblGyoMuID = new System.Windows.Forms.Label();
			this.txtGyoMuID = new System.Windows.Forms.TextBox();
			this.lblGyoMuMeiSyo = new System.Windows.Forms.Label();
			this.txtGyoMuMeiSyo = new System.Windows.Forms.TextBox();
			this.lblGyoMuGaiyo = new System.Windows.Forms.Label();
			this.txtGyoMuGaiyo = new System.Windows.Forms.TextBox();
			this.lblJizenJyoken = new System.Windows.Forms.Label();
			this.txtJizenJyoken = new System.Windows.Forms.TextBox();
			this.lblJigoJyoken = new System.Windows.Forms.Label();
			this.txtJigoJyoken = new System.Windows.Forms.TextBox();
			this.lblInputData = new System.Windows.Forms.Label();
			this.txtInputData = new System.Windows.Forms.TextBox();
			this.lblOutputData = new System.Windows.Forms.Label();
			this.txtOutputData = new System.Windows.Forms.TextBox();
			this.tabScenario = new System.Windows.Forms.TabControl();
			this.tabBase = new System.Windows.Forms.TabPage();
			this.dgvBase = new System.Windows.Forms.DataGridView();
			this.dgvBaseCol0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvBaseCol1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvBaseCol2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvBaseCol3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvBaseCol4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvBaseCol5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvBaseCol6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.tabTsuujou = new System.Windows.Forms.TabPage();
			this.dgvTsuujou = new System.Windows.Forms.DataGridView();
			this.dgvTsuujouCol0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvTsuujouCol1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvTsuujouCol2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvTsuujouCol3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvTsuujouCol4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvTsuujouCol5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvTsuujouCol6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.tabReigai = new System.Windows.Forms.TabPage();
			this.dgvReigai = new System.Windows.Forms.DataGridView();
			this.dgvReigaiCol0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvReigaiCol1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dgvReigaiCol2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvReigaiCol3 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvReigaiCol4 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvReigaiCol5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.dgvReigaiCol6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTsuujou)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvReigai)).BeginInit();
			this.tabScenario.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblGyoMuID
			// 
			this.lblGyoMuID.AutoSize = true;
			this.lblGyoMuID.Location = new System.Drawing.Point(12, 13);
			this.lblGyoMuID.Name = "lblGyoMuID";
			this.lblGyoMuID.Text = "業務ID";
			// 
			// txtGyoMuID
			// 
			this.txtGyoMuID.Location = new System.Drawing.Point(100, 10);
			this.txtGyoMuID.Name = "txtGyoMuID";
			this.txtGyoMuID.Size = new System.Drawing.Size(580, 19);
			// 
			// lblGyoMuMeiSyo
			// 
			this.lblGyoMuMeiSyo.AutoSize = true;
			this.lblGyoMuMeiSyo.Location = new System.Drawing.Point(12, 38);
			this.lblGyoMuMeiSyo.Name = "lblGyoMuMeiSyo";
			this.lblGyoMuMeiSyo.Text = "業務名";
			// 
			// txtGyoMuMeiSyo
			// 
			this.txtGyoMuMeiSyo.Location = new System.Drawing.Point(100, 35);
			this.txtGyoMuMeiSyo.Name = "txtGyoMuMeiSyo";
			this.txtGyoMuMeiSyo.Size = new System.Drawing.Size(580, 19);
			// 
			// lblGyoMuGaiyo
			// 
			this.lblGyoMuGaiyo.AutoSize = true;
			this.lblGyoMuGaiyo.Location = new System.Drawing.Point(12, 63);
			this.lblGyoMuGaiyo.Name = "lblGyoMuGaiyo";
			this.lblGyoMuGaiyo.Text = "業務概要";
			// 
			// txtGyoMuGaiyo
			// 
			this.txtGyoMuGaiyo.Location = new System.Drawing.Point(100, 60);
			this.txtGyoMuGaiyo.Name = "txtGyoMuGaiyo";
			this.txtGyoMuGaiyo.Size = new System.Drawing.Size(580, 40);
			this.txtGyoMuGaiyo.Multiline = true;
			this.txtGyoMuGaiyo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// lblJizenJyoken
			// 
			this.lblJizenJyoken.AutoSize = true;
			this.lblJizenJyoken.Location = new System.Drawing.Point(12, 109);
			this.lblJizenJyoken.Name = "lblJizenJyoken";
			this.lblJizenJyoken.Text = "事前条件";
			// 
			// txtJizenJyoken
			// 
			this.txtJizenJyoken.Location = new System.Drawing.Point(100, 106);
			this.txtJizenJyoken.Name = "txtJizenJyoken";
			this.txtJizenJyoken.Size = new System.Drawing.Size(580, 40);
			this.txtJizenJyoken.Multiline = true;
			this.txtJizenJyoken.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// lblJigoJyoken
			// 
			this.lblJigoJyoken.AutoSize = true;
			this.lblJigoJyoken.Location = new System.Drawing.Point(12, 155);
			this.lblJigoJyoken.Name = "lblJigoJyoken";
			this.lblJigoJyoken.Text = "事後条件";
			// 
			// txtJigoJyoken
			// 
			this.txtJigoJyoken.Location = new System.Drawing.Point(100, 152);
			this.txtJigoJyoken.Name = "txtJigoJyoken";
			this.txtJigoJyoken.Size = new System.Drawing.Size(580, 40);
			this.txtJigoJyoken.Multiline = true;
			this.txtJigoJyoken.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// lblInputData
			// 
			this.lblInputData.AutoSize = true;
			this.lblInputData.Location = new System.Drawing.Point(12, 201);
			this.lblInputData.Name = "lblInputData";
			this.lblInputData.Text = "入力データ";
			// 
			// txtInputData
			// 
			this.txtInputData.Location = new System.Drawing.Point(100, 198);
			this.txtInputData.Name = "txtInputData";
			this.txtInputData.Size = new System.Drawing.Size(580, 40);
			this.txtInputData.Multiline = true;
			this.txtInputData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// lblOutputData
			// 
			this.lblOutputData.AutoSize = true;
			this.lblOutputData.Location = new System.Drawing.Point(12, 247);
			this.lblOutputData.Name = "lblOutputData";
			this.lblOutputData.Text = "出力データ";
			// 
			// txtOutputData
			// 
			this.txtOutputData.Location = new System.Drawing.Point(100, 244);
			this.txtOutputData.Name = "txtOutputData";
			this.txtOutputData.Size = new System.Drawing.Size(580, 40);
			this.txtOutputData.Multiline = true;
			this.txtOutputData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dgvBaseCol0.HeaderText = "ID";
			this.dgvBaseCol0.Name = "dgvBaseCol0";
			this.dgvBaseCol0.Visible = false;
			this.dgvBaseCol1.HeaderText = "シナリオ・詳細";
			this.dgvBaseCol1.Name = "dgvBaseCol1";
			this.dgvBaseCol1.Width = 200;
			this.dgvBaseCol2.HeaderText = "アクション・アクター";
			this.dgvBaseCol2.Name = "dgvBaseCol2";
			this.dgvBaseCol2.Width = 90;
			this.dgvBaseCol3.HeaderText = "利用メッセージ";
			this.dgvBaseCol3.Name = "dgvBaseCol3";
			this.dgvBaseCol3.Width = 120;
			this.dgvBaseCol4.HeaderText = "関連処理";
			this.dgvBaseCol4.Name = "dgvBaseCol4";
			this.dgvBaseCol4.Width = 120;
			this.dgvBaseCol5.HeaderText = "契機";
			this.dgvBaseCol5.Name = "dgvBaseCol5";
			this.dgvBaseCol5.Width = 90;
			this.dgvBaseCol6.HeaderText = "システム・利用者";
			this.dgvBaseCol6.Name = "dgvBaseCol6";
			this.dgvBaseCol6.Width = 90;
			// 
			// dgvBase
			// 
			this.dgvBase.AllowUserToAddRows = false;
			this.dgvBase.AllowUserToDeleteRows = false;
			this.dgvBase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvBase.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvBaseCol0, this.dgvBaseCol1, this.dgvBaseCol2, this.dgvBaseCol3, this.dgvBaseCol4, this.dgvBaseCol5, this.dgvBaseCol6 });
			this.dgvBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvBase.Name = "dgvBase";
			this.dgvBase.RowHeadersVisible = false;
			// 
			// tabBase
			// 
			this.tabBase.Controls.Add(this.dgvBase);
			this.tabBase.Name = "tabBase";
			this.tabBase.Text = "基本";
			this.dgvTsuujouCol0.HeaderText = "ID";
			this.dgvTsuujouCol0.Name = "dgvTsuujouCol0";
			this.dgvTsuujouCol0.Visible = false;
			this.dgvTsuujouCol1.HeaderText = "シナリオ・詳細";
			this.dgvTsuujouCol1.Name = "dgvTsuujouCol1";
			this.dgvTsuujouCol1.Width = 200;
			this.dgvTsuujouCol2.HeaderText = "アクション・アクター";
			this.dgvTsuujouCol2.Name = "dgvTsuujouCol2";
			this.dgvTsuujouCol2.Width = 90;
			this.dgvTsuujouCol3.HeaderText = "利用メッセージ";
			this.dgvTsuujouCol3.Name = "dgvTsuujouCol3";
			this.dgvTsuujouCol3.Width = 120;
			this.dgvTsuujouCol4.HeaderText = "関連処理";
			this.dgvTsuujouCol4.Name = "dgvTsuujouCol4";
			this.dgvTsuujouCol4.Width = 120;
			this.dgvTsuujouCol5.HeaderText = "契機";
			this.dgvTsuujouCol5.Name = "dgvTsuujouCol5";
			this.dgvTsuujouCol5.Width = 90;
			this.dgvTsuujouCol6.HeaderText = "システム・利用者";
			this.dgvTsuujouCol6.Name = "dgvTsuujouCol6";
			this.dgvTsuujouCol6.Width = 90;
			// 
			// dgvTsuujou
			// 
			this.dgvTsuujou.AllowUserToAddRows = false;
			this.dgvTsuujou.AllowUserToDeleteRows = false;
			this.dgvTsuujou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTsuujou.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvTsuujouCol0, this.dgvTsuujouCol1, this.dgvTsuujouCol2, this.dgvTsuujouCol3, this.dgvTsuujouCol4, this.dgvTsuujouCol5, this.dgvTsuujouCol6 });
			this.dgvTsuujou.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvTsuujou.Name = "dgvTsuujou";
			this.dgvTsuujou.RowHeadersVisible = false;
			// 
			// tabTsuujou
			// 
			this.tabTsuujou.Controls.Add(this.dgvTsuujou);
			this.tabTsuujou.Name = "tabTsuujou";
			this.tabTsuujou.Text = "通常";
			this.dgvReigaiCol0.HeaderText = "ID";
			this.dgvReigaiCol0.Name = "dgvReigaiCol0";
			this.dgvReigaiCol0.Visible = false;
			this.dgvReigaiCol1.HeaderText = "シナリオ・詳細";
			this.dgvReigaiCol1.Name = "dgvReigaiCol1";
			this.dgvReigaiCol1.Width = 200;
			this.dgvReigaiCol2.HeaderText = "アクション・アクター";
			this.dgvReigaiCol2.Name = "dgvReigaiCol2";
			this.dgvReigaiCol2.Width = 90;
			this.dgvReigaiCol3.HeaderText = "利用メッセージ";
			this.dgvReigaiCol3.Name = "dgvReigaiCol3";
			this.dgvReigaiCol3.Width = 120;
			this.dgvReigaiCol4.HeaderText = "関連処理";
			this.dgvReigaiCol4.Name = "dgvReigaiCol4";
			this.dgvReigaiCol4.Width = 120;
			this.dgvReigaiCol5.HeaderText = "契機";
			this.dgvReigaiCol5.Name = "dgvReigaiCol5";
			this.dgvReigaiCol5.Width = 90;
			this.dgvReigaiCol6.HeaderText = "システム・利用者";
			this.dgvReigaiCol6.Name = "dgvReigaiCol6";
			this.dgvReigaiCol6.Width = 90;
			// 
			// dgvReigai
			// 
			this.dgvReigai.AllowUserToAddRows = false;
			this.dgvReigai.AllowUserToDeleteRows = false;
			this.dgvReigai.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvReigai.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dgvReigaiCol0, this.dgvReigaiCol1, this.dgvReigaiCol2, this.dgvReigaiCol3, this.dgvReigaiCol4, this.dgvReigaiCol5, this.dgvReigaiCol6 });
			this.dgvReigai.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvReigai.Name = "dgvReigai";
			this.dgvReigai.RowHeadersVisible = false;
			// 
			// tabReigai
			// 
			this.tabReigai.Controls.Add(this.dgvReigai);
			this.tabReigai.Name = "tabReigai";
			this.tabReigai.Text = "例外";
			// 
			// tabScenario
			// 
			this.tabScenario.Controls.Add(this.tabBase);
			this.tabScenario.Controls.Add(this.tabTsuujou);
			this.tabScenario.Controls.Add(this.tabReigai);
			this.tabScenario.Location = new System.Drawing.Point(12, 294);
			this.tabScenario.Name = "tabScenario";
			this.tabScenario.SelectedIndex = 0;
			this.tabScenario.Size = new System.Drawing.Size(668, 220);
			// 
			// btnAdd
			// 
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Location = new System.Drawing.Point(12, 520);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.Text = "追加";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRemove.Location = new System.Drawing.Point(93, 520);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(75, 23);
			this.btnRemove.Text = "削除";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnUp
			// 
			this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUp.Location = new System.Drawing.Point(174, 520);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(75, 23);
			this.btnUp.Text = "↑";
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnDown
			// 
			this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDown.Location = new System.Drawing.Point(255, 520);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(75, 23);
			this.btnDown.Text = "↓";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(605, 520);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "保存";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FrmBusinessDescriptionEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(692, 555);
			this.Controls.Add(this.lblGyoMuID);
			this.Controls.Add(this.txtGyoMuID);
			this.Controls.Add(this.lblGyoMuMeiSyo);
			this.Controls.Add(this.txtGyoMuMeiSyo);
			this.Controls.Add(this.lblGyoMuGaiyo);
			this.Controls.Add(this.txtGyoMuGaiyo);
			this.Controls.Add(this.lblJizenJyoken);
			this.Controls.Add(this.txtJizenJyoken);
			this.Controls.Add(this.lblJigoJyoken);
			this.Controls.Add(this.txtJigoJyoken);
			this.Controls.Add(this.lblInputData);
			this.Controls.Add(this.txtInputData);
			this.Controls.Add(this.lblOutputData);
			this.Controls.Add(this.txtOutputData);
			this.Controls.Add(this.tabScenario);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnUp);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.btnOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "W_b0ba1619b1cc4fb3b3079517a0f82b79_W";
			this.Text = "業務説明書";
			this.Load += new System.EventHandler(this.Form_Load);
			this.tabScenario.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvTsuujou)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvReigai)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
