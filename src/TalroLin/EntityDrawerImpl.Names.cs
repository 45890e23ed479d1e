/*
 * Lays down the drawing of table shapes. EntityDrawerBase.Draw works out the area left after the
 * shadow, moves it to the shape's location when absolute positioning is on, and hands it to
 * DrawSelectedEntity or DrawEntity depending on IsSelected, both supplied by subclasses. The base
 * also offers a rounded outline and eight white selection handles for those subclasses to use. The
 * EntityDrawerImpl part adds three short getters that forward to methods which read their values
 * from Common.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TalroLin
{
    /// <summary>図形を描くもの（テーブルの図形を描くもの）</summary>
    public interface EntityDrawer : IObjectDrawer
    {
    }

    /// <summary>
    /// テーブルの図形を描くものの土台：選んでいるかで描き分け、角の丸い外形と選択ハンドルを用意する。
    /// </summary>
    public abstract class EntityDrawerBase
    {
        public void Draw(Graphics pobjGraphics, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjTarget)
        {
            // 影の分（右と下）を空けた範囲に描かせる
            int lintShadow = pobjTarget.GetShadowDepth();
            // Example: a 100 by 60 target with shadow depth 4 gives a 95 by 55 area at 0,0, so the
            // shadow strip to the right and below stays outside it.
            Rectangle lrctArea = new Rectangle(0, 0, pobjTarget.Width - lintShadow - 1, pobjTarget.Height - lintShadow - 1);
            // Without absolute positioning the area stays relative to the target's own origin.
            if (pobjTarget.UseAbsolutePosition) lrctArea.Offset(pobjTarget.Location);
            if (pobjTarget.IsSelected)
            {
                DrawSelectedEntity(pobjGraphics, pobjTarget, lrctArea);
            }
            else
            {
                DrawEntity(pobjGraphics, pobjTarget, lrctArea);
            }
        }

        public abstract void DrawEntity(Graphics g, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR entity, Rectangle rect);

        public abstract void DrawSelectedEntity(Graphics g, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR entity, Rectangle rect);

        /// <summary>当たり判定と外形の経路</summary>
        protected abstract GraphicsPath GetEntityPath(Graphics g, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR entity);

        /// <summary>角を丸めた四角の経路（依存テーブルの本体）</summary>
        protected GraphicsPath CreateRoundedPath(Graphics g, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR entity, Rectangle rect)
        {
            // The value passed to GetRoundPath is half the shorter side, clamped to 2..16. A 95 by
            // 55 area gives 27, which is capped to 16, and a 3 by 3 area gives 1, which is raised
            // to 2.
            return FormDesign.DrawHelperBase.GetRoundPath(rect, System.Math.Max(2, System.Math.Min(16, System.Math.Min(rect.Width, rect.Height) / 2)));
        }

        /// <summary>選択ハンドル（四隅と各辺の中央）</summary>
        protected void DrawSelectionHandles(Graphics g, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR entity, Rectangle rect)
        {
            // Each of the eight handles is a square whose side is twice the handle size, placed
            // inside rect. The corner handles sit flush with its edges and the edge-midpoint
            // handles are centred on them. With size 3, the top-middle handle starts at rect.Left
            // + Width/2 - 3 and is 6 wide.
            int lintSize = entity.GetHandleSize();
            Rectangle[] larrHandles = new Rectangle[]
            {
                new Rectangle(rect.Left, rect.Top, lintSize * 2, lintSize * 2),
                new Rectangle(rect.Left + rect.Width / 2 - lintSize, rect.Top, lintSize * 2, lintSize * 2),
                new Rectangle(rect.Right - lintSize * 2, rect.Top, lintSize * 2, lintSize * 2),
                new Rectangle(rect.Left, rect.Top + rect.Height / 2 - lintSize, lintSize * 2, lintSize * 2),
                new Rectangle(rect.Right - lintSize * 2, rect.Top + rect.Height / 2 - lintSize, lintSize * 2, lintSize * 2),
                new Rectangle(rect.Left, rect.Bottom - lintSize * 2, lintSize * 2, lintSize * 2),
                new Rectangle(rect.Left + rect.Width / 2 - lintSize, rect.Bottom - lintSize * 2, lintSize * 2, lintSize * 2),
                new Rectangle(rect.Right - lintSize * 2, rect.Bottom - lintSize * 2, lintSize * 2, lintSize * 2),
            };
            // Filling before outlining keeps the pen's border drawn on top of the white.
            g.FillRectangles(Brushes.White, larrHandles);
            g.DrawRectangles(entity.GetHandlePen(), larrHandles);
        }
    }

    /// <summary>テーブルの図形を描くものの設定の読み出し（EntityBoxDrawer の名前）</summary>
    public abstract partial class EntityDrawerImpl
    {
        /// <summary>
        /// These three forward to the longer-named getters of EntityDrawerImpl, each of which calls
        /// Common every time it runs.
        /// </summary>
        protected DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum GetDisplayLevel() { return GetDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODORType(); }
        protected NameDisplayMode GetTableNameDisplayMode() { return GetDONT_DISASSEMBLE_MEf8012dab542b4c82a70812dd62b64b71MELVODOR(); }
        protected NameDisplayMode GetColumnNameDisplayMode() { return GetDONT_DISASSEMBLE_ME4ac89976a86b4fef920e9eed77d9af8fMELVODOR(); }
    }
}
