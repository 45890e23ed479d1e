/*
 * Gives one line type several names by forwarding calls to the line's own members. The line enums
 * carry ER, connector and flow-part names as aliases of equal value. The partial class adds the
 * member names that other drawing code calls: Pen, caps, texts, fonts, offsets, IDs and teardown.
 * Each of those members only hands off to the line's own getter or setter, so behaviour lives in
 * those members and not here. Fonts and string formats get a default when the underlying getter
 * gives null.
 */
using System.Drawing;

namespace TalroLin
{
    /// <summary>線の土台。ERRelation がスタイルの初期化を上書きする。</summary>
    public abstract class LineBase
    {
        /// <summary>
        /// Does nothing by default; a derived line overrides it to set its style back to the
        /// starting values.
        /// </summary>
        public virtual void ResetStyle()
        {
        }
    }

    /// <summary>
    /// 線の種類（行の種類列の値）。ER の名前（RelationEnum/RelationTypeEnum）と
    /// フロー部品の名前（DesignLineEnum）も同じ値。
    /// </summary>
    public enum DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum
    {
        /// <summary>
        /// Names that share a number are the same value, so ES_Relation, ES_DesignLine and the
        /// first name all equal 1, and switch or comparison code cannot tell them apart. For a
        /// value with several names, ToString may give back any one of them, so code should not
        /// depend on which name it gets.
        /// </summary>
        ES_DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR = 1,
        ES_Relation = 1,
        ES_DesignLine = 1,
        ES_DONT_DISASSEMBLE_MEf0b0c3cf5ee041deb589654cec9b5cc5MELVODOR = 2,
        ES_Association = 2,
        ES_DesignLineTypeB = 2,
        ES_ElbowRelation = 3,
        ES_DesignLineTypeC = 3,
        ES_Dependency = 4,
    }

    /// <summary>
    /// 線の引き方（行の線種列の値）。直線の線は 1（直線型）を保存し、新しい線は 2 で始まる。
    /// W_98175a41… は距離の大きい方向へ出る（Auto）。真ん中のハンドルを出さない種類で、
    /// 描画側の名前では Straight。W_f60b1e7c… は横に重なると上下から出る（MiddleX）、
    /// W_33d71d55… はその縦版（MiddleY）。
    /// </summary>
    public enum DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum
    {
        /// <summary>
        /// Auto, Straight and the first name are all 1, so a line stored with 1 keeps the straight,
        /// no-middle-handle behaviour whichever name the code uses.
        /// </summary>
        W_98175a41753c4c489997b8224084a31c_W = 1,
        Auto = 1,
        Straight = 1,
        W_f60b1e7cdf104448bf794d68b93369f9_W = 2,
        MiddleX = 2,
        W_33d71d55dbac46fab39b910d4343a076_W = 3,
        MiddleY = 3,
    }

    /// <summary>線のハンドルの位置：真ん中、元、先</summary>
    public enum HandlePositionEnum
    {
        /// <summary>
        /// The members have no set numbers, so they are 0, 1 and 2 in the order of the summary:
        /// middle, source, target.
        /// </summary>
        W_5dedcbed08fe42ab826559c40cbc51f2_W,
        W_01fb3c1e7d304b6daa7cf9f91f2de160_W,
        W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W,
    }

