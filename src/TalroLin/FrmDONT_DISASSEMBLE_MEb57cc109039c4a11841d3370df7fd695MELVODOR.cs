/*
 * Edits one of two lists, chosen by CItemID. A value of -1 lists the header rows. Any other value
 * lists the ESCBunRui rows under that item and titles the form with the item's name. Display fills
 * the grid, and the add, remove, up and down buttons work on it through the shared BaseFunc
 * object, passing CItemID where needed. OK checks column 1, writes the grid to the table that
 * matches CItemID, sets IsShow and closes. Each button runs its step through InvokeMethod with the
 * number given in the class summary.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 分類設定（コードマスタ画面の「設定」）：CItemID -1 はコード区分、1..3 はその項目の分類を編集する。
    /// 0:表示 2:OK 3:上へ 4:下へ 5:追加 6:削除（番号はコードマスタ画面と同じ）
    /// </summary>
    public class FrmDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR : baseForm
    {
        FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_BaseFunc mobjBaseFunc = new FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_BaseFunc();

        /// <summary>
        /// Must be set before Load. The display branch, add, remove and OK all read it.
        /// </summary>
        public int CItemID = -1;

        private Label lblTitle;
        private DataGridView dgdHeader;

        public FrmDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR()
        {
            InitializeComponent();
        }

        //表示
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            DoNotEdit.SetTitleLabel(lblTitle);
            DoNotEdit.SetDataGridView(dgdHeader);
            // The grid is cleared first, so displaying again does not duplicate rows.
            dgdHeader.Rows.Clear();
            if (CItemID == -1)
            {
                foreach (var itemRows in DoNotEdit.GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRows())
                {
                    // The fourth value lands in column 3, which InitializeComponent hides.
                    dgdHeader.Rows.Add(itemRows.MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR.ToString(), itemRows.Name, itemRows.Description, itemRows.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR);
                }
            }
            else
            {
                var dr = DoNotEdit.GetDONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODOR(CItemID);
                // In the item branch, the window title becomes the item's name.
                Text = dr.Name;
                foreach (var itemRows in DoNotEdit.GetESCBunRuiRows(CItemID))
                {
                    dgdHeader.Rows.Add(itemRows.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.ToString(), itemRows.Name, itemRows.Description, itemRows.Code);
                }
            }
        }

        //OK：名称は必須、一覧の中で重複不可（コードマスタ画面は分類を名称で選び直す）
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            // Column 1 holds the name. When the check fails, the method returns without writing or
            // closing.
            if (!FrmListEditBase.CheckEntries(dgdHeader, 1))
            {
                return;
            }
            if (CItemID == -1)
            {
                mobjBaseFunc.UpdateESCHead(dgdHeader);
            }
            else
            {
                mobjBaseFunc.UpdateESCBunRui(dgdHeader, CItemID);
            }
            // IsShow is set only after the write has been made.
            IsShow = true;
            Close();
        }

        //上へ
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            mobjBaseFunc.UpRow(dgdHeader);
        }

        //下へ
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            mobjBaseFunc.DownRow(dgdHeader);
        }

        //追加
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            // CItemID is passed so the new row is added for the same list that is shown.
            mobjBaseFunc.AddRow(dgdHeader, CItemID);
        }

        //削除（分類の下の明細も削除される）
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
        {
            // CItemID decides which list the removal applies to.
            mobjBaseFunc.RemoveRowHeader(dgdHeader, CItemID);
        }

        private void Form_Load(object sender, EventArgs e)
        {
            InvokeMethod(0);
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Esc closes the form without running the OK step.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(500, 350);
            this.MinimizeBox = false;
            this.Name = "FrmDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR";
            this.Text = "分類設定";
            this.lblTitle = new Label();
            this.lblTitle.Text = "分類設定";
            this.dgdHeader = FrmListEditBase.LayOut(this, this.lblTitle, new object[] { "分類名称", 180, "説明", 270, "コード", 100 },
                FrmListEditBase.NewButton("追加", delegate { InvokeMethod(5); }), FrmListEditBase.NewButton("削除", delegate { InvokeMethod(6); }),
                FrmListEditBase.NewButton("↑", delegate { InvokeMethod(3); }), FrmListEditBase.NewButton("↓", delegate { InvokeMethod(4); }),
                null, FrmListEditBase.NewButton("OK", delegate { InvokeMethod(2); }));
            this.dgdHeader.Columns[3].Visible = false;
            this.Load += new EventHandler(this.Form_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
        }
    }
}
