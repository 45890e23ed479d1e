namespace TalroLin
{
    partial class FrmBodyGroupEdit
    {
        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.dgvName = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvName)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvName
            // 
            this.dgvName.AllowUserToResizeRows = false;
            this.dgvName.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName});
            this.dgvName.Location = new System.Drawing.Point(12, 12);
            this.dgvName.Name = "dgvName";
            this.dgvName.RowTemplate.Height = 21;
            this.dgvName.Size = new System.Drawing.Size(300, 220);
            this.dgvName.TabIndex = 0;
            // 
            // colName
            // 
            this.colName.HeaderText = "グループ名称";
            this.colName.Name = "colName";
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(156, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(237, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmBodyGroupEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 275);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dgvName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "W_1db5ef866e3645e8a7af0e9c347aa115_W";
            this.Text = "ボディｸﾞﾙｰﾌﾟ";
            this.Load += new System.EventHandler(this.W_1db5ef866e3645e8a7af0e9c347aa115_W_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.DataGridView dgvName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
