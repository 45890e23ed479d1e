/*
 * Handles the main window's project-info, DDL output, database connection, database sync and
 * reverse-engineering commands. Each database command asks GetDB for the SqlBuilder that matches
 * the project's database type, so the SQL dialect follows Common.DBType. Sync and reverse call the
 * key check in Common first, and reverse then rebuilds the tree by running form action 10 after
 * the model has been filled.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// ツリー・コマンドの処理のうち、メインウィンドウの出力・データベース・プロジェクト情報のコマンドから呼ばれるもの
    /// </summary>
    public sealed partial class MainTreeController
    {
        /// <summary>プロジェクトのデータベースの種類の処理</summary>
        private static SqlBuilder GetDB()
        {
            // A new builder is requested on each call, so a change to Common.DBType takes effect
            // on the next command.
            return SqlBuilderFactory.GetSqlBuilder(Common.DBType);
        }

        /// <summary>プロジェクト情報（コマンド 23）</summary>
        public void W_7e9153b2a613499ba23ccf0de640a815_W()
        {
            using (FrmProjectInfo lobjForm = new FrmProjectInfo())
            {
                lobjForm.ShowDialog();
            }
        }

        /// <summary>DDL出力（コマンド 26）：モデルの全テーブルの CREATE TABLE 文を、プロジェクトのデータベースの書き方でファイルに書く</summary>
        public void W_ef90fc9aef10422382a2903c98d62a07_W()
        {
            // Asks the user for a save path with a .sql filter and ddl.sql as the default name. An
            // empty result means no file was chosen, and nothing is written.
            string lstrFile = Common.W_fbfa90af3cf74c34a66d35e33c8bf13e_W("DDL (*.sql)|*.sql", "ddl.sql");
            if (Common.IsEmpty(lstrFile))
            {
                return;
            }
            // FileMode.Create overwrites any existing file at the path with the generated DDL.
            Common.WriteFile(lstrFile, GetDB().CreateDDL(), FileMode.Create);
        }

        /// <summary>データベース接続（コマンド 29）：接続先を入力して確かめる</summary>
        public void W_b709101cf8e54eae9c27c7e1cfff4a76_W()
        {
            using (FrmDBConnect lobjForm = new FrmDBConnect())
            {
                lobjForm.ShowDialog();
            }
        }

        /// <summary>
        /// データベース同期（コマンド 30）。VIPキーで制限解除される機能（コマンド 35 の案内）なので、キーの検証が先に通ること。
        /// </summary>
        public void W_1cf4222a6fb745248e4a3a81d58a5730_W()
        {
            // The key check runs before Sync, so the sync work starts only after it has been
            // called.
            Common.W_63c51178d2d7439e869f8e017d0b198b_W();
            System.Collections.Generic.List<string> lobjSql = GetDB().Sync();
            // An empty list shows the "same as the model" message. Otherwise the statements are
            // joined with a semicolon and a newline, so A and B become "A;" then a new line with
            // "B", and the last statement has no semicolon.
            GSCForm.ShowMessage(lobjSql.Count == 0 ? "データベースはモデルと同じです。" : string.Join(";" + Environment.NewLine, lobjSql));
        }

        /// <summary>
        /// リバース（コマンド 39）：データベースのテーブル定義をモデルに読み込み、ツリーを作り直す（コマンド 10）。
        /// VIPキーで制限解除される機能（コマンド 35 の案内）なので、キーの検証が先に通ること。
        /// </summary>
        public void W_38d782e43b48418191b5094e0b28abf7_W(Form pobjForm, TreeView pobjTree)
        {
            // Same order as sync: the key check first, then the read.
            Common.W_63c51178d2d7439e869f8e017d0b198b_W();
            // The read is also public on its own, so it can be called without the key check.
            W_38d782e43b48418191b5094e0b28abf7_WRead(pobjForm);
        }

        /// <summary>リバースの読込（キーの検証の後）</summary>
        public void W_38d782e43b48418191b5094e0b28abf7_WRead(Form pobjForm)
        {
            SqlBuilder lobjDB = GetDB();
            // The connection is disposed when the using block ends, which is after the columns
            // have been read into the model and before the tree is rebuilt.
            using (System.Data.Common.DbConnection lobjConnection = lobjDB.Open())
            {
                lobjDB.ReadIntoModel(lobjDB.ReadColumns(lobjConnection));
            }
            ((GSCForm)pobjForm).DoAction(10);
        }

        // 次のコマンドは、何をするかを示すものが無い（呼び出し・コントロール名・コメント・渡されるクラスのどれにも）。
        // README の「証拠の無いコマンド」を参照。

        /// <summary>コマンド 22（メニュー W_12e2567e…）</summary>
        public void W_df50aa9adf5e4fb8a0b8e74f4a229aeb_W() { }

        /// <summary>コマンド 41（mnuRGyomuObjList / tbGyomuObjList：業務オブジェクト一覧）</summary>
        public void W_27974062bc33439e83b9931dade40a19_W() { }

        /// <summary>コマンド 42（出力メニューとツールボタンの組）</summary>
        public void W_54f20d492a0a4bbfb47ee775f4722a2a_W(Form pobjForm) { }

        /// <summary>コマンド 43（出力メニューとツールボタンの組）</summary>
        public void W_32d8637902be48f6bea60b3e22240228_W(Form pobjForm) { }

        /// <summary>コマンド 44（出力メニューとツールボタンの組）</summary>
        public void W_959d22b533724ee683a272714097671a_W(Form pobjForm) { }

        /// <summary>コマンド 45（出力メニューとツールボタンの組）</summary>
        public void W_7506ffcbad504631961e2c195aebdf59_W() { }
    }
}
