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

    /// <summary>
    /// 帳票項目の描画の共通処理
    /// </summary>
    public static class DrawingHelper
    {
        /// <summary>項目を描くときのスムージング</summary>
        public static System.Drawing.Drawing2D.SmoothingMode GetSmoothingMode()
        {
            return System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        }

        /// <summary>描画中の例外はログに書き、残りの項目の描画を続ける</summary>
        public static void HandleException(System.Exception pobjException)
        {
            W_9a698b2a397e4aae969fed47543a572b_W.WriteLog(pobjException);
        }
    }
}
