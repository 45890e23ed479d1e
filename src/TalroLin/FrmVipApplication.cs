/*
 * Collects a required name and a yes/no donor answer. The apply button passes command 0 to
 * ExecuteCommand. The apply method stores the results in OptionText, OptionText01 and OptionFlag
 * and then closes, while cancel leaves them unset.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// VIP開発協力会員申請（名前と寄付の有無を入力する）。
    /// OK で OptionFlag を立て、名前を OptionText、寄付の回答を OptionText01 に返す。
    /// </summary>
    public sealed class FrmVipApplication : GSCForm
    {
        /// <summary>寄付の回答</summary>
        public string OptionText01 = "";

        private Label lblName;
        private TextBox txtName;
        private Label lblDonor;
        private ComboBox cboDonor;
        private Button btnOK;
        private Button btnCancel;

        public FrmVipApplication()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 申請（名前は必須）
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            // When the name is rejected, the form stays open with focus on the name box.
            if (Common.IsEmpty(txtName.Text))
            {
                txtName.Focus();
                return;
            }
            OptionText = txtName.Text.Trim();
            // The list style forbids typing, and the list starts on the second item, "いいえ".
            OptionText01 = cboDonor.Text;
            OptionFlag = true;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK has no DialogResult, so a click alone never closes the form.
            ExecuteCommand(0);
        }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.lblDonor = new Label();
            this.cboDonor = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(20, 23);
            this.lblName.Text = "名前(*)";
            this.txtName.Location = new System.Drawing.Point(150, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 19);
            this.lblDonor.AutoSize = true;
            this.lblDonor.Location = new System.Drawing.Point(20, 53);
            this.lblDonor.Text = "寄付頂いた方ですか？(*)";
            this.cboDonor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDonor.Items.AddRange(new object[] { "はい", "いいえ" });
            this.cboDonor.Location = new System.Drawing.Point(150, 50);
            this.cboDonor.Name = "cboDonor";
            this.cboDonor.SelectedIndex = 1;
            this.cboDonor.Size = new System.Drawing.Size(100, 20);
            this.btnOK.Location = new System.Drawing.Point(210, 90);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "申請";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(295, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "キャンセル";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(390, 130);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDonor);
            this.Controls.Add(this.cboDonor);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "W_ec9127a6d4494afbb1978561d7fd3614_W";
            this.Text = "VIP開発協力会員申請";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
