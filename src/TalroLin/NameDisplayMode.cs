namespace TalroLin
{
    /// <summary>
    /// テーブル名・カラム名の表示方法（設定行の値）。ER図の描画は Logical / Physical / Both、
    /// 画面設計書の出力は LogicalName / PhysicalName / LogicalAndPhysicalName と呼ぶ。
    /// </summary>
    public enum NameDisplayMode
    {
        Logical = 0,
        Physical = 1,
        Both = 2,
        LogicalName = Logical,
        PhysicalName = Physical,
        LogicalAndPhysicalName = Both,
    }
}
