/*
 * Lists ESDiagramGroup rows in the grid that FrmListEditBase lays out, and writes the edits back
 * to Common.ERModel. OnLoad calls ExecuteCommand(0), and the display method fills the grid with
 * ID, name and sort order, sorted by Sort. The update method first checks names through the base
 * check, then applies the IDs that the base delete collected, then adds or updates one group per
 * grid row, sets OptionFlag and closes.
 */
using System.Data;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// ダイアグラムグループの編集。更新すると OptionFlag を立てる（メイン画面が図のツリーを作り直す）。
    /// </summary>
    public class FrmDiagramGroup : FrmListEditBase
    {
        public FrmDiagramGroup()
        {
            Name = "FrmDiagramGroup";
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // Display runs when the form loads rather than in the constructor.
            ExecuteCommand(0);
        }

        //表示：グループを並び順で一覧に出す
        public override void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            Text = "ダイアグラムグループ";
            W_11c1516a039c408b8c4eba2a927983f4_W.Text = "ダイアグラムグループ編集";
            W_c042ab6cc3864996879f63af2d724b28_W.HeaderText = "グループ名称";
            Common.SetTitleLabel(W_11c1516a039c408b8c4eba2a927983f4_W);
            Common.SetGridStyle(W_fc3fed1eade2432f86719f2b66bd04ae_W);
            // Cleared first so that running display again does not duplicate rows.
            W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Clear();
            foreach (DataRow dr in Common.ERModel.ESDiagramGroup.Select("", "Sort ASC"))
            {
                ERModelDataSet.ESDiagramGroupRow group = (ERModelDataSet.ESDiagramGroupRow)dr;
                W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Add(group.DiagramGroupID.ToString(), group.Name, group.Sort.ToString());
            }
        }

        //更新：削除したグループの図はグループなし(-1)にし、一覧の行をモデルへ書き戻す
        public override void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // A blank or repeated name stops the update before any change reaches the model.
            if (!W_2801df5364464d76907aea40ed8efbcf_W())
            {
                return;
            }
            ERModelDataSet model = Common.ERModel;
            // For each deleted ID, diagrams in that group move to -1 (no group) before the group
            // row is removed, so no diagram keeps the ID of a removed group.
            foreach (int deletedId in W_fb1a31ce67914669b7921dc0c3642b16_W)
            {
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow diagram in model.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select("DiagramGroupID=" + deletedId))
                {
                    diagram.DiagramGroupID = -1;
                }
                foreach (DataRow group in model.ESDiagramGroup.Select("DiagramGroupID=" + deletedId))
                {
                    model.ESDiagramGroup.Rows.Remove(group);
                }
            }
            // Cleared so the same IDs are not applied again by a later update.
            W_fb1a31ce67914669b7921dc0c3642b16_W.Clear();
            foreach (DataGridViewRow row in W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows)
            {
                ERModelDataSet.ESDiagramGroupRow group;
                // An empty ID cell marks a row added in the grid; it becomes a new group row with
                // a fresh GUID.
                if (Common.IsEmpty(row.Cells[0].Value))
                {
                    group = (ERModelDataSet.ESDiagramGroupRow)model.ESDiagramGroup.NewRow();
                    group.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = Common.CreateGuid();
                    model.ESDiagramGroup.Rows.Add(group);
                }
                else
                {
                    // A row with an ID updates the existing group, taking the first match.
                    group = (ERModelDataSet.ESDiagramGroupRow)model.ESDiagramGroup.Select("DiagramGroupID=" + row.Cells[0].Value)[0];
                }
                group.Name = row.Cells[1].Value.ToString();
                // The sort cell is parsed as int; the add method fills it with a number.
                group.Sort = int.Parse(row.Cells[2].Value.ToString());
            }
            OptionFlag = true;
            Close();
        }

        //追加（末尾に並ぶ）
        public override void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            // The next number is the row count plus one: with 3 rows, the new row is named
            // ダイアグラムグループ4 with sort 4 and an empty ID.
            string no = (W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Count + 1).ToString();
            W_fc3fed1eade2432f86719f2b66bd04ae_W.Rows.Add("", "ダイアグラムグループ" + no, no);
        }
    }
}
