/*
 * Keeps a line between a source and a target object, stores its state in a row of a DesignDataSet
 * table, and answers hit tests against points and rectangles. The three-argument constructor sets
 * the type and writes status 2 and kind 1 into the row. Save later writes the current source and
 * target IDs into every row that has the same key. GetPoints gets the two endpoints from an
 * inherited helper. GetHitRectangles turns those endpoints into small boxes or one strip, chosen
 * by W_3611dc7205cf483392a004d27087e9aa_W, and both W_466e541613fd46558795cbdbba1885f6_W overloads
 * rebuild the boxes on every call and test them one at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TalroLin
{
    #region 直线失效点 类
    /// <summary>
    /// Declares no fields of its own; its state lives in members it inherits and in the dataset row
    /// that shares its key.
    /// </summary>
    public class DONT_DISASSEMBLE_MEf0b0c3cf5ee041deb589654cec9b5cc5MELVODOR : DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR
    {
        /// <summary>
        /// Sets neither the type value nor any dataset row, so only what the base constructor sets
        /// applies.
        /// </summary>
        public DONT_DISASSEMBLE_MEf0b0c3cf5ee041deb589654cec9b5cc5MELVODOR() { }

        /// <summary>
        /// Unlike the three-argument constructor, this one passes an explicit point ID to the base
        /// and neither sets the type nor edits a dataset row.
        /// </summary>
        public DONT_DISASSEMBLE_MEf0b0c3cf5ee041deb589654cec9b5cc5MELVODOR(
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSource,
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjTarget,
            int pintPointId,
            int pintPartId) :
            base(pobjSource, pobjTarget, pintPointId, pintPartId) { }

        public DONT_DISASSEMBLE_MEf0b0c3cf5ee041deb589654cec9b5cc5MELVODOR(
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSource,
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjTarget,
            int pintPartId) :
            base(pobjSource, pobjTarget, pintPartId)
        {
            // 设置失效点的类型
            this.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum.ES_DONT_DISASSEMBLE_MEf0b0c3cf5ee041deb589654cec9b5cc5MELVODOR;

            // 获取失效点的记录，以后不必修改这个记录，只修改零件的记录就可以
            DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow objRow =
                Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);
            // The row is found by the DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR
            // value, which is the same key Save filters on, so both methods touch the same record.
            objRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = 2;  // 失效点的状态为未失效
            objRow.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR = 1;  // 直线型
        }

        #region 属性

        /// <summary>
        /// Always returns exactly two points, start then end, and GetHitRectangles reads them by
        /// index 0 and 1; if the inherited helper leaves a ref argument unchanged, that point stays
        /// Point.Empty, which is (0,0).
        /// </summary>
        public override Point[] GetPoints()
        {
            List<Point> aList = new List<Point>();
            Point objStartPoint = Point.Empty;
            Point objEndPoint = Point.Empty;
            this.W_da55b72d357445cb8b75393fdb4e7872_W(ref objStartPoint, ref objEndPoint);
            aList.Add(objStartPoint);
            aList.Add(objEndPoint);
            return aList.ToArray();
        }

        #endregion 属性

        #region 方法

        public override void Save()
        {
            // The filter string is built by concatenating the key value, and more than one row may
            // match; the loop below updates every one of them.
            DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow[] objRows =
                (DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow[])
                Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.
                TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.
                Select("DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = " +
                DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);
            // With no matching row nothing can be saved, so the method throws with a message taken
            // from Common.
            if (objRows.Length == 0)
            {
                throw new Exception(Common.W_45f8d1fcb1fe4a5b836dfdcc27c76b50_W);
            }
            foreach (DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow objRow in objRows)
            {
                objRow.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
                objRow.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
                objRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = this.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
                objRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = 2;  // 2：未失效
            }
        }

        // 计算出直线上的点，并放置到列表中
        private List<RectangleF> GetHitRectangles()
        {
            #region 变量
            // This is half the side of each hit box and also the step along the axis that drives
            // the loop, so the boxes are 10 by 10 and each overlaps the next by 5.
            float fltDelta = 5;
            Point[] objLocations = this.GetPoints();
            Point objStartPoint = objLocations[0];
            Point objEndPoint = objLocations[1];
            List<RectangleF> aList = new List<RectangleF>();

            // 获得当垂直高为5时，左右点的距离
            float singleHeight = (float)Math.Abs(objStartPoint.Y - objEndPoint.Y) / ((float)Math.Abs(objEndPoint.X - objStartPoint.X) / fltDelta);

            // 获得当水平宽为5时，上下点的距离
            float singleWidth = (float)Math.Abs(objStartPoint.X - objEndPoint.X) / ((float)Math.Abs(objEndPoint.Y - objStartPoint.Y) / fltDelta);
            #endregion 变量

            // For example, with start (0,0) and end (20,10), singleHeight is 10 / (20 / 5) = 2.5.
            // SRTL then centres boxes at (0,0), (5,2.5), (10,5) and (15,7.5) and stops when X
            // reaches 20, and the last box still extends to X 20.
            switch (W_3611dc7205cf483392a004d27087e9aa_W)
            {
                case A4ArrowType.SRTL:
                    float strtlX = objStartPoint.X;
                    float strtlY = objStartPoint.Y;
                    // The loop runs only when the start lies left of the end; otherwise no box is
                    // added and both hit tests return false.
                    while (strtlX < objEndPoint.X)
                    {
                        aList.Add(new RectangleF(strtlX - fltDelta, strtlY - fltDelta, fltDelta * 2, fltDelta * 2));
                        if (objStartPoint.Y < objEndPoint.Y)
                        {
                            strtlY += singleHeight;
                        }
                        else
                        {
                            strtlY -= singleHeight;
                        }
                        strtlX += fltDelta;
                    }
                    break;
                case A4ArrowType.SBTT:
                    float bttY = objStartPoint.Y;
                    float bttX = objStartPoint.X;
                    // The loop runs only when the start lies above the end in screen coordinates;
                    // X moves by singleWidth toward the end's X on each 5-pixel step in Y.
                    while (bttY < objEndPoint.Y)
                    {
                        aList.Add(new RectangleF(bttX - fltDelta, bttY - fltDelta, fltDelta * 2, fltDelta * 2));
                        if (objStartPoint.X < objEndPoint.X)
                        {
                            bttX += singleWidth;
                        }
                        else
                        {
                            bttX -= singleWidth;
                        }
                        bttY += fltDelta;
                    }
                    break;
                case A4ArrowType.SLTR:
                    // The walk starts at the end point and moves right toward the start, so it
                    // needs the end to be left of the start; Y moves toward the start's Y.
                    float sltrX = objEndPoint.X;
                    float sltrY = objEndPoint.Y;
                    while (sltrX < objStartPoint.X)
                    {
                        aList.Add(new RectangleF(sltrX - fltDelta, sltrY - fltDelta, fltDelta * 2, fltDelta * 2));
                        if (objEndPoint.Y < objStartPoint.Y)
                        {
                            sltrY += singleHeight;
                        }
                        else
                        {
                            sltrY -= singleHeight;
                        }
                        sltrX += fltDelta;
                    }
                    break;
                case A4ArrowType.STTB:
                    // The walk starts at the end point and moves down toward the start, so it
                    // needs the end to be above the start; X moves toward the start's X.
                    float tbtY = objEndPoint.Y;
                    float tbtX = objEndPoint.X;
                    while (tbtY < objStartPoint.Y)
                    {
                        aList.Add(new RectangleF(tbtX - fltDelta, tbtY - fltDelta, fltDelta * 2, fltDelta * 2));
                        if (objEndPoint.X < objStartPoint.X)
                        {
                            tbtX += singleWidth;
                        }
                        else
                        {
                            tbtX -= singleWidth;
                        }
                        tbtY += fltDelta;
                    }
                    break;
                case A4ArrowType.STXY:
                    float stxyX = objStartPoint.X;
                    float stxyY = objStartPoint.Y;
                    // Only one box, around the start point, is produced; the end point is not
                    // used.
                    aList.Add(new RectangleF(stxyX - fltDelta, stxyY - fltDelta, fltDelta * 2, fltDelta * 2));
                    break;
                case A4ArrowType.STX:
                    // This makes one strip 10 wide, centred on the upper point's X, starting 5
                    // above that point, with a height equal to the vertical distance between the
                    // points.
                    if (objStartPoint.Y < objEndPoint.Y)
                    {
                        aList.Add(new RectangleF(objStartPoint.X - fltDelta, objStartPoint.Y - fltDelta, fltDelta * 2, objEndPoint.Y - objStartPoint.Y));
                    }
                    else
                    {
                        aList.Add(new RectangleF(objEndPoint.X - fltDelta, objEndPoint.Y - fltDelta, fltDelta * 2, objStartPoint.Y - objEndPoint.Y));
                    }
                    break;
                case A4ArrowType.STY:
                    // This makes one strip 10 high, centred on the left point's Y, starting 5 left
                    // of that point, with a width equal to the horizontal distance between the
                    // points.
                    if (objStartPoint.X < objEndPoint.X)
                    {
                        aList.Add(new RectangleF(objStartPoint.X - fltDelta, objStartPoint.Y - fltDelta, objEndPoint.X - objStartPoint.X, fltDelta * 2));
                    }
                    else
                    {
                        aList.Add(new RectangleF(objEndPoint.X - fltDelta, objEndPoint.Y - fltDelta, objStartPoint.X - objEndPoint.X, fltDelta * 2));
                    }
                    break;
                default:
                    // Any other value throws, so both hit-test overloads throw as well.
                    throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
            }

            return aList;
        }

        /// <summary>
        /// 是否在一个矩形范围内
        /// </summary>
        /// <param name="prctArea"></param>
        /// <returns></returns>
        public override bool W_466e541613fd46558795cbdbba1885f6_W(Rectangle prctArea)
        {
            // The boxes are rebuilt on each call; RectangleF.IntersectsWith uses strict
            // comparisons, so an area that only touches a box edge does not count as a hit.
            List<RectangleF> rects = this.GetHitRectangles();
            foreach (RectangleF rct in rects)
            {
                if (rct.IntersectsWith(prctArea))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 是否包含一个点
        /// </summary>
        /// <param name="pptLocation"></param>
        /// <returns></returns>
        public override bool W_466e541613fd46558795cbdbba1885f6_W(Point pptLocation)
        {
            // RectangleF.Contains counts the left and top edges but not the right and bottom ones,
            // so a point on a box's far edge misses that box unless a neighbouring box covers it.
            List<RectangleF> rects = this.GetHitRectangles();
            foreach (RectangleF rct in rects)
            {
                if (rct.Contains(pptLocation))
                {
                    return true;
                }
            }
            return false;
        }

        #endregion 方法
    }
    #endregion 直线失效点 类
}
