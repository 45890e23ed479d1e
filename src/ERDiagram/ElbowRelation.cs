/*
 * Computes and tests a relation line between two entities that bends once at a right angle, and
 * stores its endpoints and multiplicity in the shared relation table. CalculateRoute is the core:
 * it picks a start, a corner and an end from where the source point lies relative to the target
 * box, and records the chosen shape in Route. The route, hit-test, label-point and endpoint
 * methods each call CalculateRoute again, so a moved entity is reflected on the next call without
 * any cached path. GetHitSpots reads Route, so it must only run after CalculateRoute in the same
 * call.
 */
namespace ErDiagram
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;

    /// <summary>
    /// 类ElbowRelation表示带拐点连线的关系。
    /// </summary>
	public class ElbowRelation : Relation
    {
        /// <summary>
        /// 类ElbowRelation的构造函数。
        /// </summary>
        public ElbowRelation()
        {
        }
        /// <summary>
        /// 指定源类、目标类以及连接类型，构造关联。
        /// </summary>
        /// <param name="pobjSrcEntity">源类。</param>
        /// <param name="pobjDesEntity">目标类。</param>
        /// <param name="pintRelationID">关系编号。</param>
        /// <param name="pintMultiplicity">关系的多重性。</param>
        public ElbowRelation(Entity pobjSrcEntity, Entity pobjDesEntity, int pintRelationID, int pintMultiplicity)
            : base(pobjSrcEntity, pobjDesEntity, pintRelationID, pintMultiplicity)
        {
        }

        /// <summary>
        /// Unlike the four-argument overload, this one also sets RelationType to ES_ElbowRelation
        /// after the base constructor runs.
        /// </summary>
        public ElbowRelation(Entity pobjSrcEntity, Entity pobjDesEntity, int pintMultiplicity)
            : base(pobjSrcEntity, pobjDesEntity, pintMultiplicity)
        {
            RelationType = RelationEnum.ES_ElbowRelation;
        }

        #region 关系实体操作
        /// <summary>
        /// 将当前RelationID、Multiplicity保存到数据库中。
        /// </summary>
        public override void Save()
        {
            // Selects the table rows whose relation ID column equals this RelationID, by building
            // the filter text from the integer.
            RelationDataSet.TRelationRow[] rows = 
                (RelationDataSet.TRelationRow[])SharedModels.ProjectModel.TRelation
                .Select("DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = " + RelationID);
            // An empty match means the relation was never added to the table, so the save fails
            // instead of silently doing nothing.
            if (rows.Length == 0)
            {
                throw new Exception(SharedModels.RelationNotFoundMessage);
            }
            // Every matching row is overwritten, so duplicate rows for one ID all end up with the
            // same endpoints, multiplicity and elbow type.
            foreach (RelationDataSet.TRelationRow row in rows)
            {
                //更新行内容时，需要主键相同。
                row.SourceEntityID = this.SourceEntity.ID;
                row.TargetEntityID = this.TargetEntity.ID;
                row.Multiplicity = Multiplicity;
                row.RelationType = (int)RelationEnum.ES_ElbowRelation;
            }
        }
        #endregion

        /// <summary>
        /// 根据源类图和目标类图的级别，得到连接线的起点、中跨点、终点。
        /// </summary>
        /// <param name="source">源点。</param>
        /// <param name="middle">中点。</param>
        /// <param name="target">终点。</param>
        protected void CalculateRoute(ref Point source, ref Point middle, ref Point target)
        {
            // Runs on every route calculation, before the direction and the source and target
            // points are read below.
            CalculatePosition();	//计算SourceEntity和TargetEntity的位置关系，
            //连线的起点、拐点、终点。
            double dSlopeX = 0.0;
            double dSlopeY = 0.0;
            int tt = 0, tl = 0, tw = 0, th = 0, tb = 0, tr = 0;
            int st = 0, sl = 0, sw = 0, sh = 0;

            int offsetS = this.SourceEntity.GetConnectorOffset();
            int offsetT = this.TargetEntity.GetConnectorOffset();

            Point p1 = Point.Empty;
            Point p2 = Point.Empty;

            // The direction decides which end the line is routed from: for TargetToSource the two
            // ends swap, so p1, st, sl, sw and sh always describe the starting entity and the
            // t-prefixed values the ending one.
            RelationDirectionEnum dir = GetRelationDirectionType();

            switch (dir)
            {
                case RelationDirectionEnum.SourceToTarget:	//源点到目标点的能够画线	，源点的X,Y和目标点的X,Y。
                case RelationDirectionEnum.Undirected:	//要反画线，源点的X,Y和目标点的X,Y。
                    p1 = SourcePoint;
                    p2 = TargetPoint;
                    tt = TargetEntity.Top;
                    tl = TargetEntity.Left;
                    tw = TargetEntity.Width;
                    th = TargetEntity.Height;
                    tb = TargetEntity.Bottom;
                    tr = TargetEntity.Right;
                    st = SourceEntity.Top;
                    sl = SourceEntity.Left;
                    sw = SourceEntity.Width;
                    sh = SourceEntity.Height;

                    break;
                case RelationDirectionEnum.TargetToSource:	//目标点到源点能够画线，目标点的X,Y和源点的X,Y；
                    p1 = TargetPoint;
                    p2 = SourcePoint;
                    tt = SourceEntity.Top;
                    tl = SourceEntity.Left;
                    tw = SourceEntity.Width;
                    th = SourceEntity.Height;
                    tb = SourceEntity.Bottom;
                    tr = SourceEntity.Right;
                    st = TargetEntity.Top;
                    sl = TargetEntity.Left;
                    sw = TargetEntity.Width;
                    sh = TargetEntity.Height;
                    break;
                default:
                    // Any direction value outside the three known members stops routing with an
                    // exception.
                    throw new Exception(SharedModels.InvalidDirectionMessage);
            }

            // The default corner sits at (p2.X, p1.Y): the line leaves p1 horizontally and then
            // drops or rises vertically onto p2.
            dSlopeX = p2.X;
            dSlopeY = p1.Y;

            // Candidate connector points pulled inward from each box edge by the entity's
            // connector offset; for example p1_R is at x = sl + sw - offsetS on p1's row.
            Point p1_U = new Point(p1.X, st + offsetS);
            Point p1_B = new Point(p1.X, st + sh - offsetS);
            Point p1_L = new Point(sl + offsetS, p1.Y);
            Point p1_R = new Point(sl + sw - offsetS, p1.Y);
            Point p2_U = new Point(p2.X, tt + offsetT);
            Point p2_B = new Point(p2.X, tt + th - offsetT);
            Point p2_L = new Point(tl + offsetT, p2.Y);
            Point p2_R = new Point(tl + tw - offsetT, p2.Y);

            // Classification is by where p1 lies against the target box. Example: p1 = (50,20),
            // target box left 200, top 100, p2 = (250,150). Since 50 < 200 and 20 < 100, the route
            // is left-above: source is p1_R, middle is (250,20), and target is p2_U at (250, 100 +
            // offsetT).
            if (p1.X < tl)	//左侧
            {
                source = p1_R;
                if (p1.Y < tt) //左上
                {
                    middle = new Point((int)dSlopeX, (int)dSlopeY);
                    target = p2_U;
                    Route = RouteSegment.SRTT;
                }
                else if (p1.Y > tb)	//左下
                {
                    middle = new Point((int)dSlopeX, (int)dSlopeY);
                    target = p2_B;
                    Route = RouteSegment.SRTB;
                }
                else			//左中
                {
                    // Beside the target's vertical span the line ends on the facing side, so the
                    // corner moves to the target's x and the last leg becomes vertical along that
                    // edge.
                    target = p2_L;
                    middle = new Point(target.X, (int)dSlopeY);
                    Route = RouteSegment.SRTL;
                }
            }
            else if (p1.X > tr)	//右侧
            {
                source = p1_L;
                if (tt > p1.Y)	//右上
                {
                    middle = new Point((int)dSlopeX, (int)dSlopeY);
                    target = p2_U;
                    Route = RouteSegment.SLTT;
                }
                else if (tb < p1.Y)	//右下
                {
                    middle = new Point((int)dSlopeX, (int)dSlopeY);
                    target = p2_B;
                    Route = RouteSegment.SLTB;
                }
                else			//右中
                {
                    target = p2_R;
                    middle = new Point(target.X, (int)dSlopeY);
                    Route = RouteSegment.SLTR;
                }
            }
            else if (tt > p1.Y)	//上侧
            {
                // Directly above or below the box, the line leaves vertically from the facing edge
                // and turns at the target's height.
                source = p1_B;
                target = p2_U;
                middle = new Point(source.X, target.Y);
                Route = RouteSegment.SBTT;
            }
            else if (tb < p1.Y)	//下侧
            {
                source = p1_U;
                target = p2_B;
                middle = new Point(source.X, target.Y);
                Route = RouteSegment.STTB;
            }
            else   //内部
            {
                // When p1 is inside the target box's span on both axes, no corner is set and the
                // raw points are used as a straight line.
                source = p1;
                target = p2;
                Route = RouteSegment.STXY;
            }

            // Fills in a corner that was never assigned, which makes source and middle equal;
            // callers treat that equality as the straight-line case. A corner computed at exactly
            // (0,0) is also replaced here.
            if (middle == Point.Empty)
            {
                middle = source;
            }
        }

        /// <summary>
        /// Always returns three points, in the order source, corner, target; in the straight case
        /// the first two are the same point.
        /// </summary>
        public override Point[] GetRoutePoints()
        {
            List<Point> content = new List<Point>();
            Point source = Point.Empty;
            Point middle = Point.Empty;
            Point target = Point.Empty;

            CalculateRoute(ref source, ref middle, ref target);

            content.Add(source);
            content.Add(middle);
            content.Add(target);

            return content.ToArray();
        }

        /// <summary>
        /// Approximates a sloped straight line by a row of 10 by 10 squares spaced r apart along
        /// the main axis. Example for SRTL: source (100,50), target (200,70) gives ySlope = 20 /
        /// (100 / 5) = 1, so squares are centred at x = 100, 105, ..., 195 while y climbs by 1 each
        /// step: 20 squares.
        /// </summary>
        private List<RectangleF> GetHitSpots(Point source, Point target)
        {
            float r = 5f;
            Point sp = source;
            Point dp = target;
            List<RectangleF> spots = new List<RectangleF>();

            // The integer Math.Abs result is divided by a float, so the step is fractional rather
            // than truncated.
            float ySlope = Math.Abs(sp.Y - dp.Y) / (Math.Abs(dp.X - sp.X) / r);
            float xSlope = Math.Abs(sp.X - dp.X) / (Math.Abs(dp.Y - sp.Y) / r);

            RouteSegment rtlb = Route;
            switch (rtlb)
            {
                case RouteSegment.SRTL:
                    {
                        float x = sp.X;
                        float y = sp.Y;
                        while (x < dp.X)
                        {
                            spots.Add(new RectangleF(x - r, y - r, r * 2, r * 2));
                            if (sp.Y < dp.Y)
                            {
                                y += ySlope;
                            }
                            else
                            {
                                y -= ySlope;
                            }

                            x += r;
                        }
                        break;
                    }
                case RouteSegment.SBTT:
                    {
                        float y = sp.Y;
                        float x = sp.X;
                        while (y < dp.Y)
                        {
                            spots.Add(new RectangleF(x - r, y - r, r * 2, r * 2));
                            if (sp.X < dp.X)
                            {
                                x += xSlope;
                            }
                            else
                            {
                                x -= xSlope;
                            }

                            y += r;
                        }
                        break;
                    }
                case RouteSegment.SLTR:
                    {
                        float x = dp.X;
                        float y = dp.Y;
                        // Right-side routes walk from the target point toward the source so the
                        // loop can always step x upward.
                        while (x < sp.X)
                        {
                            spots.Add(new RectangleF(x - r, y - r, r * 2, r * 2));

                            if (dp.Y < sp.Y)
                            {
                                y += ySlope;
                            }
                            else
                            {
                                y -= ySlope;
                            }
                            x += r;
                        }
                        break;
                    }
                case RouteSegment.STTB:
                    {
                        float y = dp.Y;
                        float x = dp.X;
                        while (y < sp.Y)
                        {
                            spots.Add(new RectangleF(x - r, y - r, r * 2, r * 2));

                            if (dp.X < sp.X)
                            {
                                x += xSlope;
                            }
                            else
                            {
                                x -= xSlope;
                            }
                            y += r;
                        }
                        break;
                    }
                // The straight inside case is covered by a single square around the start point
                // only.
                case RouteSegment.STXY:
                    {
                        float x = sp.X;
                        float y = sp.Y;
                        spots.Add(new RectangleF(x - r, y - r, r * 2, r * 2));
                        break;
                    }
                // Axis-aligned routes get one rectangle 2r thick spanning the gap between the two
                // points, taken from whichever point is smaller on that axis.
                case RouteSegment.STX:
                    {
                        if (sp.Y < dp.Y)
                        {
                            spots.Add(new RectangleF(sp.X - r, sp.Y - r, r * 2, dp.Y - sp.Y));
                        }
                        else
                        {
                            spots.Add(new RectangleF(dp.X - r, dp.Y - r, r * 2, sp.Y - dp.Y));
                        }
                        break;
                    }
                case RouteSegment.STY:
                    {
                        if (sp.X < dp.X)
                        {
                            spots.Add(new RectangleF(sp.X - r, sp.Y - r, dp.X - sp.X, r * 2));
                        }
                        else
                        {
                            spots.Add(new RectangleF(dp.X - r, dp.Y - r, sp.X - dp.X, r * 2));
                        }
                        break;
                    }
                // Route values with no case here, such as SRTT or SLTB, reach this branch and
                // throw.
                default:
                    {
                        throw new Exception(SharedModels.InvalidDirectionMessage);
                    }
            }
            return spots;
        }

        /// <summary>
        /// Builds one bounding rectangle per leg, source to corner and corner to target. A leg with
        /// zero width or height would have an empty rectangle, so it is widened to a 7-pixel band
        /// centred on the line: source (40,10) and corner (40,60) give r1 = (37,10,7,50).
        /// </summary>
        private void GetSegmentRectangles(ref Rectangle r1, ref Rectangle r2, Point source, Point middle, Point target)
        {
            int left = Math.Min(source.X, middle.X);
            int top = Math.Min(source.Y, middle.Y);
            int width = Math.Abs(source.X - middle.X);
            int height = Math.Abs(source.Y - middle.Y);

            // When both width and height are zero, only the width branch runs, giving a 7 by 0
            // rectangle.
            if (width == 0)
            {
                left -= 3;
                width = 7;
            }
            else if (height == 0)
            {
                top -= 3;
                height = 7;
            }
            r1 = new Rectangle(left, top, width, height);
            left = Math.Min(middle.X, target.X);
            top = Math.Min(middle.Y, target.Y);
            width = Math.Abs(middle.X - target.X);
            height = Math.Abs(middle.Y - target.Y);
            if (width == 0)
            {
                left -= 3;
                width = 7;
            }
            else if (height == 0)
            {
                top -= 3;
                height = 7;
            }
            r2 = new Rectangle(left, top, width, height);
        }

        /// <summary>
        /// Area test: a straight line is checked against its sampled squares, an elbow against its
        /// two leg rectangles; any overlap counts as a hit.
        /// </summary>
        public override bool HitTest(Rectangle prectArea)
        {
            Point source = Point.Empty;
            Point middle = Point.Empty;
            Point target = Point.Empty;

            CalculateRoute(ref source, ref middle, ref target);

            // Equal source and corner is the straight-line signal set by CalculateRoute, so the
            // elbow rectangles are skipped.
            if (source == middle)
            {
                List<RectangleF> spots = GetHitSpots(source, target);
                foreach (RectangleF spot in spots)
                {
                    if (spot.IntersectsWith(prectArea))
                    {
                        return true;
                    }
                }
                return false;
            }

            Rectangle r1 = Rectangle.Empty;
            Rectangle r2 = Rectangle.Empty;
            GetSegmentRectangles(ref r1, ref r2, source, middle, target);

            if (r1.IntersectsWith(prectArea) || r2.IntersectsWith(prectArea))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Point test mirroring the area test, using Contains in place of IntersectsWith.
        /// </summary>
        public override bool HitTest(Point pptLocation)
        {
            Point source = Point.Empty;
            Point middle = Point.Empty;
            Point target = Point.Empty;

            CalculateRoute(ref source, ref middle, ref target);

            if (source == middle)
            {
                List<RectangleF> spots = GetHitSpots(source, target);
                foreach (RectangleF spot in spots)
                {
                    if (spot.Contains(pptLocation))
                    {
                        return true;
                    }
                }
                return false;
            }

            Rectangle r1 = Rectangle.Empty;
            Rectangle r2 = Rectangle.Empty;
            GetSegmentRectangles(ref r1, ref r2, source, middle, target);

            if (r1.Contains(pptLocation) || r2.Contains(pptLocation))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Chooses where the relation's label is drawn.
        /// </summary>
        public override Point GetTextDrawPoint()
        {
            Point source = Point.Empty;
            Point middle = Point.Empty;
            Point target = Point.Empty;

            CalculateRoute(ref source, ref middle, ref target);
            int x, y;
            // The straight case centres the label between the raw SourcePoint and TargetPoint, not
            // the connector-adjusted ends: (10,20) and (50,80) give (30,50).
            if (source == middle)
            {
                x = Math.Min(SourcePoint.X, TargetPoint.X);
                y = Math.Min(SourcePoint.Y, TargetPoint.Y);
                x += Math.Abs(SourcePoint.X - TargetPoint.X) / 2;
                y += Math.Abs(SourcePoint.Y - TargetPoint.Y) / 2;
            }
            else
            {
                // For an elbow the label is horizontally halfway between the route's ends and
                // stays on the start point's row, which is the first leg for side routes.
                x = Math.Min(source.X, target.X);
                x += Math.Abs(source.X - target.X) / 2;

                y = source.Y;
            }
            return new Point(x, y);
        }

        /// <summary>
        /// Recomputes the whole route just to return its first point, so the result matches what
        /// GetRoutePoints would return at the same moment.
        /// </summary>
        public override Point GetStartDrawPoint()
        {
            Point source = Point.Empty;
            Point middle = Point.Empty;
            Point target = Point.Empty;

            CalculateRoute(ref source, ref middle, ref target);

            return source;
        }

        /// <summary>
        /// Same as GetStartDrawPoint but returns the route's last point, the connector on the
        /// ending entity.
        /// </summary>
        public override Point GetEndDrawPoint()
        {
            Point source = Point.Empty;
            Point middle = Point.Empty;
            Point target = Point.Empty;

            CalculateRoute(ref source, ref middle, ref target);

            return target;
        }
    }
}
