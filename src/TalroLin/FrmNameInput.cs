/*
 * A modal dialog for entering a name. The constructor sets the caption, the starting text and the
 * names already in use. The OK handler accepts the typed name only if it is non-empty and not
 * already in that list, then puts it in OptionText, sets OptionFlag and closes. The buttons run no
 * checks themselves: they pass command 0 or 1 to the inherited ExecuteCommand, and those numbers
 * match the last digit of the two public handlers.
 */
using System;
using System.Collections.Generic;

namespace TalroLin
{
    /// <summary>
    /// 名称入力画面（テンプレートのヘッダー・フッター・ボディ新規）
    /// 既存名称と同じ名称は登録できません。
    /// </summary>
    public partial class FrmNameInput : GSCForm
    {
        /// <summary>
        /// 既存名称（重複チェック用）
        /// </summary>
        private List<string> InstrHoldUpName;

        public FrmNameInput(string pstrTitle, string pstrName, List<string> pobjNames)
        {
            InitializeComponent();
            this.Text = pstrTitle;
            this.txtName.Text = pstrName;
            // A null list becomes an empty one, so the Contains check below needs no null test.
            this.InstrHoldUpName = pobjNames ?? new List<string>();
        }

        /// <summary>
        /// OK：名称を確定して閉じる
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            if (Common.IsEmpty(txtName.Text))
            {
                GSCForm.ShowMessage(string.Format(Common.W_45d742df07b84d7f9868af919276b3ad_W, "名称"));
                txtName.Focus();
                return;
            }
            // Contains compares exactly, so a difference in case or spacing makes a name count as
            // new: with "Header" stored, "header" is accepted.
            if (InstrHoldUpName.Contains(txtName.Text))
            {
                Common.ShowWarning(Common.W_243d740dfb74444db92d327df32a9307_W);
                txtName.Focus();
                return;
            }
            OptionText = txtName.Text;
            OptionFlag = true;
            Close();
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(0);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }
    }
}
