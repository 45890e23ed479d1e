/*
 * Lists the action rows of one screen number in a read-only grid and lets the user add, delete,
 * edit and reorder them. The hidden first cell of each grid row holds the row's id, which the
 * commands use to reach the data row through Common. Add and edit open FrmActionEdit, and only
 * when it returns with OptionFlag set do they refresh a grid row from the row whose id comes back
 * in OptionLevel. Deletion removes the data row at once. Moving rows changes only the grid until
 * closing writes sort numbers 1, 2, 3 … in grid order. Load, each button and a double-click pass a
 * number from 0 to 6 to the inherited ExecuteCommand.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System;

namespace TalroLin
{
    /// <summary>
    /// ボタンが格納された
    /// 並び替え機能を持つアクション一覧
    /// </summary>
    public class FrmActionList : GSCForm
    {
        /// <summary>
        /// Grid column positions in the order InitializeComponent adds the columns, from the hidden
        /// id at 0 to the overview at 4.
        /// </summary>
        protected const int COLUMN_GamenActionDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR =
            0;
        protected const int W_35897176e711477aa7366d0eafadf157_W = 1;
        protected const int COLUMN_DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = 2;
        protected const int W_29701c6e933d4c5f997d8e6e18e8bf28_W = 3;
        protected const int W_c274b5e8445d4fe2b8b4aec2858144a0_W = 4;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView dgvActionList;
        private System.Windows.Forms.Button btnTDownColumn;
        private System.Windows.Forms.Button btnTUpColumn;
        private System.Windows.Forms.Button btnTDelColumn;
        private System.Windows.Forms.Button btnTAddColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGamenActionId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActionID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActionName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGaiyo;

        /// <summary>
        /// Stays -1 when the parameterless constructor is used.
        /// </summary>
        private int gamenNo = -1;
        /// <summary>
        /// 	アクション一覧を表示します（画面番号ごと）
        /// </summary>
        public FrmActionList()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 	アクション一覧を表示します（画面番号ごと）
        /// </summary>
        /// <param name="pintGamenNo">	画面番号</param>
        public FrmActionList(int pintGamenNo)
        {
            InitializeComponent();
            gamenNo = pintGamenNo;
        }

        /// <summary>
        /// 	アクション行に値設定
        /// </summary>
        private void SetActionRowValues(DataGridViewRow pGridRow,
            DesignDataSet.
                DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow pobjActionRow
            )
        {
            // Cell positions must match the column order set in InitializeComponent, because later
            // code reads the id back from cell 0.
            pGridRow.Cells[0].Value =
                pobjActionRow.
                    GamenActionDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR;
            pGridRow.Cells[1].Value =
                pobjActionRow.ActionID;
            pGridRow.Cells[2].Value =
                pobjActionRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
            pGridRow.Cells[3].Value =
                pobjActionRow.EventName;
            pGridRow.Cells[4].Value =
                pobjActionRow.Gaiyo;
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            Common.SetGridStyle(dgvActionList);
            // Cells cannot be typed into, so changes go only through FrmActionEdit and the
            // buttons.
            dgvActionList.ReadOnly = true;

            DataGridViewRow ercGridRow = new DataGridViewRow();

            // Clearing first keeps a second load from duplicating rows. Grid rows follow the order
            // in which Common returns the data rows.
            dgvActionList.Rows.Clear();
            DesignDataSet.
                DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow[] ercobjs =
                    Common.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRows(gamenNo);
            foreach (
                DesignDataSet.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow Message in
                    ercobjs)
            {
                ercGridRow = Common.AddGridRow(dgvActionList);
                SetActionRowValues(ercGridRow, Message);
            }
        }

        /// <summary>
        /// 	ロード
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            ExecuteCommand(0);
        }

        /// <summary>
        /// 	閉じる
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            //並び順を更新
            int ercSortNo = 1;
            // AllowUserToAddRows is false, so there is no empty new-row entry and every row
            // carries an id in cell 0. After the third of three rows is moved to the top, that row
            // gets 1 and the others get 2 and 3.
            foreach (DataGridViewRow ercGridRow in dgvActionList.Rows)
            {
                DesignDataSet.
                    DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow ercobjActionRow =
                        Common.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(int.Parse(ercGridRow.Cells[0].Value.ToString()));
                ercobjActionRow.
                    DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR = ercSortNo;
                ercSortNo += 1;
            }
            // Set only on this path, after the sort numbers are written.
            OptionFlag = true;
            Close();
        }

        /// <summary>
        /// 	閉じる
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }

        /// <summary>
        /// 	追加
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            // Adding needs no selected row, so the first action of an empty list can be added.
            {
                // Passing -1 as the id leaves it to the dialog to add the row under gamenNo when
                // OK is pressed.
                FrmActionEdit ercEditForm = new FrmActionEdit(gamenNo, -1);
                ercEditForm.ShowDialog();
                if (ercEditForm.OptionFlag)
                {
                    // The new action is appended at the bottom, and its sort number is only
                    // assigned when the list is closed.
                    var ercNewGridRow =
                        Common.AddGridRow(dgvActionList);
                    DesignDataSet.
                        DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow
                        ercobjUpdatedRow = Common.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(
                                ercEditForm.OptionLevel
                                );
                    SetActionRowValues(ercNewGridRow,
                        ercobjUpdatedRow);
                }
            }
        }

        /// <summary>
        /// 	追加
        /// </summary>
        private void btnTAddColumn_Click(object sender, EventArgs e)
        {
            ExecuteCommand(2);
        }

        /// <summary>
        /// 	削除
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            // CurrentRow is null on an empty grid, so this check stops a delete when nothing is
            // selected.
            if ((dgvActionList.CurrentRow != null) && (dgvActionList.Rows.Count > 0))
            {
                DataGridViewRow ercGridRow = dgvActionList.CurrentRow;
                // The data row is removed only when the id cell has a value, while the grid row is
                // removed either way.
                if (!Common.IsEmpty(ercGridRow.Cells[0].Value))
                {
                    Common.
                        RemoveDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(int.Parse(ercGridRow.Cells[0].Value.ToString()));
                }
                dgvActionList.Rows.RemoveAt(dgvActionList.CurrentRow.Index);
            }
        }

        /// <summary>
        /// 	削除
        /// </summary>
        private void btnTDelColumn_Click(object sender, EventArgs e)
        {
            ExecuteCommand(3);
        }

        /// <summary>
        /// 	上へ
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            // Only the grid order changes here, and the data rows take the new order when the list
            // is closed.
            Common.MoveRowToUp(dgvActionList);
        }

        /// <summary>
        /// 	上へ
        /// </summary>
        private void btnTUpColumn_Click(object sender, EventArgs e)
        {
            ExecuteCommand(4);
        }

        /// <summary>
        /// 	下へ
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            Common.MoveRowToDown(dgvActionList);
        }

        /// <summary>
        /// 	下へ
        /// </summary>
        private void btnTDownColumn_Click(object sender, EventArgs e)
        {
            ExecuteCommand(5);
        }

        /// <summary>
        /// 	プロパティ
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
        {
            //プロパティ
            if ((dgvActionList.CurrentRow != null) && (dgvActionList.Rows.Count > 0))
            {
                DataGridViewRow ercGridRow = dgvActionList.CurrentRow;
                // The id from the hidden cell tells the dialog which existing row to load and
                // update.
                FrmActionEdit ercEditForm = new FrmActionEdit(gamenNo, int.Parse(ercGridRow.Cells[0].Value.ToString()));
                ercEditForm.ShowDialog();
                if (ercEditForm.OptionFlag)
                {
                    DesignDataSet.
                        DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow
                        ercobjUpdatedRow = Common.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(
                                ercEditForm.OptionLevel
                                );
                    // Refreshes the same grid row in place, so its position in the list is kept.
                    SetActionRowValues(ercGridRow,
                        ercobjUpdatedRow);
                }
            }
        }

        /// <summary>
        /// 	DoubleClick
        /// </summary>
        private void dgvActionList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the grid passes 6 to ExecuteCommand, a number no button in this form
            // passes.
            ExecuteCommand(6);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes components only on an explicit dispose and only when the field is set, and
            // the base call follows in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out starting from the last one added. lblTitle takes the very
        /// top, pnlTop sits under it at y 20, pnlBottom takes the bottom, and dgvActionList fills
        /// what is left.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmActionList));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnTDownColumn = new System.Windows.Forms.Button();
            this.btnTUpColumn = new System.Windows.Forms.Button();
            this.btnTDelColumn = new System.Windows.Forms.Button();
            this.btnTAddColumn = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.dgvActionList = new System.Windows.Forms.DataGridView();
            this.colGamenActionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActionID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActionName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEventName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGaiyo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvActionList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 20);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(794, 30);
            this.pnlTop.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "W_11c1516a039c408b8c4eba2a927983f4_W";
            this.lblTitle.Size = new System.Drawing.Size(794, 20);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "所属アクション一覧表";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnTDownColumn);
            this.pnlBottom.Controls.Add(this.btnTUpColumn);
            this.pnlBottom.Controls.Add(this.btnTDelColumn);
            this.pnlBottom.Controls.Add(this.btnTAddColumn);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 445);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(794, 30);
            this.pnlBottom.TabIndex = 4;
            // 
            // btnTDownColumn
            // 
            this.btnTDownColumn.FlatAppearance.BorderSize = 0;
            this.btnTDownColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTDownColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTDownColumn.Image")));
            this.btnTDownColumn.Location = new System.Drawing.Point(92, 4);
            this.btnTDownColumn.Name = "btnTDownColumn";
            this.btnTDownColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTDownColumn.TabIndex = 7;
            this.btnTDownColumn.UseVisualStyleBackColor = true;
            this.btnTDownColumn.Click += new System.EventHandler(this.btnTDownColumn_Click);
            // 
            // btnTUpColumn
            // 
            this.btnTUpColumn.FlatAppearance.BorderSize = 0;
            this.btnTUpColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTUpColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTUpColumn.Image")));
            this.btnTUpColumn.Location = new System.Drawing.Point(63, 4);
            this.btnTUpColumn.Name = "btnTUpColumn";
            this.btnTUpColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTUpColumn.TabIndex = 6;
            this.btnTUpColumn.UseVisualStyleBackColor = true;
            this.btnTUpColumn.Click += new System.EventHandler(this.btnTUpColumn_Click);
            // 
            // btnTDelColumn
            // 
            this.btnTDelColumn.FlatAppearance.BorderSize = 0;
            this.btnTDelColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTDelColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTDelColumn.Image")));
            this.btnTDelColumn.Location = new System.Drawing.Point(34, 4);
            this.btnTDelColumn.Name = "btnTDelColumn";
            this.btnTDelColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTDelColumn.TabIndex = 5;
            this.btnTDelColumn.UseVisualStyleBackColor = true;
            this.btnTDelColumn.Click += new System.EventHandler(this.btnTDelColumn_Click);
            // 
            // btnTAddColumn
            // 
            this.btnTAddColumn.FlatAppearance.BorderSize = 0;
            this.btnTAddColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTAddColumn.Image = ((System.Drawing.Image)(resources.GetObject("btnTAddColumn.Image")));
            this.btnTAddColumn.Location = new System.Drawing.Point(5, 4);
            this.btnTAddColumn.Name = "btnTAddColumn";
            this.btnTAddColumn.Size = new System.Drawing.Size(23, 23);
            this.btnTAddColumn.TabIndex = 4;
            this.btnTAddColumn.UseVisualStyleBackColor = true;
            this.btnTAddColumn.Click += new System.EventHandler(this.btnTAddColumn_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(714, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "閉じる";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvActionList
            // 
            this.dgvActionList.AllowUserToAddRows = false;
            this.dgvActionList.AllowUserToDeleteRows = false;
            this.dgvActionList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvActionList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colGamenActionId,
            this.colActionID,
            this.colActionName,
            this.colEventName,
            this.colGaiyo});
            this.dgvActionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvActionList.Location = new System.Drawing.Point(0, 50);
            this.dgvActionList.Name = "W_fc3fed1eade2432f86719f2b66bd04ae_W";
            this.dgvActionList.ReadOnly = true;
            this.dgvActionList.RowTemplate.Height = 21;
            this.dgvActionList.Size = new System.Drawing.Size(794, 395);
            this.dgvActionList.TabIndex = 5;
            this.dgvActionList.DoubleClick += new System.EventHandler(this.dgvActionList_DoubleClick);
            // 
            // colGamenActionId
            // 
            this.colGamenActionId.HeaderText = "ID";
            this.colGamenActionId.Name = "colGamenActionDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR";
            this.colGamenActionId.ReadOnly = true;
            this.colGamenActionId.Visible = false;
            // 
            // colActionID
            // 
            this.colActionID.HeaderText = "アクションID";
            this.colActionID.Name = "W_2560b73a39a34825b4c34b00f65659b4_WID";
            this.colActionID.ReadOnly = true;
            this.colActionID.Width = 150;
            // 
            // colActionName
            // 
            this.colActionName.HeaderText = "アクション名";
            this.colActionName.Name = "colDONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR";
            this.colActionName.ReadOnly = true;
            this.colActionName.Width = 150;
            // 
            // colEventName
            // 
            this.colEventName.HeaderText = "イベント名";
            this.colEventName.Name = "colEventName";
            this.colEventName.ReadOnly = true;
            this.colEventName.Width = 150;
            // 
            // colGaiyo
            // 
            this.colGaiyo.HeaderText = "概要";
            this.colGaiyo.Name = "colGaiyo";
            this.colGaiyo.ReadOnly = true;
            this.colGaiyo.Width = 300;
            // 
            // FrmActionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 475);
            this.Controls.Add(this.dgvActionList);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.lblTitle);
            this.Name = "W_fab7f255dcfa455895f56fb86504246d_W";
            this.Text = "アクション一覧";
            this.Load += new System.EventHandler(this.Form_Load);
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvActionList)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
