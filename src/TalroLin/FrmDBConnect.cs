/*
 * Edits and tests the database connection kept in the settings row. Load fills the five boxes from
 * the row, falling back to localhost and the SQL builder's default port for the current DB type.
 * 接続 writes the trimmed values into the row and calls Common.W_2234e8c6668f4978a6b315308b00e5d7_W.
 * It then opens and disposes one connection through the builder, and only after that succeeds does
 * it show a message and close with OptionFlag set. The values are written before the test, so a
 * failed connection still leaves them in the row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// データベース接続：プロジェクトのデータベース（種類は設定行）への接続先を入力し、接続を確かめて設定行に記録する。
    /// 記録した接続先はデータベース同期とリバースが使う。
    /// </summary>
    public sealed class FrmDBConnect : GSCForm
    {
        private readonly TextBox txtHost = new TextBox();
        private readonly TextBox txtPort = new TextBox();
        private readonly TextBox txtName = new TextBox();
        private readonly TextBox txtUser = new TextBox();
        private readonly TextBox txtPassword = new TextBox();

        public FrmDBConnect()
        {
            Text = "データベース接続";
            ClientSize = new Size(330, 190);
            string[] lobjLabels = { "ホスト", "ポート", "データベース", "ユーザー", "パスワード" };
            TextBox[] lobjBoxes = { txtHost, txtPort, txtName, txtUser, txtPassword };
            // Labels and boxes are paired by index, and each row sits 27 pixels lower than the
            // last. For example, パスワード (i = 4) has its box at y 15 + 4 × 27 = 123.
            for (int i = 0; i < lobjBoxes.Length; i++)
            {
                Controls.Add(new Label { Text = lobjLabels[i], Location = new Point(15, 18 + i * 27), AutoSize = true });
                lobjBoxes[i].SetBounds(110, 15 + i * 27, 200, 19);
                Controls.Add(lobjBoxes[i]);
            }
            txtPassword.UseSystemPasswordChar = true;
            Button btnOK = new Button { Text = "接続", Location = new Point(154, 152), Size = new Size(75, 25) };
            btnOK.Click += delegate { ExecuteCommand(1); };
            // Because of DialogResult Cancel and CancelButton, Esc or this button closes the
            // dialog without running the connect step.
            Button btnCancel = new Button { Text = "キャンセル", Location = new Point(235, 152), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            CancelButton = btnCancel;
            Load += delegate { ExecuteCommand(0); };
        }

        /// <summary>設定行の接続先を表示する（無ければ localhost とその種類の既定のポート）</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow lobjSetting = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
            // IsNull is checked before the typed getter is read, because a typed row's getter
            // throws on a null column.
            txtHost.Text = lobjSetting.IsNull("DBHost") ? "localhost" : lobjSetting.DBHost;
            txtPort.Text = (lobjSetting.IsNull("DBPort") ? SqlBuilderFactory.GetSqlBuilder(Common.DBType).DefaultPort : lobjSetting.DBPort).ToString();
            // These columns are read through the indexer and Common.ToStr rather than the typed
            // properties.
            txtName.Text = Common.ToStr(lobjSetting["DBName"]);
            txtUser.Text = Common.ToStr(lobjSetting["DBUser"]);
            txtPassword.Text = Common.ToStr(lobjSetting["DBPassword"]);
        }

        /// <summary>接続先を設定行に記録して保存し、接続できることを確かめる</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow lobjSetting = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
            lobjSetting.DBHost = txtHost.Text.Trim();
            // int.Parse throws on an empty or non-numeric port such as "abc". By then the host
            // above has already been written into the row.
            lobjSetting.DBPort = int.Parse(txtPort.Text.Trim());
            lobjSetting.DBName = txtName.Text.Trim();
            lobjSetting.DBUser = txtUser.Text.Trim();
            // The password is stored untrimmed, so leading and trailing spaces are kept.
            lobjSetting.DBPassword = txtPassword.Text;
            Common.W_2234e8c6668f4978a6b315308b00e5d7_W();
            // The connection is opened only to prove that it can be reached, and it is disposed at
            // once. If Open throws, the flag, message and close below do not run.
            SqlBuilderFactory.GetSqlBuilder(Common.DBType).Open().Dispose();
            OptionFlag = true;
            ShowMessage("接続しました。");
            Close();
        }
    }
}
