namespace TalroLin
{
    public static partial class W_91837a828d9642488553c368f859775d_W
    {
        /// <summary>
        /// テーブル一括処理（コマンド 40、tbTableDelete）の一件：選択されたテーブルをカラム・カラムリレーション・図の上の図形と共にモデルから除き、
        /// メインウィンドウのツリーを作り直す（コマンド 10）。
        /// </summary>
        public static void W_742863d35cb84fd89a2c7492d6e89742_W(FrmMain pobjMain, int pintID)
        {
            Common.RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintID);
            if (pobjMain != null)
            {
                // The row is removed either way; a null window only skips rebuilding the tree.
                pobjMain.DoAction(10);
            }
        }
    }
}
