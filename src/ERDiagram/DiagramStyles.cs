#region Using directives

using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace ErDiagram
{
    /// <summary>
    /// Shared sizes and GDI+ objects used when drawing the diagram. Properties build a new object
    /// on every read, while static fields hand out one shared instance.
    /// </summary>
    public partial class DiagramStyles
    {
        /// <summary>
        /// 领域类图画布宽度常量3200。
        /// </summary>
        public const int CanvasMaxWidth = 3200;

        /// <summary>
        /// 领域类图画布高度常量2400。
        /// </summary>
        public const int CanvasMaxHeight = 2400;

        /// <summary>
        /// 连接点半径常量5。
        /// </summary>
        public const int ConnectorRadius = 5;

        /// <summary>
        /// 领域类图宽度常量100。
        /// </summary>
        public const int Width = 100;

        /// <summary>
        /// 领域类图高度常量50。
        /// </summary>
        public const int Height = 50;

        /// <summary>
        /// 领域类图左侧的坐标常量10。
        /// </summary>
        public const int Left = 10;

        /// <summary>
        /// 领域类图上方的坐标常量10。
        /// </summary>
        public const int Top = 10;
        public const int MarginWidth = 3;

        /// <summary>
        /// 根据个数不同画不同的圈数得到近似的圆形关联状态。两个圈的常量为5。
        /// </summary>
        public const int TwoCircleOffset = 5;
        /// <summary>
        /// 根据个数不同画不同的圈数得到近似的圆形关联状态。三个圈的常量为1。
        /// </summary>
        public const int ThreeCircleOffset = 1;
        /// <summary>
        /// 根据个数不同画不同的圈数得到近似的圆形关联状态。四个圈的常量为3。
        /// </summary>
        public const int FourCircleOffset = 3;
        /// <summary>
        /// 网格的大小常量=10。
        /// </summary>
        public const int DiagramGridWidth = 10;

        /// <summary>
        /// 对齐图标的描述宽度常量=20。
        /// </summary>
        public const int AlignIconWidth = 20;

        /// <summary>
        /// 区域常量20。
        /// </summary>
        internal const int RegionPadding = 20;
        /// <summary>
        /// 图形控制柄大小常量14。
        /// </summary>
        internal const int ShapeHandleSize = 14;
        /// <summary>
        /// 命中判定容差常量14。
        /// </summary>
        internal const int HitTolerance = 14;
        /// <summary>
        /// 箭头长度常量18。
        /// </summary>
        internal const int ArrowLength = 18;
        /// <summary>
        /// 线间距常量3。
        /// </summary>
        internal const int LineGap = 3;
        /// <summary>
        /// 连线线段的最小长度常量2。
        /// </summary>
        public const int MinSegmentLength = 2;

        /// <summary>
        /// 粗线画笔(2.0, System.Drawing.Color.Black) 。
        /// </summary>
        public static System.Drawing.Pen BoldPen
        {
            get
            {
                // Every read builds a new Pen, so two reads never return the same object. The
                // caller owns each one and should dispose it after drawing.
                System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 2.0f);
                return pen;
            }
        }

        /// <summary>
        /// 细线画笔(1.0, System.Drawing.Color.Black) 。
        /// </summary>
        public static System.Drawing.Pen ThinPen
        {
            get
            {
                // This is a new Pen on every read, like BoldPen, so the caller disposes it.
                System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1.0f);
                return pen;
            }
        }

        /// <summary>
        /// 类中横线等等的画笔(1.5, System.Drawing.Color.Black) 。
        /// </summary>
        public static System.Drawing.Pen DrawRelationPen
        {
            get
            {
                // This is a new Pen on every read, so changing its width or colour affects only
                // the caller's copy.
                System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1.5f);
                return pen;
            }
        }

        /// <summary>
        /// 关系的蓝绿色画笔(1.5, System.Drawing.Color.DarkCyan) 。
        /// </summary>
        public static System.Drawing.Pen HighlightRelationPen
        {
            get
            {
                // This is a new Pen on every read. It has the same width as DrawRelationPen, so
                // swapping between the two changes only the colour.
                System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.DarkCyan, 1.5f);
                return pen;
            }
        }

        /// <summary>
        /// StringFormat对象的静态属性。
        /// (System.Drawing.StringAlignment.Center, ... ) 
        /// </summary>
        public static System.Drawing.StringFormat CenterStringFormat
        {
            get
            {
                // Every read builds a new StringFormat, so the caller disposes it. Text is centred
                // both ways in its layout rectangle, and text that does not fit ends in an
                // ellipsis instead of being cut off mid-character.
                var format = new System.Drawing.StringFormat() { Alignment = System.Drawing.StringAlignment.Center, LineAlignment = System.Drawing.StringAlignment.Center, Trimming = System.Drawing.StringTrimming.EllipsisCharacter };
                return format;
            }
        }
        /// <summary>
        /// 控制点矩形的大小。
        /// new System.Drawing.Size(6, 6)
        /// </summary>
        public static System.Drawing.Size HandleRectangleSize = new System.Drawing.Size(6, 6);

        /// <summary>
        /// System.Drawing.Color对象的BackColor成员。
        /// Color.White
        /// </summary>
        public static System.Drawing.Color BackColor = System.Drawing.Color.White;
        /// <summary>
        /// 背景色。
        /// </summary>
        public static System.Drawing.SolidBrush BackBrush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
        /// <summary>
        /// 背景色。
        /// </summary>
        public static System.Drawing.SolidBrush FillBrush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
        /// <summary>
        /// 线的颜色。
        /// </summary>
        public static System.Drawing.Pen LinePen = System.Drawing.Pens.Black;

        /// <summary>
        /// 字体。
        /// </summary>
        public static System.Drawing.Font DiagramFont = SharedModels.GetESObjDiagramFont_Default();
        /// <summary>
        /// 文字画刷。
        /// </summary>
        public static System.Drawing.SolidBrush TextBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
        /// <summary>
        /// 渐变颜色的位置数组float[] { 0.0f, 0.35f, 0.65f, 1.0f } 。
        /// </summary>
        public static readonly float[] BlendPositions = new float[] {  0.0f, 0.35f, 0.65f, 1.0f };
    }
}
