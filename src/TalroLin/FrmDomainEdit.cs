/*
 * Edits or creates one domain row of Common.ERModel. The constructor stores the domain and group
 * IDs, builds the controls and calls ExecuteCommand(0). The load method fills the data-type list
 * from the settings dataset and the group list from the model, then copies a found row's columns
 * through CellText and selects combo items through Select. The OK button calls ExecuteCommand(1).
 * The save method rejects an empty name or one that another domain already has, reuses the row
 * from Find or makes a detached new row, writes the fields, adds the row only while it is still
 * detached, returns its ID in OptionLevel, sets OptionFlag and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// ドメインの新規・編集。保存すると OptionFlag を立て、ドメイン ID を OptionLevel に返す。
    /// 名前が空のもの、他のドメインと同じ名前のものは保存しない。
    /// </summary>
    public sealed class FrmDomainEdit : GSCForm
    {
        /// <summary>
        /// Domain to load and save; when no row is found for it, the dialog creates a domain.
        /// </summary>
        private readonly int mintDomainID;
        /// <summary>
        /// Preselected group for a new domain; an existing row's group overrides it in load.
        /// </summary>
        private readonly int mintGroupID;
        private TextBox txtDomainName;
        private TextBox txtColumnName;
        private ComboBox cboDataType;
        private TextBox txtLength;
        private TextBox txtDefaultValue;
        private CheckBox chkIsMust;
        private CheckBox chkIsUnique;
        private CheckBox chkIsAutoIdentity;
        private ComboBox cboGroup;
        private CheckBox chkIsOutput;
        private TextBox txtNoOutputRiyu;
        private TextBox txtDescription;
        private Button btnOK;
        private Button btnCancel;

        /// <param name="pintDomainID">編集するドメイン（-1 で新規）</param>
        /// <param name="pintGroupID">新規のときのグループ（-1 でなし）</param>
        public FrmDomainEdit(int pintDomainID, int pintGroupID)
        {
            mintDomainID = pintDomainID;
            mintGroupID = pintGroupID;
            InitializeComponent();
            // The controls must exist first, because the load method writes into them.
            ExecuteCommand(0);
        }

        /// <summary>
        /// 読込
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            cboDataType.Items.Clear();
            // Data types come from the settings dataset, not from the model, and the list has no
            // "none" entry.
            foreach (SettingDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow lobjType in Common.W_7dfa687b1f5e4fe9a32fe2cc8813a68f_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataType)
            {
                cboDataType.Items.Add(new KeyValuePairItem(lobjType.DataTypeID, lobjType.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR));
            }
            cboGroup.Items.Clear();
            // ID -1 is the no-group entry, and as the first item it is also where Select falls
            // back.
            cboGroup.Items.Add(new KeyValuePairItem(-1, "（なし）"));
            foreach (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow lobjGroup in Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroup.Select("", "Sort ASC"))
            {
                cboGroup.Items.Add(new KeyValuePairItem(lobjGroup.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR, lobjGroup.Name));
            }
            int lintGroupID = mintGroupID;
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow lobjRow = Common.GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow(mintDomainID);
            // A new domain starts with output on; an existing row overwrites this below.
            chkIsOutput.Checked = true;
            if (lobjRow != null)
            {
                // CellText turns DBNull columns into empty strings, so nullable columns load
                // without exceptions.
                txtDomainName.Text = CellText(lobjRow, "DomainName");
                txtColumnName.Text = CellText(lobjRow, "ColumnName");
                txtLength.Text = CellText(lobjRow, "DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR");
                txtDefaultValue.Text = CellText(lobjRow, "DefaultValue");
                txtDescription.Text = CellText(lobjRow, "DomainDescription");
                txtNoOutputRiyu.Text = CellText(lobjRow, "NoOutputRiyu");
                // Null flags read as false; IsOutput is read directly, without a null check.
                chkIsMust.Checked = !lobjRow.IsNull("IsMust") && lobjRow.IsMust;
                chkIsUnique.Checked = !lobjRow.IsNull("IsUnique") && lobjRow.IsUnique;
                chkIsAutoIdentity.Checked = !lobjRow.IsNull("IsAutoIdentity") && lobjRow.IsAutoIdentity;
                chkIsOutput.Checked = lobjRow.IsOutput;
                lintGroupID = lobjRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR;
                // A null DataTypeID becomes -1, which matches no data type, so Select leaves the
                // first type selected.
                Select(cboDataType, lobjRow.IsNull("DataTypeID") ? -1 : lobjRow.DataTypeID);
            }
            // Runs for new domains too, selecting mintGroupID or falling back to the first item.
            Select(cboGroup, lintGroupID);
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            string lstrName = txtDomainName.Text.Trim();
            if (lstrName.Length == 0)
            {
                ShowMessage("ドメイン名を入力してください。");
                txtDomainName.Focus();
                return;
            }
            // Other domains are compared by exact, case-sensitive text against the trimmed name,
            // and the row with mintDomainID is skipped so an unchanged name still saves. For
            // example, with another domain named Code, "Code" is rejected but "code" passes.
            foreach (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow lobjOther in Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR)
            {
                if (lobjOther.W_d0c22887315c4b9ca1d5e94b1a346e6a_W != mintDomainID && CellText(lobjOther, "DomainName") == lstrName)
                {
                    ShowMessage("同じ名前のドメインがあります。");
                    txtDomainName.Focus();
                    return;
                }
            }
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORDataTable lobjTable = Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR;
            // Find looks up by primary key; on a miss, NewRow gives a detached row that is added
            // below only after its fields are set.
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow lobjRow = lobjTable.Find(mintDomainID) ?? (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow)lobjTable.NewRow();
            lobjRow.DomainName = lstrName;
            lobjRow.ColumnName = txtColumnName.Text.Trim();
            lobjRow.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR = txtLength.Text.Trim();
            lobjRow.DefaultValue = txtDefaultValue.Text;
            lobjRow.DomainDescription = txtDescription.Text;
            lobjRow.IsMust = chkIsMust.Checked;
            lobjRow.IsUnique = chkIsUnique.Checked;
            lobjRow.IsAutoIdentity = chkIsAutoIdentity.Checked;
            lobjRow.IsOutput = chkIsOutput.Checked;
            lobjRow.NoOutputRiyu = txtNoOutputRiyu.Text;
            lobjRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR = ((KeyValuePairItem)cboGroup.SelectedItem).ID;
            // With nothing selected (an empty list), DataTypeID keeps its previous value, or stays
            // unset on a new row.
            if (cboDataType.SelectedItem != null)
            {
                lobjRow.DataTypeID = ((KeyValuePairItem)cboDataType.SelectedItem).ID;
            }
            // Only a new row is still Detached; a found row is already in the table and must not
            // be added again.
            if (lobjRow.RowState == DataRowState.Detached)
            {
                lobjTable.Rows.Add(lobjRow);
            }
            // Read after Rows.Add, so a new row's ID is taken once the row is in the table.
            OptionLevel = lobjRow.W_d0c22887315c4b9ca1d5e94b1a346e6a_W;
            OptionFlag = true;
            Close();
        }

        private static string CellText(DataRow pobjRow, string pstrColumn)
        {
            // DBNull gives an empty string; any other value gives its ToString text.
            return pobjRow.IsNull(pstrColumn) ? "" : pobjRow[pstrColumn].ToString();
        }

        private static void Select(ComboBox pobjCombo, int pintID)
        {
            // Falls back to the first item, or to no selection when the list is empty; the loop
            // then picks the matching ID, the last one if several match.
            pobjCombo.SelectedIndex = pobjCombo.Items.Count > 0 ? 0 : -1;
            for (int i = 0; i < pobjCombo.Items.Count; i++)
            {
                if (((KeyValuePairItem)pobjCombo.Items[i]).ID == pintID)
                {
                    pobjCombo.SelectedIndex = i;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }

        private void InitializeComponent()
        {
            this.txtDomainName = new TextBox();
            this.txtColumnName = new TextBox();
            this.cboDataType = new ComboBox();
            this.txtLength = new TextBox();
            this.txtDefaultValue = new TextBox();
            this.chkIsMust = new CheckBox();
            this.chkIsUnique = new CheckBox();
            this.chkIsAutoIdentity = new CheckBox();
            this.cboGroup = new ComboBox();
            this.chkIsOutput = new CheckBox();
            this.txtNoOutputRiyu = new TextBox();
            this.txtDescription = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            string[] lstrLabels = new string[] { "ドメイン名", "カラム名", "データ型", "桁数", "既定値", "", "グループ", "", "出力しない理由", "説明" };
            Control[] lobjInputs = new Control[] { txtDomainName, txtColumnName, cboDataType, txtLength, txtDefaultValue, chkIsMust, cboGroup, chkIsOutput, txtNoOutputRiyu, txtDescription };
            for (int i = 0; i < lstrLabels.Length; i++)
            {
                Label lobjLabel = new Label();
                lobjLabel.AutoSize = true;
                lobjLabel.Location = new System.Drawing.Point(15, 18 + i * 28);
                lobjLabel.Text = lstrLabels[i];
                this.Controls.Add(lobjLabel);
                lobjInputs[i].Location = new System.Drawing.Point(120, 15 + i * 28);
                lobjInputs[i].Size = new System.Drawing.Size(260, 20);
            }
            this.cboDataType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.txtLength.Size = new System.Drawing.Size(80, 20);
            this.chkIsMust.Text = "必須";
            this.chkIsMust.Size = new System.Drawing.Size(60, 20);
            this.chkIsUnique.Text = "ユニーク";
            this.chkIsUnique.Location = new System.Drawing.Point(185, 155);
            this.chkIsUnique.Size = new System.Drawing.Size(80, 20);
            this.chkIsAutoIdentity.Text = "自動採番";
            this.chkIsAutoIdentity.Location = new System.Drawing.Point(270, 155);
            this.chkIsAutoIdentity.Size = new System.Drawing.Size(90, 20);
            this.chkIsOutput.Text = "出力対象";
            this.txtDescription.Multiline = true;
            this.txtDescription.Size = new System.Drawing.Size(260, 50);
            this.btnOK.Location = new System.Drawing.Point(220, 330);
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(305, 330);
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "キャンセル";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 368);
            this.Controls.AddRange(lobjInputs);
            this.Controls.AddRange(new Control[] { this.chkIsUnique, this.chkIsAutoIdentity, this.btnOK, this.btnCancel });
            this.Name = "FrmDomainEdit";
            this.Text = "ドメイン";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
