/*
 * Keeps a four-column DataGridView of detail rows in step with the ESDetail table of the shared
 * settings data set. Column 0 holds the ESDetail ID, which is empty for rows added in the grid.
 * Columns 1 to 3 hold the number, name and description. Removing a row deletes its ESDetail row
 * straight away. Adding, editing and moving rows change only the grid until UpdateESCode walks the
 * rows in display order and writes each one back. UpdateESCode creates ESDetail rows for grid rows
 * with no ID and renumbers the sort field from 1.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace TalroLin
{
    internal sealed class CodeDetailGridAction : DataGridViewHelper
    {
        /// <summary>
        /// Column indexes used by UpdateESCode; index 0 is the ESDetail ID cell that RemoveRow and
        /// UpdateESCode read to find the data row.
        /// </summary>
        public const int W_27253b208d3b43bd86f020589483b08d_W = 0;
        public const int Column_Bango=1;
        public const int Column_Meisyo=2;
        public const int W_32d2f9007f704ac9beaa0a0f9da2acad_W = 3;

        /// <summary>
        /// The row is read back from the grid by index before its cells are set, so the values go
        /// onto the row the grid holds. All four cells start as empty strings: the empty ID marks
        /// the row as new for UpdateESCode, and the other three never reach its ToString calls as
        /// null.
        /// </summary>
        public DataGridViewRow AddRow(DataGridView pobjGrid)
        {
            DataGridViewRow retRow = new DataGridViewRow();
            pobjGrid.Rows.Add(retRow);
            retRow = pobjGrid.Rows[pobjGrid.Rows.Count - 1];
            retRow.Cells[0].Value = "";
            retRow.Cells[1].Value = "";
            retRow.Cells[2].Value = "";
            retRow.Cells[3].Value = "";

            return retRow;
        }

        /// <summary>
        /// Needs a current row. If its ID cell is not empty, that ID is parsed as an int and the
        /// ESDetail row with it is removed from the settings data set; an ID with no matching row
        /// only drops the grid row.
        /// </summary>
        public void RemoveRow(DataGridView pobjGrid)
        {
            if (pobjGrid.CurrentRow != null)
            {
                if (pobjGrid.Rows.Count > 0)
                {
                    DataGridViewRow row = pobjGrid.CurrentRow;
                    if (!(Common.IsEmpty(row.Cells[0].Value)))
                    {
                        // int.Parse throws when the ID cell holds text that is not a whole number.
                        SettingDataSet.ESDetailRow objESDetail = Common.W_a19c4201805344f1b621a4227f46d892_W(int.Parse(row.Cells[0].Value.ToString()));
                        if ((objESDetail) != null)
                        {
                            Common.W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.ESDetail.RemoveESDetailRow(objESDetail);
                        }
                    }
                    pobjGrid.Rows.RemoveAt(pobjGrid.CurrentRow.Index);
                }
            }
        }
        /// <summary>
        /// Moves one row by copy, remove and insert. Clone gives a row with the same layout, so the
        /// four values are copied over by hand before the original goes. The destination index is
        /// applied after the removal. For example, moving row 2 down removes it, the old row 3
        /// becomes row 2, and inserting at 3 puts the moved row after it. Moving row 2 up removes
        /// it and inserts at 1.
        /// </summary>
        private void MoveRow(DataGridView pobjGrid, int pintSrcRowIndex, int pintDesRowIndex)
        {
            //現在行
            DataGridViewRow existRow = pobjGrid.Rows[pintSrcRowIndex];
            DataGridViewRow newRow = (DataGridViewRow)pobjGrid.Rows[pintSrcRowIndex].Clone();
            newRow.Cells[0].Value = existRow.Cells[0].Value;
            newRow.Cells[1].Value = existRow.Cells[1].Value;
            newRow.Cells[2].Value = existRow.Cells[2].Value;
            newRow.Cells[3].Value = existRow.Cells[3].Value;
            //現行削除
            pobjGrid.Rows.RemoveAt(pintSrcRowIndex);
            pobjGrid.Rows.Insert(pintDesRowIndex, newRow);
            // The current cell keeps its column but follows the moved row, so repeated up or down
            // moves keep acting on the same row.
            pobjGrid.CurrentCell = pobjGrid[pobjGrid.CurrentCell.ColumnIndex, pintDesRowIndex];
        }

        /// <summary>
        /// Moves the current row up one place; does nothing when there is no current row or it is
        /// already first.
        /// </summary>
        public void W_529988407f004eb9b96e0ce7eb846c03_W(DataGridView pobjGrid)
        {
            DataGridViewRow row = pobjGrid.CurrentRow;
            if ((row != null) && (row.Index > 0))
            {
                int desRowIdx = row.Index - 1;
                MoveRow(pobjGrid, row.Index, desRowIdx);
            }
        }

        /// <summary>
        /// Moves the current row down one place; does nothing when there is no current row or it is
        /// already last.
        /// </summary>
        public void W_dafee70cc65b4363ac801bcd20d6be83_W(DataGridView pobjGrid)
        {
            DataGridViewRow row = pobjGrid.CurrentRow;
            if ((row != null) && (row.Index < (pobjGrid.Rows.Count - 1)))
            {
                int desRowIdx = row.Index + 1;
                MoveRow(pobjGrid, row.Index, desRowIdx);
            }
        }

        /// <summary>
        /// Writes every grid row to ESDetail under pintESId. Rows with an empty ID get a new
        /// ESDetail row; the others are found by their parsed ID. The sort field follows grid order
        /// from 1. For example, three rows where the second is new get sort values 1, 2 and 3, and
        /// the second one also gets a new data row.
        /// </summary>
        public void UpdateESCode(DataGridView pobjGrid, int pintESId)
        {
            int intSortNo = 1;
            foreach (DataGridViewRow row in pobjGrid.Rows)
            {
                SettingDataSet.ESDetailRow objESDetail;
                if (Common.IsEmpty(row.Cells[0].Value))
                {
                    //新規に追加された列
                    objESDetail = Common.W_3409dac8fcae42d4b77763f7fe7e32a9_W(pintESId);
                }
                else
                {
                    objESDetail = Common.W_a19c4201805344f1b621a4227f46d892_W(int.Parse(row.Cells[0].Value.ToString()));
                }
                // The parent key is set on existing rows too, so every row in the grid ends up
                // under pintESId.
                objESDetail.DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR = pintESId;
                // Number, name and description are copied as strings from columns 1, 2 and 3;
                // AddRow's empty strings keep these from being null for rows it added.
                objESDetail.Bango = row.Cells[Column_Bango].Value.ToString();
                objESDetail.Name = row.Cells[Column_Meisyo].Value.ToString();
                objESDetail.Description = row.Cells[W_32d2f9007f704ac9beaa0a0f9da2acad_W].Value.ToString();
                // This is the only place grid order reaches the data, so moves made with MoveRow
                // are lost unless this runs.
                objESDetail.DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR = intSortNo;
                intSortNo = intSortNo + 1;

            }

        }

    }
}
