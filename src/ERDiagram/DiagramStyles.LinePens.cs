/*
 * Supplies static pens and values for drawing lines under both readable and long names; each
 * long-named property just reads its readable counterpart.
 */
namespace ErDiagram
{
    /// <summary>線の描画設定（ERRelation の名前 ERSetting）</summary>
    public partial class DiagramStyles
    {
        /// <summary>線の色のペン</summary>
        public static System.Drawing.Pen DrawPen => new System.Drawing.Pen(LinePen.Color, 1.0f);
        /// <summary>
        /// Each read builds a new one-pixel Pen in LinePen's colour.
        /// </summary>
        public static System.Drawing.Pen DONT_DISASSEMBLE_MEd746d29138a549d9a7abacd3afd611feMELVODOR => DrawPen;

        /// <summary>選んだ線を描く太いペン</summary>
        public static System.Drawing.Pen CursorPen => BoldPen;
        public static System.Drawing.Pen DONT_DISASSEMBLE_ME954322fac23c490fbf652931cb08a65eMELVODOR => CursorPen;

        /// <summary>二重線を描くペンの割り付け（外側の二本）</summary>
        public static readonly float[] DoubleLineCompoundArray = new float[] { 0.0f, 0.3f, 0.7f, 1.0f };
        /// <summary>
        /// Returns the same array instance. As a GDI+ compound array it draws bands from 0 to 0.3
        /// and from 0.7 to 1.0 of the pen width, leaving the middle empty.
        /// </summary>
        public static float[] W_0d5b63de0d4b4671a712af6c529cb5e1_W => DoubleLineCompoundArray;

        /// <summary>ハンドルの大きさ</summary>
        public static System.Drawing.Size W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize => HandleRectangleSize;

        /// <summary>列の関連線の既定の色のペン</summary>
        public static System.Drawing.Pen W_934a073a5c104cf3ad1facfe953d9a8e_W => HighlightRelationPen;
    }
}
