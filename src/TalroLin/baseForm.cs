namespace TalroLin
{
    /// <summary>
    /// コードマスタ系画面の基底：フォーム基底 W_63206ca1… に、呼び出し側の名前（InvokeMethod / IsShow）をつなぐ。
    /// </summary>
    public class baseForm : W_63206ca152d94e78b62d923d04f0a444_W
    {
        /// <summary>番号のコマンドを実行する（= ExecuteCommand）</summary>
        public void InvokeMethod(int pintCmdIndex) { ExecuteCommand(pintCmdIndex); }

        /// <summary>OKで閉じた場合True（= OptionFlag）</summary>
        public bool IsShow { get { return OptionFlag; } set { OptionFlag = value; } }
    }
}
