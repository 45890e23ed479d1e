/*
 * Reuses the body group name-list editor for variables, pointing its row lookup, creation and
 * deletion at the TParam rows of the given parent ID.
 */
using System.Data;

namespace TalroLin
{
    /// <summary>
    /// 変数編集画面（-1：共通変数、ボディID：そのボディの個別変数）
    /// 名称一覧の編集はボディグループ編集画面と同じです。
    /// </summary>
    public class FrmTParamEdit : FrmBodyGroupEdit
    {
        private int InstrTParentID = -1;

        public FrmTParamEdit(int intTParentID)
        {
            this.InstrTParentID = intTParentID;
            this.Text = intTParentID == -1 ? "共通変数" : "個別変数";
            this.colName.HeaderText = "変数名";
        }

        protected override DataRow[] GetNameRows()
        {
            return Common.GetTParamRows(this.InstrTParentID);
        }

        protected override DataRow NewNameRow()
        {
            return Common.NewTParamRow(this.InstrTParentID);
        }

        protected override void DeleteNameRow(DataRow row)
        {
            // Removes the row from its table outright instead of only marking it deleted.
            row.Table.Rows.Remove(row);
        }
    }
}
