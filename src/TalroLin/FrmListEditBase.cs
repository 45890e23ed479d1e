/*
 * Base for list-editing forms with a hidden ID column, a name column and a sort column. The
 * constructor builds a title, a button bar and a grid through LayOut, and the buttons call
 * ExecuteCommand with 2 (add), 3 (delete), 1 (update) and 4 (close). Display, update and add are
 * empty virtual methods for subclasses to fill. Delete removes the current grid row and records
 * its ID in a list that the subclass update applies to the model. CheckEntries, NewButton and
 * LayOut are static and take any grid or form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 一覧編集画面（ID・名称・並び順）の基底。
    /// 0:表示、1:更新、2:追加 は派生画面が実装する。3:削除、4:閉じる。
    /// </summary>
    public class FrmListEditBase : GSCForm
    {
        /// <summary>見出し</summary>
        protected Label W_11c1516a039c408b8c4eba2a927983f4_W;
        /// <summary>一覧（0:ID、1:名称、2:並び順）</summary>
        protected DataGridView W_fc3fed1eade2432f86719f2b66bd04ae_W;
        /// <summary>名称列</summary>
        protected DataGridViewTextBoxColumn W_c042ab6cc3864996879f63af2d724b28_W;
        /// <summary>削除した保存済み行のID（更新時に削除する）</summary>
        protected List<int> W_fb1a31ce67914669b7921dc0c3642b16_W = new List<int>();

        public FrmListEditBase()
        {
            InitializeComponent();
        }

        //表示
        public virtual void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
        }

        //更新
        public virtual void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
        }

        //追加
        public virtual void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
        }

        //削除：保存済みの行はIDを控え、更新時にモデルから削除する
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            // Nothing happens when the grid has no current row.
            DataGridViewRow row = W_fc3fed1eade2432f86719f2b66bd04ae_W.CurrentRow;
            if (row == null)
            {
                return;
            }
            // Only rows with an ID, which are already stored, are recorded; an unsaved added row
            // is simply dropped from the grid.
            if (!Common.IsEmpty(row.Cells[0].Value))
            {
                W_fb1a31ce67914669b7921dc0c3642b16_W.Add(int.Parse(row.Cells[0].Value.ToString()));
            }
            W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Remove(row);
        }

        //閉じる（更新しない）
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            Close();
        }

        /// <summary>
        /// 入力チェック：名称が空欄の行、他の行と同じ名称の行を拒む。
        /// </summary>
        protected bool W_2801df5364464d76907aea40ed8efbcf_W()
        {
            // Column 1 is the name column.
            return CheckEntries(W_fc3fed1eade2432f86719f2b66bd04ae_W, 1);
        }

        /// <summary>
        /// 一覧の一列の入力チェック：前後の空白を除いた値が空欄の行、他の行と（大小文字を問わず）同じ値の行を拒む。
        /// 拒んだ行のセルを選択してメッセージを出す。
        /// </summary>
        internal static bool CheckEntries(DataGridView pobjGrid, int pintColumn)
        {
            // EndEdit commits a cell still being edited, so its value is included in the check.
            pobjGrid.EndEdit();
            List<string> values = new List<string>();
            foreach (DataGridViewRow row in pobjGrid.Rows)
            {
                // Convert.ToString turns a null cell into an empty string before Trim.
                string value = Convert.ToString(row.Cells[pintColumn].Value).Trim();
                bool empty = Common.IsEmpty(value);
                // Values are compared upper-cased, so Alpha and ALPHA count as duplicates; the
                // first bad row stops the check.
                if (empty || values.Contains(value.ToUpper()))
                {
                    // The bad cell is made current so the user sees which row failed.
                    pobjGrid.CurrentCell = row.Cells[pintColumn];
                    Common.ShowWarning(empty ? Common.W_1ffacfc6f60343bb8c09d9b4f7206618_W : Common.W_243d740dfb74444db92d327df32a9307_W);
                    return false;
                }
                values.Add(value.ToUpper());
                // The trimmed value is written back, so later reads of the cell get it without
                // spaces.
                row.Cells[pintColumn].Value = value;
            }
            return true;
        }

        internal static Button NewButton(string pstrText, EventHandler pobjClick)
        {
            Button btn = new Button();
            // Texts longer than one character get a width of 75 and one-character texts get 30;
            // for example, 追加 is 75 wide.
            btn.Size = new System.Drawing.Size(pstrText.Length > 1 ? 75 : 30, 23);
            btn.Text = pstrText;
            btn.Click += pobjClick;
            return btn;
        }

        /// <summary>
        /// 一覧画面の配置：上に見出し、下にボタン（null より後のものは右寄せ）、残りに一覧（0列目はIDで非表示、以降は見出しと幅の組）。
        /// </summary>
        internal static DataGridView LayOut(Form pobjForm, Label pobjTitle, object[] pobjColumns, params Button[] pobjButtons)
        {
            DataGridView grid = new DataGridView();
            Panel pnlBottom = new Panel();
            pobjForm.SuspendLayout();
            pobjTitle.Dock = DockStyle.Top;
            pobjTitle.Height = 20;
            pobjTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // Column 0 is the hidden ID; the rest come from pobjColumns, read in pairs.
            grid.Columns.Add("colID", "ID");
            grid.Columns[0].Visible = false;
            // Pairs are header then width; for example, {名称, 250, 並び順, 80} adds columns named col0
            // and col2.
            for (int i = 0; i < pobjColumns.Length; i += 2)
            {
                grid.Columns[grid.Columns.Add("col" + i, (string)pobjColumns[i])].Width = (int)pobjColumns[i + 1];
            }
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.Dock = DockStyle.Fill;
            grid.MultiSelect = false;
            grid.RowHeadersWidth = 20;
            grid.RowTemplate.Height = 21;
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 31;
            pnlBottom.Width = pobjForm.ClientSize.Width;
            int left = 3;
            int right = pnlBottom.Width - 3;
            // Buttons before the first null are placed left to right, 3 pixels apart.
            foreach (Button btn in pobjButtons.TakeWhile(b => b != null))
            {
                btn.Location = new System.Drawing.Point(left, 4);
                left += btn.Width + 3;
            }
            // Buttons after the null are placed from the right edge in reverse order, so the last
            // one ends up rightmost; they sit 6 pixels apart and are anchored right.
            foreach (Button btn in pobjButtons.SkipWhile(b => b != null).Skip(1).Reverse())
            {
                right -= btn.Width;
                btn.Location = new System.Drawing.Point(right, 4);
                btn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                right -= 6;
            }
            // The null separator is filtered out before the buttons are added.
            pnlBottom.Controls.AddRange(pobjButtons.Where(b => b != null).ToArray());
            // The order matters for docking: the Fill grid is added first, then the bottom panel
            // and the top title, so the grid takes the space left over.
            pobjForm.Controls.Add(grid);
            pobjForm.Controls.Add(pnlBottom);
            pobjForm.Controls.Add(pobjTitle);
            pobjForm.ResumeLayout(false);
            return grid;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ExecuteCommand(2);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ExecuteCommand(3);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ExecuteCommand(4);
        }

        /// <summary>
        /// Builds a grid with a name column (250) and a sort column (80), with add and delete on
        /// the left and update and close on the right; column 1 becomes the name-column field that
        /// subclasses rename.
        /// </summary>
        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(411, 364);
            this.MinimizeBox = false;
            this.Name = "W_511d55ad7fa94d8d998482707f4e5fec_W";
            this.W_11c1516a039c408b8c4eba2a927983f4_W = new Label();
            this.W_11c1516a039c408b8c4eba2a927983f4_W.Name = "W_11c1516a039c408b8c4eba2a927983f4_W";
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W = LayOut(this, this.W_11c1516a039c408b8c4eba2a927983f4_W, new object[] { "名称", 250, "並び順", 80 },
                NewButton("追加", this.btnAdd_Click), NewButton("削除", this.btnDelete_Click), null, NewButton("更新", this.btnUpdate_Click), NewButton("閉じる", this.btnClose_Click));
            this.W_fc3fed1eade2432f86719f2b66bd04ae_W.Name = "W_fc3fed1eade2432f86719f2b66bd04ae_W";
            this.W_c042ab6cc3864996879f63af2d724b28_W = (DataGridViewTextBoxColumn)this.W_fc3fed1eade2432f86719f2b66bd04ae_W.Columns[1];
        }
    }
}