    /// <summary>
    /// 同じ線を別の名前で呼ぶファイル（ModelDesigner の RelationDrawer、EvviVan の Connector、
    /// フロー部品の DesignLine）のための呼び名。
    /// </summary>
    public partial class DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR
    {
        // RelationDrawer
        public Pen GetPen() { return GetDONT_DISASSEMBLE_MEd746d29138a549d9a7abacd3afd611feMELVODOR(); }
        /// <summary>
        /// Each alias returns what the underlying getter returns, so whether a Pen is new or shared
        /// depends on that getter.
        /// </summary>
        public Pen GetSelectedPen() { return GetDONT_DISASSEMBLE_ME954322fac23c490fbf652931cb08a65eMELVODOR(); }
        public DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum GetRelationType() { return GetDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR(); }
        public DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum GetRelationLineTypeEnum() { return GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum(); }
        public ArrowCapStyle GetStartCap() { return GetDONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR(); }
        public ArrowCapStyle GetEndCap() { return GetDONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR(); }
        public string Name() { return W_35f5701beeee40d085c9ee38131917c6_W(); }
        /// <summary>
        /// When no center font is set, the shared diagram font is used, so the caller always gets a
        /// font.
        /// </summary>
        public Font NameFont() { return GetCenterFont() ?? ErDiagram.DiagramStyles.DiagramFont; }
        public Color NameColor() { return GetCenterFontColor(); }
        /// <summary>
        /// A null center format is replaced with a new default StringFormat on every call.
        /// </summary>
        public StringFormat NameFormat() { return GetCenterStringFormat() ?? new StringFormat(); }
        /// <summary>
        /// True means the center text is written horizontally.
        /// </summary>
        public bool IsNameHorizontal() { return GetCenterIsYokokaki(); }
        public int GetOffsetX() { return GetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR(); }
        public int GetOffsetY() { return GetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(); }
        public string GetSourceText() { return GetDONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR(); }
        public string GetTargetText() { return GetDONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR(); }
        public Font SourceTextFont() { return GetSourceFont() ?? ErDiagram.DiagramStyles.DiagramFont; }
        public Font TargetTextFont() { return GetTargetFont() ?? ErDiagram.DiagramStyles.DiagramFont; }
        public Color SourceTextColor() { return GetSourceFontColor(); }
        public Color TargetTextColor() { return GetTargetFontColor(); }
        public StringFormat SourceTextFormat() { return GetSourceStringFormat() ?? new StringFormat(); }
        public StringFormat TargetTextFormat() { return GetTargetStringFormat() ?? new StringFormat(); }
        public bool IsSourceTextHorizontal() { return GetSourceIsYokokaki(); }
        public bool IsTargetTextHorizontal() { return GetTargetIsYokokaki(); }
        /// <summary>
        /// The point comes from the getter for the middle position of the source text.
        /// </summary>
        public Point GetSourceTextDrawCenter() { return GetDONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODORDrawW_5dedcbed08fe42ab826559c40cbc51f2_W(); }
        public Point GetTargetTextDrawCenter() { return GetDONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODORDrawW_5dedcbed08fe42ab826559c40cbc51f2_W(); }
        /// <summary>
        /// Gives the point near the source end, from the getter named for the source handle
        /// position.
        /// </summary>
        public Point GetSourceNear() { return GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear(); }
        public Point GetTargetNear() { return GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear(); }
        public int GetSourceOffsetX() { return GetSourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR(); }
        public int GetSourceOffsetY() { return GetSourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(); }
        public int GetTargetOffsetX() { return GetTargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR(); }
        public int GetTargetOffsetY() { return GetTargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(); }
        /// <summary>
        /// The direction value comes from the line's own arrow-type getter.
        /// </summary>
        public A4ArrowType GetDirection() { return GetW_3611dc7205cf483392a004d27087e9aa_W(); }
        /// <summary>
        /// The three select rectangles match the middle, source and target handle positions.
        /// </summary>
        public Rectangle GetCenterSelectRectangle() { return GetW_5dedcbed08fe42ab826559c40cbc51f2_WSelectRectangle(); }
        public Rectangle GetSourceSelectRectangle() { return GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WSelectRectangle(); }
        public Rectangle GetTargetSelectRectangle() { return GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WSelectRectangle(); }

        // Connector / DesignLine
        public int ConnectorID { get { return DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR; } }
        public int LineID { get { return DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR; } }
        /// <summary>
        /// Gives the same value as GetRelationType.
        /// </summary>
        public DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum LineType { get { return GetDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR(); } }
        /// <summary>
        /// Detach, Destroy, DisposeLine and DisposeVariable all run the same teardown method, so
        /// calling more than one runs it again each time.
        /// </summary>
        public void Detach() { W_42985a6927f640b7ae792e43ac581b91_W(); }
        public void Destroy() { W_42985a6927f640b7ae792e43ac581b91_W(); }
        public void DisposeLine() { W_42985a6927f640b7ae792e43ac581b91_W(); }
        public void DisposeVariable() { W_42985a6927f640b7ae792e43ac581b91_W(); }
        public string GetText() { return W_35f5701beeee40d085c9ee38131917c6_W(); }
        /// <summary>
        /// Writes through the setter whose getter backs GetOffsetY, so the single offset passed
        /// here sets the Y offset only.
        /// </summary>
        public void SetTextOffset(int pintOffset) { SetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(pintOffset); }
        public void SetStartCap(ArrowCapStyle pobjCap) { SetDONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR(pobjCap); }
        public void SetEndCap(ArrowCapStyle pobjCap) { SetDONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR(pobjCap); }
        /// <summary>フロー部品の名前で呼ばれる準備。線は行から毎回読むので行うことはない。</summary>
        public void PreInitialize() { }
        /// <summary>
        /// Unlike the shape alias of the same name, this does nothing and does not repaint.
        /// </summary>
        public void ResetDisplayRule() { }
    }
}
