/*
 * Collects the input for a bulk rename of column names. The form has two multiline boxes for the
 * logical and physical name lists, a choice of direction, and a case-sensitivity flag. Nothing is
 * converted here. OK copies the raw box texts and the two choices into the public Return fields,
 * sets OptionFlag and closes. The caller reads those fields after the dialog closes. Cancel only
 * closes, which leaves the fields at their initial values.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 項目名の一括変更：論理名と物理名の一覧（1 行 1 項目、同じ行どうしが対）と、変換の向き・大文字小文字の区別を受け取る
    /// </summary>
    public sealed class FrmColumnNameBulkChange : GSCForm
    {
        private TextBox txtLogicColumns;
        private TextBox txtPhysicalColumns;
        private RadioButton rdoLogicToPhysics;
        private RadioButton rdoPhysicsToLogic;
        private CheckBox chkMojiCaseDistinction;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// These initial values stand if the form closes without OK: empty lists,
        /// logical-to-physical, and case-insensitive.
        /// </summary>
        public string ReturnLogicColumns = "";
        public string ReturnPhysicalColumns = "";
        public bool ReturnIsLogicToPhysics = true;
        public bool ReturnIsMojiCaseDistinction = false;

        public FrmColumnNameBulkChange()
        {
            W_52d501fba5de44da8d70ebcaf3dd9806_W();
        }

        private void W_52d501fba5de44da8d70ebcaf3dd9806_W()
        {
            // The second argument is the X position. The boxes sit at x 12 and x 262, each 238
            // wide, so the two lists lie side by side for matching line by line.
            this.txtLogicColumns = NewList("txtLogicColumns", 12);
            this.txtPhysicalColumns = NewList("txtPhysicalColumns", 262);
            // Both radio buttons share one container, so checking one clears the other.
            // Logical-to-physical starts checked, matching the default of ReturnIsLogicToPhysics.
            this.rdoLogicToPhysics = new RadioButton() { Name = "rdoLogicToPhysics", Text = "論理名 → 物理名", Checked = true, AutoSize = true, Location = new System.Drawing.Point(12, 12) };
            this.rdoPhysicsToLogic = new RadioButton() { Name = "rdoPhysicsToLogic", Text = "物理名 → 論理名", AutoSize = true, Location = new System.Drawing.Point(170, 12) };
            this.chkMojiCaseDistinction = new CheckBox() { Name = "chkMojiCaseDistinction", Text = "大文字/小文字を区別する", AutoSize = true, Location = new System.Drawing.Point(330, 12) };
            this.btnOK = new Button() { Name = "btnOK", Text = "OK", Location = new System.Drawing.Point(330, 340) };
            this.btnCancel = new Button() { Name = "btnCancel", Text = "キャンセル", Location = new System.Drawing.Point(420, 340) };
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.AddRange(new Control[] { this.rdoLogicToPhysics, this.rdoPhysicsToLogic, this.chkMojiCaseDistinction,
                this.txtLogicColumns, this.txtPhysicalColumns, this.btnOK, this.btnCancel });
            this.ClientSize = new System.Drawing.Size(512, 376);
            this.Name = "W_b39b2275432a4a239be0d9078836e7be_W";
            this.Text = "項目名の一括変更";
        }

        private static TextBox NewList(string pstrName, int pintX)
        {
            // AcceptsReturn makes Enter add a new line in the box, so each name can go on its own
            // line.
            return new TextBox() { Name = pstrName, Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true,
                Location = new System.Drawing.Point(pintX, 40), Size = new System.Drawing.Size(238, 290) };
        }

        /// <summary>OK：一覧と選択を返して閉じる</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            // The texts are copied as they are, line breaks included. Splitting and pairing the
            // lines is left to the caller.
            ReturnLogicColumns = txtLogicColumns.Text;
            ReturnPhysicalColumns = txtPhysicalColumns.Text;
            // Only the first radio button is read, because the second is always its opposite.
            ReturnIsLogicToPhysics = rdoLogicToPhysics.Checked;
            ReturnIsMojiCaseDistinction = chkMojiCaseDistinction.Checked;
            OptionFlag = true;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(0);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
