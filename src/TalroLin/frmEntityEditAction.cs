/*
 * Holds the grid and database helpers for the entity definition form. Two of them add rows to the
 * column and column-relation grids. Another attaches a shared copy/paste context menu to whichever
 * grid was clicked. One copies the item chosen in a cell's combo editor into a cell of the same
 * row. The last runs a SQL statement on the project database and loads any result into a named
 * DataTable.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// エンティティ定義画面のグリッド操作（項目行・項目リレーション行の追加、クリップボード、
    /// コードマスタの貼り付け、SQLの実行）
    /// </summary>
    public sealed class frmEntityEditAction
    {
        /// <summary>
        /// 項目グリッドに新しい行を追加する。ID（セル0）は空で、保存時に採番される。
        /// </summary>
        public DataGridViewRow AddColumn(DataGridView pdgv)
        {
            int lintIndex = pdgv.Rows.Add();
            DataGridViewRow dgr = pdgv.Rows[lintIndex];
            dgr.Cells[0].Value = "";
            for (int i = 0; i < dgr.Cells.Count; i++)
            {
                // Check box cells are set to false so they start with a boolean rather than null.
                if (dgr.Cells[i] is DataGridViewCheckBoxCell)
                {
                    dgr.Cells[i].Value = false;
                }
            }
            // データ型は一覧の先頭、列カラーは 0
            DataGridViewComboBoxColumn lobjDataTypeColumn = pdgv.Columns[5] as DataGridViewComboBoxColumn;
            // If column 5 is not a combo box column, or its list is empty, the data type cell
            // stays null.
            if (lobjDataTypeColumn != null && lobjDataTypeColumn.Items.Count > 0)
            {
                dgr.Cells[5].Value = lobjDataTypeColumn.Items[0];
            }
            dgr.Cells[15].Value = -1;
            dgr.Cells[17].Value = 0;
            return dgr;
        }

        /// <summary>
        /// 項目リレーショングリッドに新しい行を追加する。
        /// </summary>
        public DataGridViewRow AddColumnRelation(DataGridView pdgv)
        {
            int lintIndex = pdgv.Rows.Add();
            return pdgv.Rows[lintIndex];
        }

        /// <summary>
        /// セルが選ばれたとき、そのセルを現在のセルにして、コピー／貼り付けのメニューをグリッドに付ける。
        /// 見出しのクリック（-1）ではメニューを外す。
        /// </summary>
        public void ShowContextMenu(int pintColumnIndex, int pintRowIndex, DataGridView pdgv, ContextMenuStrip pcms)
        {
            if (pintColumnIndex < 0 || pintRowIndex < 0)
            {
                pdgv.ContextMenuStrip = null;
                return;
            }
            // The menu items are created only on the first call, so later calls don't add
            // duplicates. The handlers capture the grid passed on that first call, so a menu
            // shared between grids keeps acting on that first grid.
            if (pcms.Items.Count == 0)
            {
                pcms.Items.Add("コピー", null, delegate(object sender, EventArgs e)
                {
                    object lobjValue = pdgv.CurrentCell == null ? null : pdgv.CurrentCell.Value;
                    if (!Common.IsEmpty(lobjValue))
                    {
                        Clipboard.SetText(lobjValue.ToString());
                    }
                });
                pcms.Items.Add("貼り付け", null, delegate(object sender, EventArgs e)
                {
                    if (pdgv.CurrentCell != null && !pdgv.CurrentCell.ReadOnly && Clipboard.ContainsText())
                    {
                        pdgv.CurrentCell.Value = Clipboard.GetText();
                    }
                });
            }
            // Both handlers act on CurrentCell, so it must point at the clicked cell before the
            // menu opens.
            pdgv.CurrentCell = pdgv[pintColumnIndex, pintRowIndex];
            pdgv.ContextMenuStrip = pcms;
        }

        /// <summary>
        /// 編集中のコードマスタ欄で選ばれた名称を、その行の指定の列に貼り付けて確定する。
        /// </summary>
        public void PasteCodeMaster(int pintColumnIndex, int pintRowIndex, DataGridView pdgv, int pintPasteColumnIndex)
        {
            // EditingControl is present only while a cell is being edited. When the column is not
            // a combo box one, or nothing is chosen yet, no cell changes.
            ComboBox lobjEditor = pdgv.EditingControl as ComboBox;
            if (lobjEditor == null || lobjEditor.SelectedItem == null)
            {
                return;
            }
            pdgv.Rows[pintRowIndex].Cells[pintPasteColumnIndex].Value = lobjEditor.SelectedItem;
            // When the target is the cell being edited itself, it is marked dirty so the grid
            // commits the new value instead of treating the edit as unchanged.
            if (pintPasteColumnIndex == pintColumnIndex)
            {
                pdgv.NotifyCurrentCellDirty(true);
            }
        }

        /// <summary>
        /// SQLをプロジェクトのデータベースで実行し、結果を表名の表で返す（件数を知らせる）。
        /// </summary>
        public DataTable ExecuteSql(string pstrSql, string pstrTableName)
        {
            DataTable lobjTable = new DataTable(pstrTableName);
            if (Common.IsEmpty(pstrSql))
            {
                return lobjTable;
            }
            using (DbConnection lobjConnection = SqlBuilderFactory.GetSqlBuilder(Common.DBType).Open())
            {
                using (DbCommand lobjCommand = lobjConnection.CreateCommand())
                {
                    lobjCommand.CommandText = pstrSql;
                    using (DbDataReader lobjReader = lobjCommand.ExecuteReader())
                    {
                        lobjTable.Load(lobjReader);
                        // A statement with no result set leaves the table without columns, so
                        // RecordsAffected supplies the count instead; for example, an UPDATE of 3
                        // rows on "T" shows "T : 3".
                        int lintCount = lobjTable.Columns.Count > 0 ? lobjTable.Rows.Count : lobjReader.RecordsAffected;
                        GSCForm.ShowMessage(pstrTableName + " : " + lintCount);
                    }
                }
            }
            return lobjTable;
        }
    }
}
