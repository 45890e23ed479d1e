/*
 * Routes a connector between two boxes, the Source and Target objects, as an elbow of up to three
 * points. It also builds hit testing, selection boxes and label placement on that route.
 * CalculateConnectorPoints is the core: every public override calls it afresh, so no route is
 * cached. It also stores the chosen route shape in the W_3611dc7205cf483392a004d27087e9aa_W field,
 * and GetDiagonalHitRectangles and NameDrawCenter read that field, so each caller here runs
 * CalculateConnectorPoints just before them. Routes with a corner are hit tested as two thin
 * axis-aligned rectangles, routes without one through small squares or bands.
 */
using System;

namespace TalroLin
{
	public sealed class ERDONT_DISASSEMBLE_ME6cc3315328b84643a3273252e16b3e5aMELVODOR : ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR
	{
		public ERDONT_DISASSEMBLE_ME6cc3315328b84643a3273252e16b3e5aMELVODOR() : base()
		{
		}
		
		/// <summary>
		/// Passes both objects and both integers straight to the base constructor and adds no state
		/// of its own.
		/// </summary>
		public ERDONT_DISASSEMBLE_ME6cc3315328b84643a3273252e16b3e5aMELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, int pintDONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR, int pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR)
			: base(pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, pintDONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR, pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR)
		{
		}
		
