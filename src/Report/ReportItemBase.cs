namespace Report
{
    /// <summary>
    /// 帳票項目の基底（DrawableItem が継承する。継承先が使うメンバーはない）
    /// </summary>
    public abstract class ReportItemBase
    {
    }

    /// <summary>
    /// 描画の状況：デザイン時か実行時か
    /// </summary>
    public class DrawContext
    {
        public bool IsDesignMode;
    }
}
