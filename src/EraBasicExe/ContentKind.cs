namespace EraBasicExe
{
    /// <summary>
    /// ContentItemVO の種類（初期値 Default のみが使われる）
    /// </summary>
    public enum ContentKind
    {
        Default,
    }
}
