namespace EvviVan
{
    /// <summary>
    /// ScriptEventArgs の送り手の種類（初期値 Script のみが使われる）
    /// </summary>
    public enum SenderType
    {
        Script,
    }
}
