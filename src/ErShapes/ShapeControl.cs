/*
 * Wraps the canvas shape base class so that the designer reads shape kinds as its own ShapeType
 * enum. GetShapeType hides the base method and casts the base value through int. Any number,
 * listed in ShapeType or not, therefore passes through unchanged. ShapeType reuses the base enum's
 * values for ellipse, circle, decision and the four arrows. It adds the fixed numbers 70 to 76 for
 * the date circle, the four rounded rectangles, the bracket and the row number.
 */
using System.Drawing;
using TalroLin;

namespace ErShapes
{
    /// <summary>ErDesigner の図形（作図キャンバスの図形）。ShapePainter が描く。</summary>
    public class ShapeControl : DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR
    {
        public new ShapeType GetShapeType()
        {
            // The cast through int keeps the raw number, so a base value with no ShapeType member
            // still comes back, only without a name.
            return (ShapeType)(int)base.GetShapeType();
        }
    }

    /// <summary>ErDesigner の図形の種類（値は図形の種類 DONT_…74ac2631…Enum と同じ）</summary>
    public enum ShapeType
    {
        wDateCircle = 70,
        wEllipse = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Ellipse,
        wCircle = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Circle,
        wDiamond = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Decision,
        wRoundRect = 71,
        wRoundRectBold = 72,
        wRoundRectDashed = 73,
        wRoundRectDouble = 74,
        wArrowUp = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.UpArrow,
        wArrowDown = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DownArrow,
        wArrowLeft = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.LeftArrow,
        wArrowRight = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.RightArrow,
        wBracket = 75,
        wRowNo = 76,
    }
}

namespace ErModels
{
    /// <summary>ErDesigner の図形を置く面（作図キャンバス）</summary>
    public class DesignSurface : DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR
    {
    }
}

namespace ErDesigner
{
    /// <summary>ErDesigner の描くものの土台</summary>
    public abstract class PainterBase
    {
    }

    /// <summary>ErDesigner の項目の土台</summary>
    public abstract class ItemBase
    {
    }
}
