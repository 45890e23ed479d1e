namespace TalroLin
{
    /// <summary>
    /// コードマスタ系画面の基底：フォーム基底 GSCForm に、呼び出し側の名前（InvokeMethod / IsShow）をつなぐ。
    /// </summary>
    public class baseForm : GSCForm
    {
        /// <summary>番号のコマンドを実行する（= ExecuteCommand）</summary>
        public void InvokeMethod(int pintCmdIndex) { ExecuteCommand(pintCmdIndex); }

        /// <summary>OKで閉じた場合True（= OptionFlag）</summary>
        public bool IsShow { get { return OptionFlag; } set { OptionFlag = value; } }
    }
}
