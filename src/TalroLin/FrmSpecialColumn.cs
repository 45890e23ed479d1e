/*
 * Lets the user mark, for each column row that Common.GetTableColumnRows returns for one entity,
 * whether it is a special column, and writes the marks to the model only on OK. The constructor
 * builds the grid and buttons in code and stores the entity ID. The listing method fills the grid
 * from the model. The OK method reads the grid back row by row, finding each model row again by
 * the ID kept in a hidden cell. Cancel only closes, so check box changes made before it never
 * reach the model.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 特殊項目：エンティティの各項目が特殊項目（IsSpecialColumn）かどうかを選び、OK でモデルに書く
    /// </summary>
    public sealed class FrmSpecialColumn : GSCForm
    {
        private DataGridView dgvColumns;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Entity ID from the constructor; the listing method passes it to
        /// Common.GetTableColumnRows.
        /// </summary>
        private int DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;

        public FrmSpecialColumn(int pintEntityID)
        {
            W_52d501fba5de44da8d70ebcaf3dd9806_W();
            DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = pintEntityID;
        }

        private void W_52d501fba5de44da8d70ebcaf3dd9806_W()
        {
            this.dgvColumns = new DataGridView() { Name = "dgvColumns", AllowUserToAddRows = false, RowHeadersVisible = false,
                Location = new Point(12, 12), Size = new Size(400, 300) };
            // Cell positions follow these Add calls: 0 is the ID, 1 the check box, 2 and 3 the
            // names. The listing and OK methods index cells by these positions.
            this.dgvColumns.Columns.Add("colColumnID", "ID");
            this.dgvColumns.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "colIsSpecialColumn", HeaderText = "特殊項目" });
            this.dgvColumns.Columns.Add("colColumnName", "論理名");
            this.dgvColumns.Columns.Add("colColumnNameDB", "物理名");
            this.dgvColumns.Columns[0].Visible = false;
            this.dgvColumns.Columns[2].ReadOnly = true;
            this.dgvColumns.Columns[3].ReadOnly = true;
            this.btnOK = new Button() { Name = "btnOK", Text = "OK", Location = new Point(236, 320) };
            this.btnCancel = new Button() { Name = "btnCancel", Text = "キャンセル", Location = new Point(324, 320) };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { this.dgvColumns, this.btnOK, this.btnCancel });
            this.ClientSize = new Size(424, 356);
            this.Name = "W_4834b2cf37fb4e12bb1994cd46852444_W";
            this.Text = "特殊項目";
            this.Load += new EventHandler(this.Form_Load);
        }

        /// <summary>エンティティの項目を表示順に並べる</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            // Clearing first lets a second call rebuild the list instead of adding duplicate rows.
            dgvColumns.Rows.Clear();
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjRow in Common.GetTableColumnRows(DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR))
            {
                dgvColumns.Rows.Add(lobjRow.ColumnID, lobjRow.IsSpecialColumn, lobjRow.ColumnName, lobjRow.ColumnNameDB);
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            ExecuteCommand(0);
        }

        /// <summary>OK：各項目の特殊項目の指定をモデルに書いて閉じる</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // Commits a check box that is still being edited, so the last click is in
            // Cells[1].Value before the loop reads it.
            dgvColumns.EndEdit();
            foreach (DataGridViewRow lobjItem in dgvColumns.Rows)
            {
                // The ID cell holds the int ColumnID put there by the listing method, so the cast
                // succeeds. User row adding is off, so there is no empty new row with a null ID.
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow((int)lobjItem.Cells[0].Value);
                if (lobjRow != null)
                {
                    // A null cell value converts to false.
                    lobjRow.IsSpecialColumn = Convert.ToBoolean(lobjItem.Cells[1].Value);
                }
            }
            OptionFlag = true;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
