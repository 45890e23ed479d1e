namespace BraleRen
{
	partial class FrmDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox grpLine;
		private System.Windows.Forms.Label lblColor;
		protected System.Windows.Forms.Panel pnlColor;
		private System.Windows.Forms.Label lblDash;
		protected System.Windows.Forms.ComboBox W_ece5d7ddba904f26b322d0d02afd0e3c_W;
		protected System.Windows.Forms.CheckBox W_6e562d9ccd3a4d84a7f73552013ab996_W;
		private System.Windows.Forms.Label lblLineType;
		protected System.Windows.Forms.ComboBox cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR;
		private System.Windows.Forms.Label lblArrange;
		protected System.Windows.Forms.ComboBox cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR;
		private System.Windows.Forms.Label lblText;
		protected System.Windows.Forms.TextBox W_592afb1abe4d40de955e71a008be12f0_W;
		private System.Windows.Forms.GroupBox grpAnchor;
		private System.Windows.Forms.Label lblSourceAnchor;
		protected System.Windows.Forms.ComboBox W_7c127043b4434a70ba013726ffda57cf_W;
		protected System.Windows.Forms.NumericUpDown W_d0ee536cee6044e6a6e9d3ea2e45424c_W;
		protected System.Windows.Forms.NumericUpDown W_6faf734f51064c198c2120ffa7c8d0c6_W;
		private System.Windows.Forms.Label lblTargetAnchor;
		protected System.Windows.Forms.ComboBox W_65aa7e7015884d62882f65ac784ea1f3_W;
		protected System.Windows.Forms.NumericUpDown W_c78f7a1148a44efa9fa076e2db645c31_W;
		protected System.Windows.Forms.NumericUpDown W_f928dca4145a407fb33e9767f3613829_W;
		protected System.Windows.Forms.GroupBox W_e3377fc22ca64d188d3680f1ae9ff3c5_W;
		private System.Windows.Forms.Label lblCenterText;
		protected System.Windows.Forms.TextBox W_32f015c43ef14a6ba137cc124a1702fa_W;
		private System.Windows.Forms.Label lblTargetText;
		protected System.Windows.Forms.TextBox W_69a5896b1a2f4934a30d0f3c938733a5_W;
		private System.Windows.Forms.GroupBox grpLabel;
		private System.Windows.Forms.Label lblLabel0;
		protected System.Windows.Forms.ComboBox W_ca37cc483cbb40ac817732d9f0160e1f_W;
		protected System.Windows.Forms.NumericUpDown W_06fac47cde794ba9886c3d8d5f08f5b2_W;
		protected System.Windows.Forms.ComboBox W_a4ec437661604b47974b5cc740999192_W;
		protected System.Windows.Forms.Panel W_a3a1c85b6a4f41a8adef0fe3938338bd_W;
		protected System.Windows.Forms.CheckBox W_75d8547d5f9546d7adf9f0f6905b8100_W;
		protected System.Windows.Forms.NumericUpDown W_353a4889966c47e7a2ee8008ca2b91aa_W;
		protected System.Windows.Forms.NumericUpDown W_dcce7e1c0a8747d68b9bb1933276bbca_W;
		private System.Windows.Forms.Label lblLabel1;
		protected System.Windows.Forms.ComboBox W_287606ff182e499fab61847868dbb642_W;
		protected System.Windows.Forms.NumericUpDown W_25aac8488b784788ac74177a6d7ef58d_W;
		protected System.Windows.Forms.ComboBox W_db8712f3994b4a15bbe309378b8e4328_W;
		protected System.Windows.Forms.Panel W_f73dbab378c2459f82081825330c0c4f_W;
		protected System.Windows.Forms.CheckBox W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W;
		protected System.Windows.Forms.NumericUpDown W_3a715d77c3844974a57320b009b4bb3d_W;
		protected System.Windows.Forms.NumericUpDown W_d1afd0da2d6f449cb7ca3e25bebb735a_W;
		private System.Windows.Forms.Label lblLabel2;
		protected System.Windows.Forms.ComboBox W_7698da19e51f457aa844f8d18f291541_W;
		protected System.Windows.Forms.NumericUpDown W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W;
		protected System.Windows.Forms.ComboBox W_22315e627513482691cbfc82d89e7f10_W;
		protected System.Windows.Forms.Panel W_ce341b6d85c04a8a929832ab90bb41af_W;
		protected System.Windows.Forms.CheckBox W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W;
		protected System.Windows.Forms.NumericUpDown W_93d946f4c14748f090c407c5498cde9b_W;
		protected System.Windows.Forms.NumericUpDown W_a973424f7cf04af79dd2d5e3bfec6b56_W;
		private System.Windows.Forms.GroupBox grpMiddle;
		protected System.Windows.Forms.RadioButton W_bf03a9ae25e048578db54ca5f7744867_W;
		protected System.Windows.Forms.RadioButton W_dc168a83d239460ca1b3e1c1804df26d_W;
		protected System.Windows.Forms.RadioButton W_e621f7e5ac884572b8ef2df5f6c2a636_WBase;
		protected System.Windows.Forms.NumericUpDown W_6390d5f841f3494bb746eb1fa9410677_W;
		protected System.Windows.Forms.NumericUpDown W_0283f76e52064de589984e5b2ca1dea9_W;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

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
			this.grpLine = new System.Windows.Forms.GroupBox();
			this.lblColor = new System.Windows.Forms.Label();
			this.pnlColor = new System.Windows.Forms.Panel();
			this.lblDash = new System.Windows.Forms.Label();
			this.W_ece5d7ddba904f26b322d0d02afd0e3c_W = new System.Windows.Forms.ComboBox();
			this.W_6e562d9ccd3a4d84a7f73552013ab996_W = new System.Windows.Forms.CheckBox();
			this.lblLineType = new System.Windows.Forms.Label();
			this.cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR = new System.Windows.Forms.ComboBox();
			this.lblArrange = new System.Windows.Forms.Label();
			this.cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = new System.Windows.Forms.ComboBox();
			this.lblText = new System.Windows.Forms.Label();
			this.W_592afb1abe4d40de955e71a008be12f0_W = new System.Windows.Forms.TextBox();
			this.grpAnchor = new System.Windows.Forms.GroupBox();
			this.lblSourceAnchor = new System.Windows.Forms.Label();
			this.W_7c127043b4434a70ba013726ffda57cf_W = new System.Windows.Forms.ComboBox();
			this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W = new System.Windows.Forms.NumericUpDown();
			this.W_6faf734f51064c198c2120ffa7c8d0c6_W = new System.Windows.Forms.NumericUpDown();
			this.lblTargetAnchor = new System.Windows.Forms.Label();
			this.W_65aa7e7015884d62882f65ac784ea1f3_W = new System.Windows.Forms.ComboBox();
			this.W_c78f7a1148a44efa9fa076e2db645c31_W = new System.Windows.Forms.NumericUpDown();
			this.W_f928dca4145a407fb33e9767f3613829_W = new System.Windows.Forms.NumericUpDown();
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W = new System.Windows.Forms.GroupBox();
			this.lblCenterText = new System.Windows.Forms.Label();
			this.W_32f015c43ef14a6ba137cc124a1702fa_W = new System.Windows.Forms.TextBox();
			this.lblTargetText = new System.Windows.Forms.Label();
			this.W_69a5896b1a2f4934a30d0f3c938733a5_W = new System.Windows.Forms.TextBox();
			this.grpLabel = new System.Windows.Forms.GroupBox();
			this.lblLabel0 = new System.Windows.Forms.Label();
			this.W_ca37cc483cbb40ac817732d9f0160e1f_W = new System.Windows.Forms.ComboBox();
			this.W_06fac47cde794ba9886c3d8d5f08f5b2_W = new System.Windows.Forms.NumericUpDown();
			this.W_a4ec437661604b47974b5cc740999192_W = new System.Windows.Forms.ComboBox();
			this.W_a3a1c85b6a4f41a8adef0fe3938338bd_W = new System.Windows.Forms.Panel();
			this.W_75d8547d5f9546d7adf9f0f6905b8100_W = new System.Windows.Forms.CheckBox();
			this.W_353a4889966c47e7a2ee8008ca2b91aa_W = new System.Windows.Forms.NumericUpDown();
			this.W_dcce7e1c0a8747d68b9bb1933276bbca_W = new System.Windows.Forms.NumericUpDown();
			this.lblLabel1 = new System.Windows.Forms.Label();
			this.W_287606ff182e499fab61847868dbb642_W = new System.Windows.Forms.ComboBox();
			this.W_25aac8488b784788ac74177a6d7ef58d_W = new System.Windows.Forms.NumericUpDown();
			this.W_db8712f3994b4a15bbe309378b8e4328_W = new System.Windows.Forms.ComboBox();
			this.W_f73dbab378c2459f82081825330c0c4f_W = new System.Windows.Forms.Panel();
			this.W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W = new System.Windows.Forms.CheckBox();
			this.W_3a715d77c3844974a57320b009b4bb3d_W = new System.Windows.Forms.NumericUpDown();
			this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W = new System.Windows.Forms.NumericUpDown();
			this.lblLabel2 = new System.Windows.Forms.Label();
			this.W_7698da19e51f457aa844f8d18f291541_W = new System.Windows.Forms.ComboBox();
			this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W = new System.Windows.Forms.NumericUpDown();
			this.W_22315e627513482691cbfc82d89e7f10_W = new System.Windows.Forms.ComboBox();
			this.W_ce341b6d85c04a8a929832ab90bb41af_W = new System.Windows.Forms.Panel();
			this.W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W = new System.Windows.Forms.CheckBox();
			this.W_93d946f4c14748f090c407c5498cde9b_W = new System.Windows.Forms.NumericUpDown();
			this.W_a973424f7cf04af79dd2d5e3bfec6b56_W = new System.Windows.Forms.NumericUpDown();
			this.grpMiddle = new System.Windows.Forms.GroupBox();
			this.W_bf03a9ae25e048578db54ca5f7744867_W = new System.Windows.Forms.RadioButton();
			this.W_dc168a83d239460ca1b3e1c1804df26d_W = new System.Windows.Forms.RadioButton();
			this.W_e621f7e5ac884572b8ef2df5f6c2a636_WBase = new System.Windows.Forms.RadioButton();
			this.W_6390d5f841f3494bb746eb1fa9410677_W = new System.Windows.Forms.NumericUpDown();
			this.W_0283f76e52064de589984e5b2ca1dea9_W = new System.Windows.Forms.NumericUpDown();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpLine.SuspendLayout();
			this.grpAnchor.SuspendLayout();
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.SuspendLayout();
			this.grpLabel.SuspendLayout();
			this.grpMiddle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_6faf734f51064c198c2120ffa7c8d0c6_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_c78f7a1148a44efa9fa076e2db645c31_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_f928dca4145a407fb33e9767f3613829_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_06fac47cde794ba9886c3d8d5f08f5b2_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_353a4889966c47e7a2ee8008ca2b91aa_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_dcce7e1c0a8747d68b9bb1933276bbca_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_25aac8488b784788ac74177a6d7ef58d_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_3a715d77c3844974a57320b009b4bb3d_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_93d946f4c14748f090c407c5498cde9b_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_a973424f7cf04af79dd2d5e3bfec6b56_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_6390d5f841f3494bb746eb1fa9410677_W)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.W_0283f76e52064de589984e5b2ca1dea9_W)).BeginInit();
			this.SuspendLayout();
			// 
			// grpLine
			// 
			this.grpLine.Location = new System.Drawing.Point(8, 8);
			this.grpLine.Name = "grpLine";
			this.grpLine.Controls.Add(this.lblColor);
			this.grpLine.Controls.Add(this.pnlColor);
			this.grpLine.Controls.Add(this.lblDash);
			this.grpLine.Controls.Add(this.W_ece5d7ddba904f26b322d0d02afd0e3c_W);
			this.grpLine.Controls.Add(this.W_6e562d9ccd3a4d84a7f73552013ab996_W);
			this.grpLine.Controls.Add(this.lblLineType);
			this.grpLine.Controls.Add(this.cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR);
			this.grpLine.Controls.Add(this.lblArrange);
			this.grpLine.Controls.Add(this.cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR);
			this.grpLine.Controls.Add(this.lblText);
			this.grpLine.Controls.Add(this.W_592afb1abe4d40de955e71a008be12f0_W);
			this.grpLine.Size = new System.Drawing.Size(300, 178);
			this.grpLine.Text = "線";
			// 
			// lblColor
			// 
			this.lblColor.AutoSize = true;
			this.lblColor.Location = new System.Drawing.Point(10, 22);
			this.lblColor.Name = "lblColor";
			this.lblColor.Text = "色";
			// 
			// pnlColor
			// 
			this.pnlColor.Location = new System.Drawing.Point(80, 18);
			this.pnlColor.Name = "pnlColor";
			this.pnlColor.Size = new System.Drawing.Size(60, 20);
			this.pnlColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlColor.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pnlColor.Click += new System.EventHandler(this.ColorPanel_Click);
			this.pnlColor.TabIndex = 0;
			// 
			// lblDash
			// 
			this.lblDash.AutoSize = true;
			this.lblDash.Location = new System.Drawing.Point(10, 48);
			this.lblDash.Name = "lblDash";
			this.lblDash.Text = "線の種類";
			// 
			// W_ece5d7ddba904f26b322d0d02afd0e3c_W
			// 
			this.W_ece5d7ddba904f26b322d0d02afd0e3c_W.Location = new System.Drawing.Point(80, 44);
			this.W_ece5d7ddba904f26b322d0d02afd0e3c_W.Name = "W_ece5d7ddba904f26b322d0d02afd0e3c_W";
			this.W_ece5d7ddba904f26b322d0d02afd0e3c_W.Size = new System.Drawing.Size(200, 20);
			this.W_ece5d7ddba904f26b322d0d02afd0e3c_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.W_ece5d7ddba904f26b322d0d02afd0e3c_W.TabIndex = 1;
			// 
			// W_6e562d9ccd3a4d84a7f73552013ab996_W
			// 
			this.W_6e562d9ccd3a4d84a7f73552013ab996_W.AutoSize = true;
			this.W_6e562d9ccd3a4d84a7f73552013ab996_W.Location = new System.Drawing.Point(80, 70);
			this.W_6e562d9ccd3a4d84a7f73552013ab996_W.Name = "W_6e562d9ccd3a4d84a7f73552013ab996_W";
			this.W_6e562d9ccd3a4d84a7f73552013ab996_W.TabIndex = 2;
			this.W_6e562d9ccd3a4d84a7f73552013ab996_W.Text = "二重線";
			// 
			// lblLineType
			// 
			this.lblLineType.AutoSize = true;
			this.lblLineType.Location = new System.Drawing.Point(10, 98);
			this.lblLineType.Name = "lblLineType";
			this.lblLineType.Text = "線の形";
			// 
			// cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR
			// 
			this.cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.Location = new System.Drawing.Point(80, 94);
			this.cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.Name = "cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR";
			this.cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.Size = new System.Drawing.Size(200, 20);
			this.cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.TabIndex = 3;
			// 
			// lblArrange
			// 
			this.lblArrange.AutoSize = true;
			this.lblArrange.Location = new System.Drawing.Point(10, 124);
			this.lblArrange.Name = "lblArrange";
			this.lblArrange.Text = "アレンジ";
			// 
			// cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR
			// 
			this.cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.Location = new System.Drawing.Point(80, 120);
			this.cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.Name = "cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR";
			this.cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.Size = new System.Drawing.Size(200, 20);
			this.cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.TabIndex = 4;
			// 
			// lblText
			// 
			this.lblText.AutoSize = true;
			this.lblText.Location = new System.Drawing.Point(10, 150);
			this.lblText.Name = "lblText";
			this.lblText.Text = "テキスト";
			// 
			// W_592afb1abe4d40de955e71a008be12f0_W
			// 
			this.W_592afb1abe4d40de955e71a008be12f0_W.Location = new System.Drawing.Point(80, 146);
			this.W_592afb1abe4d40de955e71a008be12f0_W.Name = "W_592afb1abe4d40de955e71a008be12f0_W";
			this.W_592afb1abe4d40de955e71a008be12f0_W.Size = new System.Drawing.Size(200, 20);
			this.W_592afb1abe4d40de955e71a008be12f0_W.TabIndex = 5;
			// 
			// grpAnchor
			// 
			this.grpAnchor.Location = new System.Drawing.Point(316, 8);
			this.grpAnchor.Name = "grpAnchor";
			this.grpAnchor.Controls.Add(this.lblSourceAnchor);
			this.grpAnchor.Controls.Add(this.W_7c127043b4434a70ba013726ffda57cf_W);
			this.grpAnchor.Controls.Add(this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W);
			this.grpAnchor.Controls.Add(this.W_6faf734f51064c198c2120ffa7c8d0c6_W);
			this.grpAnchor.Controls.Add(this.lblTargetAnchor);
			this.grpAnchor.Controls.Add(this.W_65aa7e7015884d62882f65ac784ea1f3_W);
			this.grpAnchor.Controls.Add(this.W_c78f7a1148a44efa9fa076e2db645c31_W);
			this.grpAnchor.Controls.Add(this.W_f928dca4145a407fb33e9767f3613829_W);
			this.grpAnchor.Size = new System.Drawing.Size(316, 80);
			this.grpAnchor.Text = "端点（罫線・位置 X / Y）";
			// 
			// lblSourceAnchor
			// 
			this.lblSourceAnchor.AutoSize = true;
			this.lblSourceAnchor.Location = new System.Drawing.Point(10, 22);
			this.lblSourceAnchor.Name = "lblSourceAnchor";
			this.lblSourceAnchor.Text = "元";
			// 
			// W_7c127043b4434a70ba013726ffda57cf_W
			// 
			this.W_7c127043b4434a70ba013726ffda57cf_W.Location = new System.Drawing.Point(50, 18);
			this.W_7c127043b4434a70ba013726ffda57cf_W.Name = "W_7c127043b4434a70ba013726ffda57cf_W";
			this.W_7c127043b4434a70ba013726ffda57cf_W.Size = new System.Drawing.Size(130, 20);
			this.W_7c127043b4434a70ba013726ffda57cf_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.W_7c127043b4434a70ba013726ffda57cf_W.TabIndex = 6;
			// 
			// W_d0ee536cee6044e6a6e9d3ea2e45424c_W
			// 
			this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W.Location = new System.Drawing.Point(190, 18);
			this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W.Name = "W_d0ee536cee6044e6a6e9d3ea2e45424c_W";
			this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W.Size = new System.Drawing.Size(55, 20);
			this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W.TabIndex = 7;
			// 
			// W_6faf734f51064c198c2120ffa7c8d0c6_W
			// 
			this.W_6faf734f51064c198c2120ffa7c8d0c6_W.Location = new System.Drawing.Point(252, 18);
			this.W_6faf734f51064c198c2120ffa7c8d0c6_W.Name = "W_6faf734f51064c198c2120ffa7c8d0c6_W";
			this.W_6faf734f51064c198c2120ffa7c8d0c6_W.Size = new System.Drawing.Size(55, 20);
			this.W_6faf734f51064c198c2120ffa7c8d0c6_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_6faf734f51064c198c2120ffa7c8d0c6_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_6faf734f51064c198c2120ffa7c8d0c6_W.TabIndex = 8;
			// 
			// lblTargetAnchor
			// 
			this.lblTargetAnchor.AutoSize = true;
			this.lblTargetAnchor.Location = new System.Drawing.Point(10, 50);
			this.lblTargetAnchor.Name = "lblTargetAnchor";
			this.lblTargetAnchor.Text = "先";
			// 
			// W_65aa7e7015884d62882f65ac784ea1f3_W
			// 
			this.W_65aa7e7015884d62882f65ac784ea1f3_W.Location = new System.Drawing.Point(50, 46);
			this.W_65aa7e7015884d62882f65ac784ea1f3_W.Name = "W_65aa7e7015884d62882f65ac784ea1f3_W";
			this.W_65aa7e7015884d62882f65ac784ea1f3_W.Size = new System.Drawing.Size(130, 20);
			this.W_65aa7e7015884d62882f65ac784ea1f3_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.W_65aa7e7015884d62882f65ac784ea1f3_W.TabIndex = 9;
			// 
			// W_c78f7a1148a44efa9fa076e2db645c31_W
			// 
			this.W_c78f7a1148a44efa9fa076e2db645c31_W.Location = new System.Drawing.Point(190, 46);
			this.W_c78f7a1148a44efa9fa076e2db645c31_W.Name = "W_c78f7a1148a44efa9fa076e2db645c31_W";
			this.W_c78f7a1148a44efa9fa076e2db645c31_W.Size = new System.Drawing.Size(55, 20);
			this.W_c78f7a1148a44efa9fa076e2db645c31_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_c78f7a1148a44efa9fa076e2db645c31_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_c78f7a1148a44efa9fa076e2db645c31_W.TabIndex = 10;
			// 
			// W_f928dca4145a407fb33e9767f3613829_W
			// 
			this.W_f928dca4145a407fb33e9767f3613829_W.Location = new System.Drawing.Point(252, 46);
			this.W_f928dca4145a407fb33e9767f3613829_W.Name = "W_f928dca4145a407fb33e9767f3613829_W";
			this.W_f928dca4145a407fb33e9767f3613829_W.Size = new System.Drawing.Size(55, 20);
			this.W_f928dca4145a407fb33e9767f3613829_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_f928dca4145a407fb33e9767f3613829_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_f928dca4145a407fb33e9767f3613829_W.TabIndex = 11;
			// 
			// W_e3377fc22ca64d188d3680f1ae9ff3c5_W
			// 
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Location = new System.Drawing.Point(316, 94);
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Name = "W_e3377fc22ca64d188d3680f1ae9ff3c5_W";
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Controls.Add(this.lblCenterText);
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Controls.Add(this.W_32f015c43ef14a6ba137cc124a1702fa_W);
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Controls.Add(this.lblTargetText);
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Controls.Add(this.W_69a5896b1a2f4934a30d0f3c938733a5_W);
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Size = new System.Drawing.Size(316, 92);
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Text = "多重度";
			// 
			// lblCenterText
			// 
			this.lblCenterText.AutoSize = true;
			this.lblCenterText.Location = new System.Drawing.Point(10, 22);
			this.lblCenterText.Name = "lblCenterText";
			this.lblCenterText.Text = "中央";
			// 
			// W_32f015c43ef14a6ba137cc124a1702fa_W
			// 
			this.W_32f015c43ef14a6ba137cc124a1702fa_W.Location = new System.Drawing.Point(80, 18);
			this.W_32f015c43ef14a6ba137cc124a1702fa_W.Name = "W_32f015c43ef14a6ba137cc124a1702fa_W";
			this.W_32f015c43ef14a6ba137cc124a1702fa_W.Size = new System.Drawing.Size(220, 20);
			this.W_32f015c43ef14a6ba137cc124a1702fa_W.TabIndex = 12;
			// 
			// lblTargetText
			// 
			this.lblTargetText.AutoSize = true;
			this.lblTargetText.Location = new System.Drawing.Point(10, 50);
			this.lblTargetText.Name = "lblTargetText";
			this.lblTargetText.Text = "先";
			// 
			// W_69a5896b1a2f4934a30d0f3c938733a5_W
			// 
			this.W_69a5896b1a2f4934a30d0f3c938733a5_W.Location = new System.Drawing.Point(80, 46);
			this.W_69a5896b1a2f4934a30d0f3c938733a5_W.Name = "W_69a5896b1a2f4934a30d0f3c938733a5_W";
			this.W_69a5896b1a2f4934a30d0f3c938733a5_W.Size = new System.Drawing.Size(220, 20);
			this.W_69a5896b1a2f4934a30d0f3c938733a5_W.TabIndex = 13;
			// 
			// grpLabel
			// 
			this.grpLabel.Location = new System.Drawing.Point(8, 192);
			this.grpLabel.Name = "grpLabel";
			this.grpLabel.Controls.Add(this.lblLabel0);
			this.grpLabel.Controls.Add(this.W_ca37cc483cbb40ac817732d9f0160e1f_W);
			this.grpLabel.Controls.Add(this.W_06fac47cde794ba9886c3d8d5f08f5b2_W);
			this.grpLabel.Controls.Add(this.W_a4ec437661604b47974b5cc740999192_W);
			this.grpLabel.Controls.Add(this.W_a3a1c85b6a4f41a8adef0fe3938338bd_W);
			this.grpLabel.Controls.Add(this.W_75d8547d5f9546d7adf9f0f6905b8100_W);
			this.grpLabel.Controls.Add(this.W_353a4889966c47e7a2ee8008ca2b91aa_W);
			this.grpLabel.Controls.Add(this.W_dcce7e1c0a8747d68b9bb1933276bbca_W);
			this.grpLabel.Controls.Add(this.lblLabel1);
			this.grpLabel.Controls.Add(this.W_287606ff182e499fab61847868dbb642_W);
			this.grpLabel.Controls.Add(this.W_25aac8488b784788ac74177a6d7ef58d_W);
			this.grpLabel.Controls.Add(this.W_db8712f3994b4a15bbe309378b8e4328_W);
			this.grpLabel.Controls.Add(this.W_f73dbab378c2459f82081825330c0c4f_W);
			this.grpLabel.Controls.Add(this.W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W);
			this.grpLabel.Controls.Add(this.W_3a715d77c3844974a57320b009b4bb3d_W);
			this.grpLabel.Controls.Add(this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W);
			this.grpLabel.Controls.Add(this.lblLabel2);
			this.grpLabel.Controls.Add(this.W_7698da19e51f457aa844f8d18f291541_W);
			this.grpLabel.Controls.Add(this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W);
			this.grpLabel.Controls.Add(this.W_22315e627513482691cbfc82d89e7f10_W);
			this.grpLabel.Controls.Add(this.W_ce341b6d85c04a8a929832ab90bb41af_W);
			this.grpLabel.Controls.Add(this.W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W);
			this.grpLabel.Controls.Add(this.W_93d946f4c14748f090c407c5498cde9b_W);
			this.grpLabel.Controls.Add(this.W_a973424f7cf04af79dd2d5e3bfec6b56_W);
			this.grpLabel.Size = new System.Drawing.Size(624, 126);
			this.grpLabel.Text = "ラベル（フォント・サイズ・スタイル・色・横書き・位置 X / Y）";
			// 
			// lblLabel0
			// 
			this.lblLabel0.AutoSize = true;
			this.lblLabel0.Location = new System.Drawing.Point(10, 28);
			this.lblLabel0.Name = "lblLabel0";
			this.lblLabel0.Text = "元";
			// 
			// W_ca37cc483cbb40ac817732d9f0160e1f_W
			// 
			this.W_ca37cc483cbb40ac817732d9f0160e1f_W.Location = new System.Drawing.Point(50, 24);
			this.W_ca37cc483cbb40ac817732d9f0160e1f_W.Name = "W_ca37cc483cbb40ac817732d9f0160e1f_W";
			this.W_ca37cc483cbb40ac817732d9f0160e1f_W.Size = new System.Drawing.Size(140, 20);
			this.W_ca37cc483cbb40ac817732d9f0160e1f_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.W_ca37cc483cbb40ac817732d9f0160e1f_W.TabIndex = 14;
			// 
			// W_06fac47cde794ba9886c3d8d5f08f5b2_W
			// 
			this.W_06fac47cde794ba9886c3d8d5f08f5b2_W.Location = new System.Drawing.Point(196, 24);
			this.W_06fac47cde794ba9886c3d8d5f08f5b2_W.Name = "W_06fac47cde794ba9886c3d8d5f08f5b2_W";
			this.W_06fac47cde794ba9886c3d8d5f08f5b2_W.Size = new System.Drawing.Size(45, 20);
			this.W_06fac47cde794ba9886c3d8d5f08f5b2_W.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.W_06fac47cde794ba9886c3d8d5f08f5b2_W.Maximum = new decimal(new int[] {200, 0, 0, 0});
			this.W_06fac47cde794ba9886c3d8d5f08f5b2_W.TabIndex = 15;
			// 
			// W_a4ec437661604b47974b5cc740999192_W
			// 
			this.W_a4ec437661604b47974b5cc740999192_W.Location = new System.Drawing.Point(247, 24);
			this.W_a4ec437661604b47974b5cc740999192_W.Name = "W_a4ec437661604b47974b5cc740999192_W";
			this.W_a4ec437661604b47974b5cc740999192_W.Size = new System.Drawing.Size(90, 20);
			this.W_a4ec437661604b47974b5cc740999192_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.W_a4ec437661604b47974b5cc740999192_W.TabIndex = 16;
			// 
			// W_a3a1c85b6a4f41a8adef0fe3938338bd_W
			// 
			this.W_a3a1c85b6a4f41a8adef0fe3938338bd_W.Location = new System.Drawing.Point(343, 24);
			this.W_a3a1c85b6a4f41a8adef0fe3938338bd_W.Name = "W_a3a1c85b6a4f41a8adef0fe3938338bd_W";
			this.W_a3a1c85b6a4f41a8adef0fe3938338bd_W.Size = new System.Drawing.Size(30, 20);
			this.W_a3a1c85b6a4f41a8adef0fe3938338bd_W.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.W_a3a1c85b6a4f41a8adef0fe3938338bd_W.Cursor = System.Windows.Forms.Cursors.Hand;
			this.W_a3a1c85b6a4f41a8adef0fe3938338bd_W.Click += new System.EventHandler(this.ColorPanel_Click);
			this.W_a3a1c85b6a4f41a8adef0fe3938338bd_W.TabIndex = 17;
			// 
			// W_75d8547d5f9546d7adf9f0f6905b8100_W
			// 
			this.W_75d8547d5f9546d7adf9f0f6905b8100_W.AutoSize = true;
			this.W_75d8547d5f9546d7adf9f0f6905b8100_W.Location = new System.Drawing.Point(383, 24);
			this.W_75d8547d5f9546d7adf9f0f6905b8100_W.Name = "W_75d8547d5f9546d7adf9f0f6905b8100_W";
			this.W_75d8547d5f9546d7adf9f0f6905b8100_W.TabIndex = 18;
			this.W_75d8547d5f9546d7adf9f0f6905b8100_W.Text = "横書き";
			// 
			// W_353a4889966c47e7a2ee8008ca2b91aa_W
			// 
			this.W_353a4889966c47e7a2ee8008ca2b91aa_W.Location = new System.Drawing.Point(490, 24);
			this.W_353a4889966c47e7a2ee8008ca2b91aa_W.Name = "W_353a4889966c47e7a2ee8008ca2b91aa_W";
			this.W_353a4889966c47e7a2ee8008ca2b91aa_W.Size = new System.Drawing.Size(55, 20);
			this.W_353a4889966c47e7a2ee8008ca2b91aa_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_353a4889966c47e7a2ee8008ca2b91aa_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_353a4889966c47e7a2ee8008ca2b91aa_W.TabIndex = 19;
			// 
			// W_dcce7e1c0a8747d68b9bb1933276bbca_W
			// 
			this.W_dcce7e1c0a8747d68b9bb1933276bbca_W.Location = new System.Drawing.Point(555, 24);
			this.W_dcce7e1c0a8747d68b9bb1933276bbca_W.Name = "W_dcce7e1c0a8747d68b9bb1933276bbca_W";
			this.W_dcce7e1c0a8747d68b9bb1933276bbca_W.Size = new System.Drawing.Size(55, 20);
			this.W_dcce7e1c0a8747d68b9bb1933276bbca_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_dcce7e1c0a8747d68b9bb1933276bbca_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_dcce7e1c0a8747d68b9bb1933276bbca_W.TabIndex = 20;
			// 
			// lblLabel1
			// 
			this.lblLabel1.AutoSize = true;
			this.lblLabel1.Location = new System.Drawing.Point(10, 60);
			this.lblLabel1.Name = "lblLabel1";
			this.lblLabel1.Text = "先";
			// 
			// W_287606ff182e499fab61847868dbb642_W
			// 
			this.W_287606ff182e499fab61847868dbb642_W.Location = new System.Drawing.Point(50, 56);
			this.W_287606ff182e499fab61847868dbb642_W.Name = "W_287606ff182e499fab61847868dbb642_W";
			this.W_287606ff182e499fab61847868dbb642_W.Size = new System.Drawing.Size(140, 20);
			this.W_287606ff182e499fab61847868dbb642_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.W_287606ff182e499fab61847868dbb642_W.TabIndex = 21;
			// 
			// W_25aac8488b784788ac74177a6d7ef58d_W
			// 
			this.W_25aac8488b784788ac74177a6d7ef58d_W.Location = new System.Drawing.Point(196, 56);
			this.W_25aac8488b784788ac74177a6d7ef58d_W.Name = "W_25aac8488b784788ac74177a6d7ef58d_W";
			this.W_25aac8488b784788ac74177a6d7ef58d_W.Size = new System.Drawing.Size(45, 20);
			this.W_25aac8488b784788ac74177a6d7ef58d_W.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.W_25aac8488b784788ac74177a6d7ef58d_W.Maximum = new decimal(new int[] {200, 0, 0, 0});
			this.W_25aac8488b784788ac74177a6d7ef58d_W.TabIndex = 22;
			// 
			// W_db8712f3994b4a15bbe309378b8e4328_W
			// 
			this.W_db8712f3994b4a15bbe309378b8e4328_W.Location = new System.Drawing.Point(247, 56);
			this.W_db8712f3994b4a15bbe309378b8e4328_W.Name = "W_db8712f3994b4a15bbe309378b8e4328_W";
			this.W_db8712f3994b4a15bbe309378b8e4328_W.Size = new System.Drawing.Size(90, 20);
			this.W_db8712f3994b4a15bbe309378b8e4328_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.W_db8712f3994b4a15bbe309378b8e4328_W.TabIndex = 23;
			// 
			// W_f73dbab378c2459f82081825330c0c4f_W
			// 
			this.W_f73dbab378c2459f82081825330c0c4f_W.Location = new System.Drawing.Point(343, 56);
			this.W_f73dbab378c2459f82081825330c0c4f_W.Name = "W_f73dbab378c2459f82081825330c0c4f_W";
			this.W_f73dbab378c2459f82081825330c0c4f_W.Size = new System.Drawing.Size(30, 20);
			this.W_f73dbab378c2459f82081825330c0c4f_W.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.W_f73dbab378c2459f82081825330c0c4f_W.Cursor = System.Windows.Forms.Cursors.Hand;
			this.W_f73dbab378c2459f82081825330c0c4f_W.Click += new System.EventHandler(this.ColorPanel_Click);
			this.W_f73dbab378c2459f82081825330c0c4f_W.TabIndex = 24;
			// 
			// W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W
			// 
			this.W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W.AutoSize = true;
			this.W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W.Location = new System.Drawing.Point(383, 56);
			this.W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W.Name = "W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W";
			this.W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W.TabIndex = 25;
			this.W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W.Text = "横書き";
			// 
			// W_3a715d77c3844974a57320b009b4bb3d_W
			// 
			this.W_3a715d77c3844974a57320b009b4bb3d_W.Location = new System.Drawing.Point(490, 56);
			this.W_3a715d77c3844974a57320b009b4bb3d_W.Name = "W_3a715d77c3844974a57320b009b4bb3d_W";
			this.W_3a715d77c3844974a57320b009b4bb3d_W.Size = new System.Drawing.Size(55, 20);
			this.W_3a715d77c3844974a57320b009b4bb3d_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_3a715d77c3844974a57320b009b4bb3d_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_3a715d77c3844974a57320b009b4bb3d_W.TabIndex = 26;
			// 
			// W_d1afd0da2d6f449cb7ca3e25bebb735a_W
			// 
			this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W.Location = new System.Drawing.Point(555, 56);
			this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W.Name = "W_d1afd0da2d6f449cb7ca3e25bebb735a_W";
			this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W.Size = new System.Drawing.Size(55, 20);
			this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W.TabIndex = 27;
			// 
			// lblLabel2
			// 
			this.lblLabel2.AutoSize = true;
			this.lblLabel2.Location = new System.Drawing.Point(10, 92);
			this.lblLabel2.Name = "lblLabel2";
			this.lblLabel2.Text = "中央";
			// 
			// W_7698da19e51f457aa844f8d18f291541_W
			// 
			this.W_7698da19e51f457aa844f8d18f291541_W.Location = new System.Drawing.Point(50, 88);
			this.W_7698da19e51f457aa844f8d18f291541_W.Name = "W_7698da19e51f457aa844f8d18f291541_W";
			this.W_7698da19e51f457aa844f8d18f291541_W.Size = new System.Drawing.Size(140, 20);
			this.W_7698da19e51f457aa844f8d18f291541_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.W_7698da19e51f457aa844f8d18f291541_W.TabIndex = 28;
			// 
			// W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W
			// 
			this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W.Location = new System.Drawing.Point(196, 88);
			this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W.Name = "W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W";
			this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W.Size = new System.Drawing.Size(45, 20);
			this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W.Maximum = new decimal(new int[] {200, 0, 0, 0});
			this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W.TabIndex = 29;
			// 
			// W_22315e627513482691cbfc82d89e7f10_W
			// 
			this.W_22315e627513482691cbfc82d89e7f10_W.Location = new System.Drawing.Point(247, 88);
			this.W_22315e627513482691cbfc82d89e7f10_W.Name = "W_22315e627513482691cbfc82d89e7f10_W";
			this.W_22315e627513482691cbfc82d89e7f10_W.Size = new System.Drawing.Size(90, 20);
			this.W_22315e627513482691cbfc82d89e7f10_W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.W_22315e627513482691cbfc82d89e7f10_W.TabIndex = 30;
			// 
			// W_ce341b6d85c04a8a929832ab90bb41af_W
			// 
			this.W_ce341b6d85c04a8a929832ab90bb41af_W.Location = new System.Drawing.Point(343, 88);
			this.W_ce341b6d85c04a8a929832ab90bb41af_W.Name = "W_ce341b6d85c04a8a929832ab90bb41af_W";
			this.W_ce341b6d85c04a8a929832ab90bb41af_W.Size = new System.Drawing.Size(30, 20);
			this.W_ce341b6d85c04a8a929832ab90bb41af_W.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.W_ce341b6d85c04a8a929832ab90bb41af_W.Cursor = System.Windows.Forms.Cursors.Hand;
			this.W_ce341b6d85c04a8a929832ab90bb41af_W.Click += new System.EventHandler(this.ColorPanel_Click);
			this.W_ce341b6d85c04a8a929832ab90bb41af_W.TabIndex = 31;
			// 
			// W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W
			// 
			this.W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W.AutoSize = true;
			this.W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W.Location = new System.Drawing.Point(383, 88);
			this.W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W.Name = "W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W";
			this.W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W.TabIndex = 32;
			this.W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W.Text = "横書き";
			// 
			// W_93d946f4c14748f090c407c5498cde9b_W
			// 
			this.W_93d946f4c14748f090c407c5498cde9b_W.Location = new System.Drawing.Point(490, 88);
			this.W_93d946f4c14748f090c407c5498cde9b_W.Name = "W_93d946f4c14748f090c407c5498cde9b_W";
			this.W_93d946f4c14748f090c407c5498cde9b_W.Size = new System.Drawing.Size(55, 20);
			this.W_93d946f4c14748f090c407c5498cde9b_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_93d946f4c14748f090c407c5498cde9b_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_93d946f4c14748f090c407c5498cde9b_W.TabIndex = 33;
			// 
			// W_a973424f7cf04af79dd2d5e3bfec6b56_W
			// 
			this.W_a973424f7cf04af79dd2d5e3bfec6b56_W.Location = new System.Drawing.Point(555, 88);
			this.W_a973424f7cf04af79dd2d5e3bfec6b56_W.Name = "W_a973424f7cf04af79dd2d5e3bfec6b56_W";
			this.W_a973424f7cf04af79dd2d5e3bfec6b56_W.Size = new System.Drawing.Size(55, 20);
			this.W_a973424f7cf04af79dd2d5e3bfec6b56_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_a973424f7cf04af79dd2d5e3bfec6b56_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_a973424f7cf04af79dd2d5e3bfec6b56_W.TabIndex = 34;
			// 
			// grpMiddle
			// 
			this.grpMiddle.Location = new System.Drawing.Point(8, 324);
			this.grpMiddle.Name = "grpMiddle";
			this.grpMiddle.Controls.Add(this.W_bf03a9ae25e048578db54ca5f7744867_W);
			this.grpMiddle.Controls.Add(this.W_dc168a83d239460ca1b3e1c1804df26d_W);
			this.grpMiddle.Controls.Add(this.W_e621f7e5ac884572b8ef2df5f6c2a636_WBase);
			this.grpMiddle.Controls.Add(this.W_6390d5f841f3494bb746eb1fa9410677_W);
			this.grpMiddle.Controls.Add(this.W_0283f76e52064de589984e5b2ca1dea9_W);
			this.grpMiddle.Size = new System.Drawing.Size(624, 50);
			this.grpMiddle.Text = "中線の位置";
			// 
			// W_bf03a9ae25e048578db54ca5f7744867_W
			// 
			this.W_bf03a9ae25e048578db54ca5f7744867_W.Location = new System.Drawing.Point(10, 18);
			this.W_bf03a9ae25e048578db54ca5f7744867_W.Name = "W_bf03a9ae25e048578db54ca5f7744867_W";
			this.W_bf03a9ae25e048578db54ca5f7744867_W.Size = new System.Drawing.Size(55, 20);
			this.W_bf03a9ae25e048578db54ca5f7744867_W.TabIndex = 35;
			this.W_bf03a9ae25e048578db54ca5f7744867_W.Text = "元";
			// 
			// W_dc168a83d239460ca1b3e1c1804df26d_W
			// 
			this.W_dc168a83d239460ca1b3e1c1804df26d_W.Location = new System.Drawing.Point(70, 18);
			this.W_dc168a83d239460ca1b3e1c1804df26d_W.Name = "W_dc168a83d239460ca1b3e1c1804df26d_W";
			this.W_dc168a83d239460ca1b3e1c1804df26d_W.Size = new System.Drawing.Size(55, 20);
			this.W_dc168a83d239460ca1b3e1c1804df26d_W.TabIndex = 36;
			this.W_dc168a83d239460ca1b3e1c1804df26d_W.Text = "先";
			// 
			// W_e621f7e5ac884572b8ef2df5f6c2a636_WBase
			// 
			this.W_e621f7e5ac884572b8ef2df5f6c2a636_WBase.Location = new System.Drawing.Point(130, 18);
			this.W_e621f7e5ac884572b8ef2df5f6c2a636_WBase.Name = "W_e621f7e5ac884572b8ef2df5f6c2a636_WBase";
			this.W_e621f7e5ac884572b8ef2df5f6c2a636_WBase.Size = new System.Drawing.Size(65, 20);
			this.W_e621f7e5ac884572b8ef2df5f6c2a636_WBase.TabIndex = 37;
			this.W_e621f7e5ac884572b8ef2df5f6c2a636_WBase.Text = "中央";
			// 
			// W_6390d5f841f3494bb746eb1fa9410677_W
			// 
			this.W_6390d5f841f3494bb746eb1fa9410677_W.Location = new System.Drawing.Point(220, 18);
			this.W_6390d5f841f3494bb746eb1fa9410677_W.Name = "W_6390d5f841f3494bb746eb1fa9410677_W";
			this.W_6390d5f841f3494bb746eb1fa9410677_W.Size = new System.Drawing.Size(60, 20);
			this.W_6390d5f841f3494bb746eb1fa9410677_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_6390d5f841f3494bb746eb1fa9410677_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_6390d5f841f3494bb746eb1fa9410677_W.TabIndex = 38;
			// 
			// W_0283f76e52064de589984e5b2ca1dea9_W
			// 
			this.W_0283f76e52064de589984e5b2ca1dea9_W.Location = new System.Drawing.Point(290, 18);
			this.W_0283f76e52064de589984e5b2ca1dea9_W.Name = "W_0283f76e52064de589984e5b2ca1dea9_W";
			this.W_0283f76e52064de589984e5b2ca1dea9_W.Size = new System.Drawing.Size(60, 20);
			this.W_0283f76e52064de589984e5b2ca1dea9_W.Minimum = new decimal(new int[] {9999, 0, 0, -2147483648});
			this.W_0283f76e52064de589984e5b2ca1dea9_W.Maximum = new decimal(new int[] {9999, 0, 0, 0});
			this.W_0283f76e52064de589984e5b2ca1dea9_W.TabIndex = 39;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(476, 384);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.btnOK.TabIndex = 40;
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(557, 384);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnCancel.TabIndex = 41;
			this.btnCancel.Text = "キャンセル";
			// 
			// FrmDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(640, 415);
			this.Controls.Add(this.grpLine);
			this.Controls.Add(this.grpAnchor);
			this.Controls.Add(this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W);
			this.Controls.Add(this.grpLabel);
			this.Controls.Add(this.grpMiddle);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting";
			this.Text = "線の設定";
			this.Load += new System.EventHandler(this.Form_Load);
			this.grpLine.ResumeLayout(false);
			this.grpLine.PerformLayout();
			this.grpAnchor.ResumeLayout(false);
			this.grpAnchor.PerformLayout();
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.ResumeLayout(false);
			this.W_e3377fc22ca64d188d3680f1ae9ff3c5_W.PerformLayout();
			this.grpLabel.ResumeLayout(false);
			this.grpLabel.PerformLayout();
			this.grpMiddle.ResumeLayout(false);
			this.grpMiddle.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.W_d0ee536cee6044e6a6e9d3ea2e45424c_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_6faf734f51064c198c2120ffa7c8d0c6_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_c78f7a1148a44efa9fa076e2db645c31_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_f928dca4145a407fb33e9767f3613829_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_06fac47cde794ba9886c3d8d5f08f5b2_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_353a4889966c47e7a2ee8008ca2b91aa_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_dcce7e1c0a8747d68b9bb1933276bbca_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_25aac8488b784788ac74177a6d7ef58d_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_3a715d77c3844974a57320b009b4bb3d_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_d1afd0da2d6f449cb7ca3e25bebb735a_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_93d946f4c14748f090c407c5498cde9b_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_a973424f7cf04af79dd2d5e3bfec6b56_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_6390d5f841f3494bb746eb1fa9410677_W)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.W_0283f76e52064de589984e5b2ca1dea9_W)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
