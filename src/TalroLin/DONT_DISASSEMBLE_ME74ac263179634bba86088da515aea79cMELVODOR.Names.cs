/*
 * Adds the names that other diagram code uses for a shape, such as ID, NodeID, ShapeID and
 * LineList, all mapped onto the shape's own members. It also gives default drawing values: pens,
 * brush, font, format, shadow and handle size. Derived shapes can override the virtual ones.
 * NoteNode overrides style, image layout and image path to read them from its row.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 同じ図形を別の名前で呼ぶファイル（ERDiagram の Node、EvviVan の Shape、ErDesigner の ShapeControl、
    /// ErdEditor の ShapeObject、EntityBoxDrawer の EntityShape、フロー部品の DesignControl）のための呼び名。
    /// </summary>
    public partial class DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR
    {
        /// <summary>
        /// Of the ID aliases only ID can be set; the others are read-only views of the same field.
        /// </summary>
        public int ID { get { return DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR; } set { DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = value; } }
        public int NodeID { get { return DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR; } }
        public int ShapeID { get { return DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR; } }
        public int ControlID { get { return DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR; } }
        public int ObjectId { get { return DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR; } }
        public void MarkSelected() { IsSelected = true; }
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum GetControlType() { return GetShapeType(); }
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum GetDesignControlType() { return GetShapeType(); }

        /// <summary>図形に付いた線（両端の分）</summary>
        public List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR> LineList
        {
            get
            {
                // Builds a new list on each call, with lines leaving the shape first and then
                // lines coming in. A line whose two ends are both on this shape shows up only
                // once.
                List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR> llstLines = new List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR>(SourceConnectors);
                foreach (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine in DestinationConnectors)
                {
                    if (!llstLines.Contains(lobjLine)) llstLines.Add(lobjLine);
                }
                return llstLines;
            }
        }

        /// <summary>変数の線。この図形の種類では持たない。</summary>
        public List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR> VariableList { get { return new List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR>(); } }

        // 描画のための値
        public virtual int GetBorderWidth() { return 1; }
        /// <summary>
        /// Each call makes a new Pen, so the caller owns it.
        /// </summary>
        public virtual Pen GetBorderPen() { return new Pen(Color.Black, GetBorderWidth()); }
        public virtual Pen GetSelectedPen() { return new Pen(Color.Blue, GetBorderWidth()); }
        public virtual Pen GetFocusedPen() { return GetSelectedPen(); }
        public Pen GetSelectedBorderPen() { return GetSelectedPen(); }
        public Pen GetForePen() { return GetBorderPen(); }
        public Pen GetBackPen() { return GetBorderPen(); }
        /// <summary>
        /// Gives the shared stock blue pen, which callers must not dispose.
        /// </summary>
        public Pen GetHandlePen() { return Pens.Blue; }
        /// <summary>
        /// Half of HandleSize, so with HandleSize 6 this gives 3.
        /// </summary>
        public int GetHandleSize() { return HandleSize / 2; }
        public int GetPadding() { return GetBorderWidth(); }
        public int GetShadowDepth() { return 3; }
        /// <summary>
        /// A shape that is not on a canvas is never locked.
        /// </summary>
        public virtual bool GetIsLock() { return OwnerCanvas != null && OwnerCanvas.IsLock; }
        public bool UseAbsolutePosition { get; set; }
        public bool IsPreviewMode { get; set; }
        public virtual Brush GetBrush() { return Brushes.White; }
        public Brush GetFontBrush() { return Brushes.Black; }
        public Font GetFont() { return ErDiagram.DiagramStyles.DiagramFont; }
        public StringFormat GetStringFormat() { return ErDiagram.DiagramStyles.CenterStringFormat; }
        public string GetDisplayText() { return W_35f5701beeee40d085c9ee38131917c6_W(); }
        public virtual ShapeStyleEnum GetShapeStyle() { return ShapeStyleEnum.Rectangle; }
        public virtual ImageLayout GetImageLayout() { return ImageLayout.None; }
        public virtual string GetImagePath() { return ""; }
        public bool IsSyunNoShape() { return false; }
        public void ResetRegion() { Region = null; }
        /// <summary>
        /// Passing null clears the region so the whole rectangle is hit-tested and painted again.
        /// </summary>
        public void SetRegionPath(GraphicsPath pobjPath) { Region = pobjPath == null ? null : new Region(pobjPath); }

        /// <summary>フロー部品の名前で呼ばれる準備。ここでは行うことはない。</summary>
        public void PreInitialize() { }
        /// <summary>フロー部品の名前で呼ばれる表示規則の再設定。図形の表示は行から毎回読むので行うことはない。</summary>
        public void ResetDisplayRule() { Invalidate(); }
    }

    public partial class NoteNode
    {
        /// <summary>
        /// The row's numbers are cast straight to the enums with no range check, so an unknown
        /// number passes through as an unnamed enum value.
        /// </summary>
        public override ShapeStyleEnum GetShapeStyle() { return (ShapeStyleEnum)GetRow().DONT_DISASSEMBLE_MEacc4755306e940d1a8d37f72970b94e2MELVODOR; }
        public override ImageLayout GetImageLayout() { return (ImageLayout)GetRow().ImageLayout; }
        public override string GetImagePath() { return GetRow().ImagePath; }
    }
}
