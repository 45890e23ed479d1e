/*
 * Plain dialog with one close button that returns OK; as the CancelButton, it also closes the form
 * on Esc.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// ツール（メイン画面を隠している間に表示する画面）。呼び出し元は何も読み取らない。
    /// </summary>
    public sealed class FrmTool : GSCForm
    {
        private Button btnClose;

        public FrmTool()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnClose = new Button();
            this.SuspendLayout();
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(200, 120);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.Text = "閉じる";
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(300, 160);
            this.Controls.Add(this.btnClose);
            this.Name = "W_d7dec8a78a62430982f5af39a6844dcb_W";
            this.Text = "ツール";
            this.ResumeLayout(false);
        }
    }
}
