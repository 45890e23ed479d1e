/*
 * A project-information dialog built entirely in code. The constructor lays out seven label and
 * text-box rows plus OK and Cancel. Load fills the boxes from the project row, and OK writes the
 * three editable fields back and saves. Version, the two dates and the folder are read-only.
 * Cancel closes through its DialogResult without touching the row or setting OptionFlag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// プロジェクト情報：プロジェクト行の名称・説明・作成者を編集し、バージョン・作成日時・最後更新・フォルダを表示する。
    /// </summary>
    public sealed class FrmProjectInfo : GSCForm
    {
        private readonly TextBox txtName = new TextBox();
        private readonly TextBox txtDescription = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly TextBox txtAuthor = new TextBox();
        private readonly TextBox txtVersion = new TextBox { ReadOnly = true };
        private readonly TextBox txtCreateDate = new TextBox { ReadOnly = true };
        private readonly TextBox txtUpdateDate = new TextBox { ReadOnly = true };
        private readonly TextBox txtFolder = new TextBox { ReadOnly = true };

        public FrmProjectInfo()
        {
            Text = "プロジェクト情報";
            ClientSize = new Size(450, 300);
            // Labels and boxes are paired by position, so both arrays must keep the same length
            // and order.
            string[] lobjLabels = { "名称", "説明", "作成者", "バージョン", "作成日時", "最後更新", "フォルダ" };
            TextBox[] lobjBoxes = { txtName, txtDescription, txtAuthor, txtVersion, txtCreateDate, txtUpdateDate, txtFolder };
            // Rows stack from y=15, and each row advances by the box's actual Height plus 8. If
            // the single-line boxes keep 19 and the description takes 60, the rows start at 15,
            // 42, 110, 137, 164, 191 and 218, the loop ends at 245, and the buttons sit at 250.
            int lintTop = 15;
            for (int i = 0; i < lobjBoxes.Length; i++)
            {
                Controls.Add(new Label { Text = lobjLabels[i], Location = new Point(15, lintTop + 3), AutoSize = true });
                lobjBoxes[i].SetBounds(100, lintTop, 330, lobjBoxes[i].Multiline ? 60 : 19);
                Controls.Add(lobjBoxes[i]);
                lintTop += lobjBoxes[i].Height + 8;
            }
            Button btnOK = new Button { Text = "OK", Location = new Point(274, lintTop + 5), Size = new Size(75, 25) };
            // OK goes through ExecuteCommand(1) and Load through ExecuteCommand(0), matching the
            // last digit of the two public handlers.
            btnOK.Click += delegate { ExecuteCommand(1); };
            // Cancel bypasses ExecuteCommand. Its DialogResult closes the dialog, and setting it
            // as CancelButton ties Escape to it.
            Button btnCancel = new Button { Text = "キャンセル", Location = new Point(355, lintTop + 5), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Load += delegate { ExecuteCommand(0); };
        }

        /// <summary>プロジェクト行を表示する（プロジェクトが無ければ知らせて閉じる）</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            SettingDataSet.ProjectRow lobjProject = Common.GetProjectRow();
            // With no project row, the warning is shown and the form closes during Load, before
            // any box is filled.
            if (lobjProject == null)
            {
                Common.ShowWarning(Common.W_d97dfbb638cb410eb0cb86071c87362e_W);
                Close();
                return;
            }
            // Each column is read by name through the row indexer and turned into text with
            // Common.ToStr before it is shown.
            txtName.Text = Common.ToStr(lobjProject["DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR"]);
            txtDescription.Text = Common.ToStr(lobjProject["DONT_DISASSEMBLE_ME8e47a518e5f6427e8f493c00edadf974MELVODOR"]);
            txtAuthor.Text = Common.ToStr(lobjProject["DONT_DISASSEMBLE_ME8eaf7aaa8b2c4ed6b5188e1a325a57a8MELVODOR"]);
            txtVersion.Text = Common.ToStr(lobjProject["DONT_DISASSEMBLE_ME064d383b6a214d84963408aef3f06102MELVODOR"]);
            txtCreateDate.Text = Common.ToStr(lobjProject["CreateDate"]);
            txtUpdateDate.Text = Common.ToStr(lobjProject["UpdateDate"]);
            txtFolder.Text = Common.ToStr(lobjProject["DONT_DISASSEMBLE_ME763d30866bfa4fcf854d7b89bf79b0b1MELVODOR"]);
        }

        /// <summary>名称・説明・作成者をプロジェクト行に入れて設定を保存する（名称は必須）</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // An empty name only moves focus back to the box, with no message, and nothing is
            // written.
            if (Common.IsEmpty(txtName.Text))
            {
                txtName.Focus();
                return;
            }
            SettingDataSet.ProjectRow lobjProject = Common.GetProjectRow();
            // Name and author are trimmed, but the description is stored as typed so its line
            // breaks and spacing are kept.
            lobjProject.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR = txtName.Text.Trim();
            lobjProject.DONT_DISASSEMBLE_ME8e47a518e5f6427e8f493c00edadf974MELVODOR = txtDescription.Text;
            lobjProject.DONT_DISASSEMBLE_ME8eaf7aaa8b2c4ed6b5188e1a325a57a8MELVODOR = txtAuthor.Text.Trim();
            Common.W_2234e8c6668f4978a6b315308b00e5d7_W();
            // OptionFlag is set only on this path, after the row is written, so a caller can tell
            // OK from Cancel.
            OptionFlag = true;
            Close();
        }
    }
}