		/// <summary>
		/// Forwards to the three-argument base constructor, then edits a data row tied to this
		/// instance.
		/// </summary>
		public ERDONT_DISASSEMBLE_ME6cc3315328b84643a3273252e16b3e5aMELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, int pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR)
			: base(pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR)
		{
			
			// The lookup key is the inherited
			// DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR member, not a parameter,
			// because this overload takes no such argument; the value it holds after the base
			// constructor has run is what gets looked up.
			ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow dtrERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);
			// Writes 3 into the fetched row object that Common returned, so nothing on this
			// instance records the change.
			dtrERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = 3;
			
		}
		
		/// <summary>
		/// Builds from an existing typed data row plus the two objects and an integer, all handed
		/// to the base constructor.
		/// </summary>
		public ERDONT_DISASSEMBLE_ME6cc3315328b84643a3273252e16b3e5aMELVODOR(ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow pobjERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, int pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR) : base(pobjERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc, pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR)
		{
			
		}
		
		
		/// <summary>
		/// Fills the three ref points with the route: source on one box's edge, middle at the
		/// elbow, target on the other box's edge. It also records the route shape in
		/// W_3611dc7205cf483392a004d27087e9aa_W. The box that holds p1 is the anchor and the other
		/// is the connect box; which side of the connect box p1 lies on picks the exit and entry
		/// sides. Callers pass Point.Empty for all three, and middle is read back at the end.
		/// </summary>
		private void CalculateConnectorPoints(ref System.Drawing.Point source, ref System.Drawing.Point middle, ref System.Drawing.Point target)
		{
			
			// Runs before the W_01fb3c1e7d304b6daa7cf9f91f2de160_W and
			// W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W point fields are read below.
			RefreshPoints();
			
			// The elbow takes p2's X and p1's Y, so the leg leaving p1 is horizontal and the leg
			// into p2 vertical; these doubles are cast back to int where used.
			double middleX = 0;
			double middleY = 0;
			
			System.Math.Abs(W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X - W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X);
			System.Math.Abs(W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y - W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y);
			
			int connectTop = 0;
			int connectLeft = 0;
			int connectWidth = 0;
			int connectHeight = 0;
			int connectBottom = 0;
			int connectRight = 0;
			
			int anchorTop = 0;
			int anchorLeft = 0;
			int anchorWidth = 0;
			int anchorHeight = 0;
			
			// The Source object's margin insets the anchor box's exit points and the Target
			// object's margin insets the connect box's, whichever object each box turns out to be
			// in the switch below.
			int anchorWidthTarget = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.GetMargin();
			int anchorHeightSource = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.GetMargin();
			
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 = System.Drawing.Point.Empty;
			
			// For the first two enum values p1 is W_01fb3c1e7d304b6daa7cf9f91f2de160_W, the anchor
			// is the Source object and the connect box the Target. Any enum value not listed
			// throws with Common.W_24c617fce96d4139bbab9a703ffb0ece_W.
			switch(GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODORType())
			{
				case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_98175a41753c4c489997b8224084a31c_W:
				case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_f60b1e7cdf104448bf794d68b93369f9_W:
					p1 = W_01fb3c1e7d304b6daa7cf9f91f2de160_W;
					p2 = W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W;
					connectTop = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top;
					connectLeft = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left;
					connectWidth = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width;
					connectHeight = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height;
					connectBottom = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Bottom;
					connectRight = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Right;
					anchorTop = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top;
					anchorLeft = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left;
					anchorWidth = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width;
					anchorHeight = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height;
					break;
				// Mirror of the case above: p1 now comes from
				// W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W, so the route is computed from the Target
				// side and reversed by the second switch.
				case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_33d71d55dbac46fab39b910d4343a076_W:
					p1 = W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W;
					p2 = W_01fb3c1e7d304b6daa7cf9f91f2de160_W;
					connectTop = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top;
					connectLeft = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left;
					connectWidth = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width;
					connectHeight = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height;
					connectBottom = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Bottom;
					connectRight = SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Right;
					anchorTop = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top;
					anchorLeft = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left;
					anchorWidth = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width;
					anchorHeight = TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height;
					break;
				default: throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
			}
			
			middleX  = p2.X;
			middleY = p1.Y;
			
			// Exit candidates on the anchor box: top and bottom at p1's X, left and right at p1's
			// Y, each moved inward by the Source margin. With anchorTop 100, anchorHeight 50 and
			// margin 4, pt_t.Y is 104 and pt_b.Y is 146.
			System.Drawing.Point pt_t = new System.Drawing.Point(p1.X, anchorTop + anchorWidthTarget);
			System.Drawing.Point pt_b = new System.Drawing.Point(p1.X, anchorTop + anchorHeight - anchorWidthTarget);
			System.Drawing.Point pt_l = new System.Drawing.Point(anchorLeft + anchorWidthTarget, p1.Y);
			System.Drawing.Point pt_r = new System.Drawing.Point(anchorLeft + anchorWidth - anchorWidthTarget, p1.Y);

			// Entry candidates on the connect box, built the same way at p2's X or Y and inset by
			// the Target margin.
			System.Drawing.Point pt_t2 = new System.Drawing.Point(p2.X, connectTop + anchorHeightSource);
			System.Drawing.Point pt_b2 = new System.Drawing.Point(p2.X, connectTop +  connectHeight - anchorHeightSource);
			System.Drawing.Point pt_l2 = new System.Drawing.Point(connectLeft + anchorHeightSource, p2.Y);
			System.Drawing.Point pt_r2 = new System.Drawing.Point(connectLeft + connectWidth - anchorHeightSource, p2.Y);
			
			// Tests where p1 lies against the connect box: left of it, right of it, then above,
			// below or within its bounds. The horizontal tests come first, so a p1 that is both
			// left of and above the box leaves through the anchor's right side.
			if(p1.X < connectLeft)
			{
				source = pt_r;
				if(p1.Y < connectTop )
				{
					// Example: p1 (10,10), p2 (200,300), connect box left 150 and top 250 gives
					// the source on the anchor's right edge at Y 10, the corner at (200,10), and
					// the target on the box's top at X 200, Y 250 plus the margin.
					middle = new System.Drawing.Point((int)middleX, (int)middleY);
					target = pt_t2;
					W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SRTT;
				}
				else if(p1.Y > connectBottom)
				{
					middle = new System.Drawing.Point((int)middleX, (int)middleY);
					target = pt_b2;
					W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SRTB;
				}
				else
				{
					// p1 lies within the connect box's vertical span, so the route enters the
					// box's left side. The corner sits at that entry X on p1's row, and the last
					// leg runs vertically to p2's Y.
					target = pt_l2;
					middle = new System.Drawing.Point(target.X, (int)middleY);
					W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SRTL;
				}
			}
			else if(connectRight < p1.X)
			{
				// Mirror of the left-of branch: p1 is right of the box, so the route leaves the
				// anchor's left side and enters the box from above, below or its right side.
				source = pt_l;
				if(connectTop > p1.Y)
				{
					middle = new System.Drawing.Point((int)middleX, (int)middleY);
					target = pt_t2;
					W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SLTT;
				}
				else if(connectBottom < p1.Y)
				{
					middle = new System.Drawing.Point((int)middleX, (int)middleY);
					target = pt_b2;
					W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SLTB;
				}
				else
				{
					target = pt_r2;
					middle = new System.Drawing.Point(target.X, (int)middleY);
					W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SLTR;
				}
			}
			else if(connectTop > p1.Y)
			{
				// p1 is above the box and over its horizontal span. The route leaves the anchor's
				// bottom and enters the box's top, with the corner straight below the source at
				// the target's height, so the first leg is vertical.
				source = pt_b;
				target = pt_t2;
				middle = new System.Drawing.Point(source.X, target.Y);
				W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SBTT;
			}
			else if(connectBottom < p1.Y)
			{
				// Mirror of the branch above for p1 below the box: leave the anchor's top and
				// enter the box's bottom.
				source = pt_t;
				target = pt_b2;
				middle = new System.Drawing.Point(source.X, target.Y);
				W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STTB;
			}
			else
			{
				// p1 is inside the connect box, so the raw points are used and middle is left as
				// passed. The Empty check at the end turns it into source, and callers read p1 ==
				// p2 as a route without a corner.
				source = p1;
				target = p2;
				W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STXY;
			}
			
			// For W_33d71d55dbac46fab39b910d4343a076_W the route was built from the Target side,
			// so source and target swap and the route shape is renamed to its reverse. After this,
			// in both enum groups, the returned source is the W_01fb3c1e7d304b6daa7cf9f91f2de160_W
			// point or lies on the Source object's box. Middle needs no swap since both legs share
			// it.
			switch(GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODORType())
			{
				case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_33d71d55dbac46fab39b910d4343a076_W:
					
					System.Drawing.Point swap = source;
					source = target;
					target = swap;
					
					// SRTL and SLTR swap, as do SBTT and STTB. The corner shapes become their
					// target-side form (SRTT to STTR, SRTB to SBTR, SLTT to STTL, SLTB to SBTL),
					// STXY, STX and STY map to themselves, and any other value is left unchanged.
					switch(W_3611dc7205cf483392a004d27087e9aa_W)
					{
						case A4ArrowType.SRTL:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SLTR;
							break;
						case A4ArrowType.SBTT:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STTB;
							break;
						case A4ArrowType.SLTR:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SRTL;
							break;
						case A4ArrowType.STTB:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SBTT;
							break;
						case A4ArrowType.STXY:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STXY;
							break;
						case A4ArrowType.STX:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STX;
							break;
						case A4ArrowType.STY:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STY;
							break;
						case A4ArrowType.SRTT:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STTR;
							break;
						case A4ArrowType.SRTB:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SBTR;
							break;
						case A4ArrowType.SLTT:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STTL;
							break;
						case A4ArrowType.SLTB:
							W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SBTL;
							break;
					}
					break;
				// Same error as the first switch for any unlisted enum value.
				default: throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
				case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_98175a41753c4c489997b8224084a31c_W:
				case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_f60b1e7cdf104448bf794d68b93369f9_W:
					break;
			}
			
			// Also catches a corner computed exactly at (0,0), since Point.Empty is that
			// coordinate; such a route is then treated as having no corner.
			if(middle == System.Drawing.Point.Empty)
			{
				middle = source;
			}
		}
		
		/// <summary>
		/// Returns the route as source, middle, target; for a route without a corner the first two
		/// are equal.
		/// </summary>
		public override System.Drawing.Point[] GetPoints()
		{
			System.Collections.Generic.List<System.Drawing.Point> l = new System.Collections.Generic.List<System.Drawing.Point>();
			
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 =  System.Drawing.Point.Empty;
			System.Drawing.Point p3 = System.Drawing.Point.Empty;
			
			CalculateConnectorPoints(ref p1, ref p2, ref p3);
			
			l.Add(p1);
			l.Add(p2);
			l.Add(p3);
			
			return l.ToArray();
		}
		
		/// <summary>
		/// Approximates a straight source-to-target line with 10-by-10 squares placed every 5
		/// pixels along one axis, picking start and direction from the route shape in
		/// W_3611dc7205cf483392a004d27087e9aa_W. Example for SRTL with source (0,0) and target
		/// (20,10): slopeY is 10 / (20 / 5) = 2.5, giving squares centred at (0,0), (5,2.5), (10,5)
		/// and (15,7.5). Corner shapes not listed throw.
		/// </summary>
		private System.Collections.Generic.List<System.Drawing.RectangleF> GetDiagonalHitRectangles(System.Drawing.Point source,
		                                                                            System.Drawing.Point target)
		{
			// w is both the step along the line and half the side of each square.
			float w = 5;
			System.Drawing.Point p1 = source;
			System.Drawing.Point p2 = target;
			
			System.Collections.Generic.List<System.Drawing.RectangleF> l = new System.Collections.Generic.List<System.Drawing.RectangleF>();
			
			// slopeY is the change in Y per 5-pixel step in X, and slopeX the change in X per step
			// in Y. Both are float divisions, so a zero span gives infinity or NaN instead of an
			// exception.
			float slopeY = System.Math.Abs(p1.Y - p2.Y) / (System.Math.Abs(p2.X - p1.X) / w);
			float slopeX = System.Math.Abs(p1.X - p2.X) / (System.Math.Abs(p2.Y - p1.Y) / w);
			
			A4ArrowType localDirection = W_3611dc7205cf483392a004d27087e9aa_W;
			
			switch(localDirection)
			{
				case A4ArrowType.SRTL:
					float x1 = p1.X;
					float y1 = p1.Y;
					// Walks right from source toward target; if the source is not left of the
					// target the loop never runs and the list comes back empty.
					while(x1 < p2.X)
					{
						l.Add(new System.Drawing.RectangleF(x1 - w, y1 - w, w * 2, w * 2));
						
						if(p1.Y < p2.Y)
						{
							y1 += slopeY;
						}
						else
						{
							y1 -= slopeY;
						}
						x1 += w;
					}
					break;
				case A4ArrowType.SBTT:
					y1 = p1.Y;
					x1 = p1.X;
					
					// Walks down from the source, with X stepping toward the target's X.
					while(y1 < p2.Y)
					{
						l.Add(new System.Drawing.RectangleF(x1 - w, y1 - w, w * 2, w * 2));
						
						if(p1.X < p2.X)
						{
							x1 += slopeX;
						}
						else
						{
							x1 -= slopeX;
						}
						y1 += w;
					}
					break;
				case A4ArrowType.SLTR:
					// Starts at the target and walks right toward the source, with Y moving toward
					// the source's Y.
					x1 = p2.X;
					y1 = p2.Y;
					while(x1 < p1.X)
					{
						l.Add(new System.Drawing.RectangleF(x1 - w, y1 - w, w * 2, w * 2));
						
						if(p2.Y < p1.Y)
						{
							y1 += slopeY;
						}
						else
						{
							y1 -= slopeY;
						}
						x1 += w;
					}
					break;
				case A4ArrowType.STTB:
					// Starts at the target and walks down to the source.
					y1 = p2.Y;
					x1 = p2.X;
					
					while(y1 < p1.Y)
					{
						l.Add(new System.Drawing.RectangleF(x1 - w, y1 - w, w * 2, w * 2));
						
						if(p2.X < p1.X)
						{
							x1 += slopeX;
						}
						else
						{
							x1 -= slopeX;
						}
						y1 += w;
					}
					break;
				// A single square around the source only.
				case A4ArrowType.STXY:
					x1 = p1.X;
					y1 = p1.Y;
					l.Add(new System.Drawing.RectangleF(x1 - w, y1 - w, w * 2, w * 2));
					break;
				// A 10-pixel-wide vertical band starting 5 pixels above the upper point, as tall
				// as the Y distance between the points.
				case A4ArrowType.STX:
					if(p1.Y < p2.Y)
					{
						l.Add(new System.Drawing.RectangleF(p1.X - w, p1.Y - w, w * 2, p2.Y - p1.Y));
					}
					else
					{
						l.Add(new System.Drawing.RectangleF(p2.X - w, p2.Y - w, w * 2, p1.Y - p2.Y));
					}
					break;
				// A 10-pixel-high horizontal band starting 5 pixels left of the leftmost point, as
				// wide as the X distance.
				case A4ArrowType.STY:
					if(p1.X < p2.X)
					{
						l.Add(new System.Drawing.RectangleF(p1.X - w, p1.Y - w, p2.X - p1.X, w * 2));
					}
					else
					{
						l.Add(new System.Drawing.RectangleF(p2.X - w, p2.Y - w, p1.X - p2.X, w * 2));
					}
					break;
				default:
					throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
			}
			
			return l;
		}
		
		/// <summary>
		/// Puts the bounding boxes of the source-middle and middle-target legs into r1 and r2. A
		/// leg of zero width becomes 7 pixels wide, starting 3 left of its X; one of zero height
		/// becomes 7 tall. Example: source (10,20) and middle (10,50) give r1 (7,20,7,30). A
		/// zero-length leg only gets the width fix, so its box stays 0 high.
		/// </summary>
		private void GetSegmentRectangles(ref System.Drawing.Rectangle r1,
		                                  ref System.Drawing.Rectangle r2,
		                                  System.Drawing.Point source,
		                                  System.Drawing.Point middle,
		                                  System.Drawing.Point target)
		{
			int r1x = System.Math.Min(source.X, middle.X);
			int r1y = System.Math.Min(source.Y, middle.Y);
			int r1width = System.Math.Abs(source.X - middle.X);
			int r1height = System.Math.Abs(source.Y - middle.Y);
			
			if(r1width == 0)
			{
				r1x = r1x - 3;
				r1width = 7;
			}
			else if(r1height == 0)
			{
				r1y = r1y - 3;
				r1height = 7;
			}
			
			r1 = new System.Drawing.Rectangle(r1x, r1y, r1width, r1height);
			
			// The same locals are reused for the second leg before r2 is built.
			r1x = System.Math.Min(middle.X, target.X);
			r1y = System.Math.Min(middle.Y, target.Y);
			r1width = System.Math.Abs(middle.X - target.X);
			r1height = System.Math.Abs(middle.Y - target.Y);
			
			if(r1width == 0)
			{
				r1x = r1x - 3;
				r1width = 7;
			}
			else if(r1height == 0)
			{
				r1y = r1y - 3;
				r1height = 7;
			}
			
			r2 = new System.Drawing.Rectangle(r1x, r1y, r1width, r1height);
		}
		
		/// <summary>
		/// True if the rectangle touches the route: routes without a corner test the diagonal
		/// squares, the others the two padded leg boxes.
		/// </summary>
		public override bool W_466e541613fd46558795cbdbba1885f6_W(System.Drawing.Rectangle pW_ee95b95852a0474db1961fd467c0b027_W)
		{
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 = System.Drawing.Point.Empty;
			System.Drawing.Point p3 = System.Drawing.Point.Empty;
			
			CalculateConnectorPoints(ref p1, ref p2, ref p3);
			
			if(p1 == p2)
			{
				System.Collections.Generic.List<System.Drawing.RectangleF> rects
					= GetDiagonalHitRectangles(p1, p3);
				
				foreach(System.Drawing.RectangleF rect in rects)
				{
					if(rect.IntersectsWith(pW_ee95b95852a0474db1961fd467c0b027_W))
					{
						return true;
					}
				}
				
				return false;
			}
			else
			{
				System.Drawing.Rectangle r1 = new System.Drawing.Rectangle();
				System.Drawing.Rectangle r2 = new System.Drawing.Rectangle();
				
				GetSegmentRectangles(ref r1, ref r2, p1, p2, p3);
				
				if(r1.IntersectsWith(pW_ee95b95852a0474db1961fd467c0b027_W) || r2.IntersectsWith(pW_ee95b95852a0474db1961fd467c0b027_W))
				{
					return true;
				}
			}
			
			return false;
		}
		
		/// <summary>
		/// Same test for a single point, using Contains instead of IntersectsWith.
		/// </summary>
		public override bool W_466e541613fd46558795cbdbba1885f6_W(System.Drawing.Point pW_ed9492a2be36485abb710c9a446a79bd_W)
		{
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 = System.Drawing.Point.Empty;
			System.Drawing.Point p3 = System.Drawing.Point.Empty;
			
			CalculateConnectorPoints(ref p1, ref p2, ref p3);
			
			if(p1 == p2)
			{
				System.Collections.Generic.List<System.Drawing.RectangleF> rects
					= GetDiagonalHitRectangles(p1, p3);
				
				foreach(System.Drawing.RectangleF rect in rects)
				{
					if(rect.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W))
					{
						return true;
					}
				}
				
				return false;
			}
			else
			{
				System.Drawing.Rectangle r1 = new System.Drawing.Rectangle();
				System.Drawing.Rectangle r2 = new System.Drawing.Rectangle();
				
				GetSegmentRectangles(ref r1, ref r2, p1, p2, p3);
				
				if(r1.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W) || r2.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W))
				{
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Starts true. When source and middle are both non-empty, the result becomes whether they
		/// share an X, that is whether the first leg is vertical. A point inside the second leg's
		/// selection rectangle inverts the answer, and that call runs CalculateConnectorPoints
		/// again.
		/// </summary>
		public override bool W_2e2abdc3002541e0b087bfea4dfe09f5_W(System.Drawing.Point pW_ed9492a2be36485abb710c9a446a79bd_W)
		{
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 = System.Drawing.Point.Empty;
			System.Drawing.Point p3 = System.Drawing.Point.Empty;
			
			CalculateConnectorPoints(ref p1, ref p2, ref p3);
			
			bool result = true;
			
			// Since an empty middle was replaced by source, this check is false whenever the
			// source sits at (0,0).
			if(p1 != System.Drawing.Point.Empty && p2 != System.Drawing.Point.Empty)
			{
				if(p1.X == p2.X)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}
			
			if(GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WSelectRectangle().Contains(pW_ed9492a2be36485abb710c9a446a79bd_W))
			{
				result = !result;
			}

			return result;
		}
		
		/// <summary>
		/// A selection box of the DiagramStyles size centred on the first leg, source to middle;
		/// centerPoint receives the target and is not read. Example: source (0,0), middle (40,0)
		/// and size 8 by 8 give X = 0 + 20 - 4 = 16 and Y = -4, with integer division truncating
		/// odd halves.
		/// </summary>
		public override System.Drawing.Rectangle GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WSelectRectangle()
		{
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 = System.Drawing.Point.Empty;
			System.Drawing.Point centerPoint = System.Drawing.Point.Empty;
			
			CalculateConnectorPoints(ref p1, ref p2, ref centerPoint);
			
			int width = System.Math.Abs(p2.X - p1.X);
			int height = System.Math.Abs(p2.Y - p1.Y);
			
			return new System.Drawing.Rectangle()
			{
				X = System.Math.Min(p2.X, p1.X)
				+ width / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width / 2,
				Y = System.Math.Min(p2.Y, p1.Y)
				+ height / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height / 2,
				Width = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width,
				Height = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height
			};
		}
		
		/// <summary>
		/// The same box centred on the second leg, middle to target.
		/// </summary>
		public override System.Drawing.Rectangle GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WSelectRectangle()
		{
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 = System.Drawing.Point.Empty;
			System.Drawing.Point p3 = System.Drawing.Point.Empty;
			
			CalculateConnectorPoints(ref p1, ref p2, ref p3);
			
			int width = System.Math.Abs(p2.X - p3.X);
			int height = System.Math.Abs(p2.Y - p3.Y);
			
			return new System.Drawing.Rectangle()
			{
				X = System.Math.Min(p2.X, p3.X)
				+ width / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width / 2,
				Y = System.Math.Min(p2.Y, p3.Y)
				+ height / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height / 2,
				Width = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width,
				Height = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height
			};
		}
		
		/// <summary>
		/// Label point: for a route without a corner, the midpoint of source and target. Otherwise
		/// X is the midpoint of source and target and Y is the row of the horizontal leg; shapes
		/// that run vertically first take the vertical midpoint instead.
		/// </summary>
		public override System.Drawing.Point NameDrawCenter()
		{
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 = System.Drawing.Point.Empty;
			System.Drawing.Point p3 = System.Drawing.Point.Empty;
			
			CalculateConnectorPoints(ref p1, ref p2, ref p3);
			
			int x;
			int y;
			
			if(p1 == p2)
			{
				x = System.Math.Min(p1.X, p3.X);
				y = System.Math.Min(p1.Y, p3.Y);
				
				x += System.Math.Abs(p1.X - p3.X) / 2;
				y += System.Math.Abs(p1.Y - p3.Y) / 2;
			}
			else
			{
				switch(GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODORType())
				{
					// For these values the horizontal leg runs at the source's Y, because the
					// corner takes p1's Y and p1 came from the source side.
					case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_98175a41753c4c489997b8224084a31c_W:
					case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_f60b1e7cdf104448bf794d68b93369f9_W:
						x = System.Math.Min(p1.X, p3.X);
						x += System.Math.Abs(p1.X - p3.X) / 2;
						y = p1.Y;
						break;
					// Here the route was swapped, so the corner's row, and with it the horizontal
					// leg, sits at the target's Y.
					case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_33d71d55dbac46fab39b910d4343a076_W:
						x = System.Math.Min(p1.X, p3.X);
						x += System.Math.Abs(p1.X - p3.X) / 2;
						y = p3.Y;
						break;
					default: throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
				}
				
				Common.Debug( W_3611dc7205cf483392a004d27087e9aa_W.ToString() );
				// SBTT and STTB run vertically from the source, so for them and for STY the label
				// is centred between the two Y values as well.
				switch(W_3611dc7205cf483392a004d27087e9aa_W)
				{
					case A4ArrowType.SBTT:
					case A4ArrowType.STTB:
					case A4ArrowType.STY:
						y = System.Math.Min(p1.Y, p3.Y);
						y += System.Math.Abs(p1.Y - p3.Y) / 2;
						break;
					default: break;

				}
			}
			
			return new System.Drawing.Point(x, y);
		}
		
		/// <summary>
		/// Returns the route's source point.
		/// </summary>
		public override System.Drawing.Point GetDONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODORDrawW_5dedcbed08fe42ab826559c40cbc51f2_W()
		{
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 = System.Drawing.Point.Empty;
			System.Drawing.Point p3 = System.Drawing.Point.Empty;
			
			CalculateConnectorPoints(ref p1, ref p2, ref p3);
			
			return p1;
		}
		
		/// <summary>
		/// Returns the route's target point.
		/// </summary>
		public override System.Drawing.Point GetDONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODORDrawW_5dedcbed08fe42ab826559c40cbc51f2_W()
		{
			System.Drawing.Point p1 = System.Drawing.Point.Empty;
			System.Drawing.Point p2 = System.Drawing.Point.Empty;
			System.Drawing.Point p3 = System.Drawing.Point.Empty;
			
			CalculateConnectorPoints(ref p1, ref p2, ref p3);
			
			return p3;
		}
		
	}
	
}
