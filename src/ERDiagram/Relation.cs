/*
 * Relation sits on the TalroLin line class and gives each long-named base member a readable name.
 * Every override of a long-named virtual calls a readable virtual, and that readable virtual by
 * default calls the long-named base member. The base therefore keeps calling its own names, a
 * subclass overrides only readable names, and without an override the call lands back in the base
 * implementation. Properties and ref returns expose base fields under readable names.
 * MiddleLineBaseType numbers the bend base point 0 to 2 under both readable and long names.
 */
using System.Drawing;
using TalroLin;

namespace ERDiagram
{
    /// <summary>
    /// ERRelation の基底。ERRelation は線（TalroLin の DONT_…461d14bc…）の仮想メンバーを読みやすい名前で
    /// 上書きするので、ここで元の名前から読みやすい名前へ渡す。上書きのない名前は元の実装に戻る。
    /// </summary>
    public class Relation : DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR
    {
        /// <summary>
        /// Does no set-up of its own; everything is left to the base parameterless constructor.
        /// </summary>
        public Relation()
        {
        }

        /// <summary>
        /// Hands both nodes, the ID and the sequence unchanged to the base constructor.
        /// </summary>
        public Relation(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrcNode, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDesNode, int pintID, int pintSequence)
            : base(pobjSrcNode, pobjDesNode, pintID, pintSequence)
        {
        }

        // 線の値の読みやすい名前
        public int ID { get { return DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR; } set { DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = value; } }
        /// <summary>
        /// ID and Sequence read and write the base fields directly, with no check on the value.
        /// </summary>
        public int Sequence { get { return DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR; } set { DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = value; } }
        /// <summary>
        /// Source and target nodes have no setters; they change only through SetSourceNode and
        /// SetTargetNode, which call the base set methods.
        /// </summary>
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR SourceNode { get { return SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR; } }
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR TargetNode { get { return TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR; } }
        public void SetSourceNode(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjNode) { SetSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(pobjNode); }
        public void SetTargetNode(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjNode) { SetTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(pobjNode); }
        /// <summary>
        /// These ref returns give back the base Point fields themselves, so r.SourcePoint = p or
        /// r.SourcePoint.X = 5 changes the stored point. A plain property would return a copy of
        /// the Point struct, and member writes through it would not reach the field.
        /// </summary>
        public ref Point SourcePoint { get { return ref W_01fb3c1e7d304b6daa7cf9f91f2de160_W; } }
        public ref Point TargetPoint { get { return ref W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W; } }
        public ref Point SourcePointNear { get { return ref W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear; } }
        public ref Point TargetPointNear { get { return ref W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear; } }
        /// <summary>
        /// Protected ref alias of the base arrow-type field, so subclasses can read or assign it in
        /// place.
        /// </summary>
        protected ref A4ArrowType _ePatarn { get { return ref W_3611dc7205cf483392a004d27087e9aa_W; } }

        // 経路
        protected override void W_da55b72d357445cb8b75393fdb4e7872_W(ref Point source, ref Point target) { CalcLinePoints(ref source, ref target); }
        /// <summary>
        /// Path calls from the base come through the override above into this method. Source and
        /// target stay by ref along the whole chain, so points the base writes reach the first
        /// caller's variables. An override that changes them after calling base changes what that
        /// caller sees.
        /// </summary>
        protected virtual void CalcLinePoints(ref Point source, ref Point target) { base.W_da55b72d357445cb8b75393fdb4e7872_W(ref source, ref target); }

        // 折れ点

        // 端の位置のずれ（行の列順で対応）
        public override void SetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR(int pintY) { SetSourceOffsetY(pintY); }
        /// <summary>
        /// Every pair below follows this pattern: the override of the long name calls the readable
        /// virtual, which by default calls the base long name. A subclass overriding a readable
        /// name must reach the default through base plus the readable name. Calling the long name
        /// on this would loop back through the override into the same method until the stack
        /// overflows.
        /// </summary>
        public virtual void SetSourceOffsetY(int pintY) { base.SetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR(pintY); }
        public override void SetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR(int pintY) { SetTargetOffsetY(pintY); }
        public virtual void SetTargetOffsetY(int pintY) { base.SetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR(pintY); }
        public override void SetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR(int pintX) { SetSideSourceOffsetX(pintX); }
        public virtual void SetSideSourceOffsetX(int pintX) { base.SetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR(pintX); }
        public override void SetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR(int pintY) { SetSideSourceOffsetY(pintY); }
        public virtual void SetSideSourceOffsetY(int pintY) { base.SetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR(pintY); }
        public override int GetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR() { return GetSourceOffsetY(); }
        /// <summary>
        /// new hides a base member of the same name and starts a fresh virtual slot. Calls through
        /// the long-named getter reach this chain, but GetSourceOffsetY called on a reference typed
        /// as the base class runs the base member and skips any override here or below. The same
        /// holds for GetTargetOffsetY, GetText and GetRelationLineTypeEnum.
        /// </summary>
        public new virtual int GetSourceOffsetY() { return base.GetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR(); }
        public override int GetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR() { return GetTargetOffsetY(); }
        public new virtual int GetTargetOffsetY() { return base.GetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR(); }
        public override int GetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR() { return GetSideSourceOffsetX(); }
        public virtual int GetSideSourceOffsetX() { return base.GetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR(); }
        public override int GetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR() { return GetSideSourceOffsetY(); }
        public virtual int GetSideSourceOffsetY() { return base.GetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR(); }

