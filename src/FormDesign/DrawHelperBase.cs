/*
 * Base for control drawers in the form designer. Draw fixes the painting order: background, then
 * foreground, then text through DrawShape, each painted over the last; subclasses supply those
 * three steps. The arrow and tag path hooks all fall back to a plain rectangle until a subclass
 * overrides them. The protected helpers compute the fill area inside the border and the rounded
 * outlines for styled and process shapes. GetRoundPath is internal and static, so it can be called
 * without an instance.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FormDesign
{
    /// <summary>
    /// 図形描画の土台。Draw が背景・前景・文字の順に描かせる。形ごとの描き方は DesignDrawHelper。
    /// </summary>
    abstract class DrawHelperBase
    {
        /// <summary>図形を描く（背景、前景、文字の順）</summary>
        public void Draw(Graphics pGraphics, DesignControl pobjControl, Rectangle pRectangle)
        {
            // Later calls paint over earlier ones, so reordering these steps would let the
            // background cover the foreground or the text.
            DrawBackground(pGraphics, pobjControl, pRectangle);
            DrawForeground(pGraphics, pobjControl, pRectangle);
            DrawShape(pGraphics, pobjControl, pRectangle);
        }

        public abstract void DrawForeground(Graphics pGraphics, DesignControl pobjControl, Rectangle pRectangle);

        public abstract void DrawBackground(Graphics pGraphics, DesignControl pobjControl, Rectangle pRectangle);

        /// <summary>図形の文字</summary>
        protected abstract void DrawShape(Graphics pGraphics, DesignControl pobjControl, Rectangle pRectangle);

        /// <summary>背景の後に重ねて描くもの。土台では何も描かない。</summary>
        protected virtual void DrawOverlay(Graphics pGraphics, DesignControl pobjControl, Rectangle pRectangle)
        {
        }

        /// <summary>
        /// These defaults do not read pRect, so every arrow and tag kind draws as its bounding
        /// rectangle.
        /// </summary>
        protected virtual GraphicsPath GetUpArrowPath(Rectangle pRectangle, bool pRect)
        {
            return GetRectanglePath(pRectangle);
        }

        protected virtual GraphicsPath GetDownArrowPath(Rectangle pRectangle, bool pRect)
        {
            return GetRectanglePath(pRectangle);
        }

        protected virtual GraphicsPath GetLeftArrowPath(Rectangle pRectangle, bool pRect)
        {
            return GetRectanglePath(pRectangle);
        }

        protected virtual GraphicsPath GetRightArrowPath(Rectangle pRectangle, bool pRect)
        {
            return GetRectanglePath(pRectangle);
        }

        protected virtual GraphicsPath GetLeftTagPath(Rectangle pRectangle, bool pRect)
        {
            return GetRectanglePath(pRectangle);
        }

        protected virtual GraphicsPath GetRightTagPath(Rectangle pRectangle, bool pRect)
        {
            return GetRectanglePath(pRectangle);
        }

        private static GraphicsPath GetRectanglePath(Rectangle pRectangle)
        {
            GraphicsPath lobjPath = new GraphicsPath();
            lobjPath.AddRectangle(pRectangle);
            return lobjPath;
        }

        /// <summary>塗る範囲：枠線の内側</summary>
        protected Rectangle GetFillRectangle(Rectangle pRectangle, DesignControl pobjControl)
        {
            // Half the border width is taken from each side, with integer division. A border of 10
            // on a 100 by 50 rectangle gives an inner 90 by 40 area that starts 5 in; a border of
            // 3 insets by 1.
            int lintBorder = Math.Max(0, pobjControl.GetBorderWidth() / 2);
            // Math.Max keeps the width and height at zero or more when the border is wider than
            // the shape.
            return new Rectangle(pRectangle.X + lintBorder, pRectangle.Y + lintBorder,
                Math.Max(0, pRectangle.Width - lintBorder * 2), Math.Max(0, pRectangle.Height - lintBorder * 2));
        }

        /// <summary>スタイルに合わせた外形：四角、または角を丸めた四角</summary>
        protected GraphicsPath GetOrientationPath(Graphics pGraphics, DesignControl pobjControl, Rectangle pRectangle)
        {
            if (pobjControl.GetShapeStyle() == ShapeStyleEnum.Rectangle)
            {
                return GetRectanglePath(pRectangle);
            }
            // The corner diameter is half the shorter side, capped at 20. A 100 by 30 shape gives
            // 15, and a 200 by 100 shape gives 20.
            return GetRoundPath(pRectangle, Math.Min(20, Math.Min(pRectangle.Width, pRectangle.Height) / 2));
        }

        /// <summary>処理（角の丸い四角）の外形</summary>
        protected GraphicsPath GetProcessPath(Rectangle pRectangle)
        {
            // The diameter is a third of the shorter side, so a 90 by 60 shape gives 20.
            return GetRoundPath(pRectangle, Math.Min(pRectangle.Width, pRectangle.Height) / 3);
        }

        /// <summary>角を丸めた四角の経路（テーブルの図形の描画も使う）</summary>
        internal static GraphicsPath GetRoundPath(Rectangle pRectangle, int pintDiameter)
        {
            GraphicsPath lobjPath = new GraphicsPath();
            // Below a diameter of 2, the path is the plain rectangle. This applies to process
            // shapes whose shorter side is under 6 and to rounded styled shapes whose shorter side
            // is under 4.
            if (pintDiameter < 2)
            {
                lobjPath.AddRectangle(pRectangle);
                return lobjPath;
            }
            // The arcs run clockwise from the top-left corner, each sweeping 90°: top-left from
            // 180°, top-right from 270°, bottom-right from 0° and bottom-left from 90°. The path
            // links consecutive arcs with straight edges, and CloseFigure adds the left edge.
            lobjPath.AddArc(pRectangle.Left, pRectangle.Top, pintDiameter, pintDiameter, 180, 90);
            lobjPath.AddArc(pRectangle.Right - pintDiameter, pRectangle.Top, pintDiameter, pintDiameter, 270, 90);
            lobjPath.AddArc(pRectangle.Right - pintDiameter, pRectangle.Bottom - pintDiameter, pintDiameter, pintDiameter, 0, 90);
            lobjPath.AddArc(pRectangle.Left, pRectangle.Bottom - pintDiameter, pintDiameter, pintDiameter, 90, 90);
            lobjPath.CloseFigure();
            return lobjPath;
        }
    }
}
