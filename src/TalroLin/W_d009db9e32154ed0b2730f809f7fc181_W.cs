namespace TalroLin
{
    /// <summary>
    /// 一覧（DataGridView）操作クラスの基底。ESCGridHelper では DataGridViewHelper と呼ばれる。
    /// </summary>
    public abstract class W_d009db9e32154ed0b2730f809f7fc181_W
    {
    }
}
