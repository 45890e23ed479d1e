/*
 * Draws a relation with GDI+ as a polyline with a shape at each end, plus blue selection handles
 * when selected and three text labels placed around the line. Draw and DrawSelected both go
 * through DrawRelation, which builds every cap shape again on each call, assigns the chosen caps
 * to the pen it is given, and draws the relation's points as connected lines. DrawSelected then
 * fills handle rectangles on top of the line. DrawText measures, places and draws the name, source
 * text and target text, swapping width and height for vertical text and shifting each label by
 * offsets picked by the relation's direction value.
 */
namespace ModelDesigner
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// Holds no fields, so every result depends only on the Graphics and the Relation passed to
    /// each call.
    /// </summary>
    internal sealed class RelationDrawer : DrawerBase
    {
        // Methods
        public override void Draw(Graphics pGraphics, Relation pobjRelation)
        {
            // DrawRelation sets CustomStartCap and CustomEndCap on whatever pen GetPen returns,
            // and those caps stay on that pen after the call.
            this.DrawRelation(pGraphics, pobjRelation, pobjRelation.GetPen());
        }

        public override void DrawSelected(Graphics pGraphics, Relation pobjRelation)
        {
            // The line is drawn before the handles so the filled rectangles end up painted over
            // it.
            this.DrawRelation(pGraphics, pobjRelation, pobjRelation.GetSelectedPen());
            List<Rectangle> rectList = new List<Rectangle>();
            RelationTypeEnum relationType = pobjRelation.GetRelationType();
            switch (relationType)
            {
                case RelationTypeEnum.ES_Relation:
                {
                    RelationLineTypeEnum lineType = pobjRelation.GetRelationLineTypeEnum();
                    // For ES_Relation the center handle is added only when the line type is not
                    // Straight, so a straight line shows just the two end handles.
                    if (lineType != RelationLineTypeEnum.Straight)
                    {
                        rectList.Add(pobjRelation.GetCenterSelectRectangle());
                    }
                    rectList.Add(pobjRelation.GetSourceSelectRectangle());
                    rectList.Add(pobjRelation.GetTargetSelectRectangle());
                    pGraphics.FillRectangles(Brushes.Blue, rectList.ToArray());
                    return;
                }
                case RelationTypeEnum.ES_Association:
                {
                    rectList.Add(pobjRelation.GetSourceSelectRectangle());
                    rectList.Add(pobjRelation.GetTargetSelectRectangle());
                    pGraphics.FillRectangles(Brushes.Blue, rectList.ToArray());
                    return;
                }
                case RelationTypeEnum.ES_Dependency:
                {
                    rectList.Add(pobjRelation.GetSourceSelectRectangle());
                    rectList.Add(pobjRelation.GetTargetSelectRectangle());
                    pGraphics.FillRectangles(Brushes.Blue, rectList.ToArray());
                    // Nothing follows the switch, so this break ends the method the same way the
                    // returns in the other cases do.
                    break;
                }
                // Any other relation type gets only the line drawn with the selected pen and no
                // handles.
                default:
                {
                    return;
                }
            }
        }

        public void DrawRelation(Graphics pGraphics, Relation pobjRelation, Pen pPen)
        {
            // A 5 by 5 filled arrow, while the NullArrow below is 8 by 8 and passes false for
            // filling, so it is drawn hollow.
            AdjustableArrowCap RelationArrow = new AdjustableArrowCap((float) 5f, (float) 5f);
            AdjustableArrowCap RelationNullArrow = new AdjustableArrowCap((float) 8f, (float) 8f, false);
            GraphicsPath RelationCircle = new GraphicsPath();
            // The ellipse spans x from -2 to 2 and y from -4 to 0, so its edge touches the line's
            // end point at the origin; cap units scale with the pen width.
            RelationCircle.AddEllipse(-2, -4, 4, 4);
            // The path is passed as the fill path with no stroke path, so the circle is drawn
            // solid; the triangle and diamond below pass theirs as the stroke path and are drawn
            // as outlines.
            CustomLineCap RelationCircleCap = new CustomLineCap(RelationCircle, null);
            RelationCircleCap.SetStrokeCaps(LineCap.Round, LineCap.Round);
            GraphicsPath RelationRectangle = new GraphicsPath();
            RelationRectangle.AddRectangle(new Rectangle(-2, -4, 4, 4));
            CustomLineCap RelationRectangleCap = new CustomLineCap(RelationRectangle, null);
            RelationRectangleCap.SetStrokeCaps(LineCap.Round, LineCap.Round);
            GraphicsPath RelationTri = new GraphicsPath();
            // Tip at the origin, which is the line's end point, with a base 6 units wide at y =
            // -6.
            RelationTri.AddPolygon(new Point[] { new Point(0, 0), new Point(-3, -6), new Point(3, -6) });
            CustomLineCap RelationTriCap = new CustomLineCap(null, RelationTri);
            RelationTriCap.SetStrokeCaps(LineCap.Round, LineCap.Round);
            GraphicsPath RelationFourAngle = new GraphicsPath();
            // A diamond 8 units long and 8 units wide with one corner on the line's end point.
            RelationFourAngle.AddPolygon(new Point[] { new Point(0, 0), new Point(-4, -4), new Point(0, -8), new Point(4, -4) });
            CustomLineCap RelationFourAngleCap = new CustomLineCap(null, RelationFourAngle);
            RelationFourAngleCap.SetStrokeCaps(LineCap.Round, LineCap.Round);
            // A start style that matches no case leaves whatever start cap the pen already had.
            CapStyleEnum startCapStyle = pobjRelation.GetStartCap();
            switch (startCapStyle)
            {
                case CapStyleEnum.Arrow:
                {
                    // The same cap object may be given to both ends when the start and end styles
                    // match.
                    pPen.CustomStartCap = RelationArrow;
                    break;
                }
                case CapStyleEnum.Circle:
                {
                    pPen.CustomStartCap = RelationCircleCap;
                    break;
                }
                case CapStyleEnum.Rectangle:
                {
                    pPen.CustomStartCap = RelationRectangleCap;
                    break;
                }
                case CapStyleEnum.TriAngle:
                {
                    pPen.CustomStartCap = RelationTriCap;
                    break;
                }
                case CapStyleEnum.FourAngle:
                {
                    pPen.CustomStartCap = RelationFourAngleCap;
                    break;
                }
                case CapStyleEnum.NullArrow:
                {
                    pPen.CustomStartCap = RelationNullArrow;
                    break;
                }
            }
            // As with the start cap, an end style that matches no case leaves the pen's existing
            // end cap in place.
            CapStyleEnum endCapStyle = pobjRelation.GetEndCap();
            switch (endCapStyle)
            {
                case CapStyleEnum.Arrow:
                {
                    pPen.CustomEndCap = RelationArrow;
                    break;
                }
                case CapStyleEnum.Circle:
                {
                    pPen.CustomEndCap = RelationCircleCap;
                    break;
                }
                case CapStyleEnum.Rectangle:
                {
                    pPen.CustomEndCap = RelationRectangleCap;
                    break;
                }
                case CapStyleEnum.TriAngle:
                {
                    pPen.CustomEndCap = RelationTriCap;
                    break;
                }
                case CapStyleEnum.FourAngle:
                {
                    pPen.CustomEndCap = RelationFourAngleCap;
                    break;
                }
                case CapStyleEnum.NullArrow:
                {
                    pPen.CustomEndCap = RelationNullArrow;
                    break;
                }
            }
            pGraphics.DrawLines(pPen, pobjRelation.GetPoints());
        }

        protected override void DrawText(Graphics pGraphics, Relation pobjRelation)
        {
            // The size is measured as horizontal text; for vertical text width and height are
            // swapped, so a 60 by 14 measurement becomes a 14 by 60 box.
            SizeF size = pGraphics.MeasureString(pobjRelation.Name(), pobjRelation.NameFont());
            if (!pobjRelation.IsNameHorizontal())
            {
                float num = size.Width;
                size.Width = size.Height;
                size.Height = num;
            }
            PointF point = (PointF) pobjRelation.NameDrawCenter();
            // The box is centered on the draw center and then shifted: center (100, 50), size 60
            // by 14 and offsets (5, 0) give a top-left corner of (75, 43).
            point.X = ((point.X - (size.Width / 2f)) + pobjRelation.GetOffsetX());
            point.Y = ((point.Y - (size.Height / 2f)) + pobjRelation.GetOffsetY());
            RectangleF nameRect = new RectangleF(point, size);
            pGraphics.DrawString(pobjRelation.Name(), pobjRelation.NameFont(), new SolidBrush(pobjRelation.NameColor()), nameRect, pobjRelation.NameFormat());
            // The near points are used only by the STX and STY cases below.
            PointF sourcePos = (PointF) pobjRelation.GetSourceNear();
            PointF targetPos = (PointF) pobjRelation.GetTargetNear();
            size = pGraphics.MeasureString(pobjRelation.GetSourceText(), pobjRelation.SourceTextFont());
            if (!pobjRelation.IsSourceTextHorizontal())
            {
                float num2 = size.Width;
                size.Width = size.Height;
                size.Height = num2;
            }
            point = (PointF) pobjRelation.GetSourceTextDrawCenter();
            DirectionEnum direction = pobjRelation.GetDirection();
            switch (direction)
            {
                case DirectionEnum.SRTL:
                case DirectionEnum.SRTT:
                case DirectionEnum.SRTB:
                case DirectionEnum.SRTR:
                {
                    // In this group the label sits above the draw center, with its bottom edge at
                    // the center's Y, and both offsets are added.
                    point.X = point.X + pobjRelation.GetSourceOffsetX();
                    point.Y = (point.Y - size.Height) + pobjRelation.GetSourceOffsetY();
                    break;
                }
                case DirectionEnum.SBTT:
                case DirectionEnum.SBTR:
                case DirectionEnum.SBTL:
                case DirectionEnum.SBTB:
                {
                    // In this group the label hangs below and to the right of the draw center,
                    // moved by both offsets.
                    point.X = point.X + pobjRelation.GetSourceOffsetX();
                    point.Y = point.Y + pobjRelation.GetSourceOffsetY();
                    break;
                }
                case DirectionEnum.SLTR:
                case DirectionEnum.SLTT:
                case DirectionEnum.SLTB:
                case DirectionEnum.SLTL:
                {
                    // The label is moved left by its full width, so its right edge meets the draw
                    // center, and a positive X offset pushes it further left.
                    point.X = ((point.X - size.Width) - pobjRelation.GetSourceOffsetX());
                    point.Y = (point.Y - size.Height) + pobjRelation.GetSourceOffsetY();
                    break;
                }
                case DirectionEnum.STTB:
                case DirectionEnum.STTR:
                case DirectionEnum.STTL:
                case DirectionEnum.STTT:
                {
                    point.X = point.X + pobjRelation.GetSourceOffsetX();
                    // The label sits above the center, and the Y offset is subtracted, so a
                    // positive offset moves it further up.
                    point.Y = (point.Y - size.Height) - pobjRelation.GetSourceOffsetY();
                    break;
                }
                case DirectionEnum.STX:
                {
                    // X is taken from the source near point. The label goes above when the source
                    // is level with or below the target: source Y 200 and target Y 100 put it
                    // above.
                    point.X = sourcePos.X;
                    if (sourcePos.Y >= targetPos.Y)
                    {
                        point.Y = ((point.Y - size.Height) - pobjRelation.GetSourceOffsetY());
                        break;
                    }
                    point.Y = point.Y + pobjRelation.GetSourceOffsetY();
                    break;
                }
                case DirectionEnum.STY:
                {
                    // Y is taken from the source near point. When the source is left of the target
                    // the label is placed to the left of the point, otherwise to the right.
                    point.Y = sourcePos.Y;
                    if (sourcePos.X < targetPos.X)
                    {
                        point.X = ((point.X - size.Width) - pobjRelation.GetSourceOffsetX());
                        break;
                    }
                    point.X = point.X + pobjRelation.GetSourceOffsetX();
                    break;
                }
                case DirectionEnum.STXY:
                {
                    // STXY applies no adjustment, so the label's top-left corner sits on the draw
                    // center itself.
                    break;
                }
                default:
                {
                    // Any other direction throws after the name has already been drawn, so neither
                    // the source nor the target text is drawn.
                    throw new Exception(Messages.UnknownDirection);
                }
            }
            nameRect = new RectangleF(point, size);
            pGraphics.DrawString(pobjRelation.GetSourceText(), pobjRelation.SourceTextFont(), new SolidBrush(pobjRelation.SourceTextColor()), nameRect, pobjRelation.SourceTextFormat());
            size = pGraphics.MeasureString(pobjRelation.GetTargetText(), pobjRelation.TargetTextFont());
            if (!pobjRelation.IsTargetTextHorizontal())
            {
                float num3 = size.Width;
                size.Width = size.Height;
                size.Height = num3;
            }
            point = (PointF) pobjRelation.GetTargetTextDrawCenter();
            // The cases here are grouped by the last two letters of each direction name instead of
            // the letters after the first S.
            switch (pobjRelation.GetDirection())
            {
                case DirectionEnum.SRTL:
                case DirectionEnum.STTL:
                case DirectionEnum.SBTL:
                case DirectionEnum.SLTL:
                {
                    // The label is placed left of the draw center and above it, with a positive X
                    // offset pushing it further left.
                    point.X = ((point.X - size.Width) - pobjRelation.GetTargetOffsetX());
                    point.Y = (point.Y - size.Height) + pobjRelation.GetTargetOffsetY();
                    break;
                }
                case DirectionEnum.SBTT:
                case DirectionEnum.SRTT:
                case DirectionEnum.SLTT:
                case DirectionEnum.STTT:
                {
                    point.X = point.X + pobjRelation.GetTargetOffsetX();
                    // The label sits above the center, and subtracting the Y offset lifts it
                    // further for a positive value.
                    point.Y = (point.Y - size.Height) - pobjRelation.GetTargetOffsetY();
                    break;
                }
                case DirectionEnum.SLTR:
                case DirectionEnum.STTR:
                case DirectionEnum.SBTR:
                case DirectionEnum.SRTR:
                {
                    point.X = point.X + pobjRelation.GetTargetOffsetX();
                    // The label's left edge is at the draw center and its bottom edge at the
                    // center's Y, moved by both offsets.
                    point.Y = (point.Y - size.Height) + pobjRelation.GetTargetOffsetY();
                    break;
                }
                case DirectionEnum.STTB:
                case DirectionEnum.SRTB:
                case DirectionEnum.SLTB:
                case DirectionEnum.SBTB:
                {
                    point.X = point.X + pobjRelation.GetTargetOffsetX();
                    // The label hangs below and to the right of the draw center.
                    point.Y = point.Y + pobjRelation.GetTargetOffsetY();
                    break;
                }
                case DirectionEnum.STX:
                {
                    point.X = targetPos.X;
                    // This test mirrors the source side: the target label goes above only when the
                    // source Y is strictly smaller, so at equal Y the source label is above and
                    // the target label is below.
                    if (sourcePos.Y < targetPos.Y)
                    {
                        point.Y = (point.Y - size.Height) - pobjRelation.GetTargetOffsetY();
                        break;
                    }
                    point.Y = point.Y + pobjRelation.GetTargetOffsetY();
                    break;
                }
                case DirectionEnum.STY:
                {
                    point.Y = targetPos.Y;
                    // Unlike the STX case, this uses the same test as the source label, so both
                    // labels go to the left when the source X is smaller.
                    if (sourcePos.X < targetPos.X)
                    {
                        point.X = ((point.X - size.Width) - pobjRelation.GetTargetOffsetX());
                        break;
                    }
                    point.X = point.X + pobjRelation.GetTargetOffsetX();
                    break;
                }
                case DirectionEnum.STXY:
                {
                    break;
                }
                default:
                {
                    // Reaching this throws after the name and the source text are already on the
                    // surface.
                    throw new Exception(Messages.UnknownDirection);
                }
            }
            nameRect = new RectangleF(point, size);
            pGraphics.DrawString(pobjRelation.GetTargetText(), pobjRelation.TargetTextFont(), new SolidBrush(pobjRelation.TargetTextColor()), nameRect, pobjRelation.TargetTextFormat());
        }
    }
}
