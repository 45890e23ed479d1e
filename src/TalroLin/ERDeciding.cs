/*
 * Models a connection between a source and a destination object as two endpoints, and answers
 * selection and hit tests for it. GetPoints asks W_da55b72d357445cb8b75393fdb4e7872_W to fill in
 * both endpoints. The two select-rectangle methods center a fixed-size square on each endpoint.
 * GetHitRectangles covers the segment between the endpoints according to the arrow type
 * W_3611dc7205cf483392a004d27087e9aa_W. Both hit-test overloads rebuild that list on every call,
 * so they follow the current endpoints.
 */
using System;
using System.Drawing;

using System.Collections.Generic;

namespace TalroLin{

	public sealed class ERDeciding : ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR {
        public ERDeciding() : base() { }

        public ERDeciding(
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrc,
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDes,
            int pintId,
            int pintKind)
            : base(pobjSrc, pobjDes, pintId, pintKind) { }

        /// <summary>
        /// Unlike the other constructors, this one also edits the dataset row after the base
        /// constructor has run. It looks up the ERModelDataSet row for this object's
        /// DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR value through Common and
        /// writes the fixed values 2 and 1 into two of its columns.
        /// </summary>
        public ERDeciding(
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrc,
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDes,
            int pintKind)
            : base(pobjSrc, pobjDes, pintKind) {

            ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow row =
                Common.GetERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);
            row.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = 2;
            row.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR = 1;
		}

        /// <summary>
        /// Builds the connection from an existing dataset row plus its two end objects, and adds
        /// nothing beyond the base constructor.
        /// </summary>
        public ERDeciding(
            ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow pobjRowSrc,
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrc,
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDes,
            int pintKind)
            : base(pobjRowSrc, pobjSrc, pobjDes, pintKind) {

		}


        /// <summary>
        /// Returns the square selection handle at the source endpoint: a box of size
        /// DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize centered on Points[0].
        /// For example, a 6 by 6 size at point (100, 40) gives X 97 and Y 37.
        /// </summary>
        public override Rectangle GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WSelectRectangle() {
            Point[] Points = this.GetPoints();

            Rectangle rect = new Rectangle();

            rect.X = Points[0].X - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width / 2;
            rect.Y = Points[0].Y - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height / 2;
            rect.Width = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width;
            rect.Height = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height;

            return rect;
        }

        /// <summary>
        /// Same handle as the source one, centered on the destination endpoint Points[1].
        /// </summary>
        public override Rectangle GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WSelectRectangle() {
            Point[] Points = this.GetPoints();

            Rectangle rect = new Rectangle();
            rect.X = Points[1].X - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width / 2;
            rect.Y = Points[1].Y - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height / 2;
            rect.Width = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width;
            rect.Height = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height;
            return rect;
        }

		/// <summary>
		/// Returns exactly two points, source first and destination second; the select-rectangle
		/// methods and GetHitRectangles index them as [0] and [1]. Both start as Point.Empty and
		/// are filled in by reference.
		/// </summary>
		public override Point[] GetPoints() {
			List<Point> points = new List<Point>();

			Point SrcP = Point.Empty;
			Point DesP = Point.Empty;

			this.W_da55b72d357445cb8b75393fdb4e7872_W(ref SrcP, ref DesP);

			points.Add(SrcP);
            points.Add(DesP);

			return points.ToArray();
		}


		public override void Save() {

        }

