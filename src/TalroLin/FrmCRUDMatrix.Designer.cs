namespace TalroLin
{
	partial class FrmCRUDMatrix
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ComboBox cboMenuType;
		private System.Windows.Forms.ComboBox cboMenu;
		private System.Windows.Forms.ComboBox cboEntity;
		private System.Windows.Forms.DataGridView dgvCRUD;
		private System.Windows.Forms.DataGridViewTextBoxColumn colId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGroupId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEntityId;
		private System.Windows.Forms.DataGridViewTextBoxColumn colEntityName;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsCreate;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsRead;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsUpdate;
		private System.Windows.Forms.DataGridViewCheckBoxColumn colIsDelete;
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
			this.cboMenuType = new System.Windows.Forms.ComboBox();
			this.cboMenu = new System.Windows.Forms.ComboBox();
			this.cboEntity = new System.Windows.Forms.ComboBox();
			this.dgvCRUD = new System.Windows.Forms.DataGridView();
			this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colGroupId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEntityId = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colEntityName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colIsCreate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colIsRead = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colIsUpdate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.colIsDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.dgvCRUD)).BeginInit();
			this.SuspendLayout();
			// 
			// cboMenuType
			// 
			this.cboMenuType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMenuType.Location = new System.Drawing.Point(12, 8);
			this.cboMenuType.Name = "cboMenuType";
			this.cboMenuType.Size = new System.Drawing.Size(140, 20);
			this.cboMenuType.TabIndex = 0;
			this.cboMenuType.SelectedIndexChanged += new System.EventHandler(this.cboMenuType_SelectedIndexChanged);
			// 
			// cboMenu
			// 
			this.cboMenu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboMenu.Location = new System.Drawing.Point(158, 8);
			this.cboMenu.Name = "cboMenu";
			this.cboMenu.Size = new System.Drawing.Size(306, 20);
			this.cboMenu.TabIndex = 1;
			this.cboMenu.SelectedIndexChanged += new System.EventHandler(this.cboMenu_SelectedIndexChanged);
			// 
			// cboEntity
			// 
			this.cboEntity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEntity.Location = new System.Drawing.Point(12, 35);
			this.cboEntity.Name = "cboEntity";
			this.cboEntity.Size = new System.Drawing.Size(290, 20);
			this.cboEntity.TabIndex = 2;
			// 
			// dgvCRUD
			// 
			this.dgvCRUD.AllowUserToAddRows = false;
			this.dgvCRUD.AllowUserToDeleteRows = false;
			this.dgvCRUD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvCRUD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colId, this.colGroupId, this.colEntityId, this.colEntityName, this.colIsCreate, this.colIsRead, this.colIsUpdate, this.colIsDelete});
			this.dgvCRUD.Location = new System.Drawing.Point(12, 63);
			this.dgvCRUD.Name = "dgvCRUD";
			this.dgvCRUD.RowHeadersVisible = false;
			this.dgvCRUD.Size = new System.Drawing.Size(452, 261);
			this.dgvCRUD.TabIndex = 3;
			// 
			// colId
			// 
			this.colId.HeaderText = "ID";
			this.colId.Name = "colId";
			this.colId.Visible = false;
			// 
			// colGroupId
			// 
			this.colGroupId.HeaderText = "GroupID";
			this.colGroupId.Name = "colGroupId";
			this.colGroupId.Visible = false;
			// 
			// colEntityId
			// 
			this.colEntityId.HeaderText = "EntityID";
			this.colEntityId.Name = "colEntityId";
			this.colEntityId.Visible = false;
			// 
			// colEntityName
			// 
			this.colEntityName.HeaderText = "テーブル";
			this.colEntityName.Name = "colEntityName";
			this.colEntityName.ReadOnly = true;
			this.colEntityName.Width = 200;
			// 
			// colIsCreate
			// 
			this.colIsCreate.HeaderText = "C";
			this.colIsCreate.Name = "colIsCreate";
			this.colIsCreate.Width = 40;
			// 
			// colIsRead
			// 
			this.colIsRead.HeaderText = "R";
			this.colIsRead.Name = "colIsRead";
			this.colIsRead.Width = 40;
			// 
			// colIsUpdate
			// 
			this.colIsUpdate.HeaderText = "U";
			this.colIsUpdate.Name = "colIsUpdate";
			this.colIsUpdate.Width = 40;
			// 
			// colIsDelete
			// 
			this.colIsDelete.HeaderText = "D";
			this.colIsDelete.Name = "colIsDelete";
			this.colIsDelete.Width = 40;
			// 
			// btnAdd
			// 
			this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnAdd.Location = new System.Drawing.Point(308, 34);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(75, 23);
			this.btnAdd.TabIndex = 10;
			this.btnAdd.Text = "追加";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnRemove
			// 
			this.btnRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnRemove.Location = new System.Drawing.Point(389, 34);
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.Size = new System.Drawing.Size(75, 23);
			this.btnRemove.TabIndex = 11;
			this.btnRemove.Text = "削除";
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnUp
			// 
			this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUp.Location = new System.Drawing.Point(308, 330);
			this.btnUp.Name = "btnUp";
			this.btnUp.Size = new System.Drawing.Size(75, 23);
			this.btnUp.TabIndex = 12;
			this.btnUp.Text = "↑";
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// btnDown
			// 
			this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnDown.Location = new System.Drawing.Point(389, 330);
			this.btnDown.Name = "btnDown";
			this.btnDown.Size = new System.Drawing.Size(75, 23);
			this.btnDown.TabIndex = 13;
			this.btnDown.Text = "↓";
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(389, 365);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 14;
			this.btnOK.Text = "保存";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// FrmCRUDMatrix
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(476, 400);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnDown);
			this.Controls.Add(this.btnUp);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.dgvCRUD);
			this.Controls.Add(this.cboEntity);
			this.Controls.Add(this.cboMenu);
			this.Controls.Add(this.cboMenuType);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "W_cffb1279330e472883d6d83172d3be23_W";
			this.Text = "CRUD";
			this.Load += new System.EventHandler(this.Form_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvCRUD)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
