/*
 * Lets the user tick several users in a checked list and returns their IDs and their "number:name"
 * labels as comma-joined strings. The constructor stores the incoming ID string. The Load, OK and
 * Cancel handlers pass command numbers 0, 1 and 2 to ExecuteAction. The fill method fills
 * mlstRiyosyaIDs in the same order as the list items, so a checked index maps straight to its ID.
 * Only the OK path sets IsUpdated and the two return fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ESEDRAS
{
    /// <summary>
    /// 利用者選択（小機能編集 mySystemList の利用者列から開く）。
    /// システム・利用者（ES 詳細の区分 2）を複数選び、ID と「番号:名称」をカンマ区切りで返す。
    /// </summary>
    public partial class RiyosyaSelectForm : mySystemBase
    {
        /// <summary>開いたときに選ばれている利用者 ID（カンマ区切り）</summary>
        private string mstrRiyosyaIDs = "";

        /// <summary>一覧の項目と同じ並びの利用者 ID</summary>
        private List<int> mlstRiyosyaIDs = new List<int>();

        /// <summary>選んだ利用者 ID（カンマ区切り）</summary>
        public string ReturnRiyosyaIDs = "";

        /// <summary>選んだ利用者の「番号:名称」（カンマ区切り）</summary>
        public string ReturnRiyosyaNames = "";

        public RiyosyaSelectForm(string pstrRiyosyaIDs)
        {
            InitializeComponent();
            // A null argument becomes an empty string, so the later Split never sees null. An
            // empty string splits into one empty entry, which matches no ID.
            mstrRiyosyaIDs = pstrRiyosyaIDs ?? "";
        }

        /// <summary>
        /// ロード：利用者の一覧を作り、渡された ID を選ぶ
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            Common.SetTitleLabelStyle(this.lblTitle);
            List<string> lstSelected = new List<string>();
            // Each entry is trimmed and then compared as text with each row's DetailID. For
            // example, "3, 5" ticks the items whose IDs are 3 and 5.
            foreach (string strID in mstrRiyosyaIDs.Split(Common.StringSeperator))
            {
                lstSelected.Add(strID.Trim());
            }
            this.clbRiyosya.Items.Clear();
            // Both lists are cleared together, so index i in the checked list and index i in
            // mlstRiyosyaIDs keep referring to the same row.
            mlstRiyosyaIDs.Clear();
            foreach (TalroLin.SettingDataSet.ESDetailRow row in Common.GetESDetailRows(2))
            {
                mlstRiyosyaIDs.Add(row.DetailID);
                this.clbRiyosya.Items.Add(row.Bango + ":" + row.Name, lstSelected.Contains(row.DetailID.ToString()));
            }
        }

        /// <summary>
        /// OK：選んだ利用者を返して閉じる
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            List<string> lstIDs = new List<string>();
            List<string> lstNames = new List<string>();
            // CheckedIndices come in ascending index order, so IDs and names are returned in list
            // order, not in the order they were ticked. With nothing checked, both results are
            // empty strings.
            foreach (int index in this.clbRiyosya.CheckedIndices)
            {
                lstIDs.Add(mlstRiyosyaIDs[index].ToString());
                lstNames.Add(this.clbRiyosya.Items[index].ToString());
            }
            // Checked IDs 3 and 7, shown as "A1:Foo" and "B2:Bar", give "3,7" and "A1:Foo,B2:Bar".
            ReturnRiyosyaIDs = string.Join(",", lstIDs);
            ReturnRiyosyaNames = string.Join(",", lstNames);
            // IsUpdated maps to OptionFlag in the base form. Cancel only closes and leaves the
            // flag as it was.
            this.IsUpdated = true;
            this.Close();
        }

        /// <summary>
        /// キャンセル
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            this.Close();
        }

        private void RiyosyaSelectForm_Load(object sender, EventArgs e)
        {
            ExecuteAction(0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteAction(1);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ExecuteAction(2);
        }
    }
}
