namespace TalroLin
{
    partial class FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR));
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnDaiBunRuiMenTen = new System.Windows.Forms.Button();
            this.cmbBunRuiMenTen = new System.Windows.Forms.ComboBox();
            this.lblNM = new System.Windows.Forms.Label();
            this.dgdDetail = new System.Windows.Forms.DataGridView();
            this.colID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelectButton = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnTDownColumn = new System.Windows.Forms.Button();
            this.btnTUpColumn = new System.Windows.Forms.Button();
            this.btnTDelColumn = new System.Windows.Forms.Button();
            this.btnTAddColumn = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(600, 20);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "コードマスタデータメンテナンス";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnDaiBunRuiMenTen);
            this.pnlTop.Controls.Add(this.cmbBunRuiMenTen);
            this.pnlTop.Controls.Add(this.lblNM);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 20);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(600, 30);
            this.pnlTop.TabIndex = 1;
            // 
            // btnDaiBunRuiMenTen
            // 
            this.btnDaiBunRuiMenTen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaiBunRuiMenTen.Location = new System.Drawing.Point(325, 4);
            this.btnDaiBunRuiMenTen.Name = "btnDaiBunRuiMenTen";
            this.btnDaiBunRuiMenTen.Size = new System.Drawing.Size(75, 23);
            this.btnDaiBunRuiMenTen.TabIndex = 2;
            this.btnDaiBunRuiMenTen.Text = "設定";
            this.btnDaiBunRuiMenTen.UseVisualStyleBackColor = true;
            this.btnDaiBunRuiMenTen.Click += new System.EventHandler(this._btnDaiBunRuiMenTen_Click);
            // 
            // cmbBunRuiMenTen
            // 
            this.cmbBunRuiMenTen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBunRuiMenTen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBunRuiMenTen.FormattingEnabled = true;
            this.cmbBunRuiMenTen.Location = new System.Drawing.Point(75, 5);
            this.cmbBunRuiMenTen.Name = "cmbBunRuiMenTen";
            this.cmbBunRuiMenTen.Size = new System.Drawing.Size(243, 20);
            this.cmbBunRuiMenTen.TabIndex = 1;
            this.cmbBunRuiMenTen.SelectedIndexChanged += new System.EventHandler(this._cmbBunRuiMenTen_SelectedIndexChanged);
            // 
            // lblNM
            // 
            this.lblNM.Location = new System.Drawing.Point(1, 9);
            this.lblNM.Name = "lblNM";
            this.lblNM.Size = new System.Drawing.Size(73, 12);
            this.lblNM.TabIndex = 0;
            this.lblNM.Text = "コード区分";
            this.lblNM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgdDetail
            // 
            this.dgdDetail.AllowUserToAddRows = false;
            this.dgdDetail.AllowUserToDeleteRows = false;
            this.dgdDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgdDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colID,
            this.colCode,
            this.colDescription,
            this.colDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR,
            this.colSelectButton});
            this.dgdDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgdDetail.Location = new System.Drawing.Point(0, 50);
            this.dgdDetail.MultiSelect = false;
            this.dgdDetail.Name = "dgdDetail";
            this.dgdDetail.RowHeadersWidth = 20;
            this.dgdDetail.RowTemplate.Height = 21;
            this.dgdDetail.Size = new System.Drawing.Size(600, 360);
            this.dgdDetail.TabIndex = 2;
            this.dgdDetail.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgdDetail_CellContentClick);
            // 
            // colID
            // 
            this.colID.HeaderText = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = false;
            // 
            // colCode
            // 
            this.colCode.HeaderText = "名称";
            this.colCode.Name = "colCode";
            this.colCode.Width = 200;
            // 
            // colDescription
            // 
            this.colDescription.HeaderText = "説明";
            this.colDescription.Name = "colDescription";
            this.colDescription.Width = 350;
            // 
            // colDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR
            // 
            this.colDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR.HeaderText = "DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR";
            this.colDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR.Name = "colDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR";
            this.colDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR.Visible = false;
            // 
            // colSelectButton
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.colSelectButton.DefaultCellStyle = dataGridViewCellStyle3;
            this.colSelectButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.colSelectButton.HeaderText = "選択";
            this.colSelectButton.Name = "colSelectButton";
            this.colSelectButton.Text = "選択";
            this.colSelectButton.UseColumnTextForButtonValue = true;
            this.colSelectButton.Visible = false;
            this.colSelectButton.Width = 60;
            // 
            // btnTDownColumn
            // 
            this.btnTDownColumn.FlatAppearance.BorderSize = 0;
            this.btnTDownColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTDownColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTDownColumn.Image")));
            this.btnTDownColumn.Location = new System.Drawing.Point(90, 3);
            this.btnTDownColumn.Name = "btnTDownColumn";
            this.btnTDownColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTDownColumn.TabIndex = 11;
            this.btnTDownColumn.UseVisualStyleBackColor = true;
            this.btnTDownColumn.Click += new System.EventHandler(this._btnTDownColumn_Click);
            // 
            // btnTUpColumn
            // 
            this.btnTUpColumn.FlatAppearance.BorderSize = 0;
            this.btnTUpColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTUpColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTUpColumn.Image")));
            this.btnTUpColumn.Location = new System.Drawing.Point(61, 3);
            this.btnTUpColumn.Name = "btnTUpColumn";
            this.btnTUpColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTUpColumn.TabIndex = 10;
            this.btnTUpColumn.UseVisualStyleBackColor = true;
            this.btnTUpColumn.Click += new System.EventHandler(this._btnTUpColumn_Click);
            // 
            // btnTDelColumn
            // 
            this.btnTDelColumn.FlatAppearance.BorderSize = 0;
            this.btnTDelColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTDelColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTDelColumn.Image")));
            this.btnTDelColumn.Location = new System.Drawing.Point(32, 3);
            this.btnTDelColumn.Name = "btnTDelColumn";
            this.btnTDelColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTDelColumn.TabIndex = 9;
            this.btnTDelColumn.UseVisualStyleBackColor = true;
            this.btnTDelColumn.Click += new System.EventHandler(this._btnTDelColumn_Click);
            // 
            // btnTAddColumn
            // 
            this.btnTAddColumn.FlatAppearance.BorderSize = 0;
            this.btnTAddColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTAddColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTAddColumn.Image")));
            this.btnTAddColumn.Location = new System.Drawing.Point(3, 3);
            this.btnTAddColumn.Name = "btnTAddColumn";
            this.btnTAddColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTAddColumn.TabIndex = 8;
            this.btnTAddColumn.UseVisualStyleBackColor = true;
            this.btnTAddColumn.Click += new System.EventHandler(this._btnTAddColumn_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(522, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this._btnOK_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnTAddColumn);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnTDelColumn);
            this.pnlBottom.Controls.Add(this.btnTDownColumn);
            this.pnlBottom.Controls.Add(this.btnTUpColumn);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 410);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(600, 31);
            this.pnlBottom.TabIndex = 13;
            // 
            // FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 441);
            this.Controls.Add(this.dgdDetail);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.lblTitle);
            this.MinimizeBox = false;
            this.Name = "FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR";
            this.Text = "コードマスタ";
            this.Load += new System.EventHandler(this.FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_Load);
            this.Resize += new System.EventHandler(this.FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_KeyDown);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgdDetail)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.DataGridView dgdDetail;
        private System.Windows.Forms.ComboBox cmbBunRuiMenTen;
        private System.Windows.Forms.Label lblNM;
        private System.Windows.Forms.Button btnDaiBunRuiMenTen;
        private System.Windows.Forms.Button btnTDownColumn;
        private System.Windows.Forms.Button btnTUpColumn;
        private System.Windows.Forms.Button btnTDelColumn;
        private System.Windows.Forms.Button btnTAddColumn;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR;
        private System.Windows.Forms.DataGridViewButtonColumn colSelectButton;

    }
}
