namespace TalroLin
{
    /// <summary>リレーションシップ作成（EvviVan の ERShapeFactory の名前 ERRelationForm）</summary>
    public partial class W_ae094f93199f49f695635970010e3abf_W
    {
        /// <summary>依存の種類</summary>
        public W_5ed8cff7e8df4aabaff4832d3c33986b_W IZon { get { return W_a1021d94fc914926a2275a60743a7917_W; } }

        /// <summary>多重度</summary>
        public W_ae6247f0649c4219b2d8c0308a0dd4cb_W RelationKind { get { return W_bc143d8b5e3d46d488dadd5c055896cd_W; } }
    }
}
