namespace ESEDRAS
{
    partial class mySystemList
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mySystemList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSaveQuit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnTDownColumn = new System.Windows.Forms.Button();
            this.btnTUpColumn = new System.Windows.Forms.Button();
            this.btnTDelColumn = new System.Windows.Forms.Button();
            this.btnTAddColumn = new System.Windows.Forms.Button();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colSyoKinoDetailID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesignID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGMBunRui = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colGMGaiyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGMDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGMFlowTimingID = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colGMFlowSystemUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGMFlowSystemUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(694, 20);
            this.lblTitle.TabIndex = 21;
            this.lblTitle.Text = "システム業務、機能に所属する小機能編集画面";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnSaveQuit);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnTDownColumn);
            this.pnlBottom.Controls.Add(this.btnTUpColumn);
            this.pnlBottom.Controls.Add(this.btnTDelColumn);
            this.pnlBottom.Controls.Add(this.btnTAddColumn);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 547);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(694, 28);
            this.pnlBottom.TabIndex = 22;
            // 
            // btnSaveQuit
            // 
            this.btnSaveQuit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveQuit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnSaveQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveQuit.Location = new System.Drawing.Point(535, 3);
            this.btnSaveQuit.Name = "btnSaveQuit";
            this.btnSaveQuit.Size = new System.Drawing.Size(75, 23);
            this.btnSaveQuit.TabIndex = 25;
            this.btnSaveQuit.Text = "保存＆終了";
            this.btnSaveQuit.UseVisualStyleBackColor = false;
            this.btnSaveQuit.Click += new System.EventHandler(this.btnSaveQuit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(614, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 24;
            this.btnOK.Text = "保存";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnTDownColumn
            // 
            this.btnTDownColumn.FlatAppearance.BorderSize = 0;
            this.btnTDownColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTDownColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTDownColumn.Image")));
            this.btnTDownColumn.Location = new System.Drawing.Point(87, 3);
            this.btnTDownColumn.Name = "btnTDownColumn";
            this.btnTDownColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTDownColumn.TabIndex = 23;
            this.btnTDownColumn.UseVisualStyleBackColor = true;
            this.btnTDownColumn.Click += new System.EventHandler(this.btnTDownColumn_Click);
            // 
            // btnTUpColumn
            // 
            this.btnTUpColumn.FlatAppearance.BorderSize = 0;
            this.btnTUpColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTUpColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTUpColumn.Image")));
            this.btnTUpColumn.Location = new System.Drawing.Point(58, 3);
            this.btnTUpColumn.Name = "btnTUpColumn";
            this.btnTUpColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTUpColumn.TabIndex = 22;
            this.btnTUpColumn.UseVisualStyleBackColor = true;
            this.btnTUpColumn.Click += new System.EventHandler(this.btnTUpColumn_Click);
            // 
            // btnTDelColumn
            // 
            this.btnTDelColumn.FlatAppearance.BorderSize = 0;
            this.btnTDelColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTDelColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTDelColumn.Image")));
            this.btnTDelColumn.Location = new System.Drawing.Point(29, 3);
            this.btnTDelColumn.Name = "btnTDelColumn";
            this.btnTDelColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTDelColumn.TabIndex = 21;
            this.btnTDelColumn.UseVisualStyleBackColor = true;
            this.btnTDelColumn.Click += new System.EventHandler(this.btnTDelColumn_Click);
            // 
            // btnTAddColumn
            // 
            this.btnTAddColumn.FlatAppearance.BorderSize = 0;
            this.btnTAddColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTAddColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTAddColumn.Image")));
            this.btnTAddColumn.Location = new System.Drawing.Point(0, 3);
            this.btnTAddColumn.Name = "btnTAddColumn";
            this.btnTAddColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTAddColumn.TabIndex = 20;
            this.btnTAddColumn.UseVisualStyleBackColor = true;
            this.btnTAddColumn.Click += new System.EventHandler(this.btnTAddColumn_Click);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSyoKinoDetailID,
            this.colDesignID,
            this.colGMBunRui,
            this.colGMGaiyo,
            this.colGMDescription,
            this.colGMFlowTimingID,
            this.colGMFlowSystemUserID,
            this.colGMFlowSystemUserName});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 20);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowTemplate.Height = 21;
            this.dgvList.Size = new System.Drawing.Size(694, 527);
            this.dgvList.TabIndex = 23;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            // 
            // colSyoKinoDetailID
            // 
            this.colSyoKinoDetailID.HeaderText = "SyoKinoDetailID";
            this.colSyoKinoDetailID.Name = "colSyoKinoDetailID";
            this.colSyoKinoDetailID.ReadOnly = true;
            this.colSyoKinoDetailID.Visible = false;
            // 
            // colDesignID
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("MS Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Maroon;
            this.colDesignID.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDesignID.HeaderText = "機能ID";
            this.colDesignID.Name = "colDesignID";
            this.colDesignID.ReadOnly = true;
            // 
            // colGMBunRui
            // 
            this.colGMBunRui.FillWeight = 70F;
            this.colGMBunRui.HeaderText = "分類";
            this.colGMBunRui.Name = "colGMBunRui";
            this.colGMBunRui.ReadOnly = true;
            this.colGMBunRui.Width = 70;
            // 
            // colGMGaiyo
            // 
            this.colGMGaiyo.HeaderText = "概要";
            this.colGMGaiyo.Name = "colGMGaiyo";
            this.colGMGaiyo.ReadOnly = true;
            this.colGMGaiyo.Width = 200;
            // 
            // colGMDescription
            // 
            this.colGMDescription.HeaderText = "詳細説明";
            this.colGMDescription.Name = "colGMDescription";
            this.colGMDescription.ReadOnly = true;
            this.colGMDescription.Width = 400;
            // 
            // colGMFlowTimingID
            // 
            this.colGMFlowTimingID.HeaderText = Common.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7cZLfxfET+1fTLQ0y+vh1/N/VLO3dae7ZxoSE9VuPAU2zy67nX+SgYCtxYSuzundjuC9suZ18DD");
            this.colGMFlowTimingID.Name = "colGMFlowTimingID";
            this.colGMFlowTimingID.ReadOnly = true;
            this.colGMFlowTimingID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colGMFlowTimingID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colGMFlowTimingID.Width = 150;
            // 
            // colGMFlowSystemUserID
            // 
            this.colGMFlowSystemUserID.HeaderText = "利用者ID";
            this.colGMFlowSystemUserID.Name = "colGMFlowSystemUserID";
            this.colGMFlowSystemUserID.ReadOnly = true;
            this.colGMFlowSystemUserID.Visible = false;
            this.colGMFlowSystemUserID.Width = 180;
            // 
            // colGMFlowSystemUserName
            // 
            this.colGMFlowSystemUserName.HeaderText = Common.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7llU6Kgflo1d1wnil+JpVszdTz39QGvug==");
            this.colGMFlowSystemUserName.Name = "colGMFlowSystemUserName";
            this.colGMFlowSystemUserName.ReadOnly = true;
            this.colGMFlowSystemUserName.Width = 150;
            // 
            // mySystemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 575);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.lblTitle);
            this.Name = "mySystemList";
            this.Text = "小機能編集";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.mySystemList_Load);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.Button btnTDownColumn;
        private System.Windows.Forms.Button btnTUpColumn;
        private System.Windows.Forms.Button btnTDelColumn;
        private System.Windows.Forms.Button btnTAddColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSyoKinoDetailID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesignID;
        private System.Windows.Forms.DataGridViewComboBoxColumn colGMBunRui;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGMGaiyo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGMDescription;
        private System.Windows.Forms.DataGridViewComboBoxColumn colGMFlowTimingID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGMFlowSystemUserID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGMFlowSystemUserName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnSaveQuit;
    }
}
