namespace EvviVan
{
    /// <summary>
    /// レイアウト・領域の描画（DrawFactory が種類ごとに作る。呼び出し側が使うメンバーはない）
    /// </summary>
    internal interface IDraw
    {
    }

    /// <summary>
    /// DrawFactory の描画の種類
    /// </summary>
    internal enum IDrawEnum
    {
        Layout,
        Region,
    }

    /// <summary>
    /// 描画の基底（DrawRegion が継承する）
    /// </summary>
    internal abstract class DrawBase : IDraw
    {
    }

    /// <summary>
    /// レイアウトの描画
    /// </summary>
    internal class DrawLayout : DrawBase
    {
    }
}