        // 文字の位置
        public override int GetTargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR() { return GetTargetTextOffsetX(); }
        /// <summary>
        /// Getters exist for each end, source and target, in X and Y. The setters and the
        /// GetTextOffsetX/Y pair carry no end in their names, and each routes to its own base
        /// member.
        /// </summary>
        public virtual int GetTargetTextOffsetX() { return base.GetTargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR(); }
        public override int GetTargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR() { return GetTargetTextOffsetY(); }
        public virtual int GetTargetTextOffsetY() { return base.GetTargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(); }
        public override int GetSourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR() { return GetSourceTextOffsetX(); }
        public virtual int GetSourceTextOffsetX() { return base.GetSourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR(); }
        public override int GetSourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR() { return GetSourceTextOffsetY(); }
        public virtual int GetSourceTextOffsetY() { return base.GetSourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(); }
        public override void SetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR(int pintValue) { SetTextOffsetX(pintValue); }
        public virtual void SetTextOffsetX(int pintValue) { base.SetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR(pintValue); }
        public override int GetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR() { return GetTextOffsetX(); }
        public virtual int GetTextOffsetX() { return base.GetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR(); }
        public override void SetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(int pintValue) { SetTextOffsetY(pintValue); }
        public virtual void SetTextOffsetY(int pintValue) { base.SetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(pintValue); }
        public override int GetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR() { return GetTextOffsetY(); }
        public virtual int GetTextOffsetY() { return base.GetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(); }

        // 文字
        public override string GetDONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR() { return GetSourceCardinality(); }
        public virtual string GetSourceCardinality() { return base.GetDONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR(); }
        public override string GetDONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR() { return GetCardinality(); }
        public virtual string GetCardinality() { return base.GetDONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR(); }
        public override string W_35f5701beeee40d085c9ee38131917c6_W() { return GetText(); }
        /// <summary>
        /// Calling the long-named text getter, even through a base-typed reference, reaches the
        /// GetText of the object's class. Calling GetText through such a reference reaches the
        /// hidden base member instead.
        /// </summary>
        public new virtual string GetText() { return base.W_35f5701beeee40d085c9ee38131917c6_W(); }

        // 文字の色・書体・向き（元、先、真ん中）

        // 種類・端の形・線種・ペン
        public override DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum GetDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR() { return GetRelationKind(); }
        /// <summary>
        /// ERRelation.SetRelationKind writes through SetCardinalityType, not through this getter
        /// chain.
        /// </summary>
        public virtual DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum GetRelationKind() { return base.GetDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR(); }
        public override void SetDONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR(ArrowCapStyle pobjAnchor) { SetSourceAnchor(pobjAnchor); }
        public virtual void SetSourceAnchor(ArrowCapStyle pobjAnchor) { base.SetDONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR(pobjAnchor); }
        public override void SetDONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR(ArrowCapStyle pobjAnchor) { SetTargetAnchor(pobjAnchor); }
        public virtual void SetTargetAnchor(ArrowCapStyle pobjAnchor) { base.SetDONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR(pobjAnchor); }
        public override ArrowCapStyle GetDONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR() { return GetSourceAnchor(); }
        public virtual ArrowCapStyle GetSourceAnchor() { return base.GetDONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR(); }
        public override ArrowCapStyle GetDONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR() { return GetTargetAnchor(); }
        public virtual ArrowCapStyle GetTargetAnchor() { return base.GetDONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR(); }
        public override DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum() { return GetRelationLineTypeEnum(); }
        public new virtual DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum GetRelationLineTypeEnum() { return base.GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum(); }
        public override DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODORType() { return GetRelationLineTypeType(); }
        /// <summary>
        /// A second base getter that also returns the line-type enum. It and
        /// GetRelationLineTypeEnum route separately, so overriding one leaves the other on the base
        /// value.
        /// </summary>
        public virtual DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum GetRelationLineTypeType() { return base.GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODORType(); }
        public override Pen GetDONT_DISASSEMBLE_MEd746d29138a549d9a7abacd3afd611feMELVODOR() { return GetDrawPen(); }
        /// <summary>
        /// To change the pens, override GetDrawPen or GetCursorPen rather than the long names, so
        /// the chain stays intact.
        /// </summary>
        public virtual Pen GetDrawPen() { return base.GetDONT_DISASSEMBLE_MEd746d29138a549d9a7abacd3afd611feMELVODOR(); }
        public override Pen GetDONT_DISASSEMBLE_ME954322fac23c490fbf652931cb08a65eMELVODOR() { return GetCursorPen(); }
        public virtual Pen GetCursorPen() { return base.GetDONT_DISASSEMBLE_ME954322fac23c490fbf652931cb08a65eMELVODOR(); }
    }

    /// <summary>折れ点の位置の基準。新しい線は 0 と折れ点のずれ 0 で始まり、両端の中心の間で折れる。</summary>
    public enum MiddleLineBaseType
    {
        /// <summary>
        /// Center is 0, so default(MiddleLineBaseType) means Center.
        /// </summary>
        Center = 0,
        Source = 1,
        Target = 2,
        /// <summary>線の設定画面（BraleRen/FrmER…Setting）の名前：元 1・先 2・中央 0</summary>
        W_42e22488ac4c47a8a0d49ee9ce64e571_W = Source,
        /// <summary>
        /// The long names share values with the readable ones, so casting 1 gives a value equal to
        /// both Source and its long alias. ToString and Enum.GetName on such a value may return
        /// either name, so the names should not be stored or compared as text.
        /// </summary>
        W_02aaf5e6362e4d4794fa0aac70166874_W = Target,
        W_34e29fbd984d47fa8aa18fe4b7ad7ea9_W = Center,
    }
}

/// <summary>EREntity.cs が読み込む名前空間（線と図形のクラスは TalroLin にあり、名前で参照できる）</summary>
namespace W_1e2bff76885442729b43c18e8aaca899_W
{
}
