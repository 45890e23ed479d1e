namespace ESEDRAS
{
    /// <summary>
    /// 小機能編集・利用者選択の基底：フォーム基底 GSCForm に、呼び出し側の名前（ExecuteAction / IsUpdated）をつなぐ。
    /// </summary>
    public class mySystemBase : GSCForm
    {
        /// <summary>番号のコマンドを実行する（= ExecuteCommand）</summary>
        public void ExecuteAction(int pintCmdIndex) { ExecuteCommand(pintCmdIndex); }

        /// <summary>保存・選択した場合True（= OptionFlag）</summary>
        public bool IsUpdated { get { return OptionFlag; } set { OptionFlag = value; } }
    }
}
