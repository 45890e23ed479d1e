namespace TalroLin
{
    /// <summary>
    /// 一覧（DataGridView）操作クラスの基底。ESCGridHelper では DataGridViewHelper と呼ばれる。
    /// </summary>
    public abstract class DataGridViewHelper
    {
    }
}
