namespace TalroLin
{
    /// <summary>リレーションシップ作成（EvviVan の ERShapeFactory の名前 ERRelationForm）</summary>
    public partial class W_ae094f93199f49f695635970010e3abf_W
    {
        /// <summary>依存の種類</summary>

        /// <summary>多重度</summary>
    }
}
