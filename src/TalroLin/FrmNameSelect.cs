/*
 * A list-box picker. The constructor copies the given names into the list in their order. OK
 * returns the selected entry's text in OptionText and sets OptionFlag, but warns and stays open
 * when nothing is selected. A double-click on the list is wired to the same handler as the OK
 * button.
 */
using System;
using System.Collections.Generic;

namespace TalroLin
{
    /// <summary>
    /// 名称選択画面（機能変数・共通変数・個別変数の挿入）
    /// </summary>
    public partial class FrmNameSelect : GSCForm
    {
        public FrmNameSelect(List<string> pobjNames)
        {
            InitializeComponent();
            // A null list throws here. An empty list leaves nothing to select, so OK can only
            // warn.
            foreach (string name in pobjNames)
            {
                lstName.Items.Add(name);
            }
        }

        /// <summary>
        /// OK：選択した名称を返して閉じる
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            if (lstName.SelectedIndex < 0)
            {
                Common.ShowWarning(Common.W_34f0ab39a0d446adaec63a70c1d4a30b_W);
                return;
            }
            OptionText = lstName.SelectedItem.ToString();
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
