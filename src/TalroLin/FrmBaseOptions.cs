/*
 * Edits the shared BaseOptions settings row. On load, the two check boxes and the text box are
 * filled from Common.GetBaseOptionsRow(). On OK, the same fields are written back, OptionFlag is
 * set and the form closes. The Cancel button and the Esc key (through CancelButton) never write to
 * the row, so the settings stay unchanged.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 基本オプション（BaseOptions 行）の編集。0:表示 1:OK
    /// </summary>
    public sealed class FrmBaseOptions : GSCForm
    {
        private CheckBox chkIsAutoMakeDFBody;
        private CheckBox chkIsFormToFormShowContent;
        private TextBox txtFormToFormShowContent;
        private Button btnOK;
        private Button btnCancel;

        public FrmBaseOptions()
        {
            InitializeComponent();
        }

        //表示
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            // The row is fetched here for display and fetched again at OK; it is not held in a
            // field between the two steps.
            SettingDataSet.BaseOptionsRow row = Common.GetBaseOptionsRow();
            chkIsAutoMakeDFBody.Checked = row.IsAutoMakeDFBody;
            chkIsFormToFormShowContent.Checked = row.IsFormToFormShowContent;
            txtFormToFormShowContent.Text = row.FormToFormShowContent;
        }

        //OK
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            SettingDataSet.BaseOptionsRow row = Common.GetBaseOptionsRow();
            // Values are copied without any checks, so an empty text box stores an empty string.
            row.IsAutoMakeDFBody = chkIsAutoMakeDFBody.Checked;
            row.IsFormToFormShowContent = chkIsFormToFormShowContent.Checked;
            row.FormToFormShowContent = txtFormToFormShowContent.Text;
            OptionFlag = true;
            Close();
        }

        /// <summary>
        /// Load runs command 0, so the controls show the stored values every time the form opens.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            ExecuteCommand(0);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }

        private void InitializeComponent()
        {
            this.chkIsAutoMakeDFBody = new CheckBox();
            this.chkIsFormToFormShowContent = new CheckBox();
            this.txtFormToFormShowContent = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.chkIsAutoMakeDFBody.AutoSize = true;
            this.chkIsAutoMakeDFBody.Location = new System.Drawing.Point(20, 20);
            this.chkIsAutoMakeDFBody.Name = "chkIsAutoMakeDFBody";
            this.chkIsAutoMakeDFBody.Text = "画面・帳票の追加時にD-Formボディを作成する";
            this.chkIsFormToFormShowContent.AutoSize = true;
            this.chkIsFormToFormShowContent.Location = new System.Drawing.Point(20, 50);
            this.chkIsFormToFormShowContent.Name = "chkIsFormToFormShowContent";
            this.chkIsFormToFormShowContent.Text = "画面間の線に次の文字を表示する";
            this.txtFormToFormShowContent.Location = new System.Drawing.Point(38, 75);
            this.txtFormToFormShowContent.Name = "txtFormToFormShowContent";
            this.txtFormToFormShowContent.Size = new System.Drawing.Size(300, 19);
            this.btnOK.Location = new System.Drawing.Point(182, 115);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(263, 115);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "キャンセル";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.chkIsAutoMakeDFBody);
            this.Controls.Add(this.chkIsFormToFormShowContent);
            this.Controls.Add(this.txtFormToFormShowContent);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "W_7f3d7ac736104480af326d613a24f839_W";
            this.Text = "基本オプション";
            this.Load += new EventHandler(this.Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
