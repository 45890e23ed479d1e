namespace TalroLin
{
    /// <summary>リレーションシップ作成（EvviVan の ERShapeFactory の名前 ERRelationForm）</summary>
    public partial class ERRelationForm
    {
        /// <summary>依存の種類</summary>

        /// <summary>多重度</summary>
    }
}
