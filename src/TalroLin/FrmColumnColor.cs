/*
 * Shows each column of one entity with its draw colour in a read-only grid. Double-clicking a row
 * lets the user pick a new colour, and OK writes every row's colour back to the model and closes
 * with OptionFlag set. The entity ID from the constructor selects the rows at load. The hidden
 * first column keeps each ColumnID so OK can find the model row again. Until OK, the chosen colour
 * lives only as the back colour of cell 3. Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 項目の色：エンティティの各項目の描画色（TCDrawColor）を選び、OK でモデルに書く
    /// </summary>
    public sealed class FrmColumnColor : GSCForm
    {
        private DataGridView dgvColumns;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Entity ID. It is set once in the constructor and read when the grid is filled.
        /// </summary>
        private int DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
        /// <summary>
        /// Row of the last double-click. It stays -1 until a row is double-clicked, and the colour
        /// step does nothing while it is negative.
        /// </summary>
        private int mintRowIndex = -1;

        public FrmColumnColor(int pintEntityID)
        {
            W_52d501fba5de44da8d70ebcaf3dd9806_W();
            DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = pintEntityID;
        }

        private void W_52d501fba5de44da8d70ebcaf3dd9806_W()
        {
            // The grid is read-only and has no new-row line, so rows change only through the
            // colour step.
            this.dgvColumns = new DataGridView() { Name = "dgvColumns", AllowUserToAddRows = false, ReadOnly = true, RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, Location = new Point(12, 12), Size = new Size(400, 300) };
            this.dgvColumns.Columns.Add("colColumnID", "ID");
            this.dgvColumns.Columns.Add("colColumnName", "論理名");
            this.dgvColumns.Columns.Add("colColumnNameDB", "物理名");
            this.dgvColumns.Columns.Add("colColor", "色");
            // Column 0 holds the ColumnID. It is hidden but still read back on OK.
            this.dgvColumns.Columns[0].Visible = false;
            this.dgvColumns.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvColumns_CellDoubleClick);
            this.btnOK = new Button() { Name = "btnOK", Text = "OK", Location = new Point(236, 320) };
            this.btnCancel = new Button() { Name = "btnCancel", Text = "キャンセル", Location = new Point(324, 320) };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { this.dgvColumns, this.btnOK, this.btnCancel });
            this.ClientSize = new Size(424, 356);
            this.Name = "W_e6f95e5bc83d4061819edf8fdf96ae7a_W";
            this.Text = "項目の色";
            this.Load += new EventHandler(this.Form_Load);
        }

        /// <summary>エンティティの項目を表示順に並べ、今の色を見せる</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            dgvColumns.Rows.Clear();
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjRow in Common.GetTableColumnRows(DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR))
            {
                // Rows.Add returns the new row's index, which is used to reach the row. The colour
                // cell's text is left empty, so only its back colour shows.
                DataGridViewRow lobjItem = dgvColumns.Rows[dgvColumns.Rows.Add(lobjRow.ColumnID, lobjRow.ColumnName, lobjRow.ColumnNameDB, "")];
                // TCDrawColor is an HTML colour string. FromHtml accepts both a name and the
                // #RRGGBB form, so "#FF0000" gives red.
                lobjItem.Cells[3].Style.BackColor = ColorTranslator.FromHtml(lobjRow.TCDrawColor);
            }
        }

        private void Form_Load(object sender, EventArgs e)
        {
            ExecuteCommand(0);
        }

        /// <summary>選んだ行の色を色の選択で変える</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            if (mintRowIndex < 0)
            {
                return;
            }
            DataGridViewCell lobjCell = dgvColumns.Rows[mintRowIndex].Cells[3];
            // The current back colour is passed in so the chooser opens on it. The result goes
            // back into the same cell.
            lobjCell.Style.BackColor = Common.SelectColor(lobjCell.Style.BackColor);
        }

        private void dgvColumns_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1, which the guard in the colour
            // step then ignores.
            mintRowIndex = e.RowIndex;
            ExecuteCommand(1);
        }

        /// <summary>OK：各項目の描画色をモデルに書いて閉じる</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            foreach (DataGridViewRow lobjItem in dgvColumns.Rows)
            {
                // Each model row is looked up by the ColumnID kept in the hidden column. Rows that
                // are not found are skipped.
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow((int)lobjItem.Cells[0].Value);
                if (lobjRow != null)
                {
                    // ToHtml drops alpha and writes a named colour by its name and any other
                    // colour as #RRGGBB. For example, a picked RGB 255,0,0 is stored as "#FF0000".
                    lobjRow.TCDrawColor = ColorTranslator.ToHtml(lobjItem.Cells[3].Style.BackColor);
                }
            }
            OptionFlag = true;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(2);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
