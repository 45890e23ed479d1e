/*
 * Edits the ESDetail rows of one code kind in a grid. Load lists the rows stored under mintESId,
 * and the add, remove, up and down buttons change the grid through the shared
 * CodeDetailGridAction. OK checks the 番号 column first, then writes the whole grid back under the
 * same kind, sets OptionFlag and closes. The grid is the working copy that the OK step writes
 * back.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// コード一覧（ESDetail：種類 1:タイミング、2:システム利用者、3:コントロール規則、4:システムカラー）の編集。
    /// 0:表示 1:OK 2:追加 3:削除 4:上へ 5:下へ
    /// </summary>
    public class FrmCodeList : GSCForm
    {
        /// <summary>一覧操作</summary>
        private CodeDetailGridAction mobjGridAction = new CodeDetailGridAction();
        /// <summary>コードの種類</summary>
        private int mintESId;

        private Label lblTitle;
        private DataGridView dgrdMain;

        public FrmCodeList(string pstrName, int pintESId)
        {
            InitializeComponent();
            // Set before Load on purpose: the display step reads rows by this kind, and OK writes
            // the grid back under it.
            mintESId = pintESId;
            Text = pstrName;
            lblTitle.Text = pstrName;
        }

        //表示
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            Common.SetTitleLabel(lblTitle);
            Common.SetGridStyle(dgrdMain);
            // The grid is cleared first, so running the display step again replaces the rows
            // instead of appending duplicates.
            dgrdMain.Rows.Clear();
            foreach (SettingDataSet.ESDetailRow r in Common.GetESDetailRows(mintESId))
            {
                // Each row gets four values: the DetailID as text, then 番号, 名称 and 説明. The count
                // and order must match the grid's columns.
                dgrdMain.Rows.Add(r.DetailID.ToString(), r.Bango, r.Name, r.Description);
            }
        }

        //OK：番号は必須、一覧の中で重複不可
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // When the check fails, the method returns without writing or closing, so the user can
            // correct the grid and press OK again.
            if (!FrmListEditBase.CheckEntries(dgrdMain, CodeDetailGridAction.Column_Bango))
            {
                return;
            }
            mobjGridAction.UpdateESCode(dgrdMain, mintESId);
            // OptionFlag is set only on this path, after the write has been made.
            OptionFlag = true;
            Close();
        }

        //追加
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            // The new row's 番号 cell becomes current, so typing starts in the required column.
            dgrdMain.CurrentCell = mobjGridAction.AddRow(dgrdMain).Cells[CodeDetailGridAction.Column_Bango];
        }

        //削除
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            mobjGridAction.RemoveRow(dgrdMain);
        }

        //上へ
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            mobjGridAction.W_529988407f004eb9b96e0ce7eb846c03_W(dgrdMain);
        }

        //下へ
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            mobjGridAction.W_dafee70cc65b4363ac801bcd20d6be83_W(dgrdMain);
        }

        private void Form_Load(object sender, EventArgs e)
        {
            ExecuteCommand(0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            ExecuteCommand(2);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            ExecuteCommand(3);
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            ExecuteCommand(4);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            ExecuteCommand(5);
        }

        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.MinimizeBox = false;
            this.Name = "W_c763e6da46af4389878075688dc99edb_W";
            this.lblTitle = new Label();
            this.dgrdMain = FrmListEditBase.LayOut(this, this.lblTitle, new object[] { "番号", 80, "名称", 180, "説明", 300 },
                FrmListEditBase.NewButton("追加", this.btnAdd_Click), FrmListEditBase.NewButton("削除", this.btnDelete_Click),
                FrmListEditBase.NewButton("↑", this.btnUp_Click), FrmListEditBase.NewButton("↓", this.btnDown_Click),
                null, FrmListEditBase.NewButton("OK", this.btnOK_Click));
            this.Load += new EventHandler(this.Form_Load);
        }
    }
}
