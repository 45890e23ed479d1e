/*
 * Base painter for design-surface shapes. Draw goes through DrawCore, which applies the app's
 * smoothing mode, calls Paint, and passes any exception to AppGlobals.HandleError. Paint takes the
 * padded drawing rectangle and then does one of two things: it clears the shape's region and calls
 * PaintSyunNoPath, or it sets the region from the outline given by GetShapePath and calls
 * PaintRowNo. DrawDecoration runs last in either case. Unless overridden, the two paint methods
 * throw and the arrow, bracket and row-number path builders return null. Helpers build rounded
 * outlines and eight selection handles around a rectangle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Drawing2D;
using ShapeControl = ErShapes.ShapeControl;
using ShapeType = ErShapes.ShapeType;

namespace ErDesigner
{
    public abstract class ShapePainter : PainterBase
    {

        //コンストラクタ
        public ShapePainter()
        {
        }

        /// <summary>
        /// Public entry point for drawing. An override can add work before or after DrawCore.
        /// </summary>
        public virtual void Draw(Graphics pGraphics, ShapeControl
                                 pobjShape)
        {
            DrawCore(pGraphics, pobjShape);
        }

        /// <summary>
        /// Because of this catch, an exception from Paint goes to AppGlobals.HandleError instead of
        /// the caller. That includes the NotImplementedException thrown by the base paint methods.
        /// </summary>
        protected void DrawCore(Graphics pGraphics,
                                                     ShapeControl pobjShape)
        {
            try
            {
                // The smoothing mode is set before Paint, so every shape is drawn with the current
                // app setting.
                pGraphics.SmoothingMode = AppGlobals.GetSmoothingMode();
                Paint(pGraphics, pobjShape);
            }
            catch (Exception ex)
            {
                AppGlobals.HandleError(ex);
            }
        }


        /// <summary>
        /// Shrinks the rectangle by the border width minus one on each side. For example,
        /// (0,0,100,50) with border 3 gives (2,2,96,46).
        /// </summary>
        protected virtual Rectangle GetBorderRect(Rectangle pRect,
                                                                  ShapeControl pobjShape)
        {
            int intBorderWidth = pobjShape.GetBorderWidth();
            return new Rectangle(pRect.X + intBorderWidth - 1,
                                 pRect.Y + intBorderWidth - 1,
                                 pRect.Width - intBorderWidth*2 + 2,
                                 pRect.Height - intBorderWidth*2 + 2);
        }

        /// <summary>
        /// The handles are filled white first and outlined with the shape's handle pen second, so
        /// the outline stays on top.
        /// </summary>
        protected void DrawSelectionHandles(Graphics pGraphics,
                                             ShapeControl pobjShape,
                                             Rectangle pRect)
        {
            Rectangle[] arrobjRect = GetHandleRects(pRect, pobjShape);
            pGraphics.FillRectangles(Brushes.White, arrobjRect);
            pGraphics.DrawRectangles(pobjShape.GetHandlePen(), arrobjRect);
        }

        /// <summary>
        /// Builds squares of side 2×handle size, centred on the four corners and four edge
        /// midpoints. The order is left top/middle/bottom, right top/middle/bottom, then top centre
        /// and bottom centre. Right and bottom positions subtract one more pixel so they sit on the
        /// last pixel. For example, rect (10,10,100,50) with size 3 gives top-left (7,7,6,6) and
        /// bottom-right at (106,56).
        /// </summary>
        private Rectangle[] GetHandleRects(Rectangle pRect,
                                         ShapeControl pobjShape)
        {
            int intHandleSize = pobjShape.GetHandleSize();

            var objlistRect = new List<Rectangle>();

            int intLeft=0;
            int intTop=0;
            int intWidth=intHandleSize*2;
            int intHeight=intHandleSize*2;

            //左上
            intLeft = pRect.X - intHandleSize;
            intTop = pRect.Y - intHandleSize;
            objlistRect.Add(new Rectangle(intLeft, intTop, intWidth, intHeight));

            //左中
            intLeft = pRect.X - intHandleSize;
            intTop = pRect.Y + pRect.Height/2 - intHandleSize-1;
            objlistRect.Add(new Rectangle(intLeft, intTop, intWidth, intHeight));

            //左下
            intLeft = pRect.X - intHandleSize;
            intTop = pRect.Y + pRect.Height- intHandleSize-1;
            objlistRect.Add(new Rectangle(intLeft, intTop, intWidth, intHeight));


            //右上
            intLeft = pRect.X + pRect.Width - intHandleSize-1;
            intTop = pRect.Y - intHandleSize;
            objlistRect.Add(new Rectangle(intLeft, intTop, intWidth, intHeight));

            //右中
            intLeft = pRect.X + pRect.Width - intHandleSize-1;
            intTop = pRect.Y + pRect.Height/2 - intHandleSize-1;
            objlistRect.Add(new Rectangle(intLeft, intTop, intWidth, intHeight));

            //右下
            intLeft = pRect.X + pRect.Width - intHandleSize-1;
            intTop = pRect.Y + pRect.Height- intHandleSize-1;
            objlistRect.Add(new Rectangle(intLeft, intTop, intWidth, intHeight));


            //中央上
            intLeft = pRect.X + pRect.Width/2 - intHandleSize;
            intTop = pRect.Y - intHandleSize;
            objlistRect.Add(new Rectangle(intLeft, intTop, intWidth, intHeight));

            //中央下
            intLeft = pRect.X + pRect.Width/2 - intHandleSize;
            intTop = pRect.Y + pRect.Height - intHandleSize - 1;
            objlistRect.Add(new Rectangle(intLeft, intTop, intWidth, intHeight));

            return objlistRect.ToArray();
        }

        /// <summary>
        /// Builds a rounded outline with fixed 10×10 corner arcs, whatever the rectangle's size.
        /// The arcs go clockwise from top-right, and a final line runs along the top edge.
        /// </summary>
        protected GraphicsPath GetSmallRoundPath(Graphics pGraphics, ShapeControl pobjShape, Rectangle pRect)
        {
            Point ptSta = new Point(pRect.Left, pRect.Top);
            Point ptEnd = new Point(pRect.Left + pRect.Width, pRect.Top + pRect.Height);
            // Min/Max put left before right and top before bottom even if the rectangle has a
            // negative width or height.
            int intLeft = Math.Min(ptSta.X, ptEnd.X);
            int intRight = Math.Max(ptSta.X, ptEnd.X);
            int intTop = Math.Min(ptSta.Y, ptEnd.Y);
            int intBottom = Math.Max(ptSta.Y, ptEnd.Y);

            int intWidth = 10;
            int intHeight = 10;

            GraphicsPath gpathRound = new GraphicsPath();
            //右
            gpathRound.AddArc(intRight - intWidth, intTop, intWidth, intHeight, 270, 90);
            gpathRound.AddArc(intRight - intWidth, intBottom - intHeight, intWidth, intHeight, 0, 90);
            //左
            gpathRound.AddArc(intLeft, intBottom - intHeight, intWidth, intHeight, 90, 90);
            gpathRound.AddArc(intLeft, intTop, intWidth, intHeight, 180, 90);
            gpathRound.AddLine(intLeft + intWidth, intTop, intRight - intWidth / 2, intTop);
            return gpathRound;
        }
        
        /// <summary>
        /// Empty hook that Paint calls after the body is drawn, so anything an override draws here
        /// lands on top of the shape.
        /// </summary>
        protected virtual void DrawDecoration(Graphics pGraphics, ShapeControl pobjShape, Rectangle pRect)
        {
        }

        /// <summary>
        /// Shrinks the rectangle by the shape's padding on all sides. For example, (0,0,100,50)
        /// with padding 4 gives (4,4,92,42).
        /// </summary>
        protected virtual Rectangle GetInnerRect(int x, int y, int width, int height, ShapeControl pobjShape)
        {
            int intPadding = pobjShape.GetPadding();
            return new Rectangle(
                x+intPadding, 
                y + intPadding, 
                width - intPadding * 2, 
                height - intPadding * 2);
        }


        //Rectangleを返す
        private Rectangle GetDrawRect(ShapeControl pobjShape)
        {
            // With UseAbsolutePosition set, the shape's Left/Top become the origin. Otherwise the
            // rectangle starts at 0,0 in the control's own coordinates. Width and height come from
            // the control either way.
            Rectangle rectDraw;
            if (pobjShape.UseAbsolutePosition)
            {
                rectDraw = GetInnerRect(
                    pobjShape.Left, 
                    pobjShape.Top, 
                    pobjShape.Width,
                    pobjShape.Height, 
                    pobjShape);
            }
            else
            {
                rectDraw = GetInnerRect(0,0,pobjShape.Width, pobjShape.Height, pobjShape);
            }

            return rectDraw;
        }

        //角丸にする関数
        protected GraphicsPath GetRoundRectPath(Rectangle pRect)
        {
            // Each corner arc's bounding box is 60% of the rectangle's width and height, using
            // integer division. For example, 100×50 gives 60×30 arcs.
            int intArcPer = 60;
            Point ptSta = new Point(pRect.Left, pRect.Top);
            Point ptEnd = new Point(pRect.Left + pRect.Width, pRect.Top + pRect.Height);
            int intLeft = Math.Min(ptSta.X, ptEnd.X);
            int intRight = Math.Max(ptSta.X, ptEnd.X);
            int intTop = Math.Min(ptSta.Y, ptEnd.Y);
            int intBottom = Math.Max(ptSta.Y, ptEnd.Y);

            int intWidth = (intRight - intLeft) * intArcPer / 100;
            int intHeight = (intBottom - intTop) * intArcPer / 100;
            // Clamps to at least 1 so very small rectangles still get a non-zero arc. For example,
            // a width of 1 gives 1*60/100 = 0, which becomes 1.
            if (intWidth == 0)
            {
                intWidth = 1;
            }
            if (intHeight == 0)
            {
                intHeight = 1;
            }
            GraphicsPath gpathRound = new GraphicsPath();
            //右
            gpathRound.AddArc(intRight - intWidth, intTop, intWidth, intHeight, 270, 90);
            gpathRound.AddArc(intRight - intWidth, intBottom - intHeight, intWidth, intHeight, 0, 90);
            //左
            gpathRound.AddArc(intLeft, intBottom - intHeight, intWidth, intHeight, 90, 90);
            gpathRound.AddArc(intLeft, intTop, intWidth, intHeight, 180, 90);
            gpathRound.AddLine(intLeft + intWidth, intTop, intRight - intWidth / 2, intTop);
            return gpathRound;
        }
        
        /// <summary>
        /// Builds the outline used as the control's region. It always uses control-local
        /// coordinates from origin 0,0, even when UseAbsolutePosition is set.
        /// </summary>
        protected virtual GraphicsPath GetShapePath(Graphics pGraphics, ShapeControl pobjShape)
        {
            GraphicsPath gpathReturn = new GraphicsPath();
            // Each size is grown by one before padding, so the outline reaches one pixel further
            // right and down than the padded control size.
            Rectangle rect = GetInnerRect(0, 0, pobjShape.Width + 1, pobjShape.Height + 1, pobjShape);
            ShapeType shapeType = pobjShape.GetShapeType();

            switch (shapeType)
            {
                case ShapeType.wDateCircle:  //円[日付用]
                case ShapeType.wEllipse:
                case ShapeType.wCircle:
                    {
                        // The three ellipse kinds share one case: the box is moved up-left by one
                        // pixel and grown by one.
                        rect = new Rectangle(rect.Left - 1,
                                 rect.Top - 1,
                                 rect.Width + 1,
                                 rect.Height + 1);

                            gpathReturn.AddEllipse(rect);
                            break;
                    }
                case ShapeType.wDiamond:    //ひし形
                    {
                        List<Point> plistPoint = new List<Point>();
                        // Points are the top, left, bottom and right midpoints. AddLines leaves
                        // the figure open, and a fill treats it as closed.
                        plistPoint.Add(new Point(rect.Left + rect.Width / 2, rect.Top));
                        plistPoint.Add(new Point(rect.Left, rect.Top + rect.Height / 2));
                        plistPoint.Add(new Point(rect.Left + rect.Width / 2, rect.Top + rect.Height));
                        plistPoint.Add(new Point(rect.Left + rect.Width, rect.Top + rect.Height / 2));
                        gpathReturn.AddLines(plistPoint.ToArray());
                        break;
                    }
                case ShapeType.wRoundRect:   //角丸四角形
                case ShapeType.wRoundRectBold:
                case ShapeType.wRoundRectDashed:
                case ShapeType.wRoundRectDouble:
                    {
                        // Inflate(2,2) grows the copy by 2 on every side (width and height +4)
                        // before the rounded path is built, so rounded kinds extend past the
                        // padded rectangle.
                        Rectangle rect168 = new Rectangle(rect.Left, rect.Top, rect.Width, rect.Height);
                        rect168.Inflate(2, 2);
                        gpathReturn = GetRoundRectPath(rect168);
                        break;
                    }
                case ShapeType.wArrowUp:
                    {
                        // Arrow outlines also start from the rectangle grown by 2 per side, then
                        // go to the matching virtual builder.
                        rect.Inflate(2, 2);
                        gpathReturn = GetArrowUpPath(rect, true);
                        break;
                    }
                case ShapeType.wArrowDown:
                    {
                        rect.Inflate(2, 2);
                        gpathReturn = GetArrowDownPath(rect, true);
                        break;
                    }

                case ShapeType.wArrowLeft:
                    {
                        rect.Inflate(2, 2);
                        gpathReturn = GetArrowLeftPath(rect, true);
                        break;
                    }
                case ShapeType.wArrowRight:
                    {
                        rect.Inflate(2, 2);
                        gpathReturn = GetArrowRightPath(rect, true);
                        break;
                    }
                case ShapeType.wBracket:
                    {
                        // Bracket and row-number outlines use the padded rectangle without
                        // inflation.
                        gpathReturn = GetBracketPath(rect, true);
                        break;
                    }
                case ShapeType.wRowNo:
                    {
                        gpathReturn = GetRowNoPath(rect, true);
                        break;
                    }

                default:
                    {
                        // Any other shape type gets the plain padded rectangle as its outline.
                        gpathReturn.AddRectangle(rect);
                        break;
                    }
            }
            return gpathReturn;
        }
        
        /// <summary>
        /// Returns null unless a subclass overrides it. The same holds for the row-number and four
        /// arrow builders below.
        /// </summary>
        protected virtual GraphicsPath GetBracketPath(Rectangle pRect, bool pblnClosed)
        {
            return null;
        }

        //RowNOW
        protected virtual GraphicsPath GetRowNoPath(Rectangle pRect, bool pblnClosed)
        {
            return null;
        }
        
        protected virtual GraphicsPath GetArrowUpPath(Rectangle pRect, bool pblnClosed)
        {
            return null;
        }

        protected virtual GraphicsPath GetArrowDownPath(Rectangle pRect, bool pblnClosed)
        {
            return null;
        }
        protected virtual GraphicsPath GetArrowLeftPath(Rectangle pRect, bool pblnClosed)
        {
            return null;
        }
        protected virtual GraphicsPath GetArrowRightPath(Rectangle pRect, bool pblnClosed)
        {
            return null;
        }

        //図形の本体を描画するメソッド。
        //OverrideはNonRowに実装。
        public virtual void Paint(System.Drawing.Graphics pGraphics, ErShapes.ShapeControl pobjShape)
        {

            // The body is drawn inside the padded rectangle, which may use absolute or local
            // origin, while the region path always uses local origin.
            Rectangle rect = GetDrawRect(pobjShape);
            rect.Inflate(0, 0);

            //SyunNOの場合はGraphicsPath
            if (pobjShape.IsSyunNoShape())
            {
                // Shapes of this kind get their region reset instead of set from an outline, and
                // are painted by PaintSyunNoPath.
                pobjShape.ResetRegion();
                PaintSyunNoPath(pGraphics, pobjShape, rect);
            }
            else
            {
                // The region is set from GetShapePath before PaintRowNo runs, so it already
                // matches the outline while the body is painted.
                pobjShape.SetRegionPath(GetShapePath(pGraphics, pobjShape));
                PaintRowNo(pGraphics, pobjShape, rect);
            }

            // Runs after either branch, so decorations are drawn over the body for both kinds of
            // shape.
            DrawDecoration(pGraphics, pobjShape, rect);


        }

        //RowNOW
        public virtual void PaintRowNo(System.Drawing.Graphics pGraphics,
                        ErShapes.ShapeControl pobjShape, Rectangle pRect)
        {
            // The base method always throws. When reached through Draw, the exception is caught in
            // DrawCore and reported instead of reaching the caller.
            throw new NotImplementedException("ShapePainter.PaintRowNo実装されません。");
        }

        //SyunNOWPath
        public virtual void PaintSyunNoPath(System.Drawing.Graphics pGraphics,
                        ErShapes.ShapeControl pobjShape, Rectangle pRect)
        {
            // Like PaintRowNo, this always throws unless overridden, and DrawCore reports the
            // exception.
            throw new NotImplementedException("ShapePainter.PaintSyunNoPath実装されません。");
        }
        
    }
}
