/*
 * Dialog for one action row belonging to a screen number. The constructor records the screen
 * number and the action id (-1 for a new one), and load shows an existing row's values. OK writes
 * the boxes into that row, or into a newly added one, then reports the row's id through
 * OptionLevel with OptionFlag set. Load, OK and Cancel pass 0, 1 and 2 to the inherited
 * ExecuteCommand.
 */
using System;

namespace TalroLin
{
    /// <summary>
    /// アクション編集（アクション一覧 FrmActionList の追加・プロパティから開く）。
    /// アクションID・アクション名・イベント名・概要を画面項目のアクション行に書く。
    /// </summary>
    public partial class FrmActionEdit : GSCForm
    {
        /// <summary>画面項目の ID（アクション行の DONT_…37ae51cd…）</summary>
        private int gamenNo = -1;

        /// <summary>編集するアクションの ID（-1 は新規）</summary>
        private int actionId = -1;

        public FrmActionEdit(int pintGamenNo, int pintActionID)
        {
            InitializeComponent();
            gamenNo = pintGamenNo;
            actionId = pintActionID;
        }

        /// <summary>
        /// ロード：既存のアクションなら値を表示する
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            Common.SetTitleLabel(lblTitle);
            DesignDataSet.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow lobjActionRow =
                Common.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(actionId);
            // When the lookup gives no row, the boxes keep their designer values.
            if (lobjActionRow != null)
            {
                txtActionID.Text = lobjActionRow.ActionID;
                txtActionName.Text = lobjActionRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
                txtEventName.Text = lobjActionRow.EventName;
                txtGaiyo.Text = lobjActionRow.Gaiyo;
            }
        }

        /// <summary>
        /// OK：アクション行に書き（新規なら作り）、その ID を返して閉じる
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // A row is added under gamenNo only when the lookup by actionId returns null, so
            // editing an existing action never creates a second row.
            DesignDataSet.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow lobjActionRow =
                Common.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(actionId) ??
                Common.AddDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(gamenNo);
            lobjActionRow.ActionID = txtActionID.Text.Trim();
            lobjActionRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = txtActionName.Text.Trim();
            lobjActionRow.EventName = txtEventName.Text.Trim();
            // Unlike the other three fields, the multiline overview is stored untrimmed.
            lobjActionRow.Gaiyo = txtGaiyo.Text;
            // The caller reads this id after ShowDialog to fetch the row it must show.
            OptionLevel = lobjActionRow.GamenActionDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR;
            OptionFlag = true;
            Close();
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            // Closes without writing the row or setting OptionFlag.
            Close();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            ExecuteCommand(0);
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
