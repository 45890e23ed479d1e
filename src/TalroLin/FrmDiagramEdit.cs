/*
 * Edits or creates one diagram row of Common.ERModel in a fixed dialog. The constructor stores the
 * diagram and group IDs, builds the controls, then calls ExecuteCommand(0). The load method fills
 * the group list and, when the getter finds a row for mintDiagramID, copies that row's fields into
 * the controls. The OK button calls ExecuteCommand(1); the save method refuses an empty name,
 * otherwise reuses the found row or adds one with the typed name and kind, writes the fields back,
 * returns the row's ID in OptionLevel, sets OptionFlag and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// ダイアグラムの新規・編集（名前、分類、グループ、出力対象）。
    /// 保存すると OptionFlag を立て、ダイアグラム ID を OptionLevel に返す。
    /// </summary>
    public sealed class FrmDiagramEdit : GSCForm
    {
        /// <summary>
        /// Diagram to load and save; when the getter returns null for it, load and save treat the
        /// dialog as creating a new diagram.
        /// </summary>
        private readonly int mintDiagramID;
        /// <summary>
        /// Group preselected when no existing row is found; an existing row's own group replaces it
        /// in load.
        /// </summary>
        private readonly int mintGroupID;
        private TextBox txtName;
        private ComboBox cboKind;
        private ComboBox cboGroup;
        private CheckBox chkIsOutput;
        private TextBox txtNoOutputRiyu;
        private TextBox txtDescription;
        private Button btnOK;
        private Button btnCancel;

        /// <param name="pintDiagramID">編集するダイアグラム（-1 で新規）</param>
        /// <param name="pintGroupID">新規のときのグループ（-1 でなし）</param>
        public FrmDiagramEdit(int pintDiagramID, int pintGroupID)
        {
            mintDiagramID = pintDiagramID;
            mintGroupID = pintGroupID;
            InitializeComponent();
            // Runs only after InitializeComponent, because the load method writes into cboGroup,
            // cboKind and the other controls.
            ExecuteCommand(0);
        }

        /// <summary>
        /// 読込
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            cboGroup.Items.Clear();
            // The first item, ID -1, stands for no group and is also the fallback selection when
            // no item matches.
            cboGroup.Items.Add(new KeyValuePairItem(-1, "（なし）"));
            foreach (ERModelDataSet.ESDiagramGroupRow lobjGroup in Common.ERModel.ESDiagramGroup.Select("", "Sort ASC"))
            {
                cboGroup.Items.Add(new KeyValuePairItem(lobjGroup.DiagramGroupID, lobjGroup.Name));
            }
            int lintGroupID = mintGroupID;
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lobjRow = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(mintDiagramID);
            // No row found: a new diagram starts with the first kind selected and output turned
            // on.
            if (lobjRow == null)
            {
                cboKind.SelectedIndex = 0;
                chkIsOutput.Checked = true;
            }
            else
            {
                txtName.Text = lobjRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
                // A stored kind outside 0 to Items.Count-1 (three items here) falls back to 0, so
                // for example 5 shows as the first kind instead of throwing.
                cboKind.SelectedIndex = lobjRow.DiagramBunRui >= 0 && lobjRow.DiagramBunRui < cboKind.Items.Count ? lobjRow.DiagramBunRui : 0;
                // The kind is fixed once a diagram exists; save passes the kind only on the path
                // that adds a row.
                cboKind.Enabled = false;
                lintGroupID = lobjRow.DiagramGroupID;
                chkIsOutput.Checked = lobjRow.IsOutput;
                txtNoOutputRiyu.Text = lobjRow.NoOutputRiyu;
                // A null Description is checked with IsNull first and shown as empty text.
                txtDescription.Text = lobjRow.IsNull("Description") ? "" : lobjRow.Description;
            }
            // Start on （なし） so an ID that matches no group still leaves a valid selection; the
            // loop then picks the item whose ID equals lintGroupID, the last one if several match.
            cboGroup.SelectedIndex = 0;
            for (int i = 0; i < cboGroup.Items.Count; i++)
            {
                if (((KeyValuePairItem)cboGroup.Items[i]).ID == lintGroupID)
                {
                    cboGroup.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        /// 保存（名前は必須）
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // An empty name shows a message and returns focus to the name box, and nothing is
            // written.
            if (Common.IsEmpty(txtName.Text))
            {
                ShowMessage("名前を入力してください。");
                txtName.Focus();
                return;
            }
            // The ?? adds a row only when none exists for mintDiagramID; the trimmed name and the
            // kind index cast to DiagramKindEnum are used only on that path.
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lobjRow = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(mintDiagramID)
                ?? Common.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(txtName.Text.Trim(), (DiagramKindEnum)cboKind.SelectedIndex);
            // Assigned again so that an existing row also gets the trimmed name.
            lobjRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = txtName.Text.Trim();
            // cboGroup always has a selection after load, at least the -1 item, so the cast has an
            // item to read.
            lobjRow.DiagramGroupID = ((KeyValuePairItem)cboGroup.SelectedItem).ID;
            lobjRow.IsOutput = chkIsOutput.Checked;
            lobjRow.NoOutputRiyu = txtNoOutputRiyu.Text;
            lobjRow.Description = txtDescription.Text;
            // The caller reads the diagram's ID from OptionLevel once OptionFlag is set.
            OptionLevel = lobjRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
            OptionFlag = true;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }

        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.cboKind = new ComboBox();
            this.cboGroup = new ComboBox();
            this.chkIsOutput = new CheckBox();
            this.txtNoOutputRiyu = new TextBox();
            this.txtDescription = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            string[] lstrLabels = new string[] { "名前", "分類", "グループ", "", "出力しない理由", "説明" };
            for (int i = 0; i < lstrLabels.Length; i++)
            {
                Label lobjLabel = new Label();
                lobjLabel.AutoSize = true;
                lobjLabel.Location = new System.Drawing.Point(15, 18 + i * 28);
                lobjLabel.Text = lstrLabels[i];
                this.Controls.Add(lobjLabel);
            }
            this.txtName.Location = new System.Drawing.Point(120, 15);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 19);
            this.cboKind.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboKind.Items.AddRange(new object[] { "モデル図", "業務フロー図", "画面フロー図" });
            this.cboKind.Location = new System.Drawing.Point(120, 43);
            this.cboKind.Name = "cboKind";
            this.cboKind.Size = new System.Drawing.Size(160, 20);
            this.cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGroup.Location = new System.Drawing.Point(120, 71);
            this.cboGroup.Name = "cboGroup";
            this.cboGroup.Size = new System.Drawing.Size(260, 20);
            this.chkIsOutput.AutoSize = true;
            this.chkIsOutput.Location = new System.Drawing.Point(120, 99);
            this.chkIsOutput.Name = "chkIsOutput";
            this.chkIsOutput.Text = "出力対象";
            this.txtNoOutputRiyu.Location = new System.Drawing.Point(120, 127);
            this.txtNoOutputRiyu.Name = "txtNoOutputRiyu";
            this.txtNoOutputRiyu.Size = new System.Drawing.Size(260, 19);
            this.txtDescription.Location = new System.Drawing.Point(120, 155);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(260, 60);
            this.btnOK.Location = new System.Drawing.Point(220, 228);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 228);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "キャンセル";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 265);
            this.Controls.AddRange(new Control[] { this.txtName, this.cboKind, this.cboGroup, this.chkIsOutput, this.txtNoOutputRiyu, this.txtDescription, this.btnOK, this.btnCancel });
            this.Name = "FrmDiagramEdit";
            this.Text = "ダイアグラム";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
