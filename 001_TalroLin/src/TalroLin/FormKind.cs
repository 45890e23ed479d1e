namespace TalroLin
{
    /// <summary>
    /// 設計書の種類（設計書行の DONT_DISASSEMBLE_MEd8cd9d71… 列：0 画面、1 帳票）
    /// </summary>
    public enum FormKind
    {
        Gamen = 0,
        Report = 1,
    }
}