        /// <summary>
        /// Covers the connection with small rectangles for the hit tests. dotWidth is both the
        /// sampling step along the line and the half-size of each sample square, so neighbouring 10
        /// by 10 squares overlap by half along the main axis.
        /// </summary>
        List<RectangleF> GetHitRectangles() {

            float dotWidth = 5;

            Point[] PointArray = this.GetPoints();
            Point SrcP = PointArray[0];
            Point DesP = PointArray[1];

            List<RectangleF> rectMap = new List<RectangleF>();

            // k1 is the vertical change per 5-pixel horizontal step, and k2 the horizontal change
            // per 5-pixel vertical step. For example, source (0,0) and destination (20,10) give k1
            // = 10 / (20 / 5) = 2.5. A zero span makes these float divisions yield infinity or
            // NaN, but each loop that uses k1 or k2 runs only when the matching span is positive.
            float k1 = Math.Abs(SrcP.Y - DesP.Y) / (Math.Abs(DesP.X - SrcP.X) / dotWidth);

            float k2 = Math.Abs(SrcP.X - DesP.X) / (Math.Abs(DesP.Y - SrcP.Y) / dotWidth);
            
            switch (this.W_3611dc7205cf483392a004d27087e9aa_W) {
                // Walks rightward from source to destination, moving y toward the destination's y
                // by k1 each step. With the example above it adds squares centered at (0,0),
                // (5,2.5), (10,5) and (15,7.5); the loop stops at x 20, so no square is centered
                // on the destination itself. If the destination is not to the right, the list
                // stays empty.
                case A4ArrowType.SRTL: {

                    float x;
                    float y;

                    x = SrcP.X;
                    y = SrcP.Y;

                    while (x < DesP.X) {

                        rectMap.Add(new RectangleF(
                            x - dotWidth,
                            y - dotWidth,
                            dotWidth * 2,
                            dotWidth * 2));

                        if (SrcP.Y < DesP.Y) {
                            y += k1;
                        }
                        else {
                            y -= k1;
                        }

                        x += dotWidth;
                    }
                    break;
                }

                // Same walk along the vertical axis: it moves down from source to destination,
                // shifting x by k2 each step, and adds nothing unless the destination is below the
                // source.
                case A4ArrowType.SBTT: {

                    float x;
                    float y;

                    y = SrcP.Y;
                    x = SrcP.X;

                    while (y < DesP.Y) {

                        rectMap.Add(new RectangleF(
                            x - dotWidth,
                            y - dotWidth,
                            dotWidth * 2,
                            dotWidth * 2));

                        if (SrcP.X < DesP.X) {
                            x += k2;
                        }
                        else {
                            x -= k2;
                        }

                        y += dotWidth;
                    }
                    break;
                }

                // Mirror of the SRTL walk: it starts at the destination and moves right toward the
                // source, so it produces squares only when the source lies to the right.
                case A4ArrowType.SLTR: {

                    float x;
                    float y;

                    x = DesP.X;
                    y = DesP.Y;

                    while (x < SrcP.X) {

                        rectMap.Add(new RectangleF(
                            x - dotWidth,
                            y - dotWidth,
                            dotWidth * 2,
                            dotWidth * 2));

                        if (DesP.Y < SrcP.Y) {
                            y += k1;
                        }
                        else {
                            y -= k1;
                        }

                        x += dotWidth;
                    }
                    break;
                }
                // Vertical mirror: it starts at the destination and moves down toward the source,
                // producing squares only when the source is below.
                case A4ArrowType.STTB: {

                    float x;
                    float y;

                    y = DesP.Y;
                    x = DesP.X;

                    while (y < SrcP.Y) {

                        rectMap.Add(new RectangleF(
                            x - dotWidth,
                            y - dotWidth,
                            dotWidth * 2,
                            dotWidth * 2));

                        if (DesP.X < SrcP.X) {
                            x += k2;
                        }
                        else {
                            x -= k2;
                        }

                        y += dotWidth;
                    }
                    break;
                }
                // Only the source point can be hit here, through one square around it.
                case A4ArrowType.STXY: {

                    float x;
                    float y;

                    x = SrcP.X;
                    y = SrcP.Y;

                    rectMap.Add(new RectangleF(
                        x - dotWidth,
                        y - dotWidth,
                        dotWidth * 2,
                        dotWidth * 2));

                    break;
                }
                // A single vertical strip 10 pixels wide, placed at the x of whichever endpoint is
                // higher. It begins 5 pixels above that endpoint and is exactly the vertical
                // distance tall, so equal y values give a zero-height strip.
                case A4ArrowType.STX: {

                    if (SrcP.Y < DesP.Y) {
                        rectMap.Add(new RectangleF(
                            SrcP.X - dotWidth,
                            SrcP.Y - dotWidth,
                            dotWidth * 2,
                            DesP.Y - SrcP.Y));
                    }
                    else {
                        rectMap.Add(new RectangleF(
                            DesP.X - dotWidth,
                            DesP.Y - dotWidth,
                            dotWidth * 2,
                            SrcP.Y - DesP.Y));
                    }

                    break;
                }
                // Horizontal counterpart: a strip 10 pixels tall at the y of the leftmost
                // endpoint, starting 5 pixels left of it and as wide as the horizontal distance.
                case A4ArrowType.STY: {

                    if (SrcP.X < DesP.X) {
                        rectMap.Add(new RectangleF(
                            SrcP.X - dotWidth,
                           SrcP.Y - dotWidth,
                            DesP.X - SrcP.X,
                            dotWidth * 2));
                    }
                    else {
                        rectMap.Add(new RectangleF(
                            DesP.X - dotWidth,
                            DesP.Y - dotWidth,
                            SrcP.X - DesP.X,
                            dotWidth * 2));
                    }

                    break;
                }
                // Any other arrow type is rejected with an exception whose message comes from
                // Common.
                default:
                    throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
            }

            return rectMap;
        }


        /// <summary>
        /// Reports whether the given rectangle overlaps any hit rectangle, stopping at the first
        /// match; the Rectangle is widened to RectangleF for the check. An empty list, as from a
        /// walk whose endpoints lie the other way, gives false.
        /// </summary>
        public override bool W_466e541613fd46558795cbdbba1885f6_W(Rectangle pRectangle) {
            List<RectangleF> rectMap = this.GetHitRectangles();
            foreach (RectangleF rectItem in rectMap) {
                if (rectItem.IntersectsWith(pRectangle)) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Point form of the same test, using containment instead of overlap after the point is
        /// converted to PointF.
        /// </summary>
        public override bool W_466e541613fd46558795cbdbba1885f6_W(Point pPoint) {
            List<RectangleF> rectMap = this.GetHitRectangles();
            foreach (RectangleF rectItem in rectMap) {
                if (rectItem.Contains(pPoint)) {
                    return true;
                }
            }
            return false;
        }

    }
}
