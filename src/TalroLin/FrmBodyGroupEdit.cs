/*
 * Edits a list of names that live in DataRows. Display puts each source row into the grid and
 * keeps the DataRow in the grid row's Tag; OK uses that Tag to tell existing rows from new ones.
 * The three protected virtual methods choose the rows to show, how to add a row and how to delete
 * one, so overriding them points the same flow at another table. Load, OK and Cancel call
 * ExecuteCommand with 0, 1 and 2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// ボディグループ編集画面（名称一覧の編集。変数編集画面 FrmTParamEdit も使う）
    /// 行の追加・名称変更・削除（Deleteキー）を行い、OKでテンプレートデータへ反映します。
    /// 保存はテンプレート管理画面・編集画面の「保存」で行います。
    /// </summary>
    public partial class FrmBodyGroupEdit : GSCForm
    {
        public FrmBodyGroupEdit()
        {
            InitializeComponent();
        }

        private void W_1db5ef866e3645e8a7af0e9c347aa115_W_Load(object sender, EventArgs e)
        {
            ExecuteCommand(0);
        }

        /// <summary>
        /// 表示：名称を一覧に読み込む（行のTagに元の行を持つ）
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            dgvName.Rows.Clear();
            foreach (DataRow row in GetNameRows())
            {
                // Rows.Add returns the new row's index, which is used to set that row's Tag.
                dgvName.Rows[dgvName.Rows.Add(row["Name"])].Tag = row;
            }
        }

        /// <summary>
        /// OK：一覧の内容（追加・名称変更・削除）を反映して閉じる
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // A null result means a message was already shown and the bad cell selected; the form
            // stays open and nothing is changed.
            List<DataGridViewRow> rows = GetCheckedNameRows(dgvName);
            if (rows == null)
            {
                return;
            }
            // Deletion runs before any additions, so only the rows that existed before are
            // compared. Example: the source has A, B and D, and the grid has A, B renamed to B2,
            // and a new row C. D is removed, B is renamed to B2, and C is added.
            foreach (DataRow row in GetNameRows())
            {
                // Tag is compared with the row by reference, so a row matches only the grid row it
                // was loaded into.
                if (rows.Find(r => r.Tag == row) == null)
                {
                    DeleteNameRow(row);
                }
            }
            foreach (DataGridViewRow r in rows)
            {
                // Rows the user added have no Tag, so they get a fresh row, which NewNameRow has
                // already added to its table.
                DataRow row = (r.Tag as DataRow) ?? NewNameRow();
                row["Name"] = r.Cells[0].Value.ToString();
            }
            OptionFlag = true;
            Close();
        }

        /// <summary>
        /// 編集対象の行（ボディグループ）
        /// </summary>
        protected virtual DataRow[] GetNameRows()
        {
            return Common.W_87bb39a9c23e40d1a25923910d2f7738_W();
        }

        /// <summary>
        /// 追加した行（ボディグループ）
        /// </summary>
        protected virtual DataRow NewNameRow()
        {
            DataRow row = Common.ESTemplate.TBodyGroup.NewRow();
            Common.ESTemplate.TBodyGroup.Rows.Add(row);
            return row;
        }

        /// <summary>
        /// 削除：所属していたボディはグループなしにする
        /// </summary>
        protected virtual void DeleteNameRow(DataRow row)
        {
            // The cast means any override that uses a different table must also override this
            // method.
            foreach (DsESTemplate.TBodyRow bodyRow in Common.W_d16cbfa89846498d890899ef6cfb1a56_W(((DsESTemplate.TBodyGroupRow)row).TBodyGroupID))
            {
                bodyRow.TBodyGroupID = -1;
            }
            // Rows.Remove drops the row from the table instead of marking it Deleted.
            row.Table.Rows.Remove(row);
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            Close();
        }

        /// <summary>
        /// 一覧の名称チェック（空・重複）。正しければ入力行を返し、誤りがあればメッセージを出してnullを返す。
        /// </summary>
        internal static List<DataGridViewRow> GetCheckedNameRows(DataGridView dgv)
        {
            // EndEdit commits a cell that is still being edited; without it, the text just typed
            // would not be checked.
            dgv.EndEdit();
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            List<string> names = new List<string>();
            foreach (DataGridViewRow r in dgv.Rows)
            {
                // This skips the empty placeholder row used for adding new entries.
                if (r.IsNewRow)
                {
                    continue;
                }
                if (Common.IsEmpty(r.Cells[0].Value))
                {
                    GSCForm.ShowMessage(string.Format(Common.W_45d742df07b84d7f9868af919276b3ad_W, "名称"));
                    dgv.CurrentCell = r.Cells[0];
                    return null;
                }
                // Names are compared as exact strings, and checking stops at the first error. For
                // example, with A, B, A the third row is selected.
                if (names.Contains(r.Cells[0].Value.ToString()))
                {
                    Common.ShowWarning(Common.W_243d740dfb74444db92d327df32a9307_W);
                    dgv.CurrentCell = r.Cells[0];
                    return null;
                }
                names.Add(r.Cells[0].Value.ToString());
                rows.Add(r);
            }
            return rows;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ExecuteCommand(2);
        }
    }
}
