/*
 * Models a connector between two boxes; nearly all of its persistent settings live in a row of a
 * shared data table. Every row getter and setter finds that row again on each call, using the
 * integer key in DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR, and caches nothing.
 * Geometry is built in two stages. RefreshPoints first places an anchor inside each box: the box
 * centre shifted by a stored offset that is clamped to the box. Then
 * W_da55b72d357445cb8b75393fdb4e7872_W picks a horizontal or vertical route, computes the two edge
 * endpoints and two bend points, and records an A4ArrowType. Selection handles, hit tests, label
 * positions and GetPoints all read those stored results, so bend points are only as current as the
 * last route calculation.
 */
namespace TalroLin
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;

	public partial class DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR : LineBase
	{
		/// <summary>
		/// Key of this connector's row in the shared table. Every row accessor passes it to
		/// Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow, and Save
		/// filters the table on it, so a row with this key must exist before any of them runs. The
		/// constructor that receives the key as an int takes the caller's value unchecked. The two
		/// row-creating constructors instead read it from the new row they build.
		/// </summary>
		public int DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR;

		/// <summary>
		/// 来源のボックス
		/// </summary>
		public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR;

		/// <summary>
		/// 移动先のボックス
		/// </summary>
		public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR;

		/// <summary>
		/// Starts at -1 and is overwritten by the last argument of each non-default constructor.
		/// The three-argument constructor copies it into its new row. Save later writes the field
		/// over the column of every row that matches the key.
		/// </summary>
		public int DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = -1;

		internal DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum.ES_DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR;

		/// <summary>
		/// Source anchor: the source box centre moved by the stored X and Y offsets, set by
		/// CountW_01fb3c1e7d304b6daa7cf9f91f2de160_W. It stays Point.Empty until the first refresh.
		/// The route calculation compares it with the target anchor to choose the quadrant and the
		/// route direction.
		/// </summary>
		public Point W_01fb3c1e7d304b6daa7cf9f91f2de160_W = Point.Empty;

		/// <summary>
		/// Target anchor, built the same way from the target box by
		/// CountW_cfa8869ee69a40bb9bcbb55a9a52e1ee_W. Its offsets come from their own row columns,
		/// separate from the source offsets.
		/// </summary>
		public Point W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W = Point.Empty;

		/// <summary>
		/// 大体计算一下3段线绘制的坐标  
		/// </summary>
		public Point W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = Point.Empty;

		/// <summary>
		/// Target-side bend point, written together with the source-side one by the route
		/// calculation. On a horizontal route the two bend points share X; on a vertical route they
		/// share Y. The segment between them is therefore the middle leg of the three-part line,
		/// and its midpoint is used for the middle handle and the label centre.
		/// </summary>
		public Point W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = Point.Empty;

		
		/// <summary>
		/// Source 与 target 模式有7种
		/// </summary>
		protected A4ArrowType W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STXY;

		/// <summary>
		/// Leaves both boxes null and the key at zero and adds no row. Boxes and key must therefore
		/// be set before any geometry or row access on an instance built this way.
		/// </summary>
		public DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR()
		{
		}

		/// <summary>
		/// Binds to an existing row by key: nothing is added to the table, so a row whose key
		/// equals the third argument must already be present. The key is stored before the boxes
		/// are attached, and the source box is attached before the target.
		/// </summary>
		public DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, int pintDONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR, int pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR)
		{
			this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = pintDONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR;
			this.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
			this.SetSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR);
			this.SetTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR);
		}

		/// <summary>
		/// Creates the connector together with a fresh row holding default styling. The row is
		/// appended to the table only at the very end, after every column has been filled.
		/// </summary>
		public DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, int pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR)
		{
			this.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
			this.SetSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR);
			this.SetTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR);
			// NewRow builds a detached row. The key is read from that row before any column is
			// assigned, so it is whatever value the table itself put there when it created the
			// row.
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow rawRow = Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.NewTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow();

			int num = rawRow.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR;
			this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = num;

			// Ends are stored as the boxes'
			// DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR values. Save rewrites
			// these two columns from whichever boxes the connector holds at that time.
			rawRow.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
			rawRow.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
			rawRow.Text = "";
			// The text-like and position-like columns start empty or at zero, except
			// DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR, which starts at -8.
			rawRow.DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = 0;
			rawRow.DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = -8;
			rawRow.DONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR = "";
			rawRow.SourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = 0;
			rawRow.SourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = 0;
			rawRow.DONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR = "";
			rawRow.TargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = 0;
			rawRow.TargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = 0;
			rawRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = this.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
			// Colour is stored as an HTML colour string so that both pen getters can rebuild it
			// later with ColorTranslator.FromHtml.
			rawRow.DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR = ColorTranslator.ToHtml(DiagramStyles.DONT_DISASSEMBLE_MEd746d29138a549d9a7abacd3afd611feMELVODOR.Color);
			// This column keeps the float pen width as it is. The column on the next line casts
			// its pen's width to int, dropping any fraction; a width of 1.5, for example, is
			// stored as 1.
			rawRow.DONT_DISASSEMBLE_ME1f67f6c077b4470f8d6c1a16e63ffc0fMELVODOR = DiagramStyles.DrawRelationPen.Width;
			rawRow.DONT_DISASSEMBLE_ME9b156e2d5860460f926c2b2353dcf3d2MELVODOR = (int)DiagramStyles.DONT_DISASSEMBLE_ME954322fac23c490fbf652931cb08a65eMELVODOR.Width;
			rawRow.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR = 0;
			rawRow.DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR = 0;
			rawRow.DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR = 0;
			// Column DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR starts at 1, the
			// same value Save writes back on every save.
			rawRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = 1;
			// All four anchor offsets start at zero, so a new connector's anchors sit exactly at
			// the box centres until an offset is set.
			rawRow.DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR = 0;
			rawRow.DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR = 0;
			rawRow.DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR = 0;
			rawRow.DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR = 0;
			// This is the route-kind column that the route calculation switches on. Whatever the
			// stored number is, that switch throws unless the number casts to one of its three
			// handled members.
			rawRow.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR = 2;
			// Adding the row last means lookups by key from the accessors can only succeed once
			// the constructor has finished. The box attachments above do not touch the row, so
			// their earlier place in the constructor is harmless.
			Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.AddTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(rawRow);
		}

		/// <summary>
		/// 一个DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR行，连接两个 DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR
		/// </summary>
		/// <param name="pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc"></param>
		public DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR(DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, int pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR)
		{
			// A null row is rejected before either box is attached, so a failed call leaves both
			// boxes untouched.
			if (pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc == null)
			{
				throw new Exception(Common.W_d00199eecbcc4ec1aac8617e2e0ecba5_W);
			}

			// The field takes the argument, but the row's matching column below is copied from the
			// source row instead. Field and column can therefore differ until Save writes the
			// field over the column.
			this.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;

			this.SetSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR);
			this.SetTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR);

			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow rawRow = Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.NewTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow();

			// As in the other row-creating constructor, the key comes from the new row and not
			// from the source row, so the copy gets its own identity in the table.
			int num = rawRow.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR;
			this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = num;

			// The end IDs come from the boxes passed in, not from the source row. A copy can
			// therefore join different boxes while keeping every other setting from the source
			// row, including text, stored offsets, colour, widths, dash style and route kind.
			rawRow.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = pobjSrcDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
			rawRow.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = pobjDesDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
			rawRow.Text = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.Text;
			rawRow.DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
			rawRow.DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
			rawRow.DONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR;
			rawRow.SourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.SourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
			rawRow.SourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.SourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
			rawRow.DONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR;
			rawRow.TargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.TargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
			rawRow.TargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.TargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
			rawRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
			rawRow.DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR;
			rawRow.DONT_DISASSEMBLE_ME1f67f6c077b4470f8d6c1a16e63ffc0fMELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME1f67f6c077b4470f8d6c1a16e63ffc0fMELVODOR;
			rawRow.DONT_DISASSEMBLE_ME9b156e2d5860460f926c2b2353dcf3d2MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME9b156e2d5860460f926c2b2353dcf3d2MELVODOR;
			rawRow.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR;
			rawRow.DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR;
			rawRow.DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR;
			rawRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR;
			rawRow.DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR;
			rawRow.DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR;
			rawRow.DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR;
			rawRow.DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR;
			rawRow.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR = pobjTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRowSrc.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR;

			// Appended only after every column is copied, so the new row joins the table complete.
			Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.AddTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(rawRow);
		}

		/// <summary>
		/// 通过这两个点大体计算一下真正的链接线的位置
		/// </summary>
		/// <param name="source"></param>
		/// <param name="target"></param>
		protected virtual void W_da55b72d357445cb8b75393fdb4e7872_W(ref Point source, ref Point target)
		{
			// The two anchors are recomputed first, so the boxes' current bounds and stored
			// offsets drive the route. The bend points and arrow type written below replace any
			// earlier values, and the ref arguments receive the edge endpoints.
			RefreshPoints();

			// num and num2 become the X of the source and target endpoints, and num3 and num4
			// their Y. Each of the four quadrant branches below sets all four.
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 0.0;
			// Horizontal gap between the anchors. Comparing it with the vertical gap on the next
			// line decides whether the route uses the left/right sides or the top/bottom. Example:
			// anchors (50,50) and (250,90) give gaps 200 and 40, which selects the horizontal
			// route.
			int num6 = Math.Abs(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X - this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X);

			int num7 = Math.Abs(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y - this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y);

			// The row's route kind can override the plain gap comparison. The first two cases
			// force one gap to win, the third keeps the measured gaps, and any other stored value
			// throws.
			DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum lineType = this.GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODORType();

			switch (lineType)
			{
			case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_f60b1e7cdf104448bf794d68b93369f9_W:
				// If the anchor X gap is at most half of both widths added together, the Y gap is
				// set one above the X gap, which forces the vertical route. Otherwise the Y gap
				// becomes zero, which forces the horizontal route. Example: widths 100 and 100
				// with an X gap of 80 (80 ≤ 100) give a Y gap of 81, so the route is vertical.
				if (num6 <= this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width / 2 + this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width / 2)
				{
					num7 = num6 + 1;
				}
				else
				{
					num7 = 0;
				}
				break;
			case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_33d71d55dbac46fab39b910d4343a076_W:
				// Mirror of the case above on the other axis. A Y gap of at most half of both
				// heights makes the X gap one larger, which forces the horizontal route. Otherwise
				// the X gap becomes zero, which picks the vertical route whenever the Y gap is
				// positive.
				if (num7 <= this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height / 2 + this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height / 2)
				{
					num6 = num7 + 1;
				}
				else
				{
					num6 = 0;
				}
				break;
			// Keeps both gaps as measured, so the larger gap alone chooses the direction.
			case DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_98175a41753c4c489997b8224084a31c_W:
				break;
			default:
				// Any other stored route kind throws here, before any bend point, arrow type or
				// ref output is written, so all of them keep their previous values.
				throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
			}

			// Margins inset each endpoint from the box edge it touches: subtracted on right and
			// bottom edges, added on left and top edges. The endpoints therefore sit slightly
			// inside the boxes.
			int num8 = this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.GetMargin();

			int num9 = this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.GetMargin();

			// Target anchor at or to the lower right of the source anchor, with Y growing downward
			// as in GDI+.
			if (this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y <= this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y && this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X <= this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X)
			{
				// Horizontal route when the X gap is at least the Y gap, so a tie goes horizontal.
				if (num6 >= num7)
				{
					// The route leaves the source's right edge and enters the target's left edge,
					// with both bend points at the X halfway between. Example: source Left 0,
					// Width 100, margin 5 gives 95; target Left 300, margin 5 gives 305; both bend
					// points get X 200, with the source Y and target Y respectively.
					num = (double)(this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width - num8);

					num2 = (double)(this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + num9);

					num3 = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y;

					num4 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y;

					this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point((int)(num + (num2 - num) / 2.0), (int)num3);

					this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point((int)(num2 - (num2 - num) / 2.0), (int)num4);

					this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SRTL;
				}
				else
				{
					// Vertical route: the endpoints keep the anchor X values and run from the
					// source bottom to the target top, with the bend Y halfway between. Example:
					// source Top 0, Height 60, margin 5 gives 55; target Top 200, margin 5 gives
					// 205; the bend Y is 130.
					num = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X;

					num2 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X;

					num3 = (double)(this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height - num8);

					num4 = (double)(this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + num9);

					this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point((int)num, (int)(num3 + (num4 - num3) / 2.0));

					// Both expressions give the same midpoint. Truncation to int rounds the half
					// toward zero: 55 and 206, for example, give 130.5, which becomes 130 for both
					// bend points.
					this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point((int)num2, (int)(num4 - (num4 - num3) / 2.0));
					this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SBTT;
				}
			}
			else if (this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y <= this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y && this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X >= this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X)
			{
				// Target at or below and to the left of the source. The horizontal route now
				// leaves the source's left edge and enters the target's right edge.
				if (num6 >= num7)
				{
					// Example: source Left 300, margin 5 gives 305; target Left 0, Width 100,
					// margin 5 gives 95; the bend X is 305 - 105 = 200.
					num = (double)(this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + num8);

					num2 = (double)(this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width - num9);

					num3 = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y;

					num4 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y;

					this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point((int)(num - (num - num2) / 2.0), (int)num3);

					this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point((int)(num2 + (num - num2) / 2.0), (int)num4);

					this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SLTR;
				}
				else
				{
					// Because the target is still below, the vertical route here is the same
					// bottom-to-top one as in the first quadrant.
					num = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X;

					num2 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X;

					num3 = (double)(this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height - num8);

					num4 = (double)(this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + num9);

					this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point((int)num, (int)(num3 + (num4 - num3) / 2.0));

					this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point((int)num2, (int)(num4 - (num4 - num3) / 2.0));
					this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SBTT;
				}
			}
			else if (this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y >= this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y && this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X >= this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X)
			{
				// Target at or above and to the left of the source. The horizontal route runs from
				// the left edge to the right edge, as in the previous quadrant.
				if (num6 >= num7)
				{
					num = (double)(this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + num8);

					num2 = (double)(this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width - num9);

					num3 = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y;

					num4 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y;

					this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point((int)(num - (num - num2) / 2.0), (int)num3);

					this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point((int)(num2 + (num - num2) / 2.0), (int)num4);
					this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SLTR;
				}
				else
				{
					// The vertical route leaves the source top and enters the target bottom.
					// Example: source Top 200, margin 5 gives 205; target Top 0, Height 60, margin
					// 5 gives 55; the bend Y is 130.
					num = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X;

					num2 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X;

					num3 = (double)(this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + num8);

					num4 = (double)(this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height - num9);

					this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point((int)num, (int)(num3 + (num4 - num3) / 2.0));

					this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point((int)num2, (int)(num4 - (num4 - num3) / 2.0));
					this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STTB;
				}
			}
			else if (this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y >= this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y && this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X <= this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X)
			{
				// Target at or above and to the right of the source: right edge to left edge when
				// horizontal, top to bottom when vertical.
				if (num6 >= num7)
				{
					num = (double)(this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width - num8);

					num2 = (double)(this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + num9);

					num3 = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y;

					num4 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y;

					this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point((int)(num + (num2 - num) / 2.0), (int)num3);

					this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point((int)(num2 - (num2 - num) / 2.0), (int)num4);
					this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.SRTL;
				}
				else
				{
					num = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X;

					num2 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X;

					num3 = (double)(this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + num8);

					num4 = (double)(this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height - num9);

					this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point((int)num, (int)(num3 + (num4 - num3) / 2.0));

					this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point((int)num2, (int)(num4 - (num4 - num3) / 2.0));
					this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STTB;
				}
			}
			else if (this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X == this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X && this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y == this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y)
			{
				num = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X;

				num3 = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y;

				num2 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X;

				num4 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y;

				this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X, this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y);

				this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point(this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X, this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y);
				this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STXY;
			}
			else if (this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X == this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X)
			{
				num = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X;

				num3 = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y;

				num2 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X;

				num4 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y;

				this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X, this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y);

				this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point(this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X, this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y);
				this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STX;
			}
			else
			{
				if (this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y != this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y)
				{
					throw new Exception(Common.W_5a44df7ff643441699db00b2f5f112ab_W);
				}
				num = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X;

				num3 = (double)this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y;

				num2 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X;

				num4 = (double)this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y;

				this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear = new Point(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X, this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y);

				this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear = new Point(this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X, this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y);
				this.W_3611dc7205cf483392a004d27087e9aa_W = A4ArrowType.STY;
			}
			// The outputs are the edge endpoints, not the anchors. Every caller in this class
			// passes Point.Empty in, and the incoming values are never read.
			source = new Point((int)num, (int)num3);

			target = new Point((int)num2, (int)num4);
		}


		/// <summary>
		/// Handle for the source leg. It reruns the full route calculation, then centres a
		/// rectangle of the style's fixed size on the midpoint between the source endpoint and the
		/// source bend point. Example: endpoint (95,50), bend (200,50) and an 8×8 size give X = 95
		/// + 52 - 4 = 143 and Y = 50 - 4 = 46.
		/// </summary>
		public virtual Rectangle GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WSelectRectangle()
		{
			Point point = Point.Empty;
			Point point2 = Point.Empty;
			// This must run before the bend point is read, because it is this call that refreshes
			// the bend point.
			this.W_da55b72d357445cb8b75393fdb4e7872_W(ref point, ref point2);

			Point wNear = this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear();
			int width = Math.Abs(wNear.X - point.X);
			Point wNear2 = this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear();
			int height = Math.Abs(wNear2.Y - point.Y);
			return new Rectangle
			{
				X = Math.Min(this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear().X, point.X) + width / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width / 2,
				Y = Math.Min(this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear().Y, point.Y) + height / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height / 2,
				Width = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width,
				Height = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height
			};
		}

		/// <summary>
		/// Same construction on the target leg, centred between the target endpoint and the target
		/// bend point. It too reruns the full route calculation, which also updates the source-side
		/// bend point and the arrow type.
		/// </summary>
		public virtual Rectangle GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WSelectRectangle()
		{
			Point point = Point.Empty;
			Point point2 = Point.Empty;
			this.W_da55b72d357445cb8b75393fdb4e7872_W(ref point, ref point2);

			int x = point2.X;
			Point wNear = this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear();
			int width = Math.Abs(x - wNear.X);
			int y = point2.Y;
			Point wNear2 = this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear();
			int height = Math.Abs(y - wNear2.Y);
			return new Rectangle
			{
				X = Math.Min(point2.X, this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear().X) + width / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width / 2,
				Y = Math.Min(point2.Y, this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear().Y) + height / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height / 2,
				Width = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width,
				Height = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height
			};
		}

		/// <summary>
		/// Handle for the middle leg, centred between the two bend points. Unlike the side handles
		/// it does not rerun the route calculation, so it reflects the bend points from the last
		/// calculation. On a connector that has never been routed, both bend points are still
		/// Point.Empty.
		/// </summary>
		public Rectangle GetW_5dedcbed08fe42ab826559c40cbc51f2_WSelectRectangle()
		{
			Point wNear = this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear();
			int width = wNear.X;
			Point wNear2 = this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear();
			int width2 = Math.Abs(width - wNear2.X);
			Point wNear3 = this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear();
			int y = wNear3.Y;
			Point wNear4 = this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear();
			int height = Math.Abs(y - wNear4.Y);

			return new Rectangle
			{
				X = Math.Min(this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear().X, this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear().X) + width2 / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width / 2,
				Y = Math.Min(this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear().Y, this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear().Y) + height / 2 - DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height / 2,
				Width = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Width,
				Height = DiagramStyles.W_ef7dd07af34246f787e170f5b7d4587e_WRectangleSize.Height
			};
		}

		/// <summary>
		/// Returns the stored bend point without recalculating it.
		/// </summary>
		public Point GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WNear()
		{
			return this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear;
		}

		public Point GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear()
		{
			return this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear;
		}

		internal A4ArrowType GetW_3611dc7205cf483392a004d27087e9aa_W()
		{
			return this.W_3611dc7205cf483392a004d27087e9aa_W;
		}

		/// <summary>
		/// Label centre: the midpoint of the middle leg. RefreshPoints updates only the anchors, so
		/// the bend points used here come from the last route calculation. Example: bends (200,50)
		/// and (200,150) give (200,100).
		/// </summary>
		public virtual Point NameDrawCenter()
		{
			this.RefreshPoints();

			int num = Math.Min(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.X, this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.X);

			int num2 = Math.Min(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.Y, this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.Y);

			num += Math.Abs(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.X - this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.X) / 2;

			num2 += Math.Abs(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.Y - this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.Y) / 2;

			Point result = new Point(num, num2);
			return result;
		}

		/// <summary>
		/// Source endpoint on the box edge. Getting it runs a full route calculation, which as a
		/// side effect also rewrites both bend points and the arrow type.
		/// </summary>
		public virtual Point GetDONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODORDrawW_5dedcbed08fe42ab826559c40cbc51f2_W()
		{
			Point point = Point.Empty;
			Point point2 = Point.Empty;

			this.W_da55b72d357445cb8b75393fdb4e7872_W(ref point, ref point2);

			return point;
		}

		/// <summary>
		/// Target endpoint, with the same side effects as the source-endpoint getter.
		/// </summary>
		public virtual Point GetDONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODORDrawW_5dedcbed08fe42ab826559c40cbc51f2_W()
		{
			Point point = Point.Empty;
			Point point2 = Point.Empty;

			this.W_da55b72d357445cb8b75393fdb4e7872_W(ref point, ref point2);

			return point2;
		}

		/// <summary>
		/// Recomputes the source anchor, then the target anchor. Each step also writes its clamped
		/// offsets back to the row.
		/// </summary>
		public void W_839134759ed1446b8ab742645d0d0523_WForce()
		{
			this.CountW_01fb3c1e7d304b6daa7cf9f91f2de160_W();
			this.CountW_cfa8869ee69a40bb9bcbb55a9a52e1ee_W();
		}

		/// <summary>
		/// Virtual hook that every anchor refresh in this class goes through, including the route
		/// calculation, the label centre and both anchor getters.
		/// </summary>
		protected virtual void RefreshPoints()
		{
			this.W_839134759ed1446b8ab742645d0d0523_WForce();
		}

		/// <summary>
		/// Places the source anchor at the box centre shifted by the stored
		/// DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR offset on X and the
		/// DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR offset on Y. Each offset is
		/// clamped so the anchor stays at least the margin inside the box. Example: width 100,
		/// margin 5, stored X offset -60 gives a cap of 45, so the anchor moves 45 left of centre.
		/// </summary>
		protected void CountW_01fb3c1e7d304b6daa7cf9f91f2de160_W()
		{
			this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W = new Point(this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width / 2, this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height / 2);

			// The offset's magnitude is capped at half the width less the margin. Math.Abs throws
			// OverflowException if the stored value is int.MinValue.
			int num = Math.Min(Math.Abs(this.GetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR()), this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width / 2 - this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.GetMargin());

			// A box narrower than twice its margin makes the cap negative. Flooring at zero then
			// puts the anchor at the centre, and the write-back below stores 0, so the earlier
			// offset is lost even if the box later grows.
			num = Math.Max(0, num);
			// The sign is restored from the stored value, which is read from the row a second
			// time.
			if (this.GetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR() < 0)
			{
				num = -num;
			}
			this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X = this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X + num;

			// Writing the clamped value back keeps the row's offset within the current box. In the
			// example above, -45 replaces -60.
			this.SetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR(num);

			// Same clamping on Y, using half the height less the margin.
			num = Math.Min(Math.Abs(this.GetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR()), this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height / 2 - this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.GetMargin());
			num = Math.Max(0, num);

			if (this.GetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR() < 0)
			{
				num = -num;
			}
			this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y = this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y + num;

			this.SetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR(num);
		}

		/// <summary>
		/// Target anchor, built with the same clamping and write-back rules. It uses
		/// DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR for the X offset and
		/// DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR for the Y offset.
		/// </summary>
		protected void CountW_cfa8869ee69a40bb9bcbb55a9a52e1ee_W()
		{
			this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W = new Point(this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Left + this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width / 2, this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Top + this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height / 2);

			int num = Math.Min(Math.Abs(this.GetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR()), this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Width / 2 - this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.GetMargin());

			num = Math.Max(0, num);
			if (this.GetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR() < 0)
			{
				num = -num;
			}
			this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X = this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X + num;

			this.SetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR(num);

			num = Math.Min(Math.Abs(this.GetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR()), this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Height / 2 - this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.GetMargin());

			num = Math.Max(0, num);
			if (this.GetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR() < 0)
			{
				num = -num;
			}
			this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y = this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y + num;

			this.SetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR(num);
		}

		/// <summary>
		/// Refreshes both anchors, not only the source one, and writes both sets of clamped offsets
		/// back before returning.
		/// </summary>
		public Point GetW_01fb3c1e7d304b6daa7cf9f91f2de160_W()
		{
			this.RefreshPoints();
			return this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W;
		}

		public Point GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_W()
		{
			this.RefreshPoints();
			return this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W;
		}

		/// <summary>
		/// Removes this connector only from the source box's SourceConnectors. The target link and
		/// this connector's own Source field stay as they are.
		/// </summary>
		public void DetachFromSource()
		{
			this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.SourceConnectors.Remove(this);
		}

		/// <summary>
		/// 将自己从target中移除
		/// </summary>
		public void DetachFromDestination()
		{
			// This connector's Target field stays set, so it can still compute geometry or be
			// reattached.
			this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DestinationConnectors.Remove(this);
		}

		/// <summary>
		/// 将自己从两端解除关联
		/// </summary>
		public void W_42985a6927f640b7ae792e43ac581b91_W()
		{
			// The source removal runs first. Both box fields on this connector keep their values
			// afterwards.
			this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.SourceConnectors.Remove(this);

			this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DestinationConnectors.Remove(this);
		}

		/// <summary>
		/// The field is assigned before the box call, so the box receives a connector whose source
		/// already refers to that box. Assigning a different box does not remove this connector
		/// from the previous source.
		/// </summary>
		public void SetSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR)
		{
			this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR = pobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR;
			this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.W_5cee1d215b5e4783bb0cd1c57a974cec_W(this);
		}

		/// <summary>
		/// Same order for the target. A previous target box is not detached here.
		/// </summary>
		public void SetTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR)
		{
			this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR = pobjTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR;
			this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.W_07e5d572ae264e0999b177793c4958af_W(this);
		}

		/// <summary>
		/// Moves the source box and refreshes only the source anchor. The target anchor, the bend
		/// points and the arrow type stay as they were until the next refresh or route calculation.
		/// </summary>
		public void UpdateSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORLocation(Point W_ed9492a2be36485abb710c9a446a79bd_W)
		{
			this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Location = W_ed9492a2be36485abb710c9a446a79bd_W;
			this.CountW_01fb3c1e7d304b6daa7cf9f91f2de160_W();
		}

		/// <summary>
		/// Resizes the source box and re-clamps the source offsets against the new size, which may
		/// shrink the stored offsets.
		/// </summary>
		public void UpdateSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORSize(Size W_18d6c9b4791640a280ba7c0ff699a72c_W)
		{
			this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Size = W_18d6c9b4791640a280ba7c0ff699a72c_W;
			this.CountW_01fb3c1e7d304b6daa7cf9f91f2de160_W();
		}

		/// <summary>
		/// Moves the target box and refreshes only the target anchor.
		/// </summary>
		public void UpdateTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORLocation(Point W_ed9492a2be36485abb710c9a446a79bd_W)
		{
			this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Location = W_ed9492a2be36485abb710c9a446a79bd_W;
			this.CountW_cfa8869ee69a40bb9bcbb55a9a52e1ee_W();
		}

		/// <summary>
		/// Resizes the target box and re-clamps the target offsets against the new size.
		/// </summary>
		public void UpdateTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORSize(Size W_18d6c9b4791640a280ba7c0ff699a72c_W)
		{
			this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Size = W_18d6c9b4791640a280ba7c0ff699a72c_W;
			this.CountW_cfa8869ee69a40bb9bcbb55a9a52e1ee_W();
		}

		/// <summary>
		/// Direction-insensitive: a connector from A to B matches both (A,B) and (B,A). Boxes are
		/// compared with ==.
		/// </summary>
		public bool IsSameEnds(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR)
		{
			return (this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR == pobjSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR && this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR == pobjTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR) || (this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR == pobjTargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR && this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR == pobjSourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR);
		}

		public bool W_bcf5e48322fe48acadd2172144d2fb94_W { get; set; }

		/// <summary>
		/// Clears the flag that MarkSelected sets.
		/// </summary>
		public void W_c82d6356a6d54dbc9436e73a703a2332_W()
		{
			this.W_bcf5e48322fe48acadd2172144d2fb94_W = false;
		}

		public void MarkSelected()
		{
			this.W_bcf5e48322fe48acadd2172144d2fb94_W = true;
		}

		/// <summary>
		/// Base versions of these four middle-line members do nothing when setting and return -1
		/// when getting. They are virtual, so derived classes can override them.
		/// </summary>
		public virtual void SetMiddleLineX(int pintValue)
		{
		}

		public virtual void SetMiddleLineY(int pintValue)
		{
		}

		public virtual int GetMiddleLineX()
		{
			return -1;
		}

		public virtual int GetMiddleLineY()
		{
			return -1;
		}

		/// <summary>
		/// The route code uses this column as the source anchor's X offset, whatever the parameter
		/// is called. Like every accessor here, it looks the row up by key on each call.
		/// </summary>
		public virtual void SetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR(int pintY)
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR = pintY;
		}

		/// <summary>
		/// Stores the source anchor's Y offset. The new value is clamped at the next anchor
		/// refresh.
		/// </summary>
		public virtual void SetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR(int pintY)
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR = pintY;
		}

		/// <summary>
		/// Stores the target anchor's X offset. The parameter name matches how
		/// CountW_cfa8869ee69a40bb9bcbb55a9a52e1ee_W uses it.
		/// </summary>
		public virtual void SetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR(int pintX)
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR = pintX;
		}

		/// <summary>
		/// Stores the target anchor's Y offset.
		/// </summary>
		public virtual void SetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR(int pintY)
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR = pintY;
		}

		/// <summary>
		/// Read twice per source anchor refresh: once for the magnitude and once for the sign.
		/// </summary>
		public virtual int GetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR;
		}

		public virtual int GetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR;
		}

		public virtual int GetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR;
		}

		public virtual int GetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR;
		}

		/// <summary>
		/// Plain reads of the end-specific columns. The copy constructor carries these over from
		/// its source row.
		/// </summary>
		public virtual int GetTargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.TargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
		}

		public virtual int GetTargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.TargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
		}

		public virtual int GetSourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.SourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
		}

		public virtual int GetSourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.SourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
		}

		/// <summary>
		/// Writes the unprefixed column; the Source and Target variants keep separate values.
		/// </summary>
		public virtual void SetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR(int pintDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR)
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = pintDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
		}

		public virtual int GetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
		}

		public virtual void SetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR(int pintDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR)
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = pintDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
		}

		public virtual int GetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
		}

		public virtual string GetDONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR;
		}

		public virtual string GetDONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR;
		}

		/// <summary>
		/// The text goes straight into the row; nothing here triggers a redraw.
		/// </summary>
		public virtual void SetText(string W_376af823c0d94ad49dd039376303adb1_W)
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.Text = W_376af823c0d94ad49dd039376303adb1_W;
		}

		public virtual string W_35f5701beeee40d085c9ee38131917c6_W()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.Text;
		}

		/// <summary>
		/// Label layout defaults: true flags, null formats and fonts, and black colours. Each is
		/// virtual for derived classes.
		/// </summary>
		public virtual bool GetSourceIsYokokaki()
		{
			return true;
		}

		public virtual bool GetTargetIsYokokaki()
		{
			return true;
		}

		public virtual bool GetCenterIsYokokaki()
		{
			return true;
		}

		public virtual StringFormat GetSourceStringFormat()
		{
			return null;
		}

		public virtual StringFormat GetTargetStringFormat()
		{
			return null;
		}

		public virtual StringFormat GetCenterStringFormat()
		{
			return null;
		}

		public virtual Color GetSourceFontColor()
		{
			return Color.Black;
		}

		public virtual Color GetTargetFontColor()
		{
			return Color.Black;
		}

		public virtual Color GetCenterFontColor()
		{
			return Color.Black;
		}

		public virtual Font GetSourceFont()
		{
			return null;
		}

		public virtual Font GetTargetFont()
		{
			return null;
		}

		public virtual Font GetCenterFont()
		{
			return null;
		}

		/// <summary>
		/// Stored as the enum's int value. The matching getter casts any int back without checking
		/// that it is a defined member.
		/// </summary>
		public virtual void SetDONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR(ArrowCapStyle pobjW_5637f2f37df0434b927a701a24c9c459_W)
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR = (int)pobjW_5637f2f37df0434b927a701a24c9c459_W;
		}

		public virtual ArrowCapStyle GetDONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return (ArrowCapStyle)tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR;
		}

		/// <summary>
		/// Same int round trip for the other cap column.
		/// </summary>
		public virtual void SetDONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR(ArrowCapStyle pobjW_5637f2f37df0434b927a701a24c9c459_W)
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR = (int)pobjW_5637f2f37df0434b927a701a24c9c459_W;
		}

		public virtual ArrowCapStyle GetDONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return (ArrowCapStyle)tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR;
		}

		/// <summary>
		/// Reads the same column as the route-kind getter further down and returns the same value.
		/// </summary>
		public virtual DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum)tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR;
		}

		/// <summary>
		/// Builds a new Pen on every call, so the caller owns it and should dispose it. Colour
		/// comes from the HTML string and width from the float column. When IsDoubleDrawLine is
		/// set, the compound array applies and the width is forced to 2, overriding the stored
		/// width.
		/// </summary>
		public virtual Pen GetDONT_DISASSEMBLE_MEd746d29138a549d9a7abacd3afd611feMELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			Pen pen = new Pen(ColorTranslator.FromHtml(tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR), tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME1f67f6c077b4470f8d6c1a16e63ffc0fMELVODOR);
			pen.DashStyle = (DashStyle)tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR;
			if (tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.IsDoubleDrawLine)
			{
				pen.CompoundArray = DiagramStyles.W_0d5b63de0d4b4671a712af6c529cb5e1_W;
				pen.Width = 2f;
			}
			return pen;
		}

		/// <summary>
		/// Same as the pen above, but the width comes from the int column.
		/// </summary>
		public virtual Pen GetDONT_DISASSEMBLE_ME954322fac23c490fbf652931cb08a65eMELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			Pen pen = new Pen(ColorTranslator.FromHtml(tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR), (float)tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME9b156e2d5860460f926c2b2353dcf3d2MELVODOR);
			pen.DashStyle = (DashStyle)tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR;
			if (tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.IsDoubleDrawLine)
			{
				pen.CompoundArray = DiagramStyles.W_0d5b63de0d4b4671a712af6c529cb5e1_W;
				pen.Width = 2f;
			}
			return pen;
		}

		/// <summary>
		/// This is the value the route calculation switches on. Any stored number outside its three
		/// handled members makes that calculation throw.
		/// </summary>
		public virtual DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODORType()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum)tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR;
		}

		public virtual DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum GetDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR()
		{
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			return (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum)tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR;
		}

		/// <summary>
		/// Drawing is delegated to the drawer that the factory returns for this connector kind;
		/// this method only passes the graphics and itself.
		/// </summary>
		public virtual void Draw(System.Drawing.Graphics pW_7874ee38873e466fb60911de862f95de_W)
		{
			IEntityDrawer entityDrawer = LineDrawerFactory.GetIEntityDrawer(IEntityDrawerEnum.DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR);

			entityDrawer.Draw(pW_7874ee38873e466fb60911de862f95de_W, this);
		}

		/// <summary>
		/// Returns four points in drawing order: source endpoint, source bend, target bend, target
		/// endpoint. The route call comes first so the bend fields added next are the ones it just
		/// computed. Example: (95,50), (200,50), (200,150), (305,150).
		/// </summary>
		public virtual System.Drawing.Point[] GetPoints()
		{
			List<System.Drawing.Point> list = new List<Point>();

			Point point = Point.Empty;
			Point point2 = Point.Empty;
			this.W_da55b72d357445cb8b75393fdb4e7872_W(ref point, ref point2);
			list.Add(point);
			list.Add(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear);
			list.Add(this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear);
			list.Add(point2);
			return list.ToArray();
		}

		/// <summary>
		/// 形成线之后,所组成的3个矩形,用来判断碰撞
		/// </summary>
		/// <param name="r1"></param>
		/// <param name="r2"></param>
		/// <param name="r3"></param>
		private void GetSegmentRectangles(ref Rectangle r1, ref Rectangle r2, ref Rectangle r3)
		{

			// Reads the stored anchors and bend points without recalculating them, so hit tests
			// match the last route calculation. The first rectangle starts at the source anchor
			// rather than the edge endpoint, so it reaches into the source box; the third likewise
			// reaches into the target box.
			int x = Math.Min(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X, this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.X);
			int y = Math.Min(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y, this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.Y);
			int width = Math.Abs(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.X - this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.X);
			int height = Math.Abs(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_W.Y - this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.Y);
			// A vertical leg has zero width, so it is padded to 7 pixels starting at x-3, covering
			// x-3 to x+3. A horizontal leg gets the same padding on Y. If both sizes are zero,
			// only the width is padded, leaving a height of 0 that Contains never matches.
			if (width == 0)
			{
				x -= 3;
				width = 7;
			}
			else if (height == 0)
			{
				y -= 3;
				height = 7;
			}
			r1 = new Rectangle(x, y, width, height);

			x = Math.Min(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.X, this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.X);

			y = Math.Min(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.Y, this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.Y);

			width = Math.Abs(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.X - this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.X);

			height = Math.Abs(this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.Y - this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.Y);
			// Same padding for the middle leg.
			if (width == 0)
			{
				x -= 3;
				width = 7;
			}
			else if (height == 0)
			{
				y -= 3;
				height = 7;
			}
			r2 = new Rectangle(x, y, width, height);

			x = Math.Min(this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.X, this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X);

			y = Math.Min(this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.Y, this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y);

			width = Math.Abs(this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.X - this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.X);

			height = Math.Abs(this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.Y - this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Y);
			// Same padding for the target leg.
			if (width == 0)
			{
				x -= 3;
				width = 7;
			}
			else if (height == 0)
			{
				y -= 3;
				height = 7;
			}
			r3 = new Rectangle(x, y, width, height);
		}

		/// <summary>
		/// 这根线和一个矩形是否发生碰撞
		/// </summary>
		/// <param name="pW_ee95b95852a0474db1961fd467c0b027_W"></param>
		/// <returns></returns>
		public virtual bool W_466e541613fd46558795cbdbba1885f6_W(Rectangle pW_ee95b95852a0474db1961fd467c0b027_W)
		{
			// True if the given rectangle intersects any of the three leg rectangles.
			Rectangle rectangle = Rectangle.Empty;
			Rectangle rectangle2 = Rectangle.Empty;
			Rectangle rectangle3 = Rectangle.Empty;
			this.GetSegmentRectangles(ref rectangle, ref rectangle2, ref rectangle3);

			return rectangle.IntersectsWith(pW_ee95b95852a0474db1961fd467c0b027_W) || rectangle2.IntersectsWith(pW_ee95b95852a0474db1961fd467c0b027_W) || rectangle3.IntersectsWith(pW_ee95b95852a0474db1961fd467c0b027_W);
		}

		/// <summary>
		/// 这根线和一个点是否发生碰撞
		/// </summary>
		/// <param name="pW_ed9492a2be36485abb710c9a446a79bd_W"></param>
		/// <returns></returns>
		public virtual bool W_466e541613fd46558795cbdbba1885f6_W(Point pW_ed9492a2be36485abb710c9a446a79bd_W)
		{
			// Contains excludes the right and bottom edges. A point at x+4 on a padded vertical
			// leg, for example, is a miss.
			Rectangle rectangle = Rectangle.Empty;
			Rectangle rectangle2 = Rectangle.Empty;
			Rectangle rectangle3 = Rectangle.Empty;
			this.GetSegmentRectangles(ref rectangle, ref rectangle2, ref rectangle3);

			return rectangle.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W) || rectangle2.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W) || rectangle3.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W);
		}

		/// <summary>
		/// 选中的位置
		/// </summary>
		public HandlePositionEnum W_ef7dd07af34246f787e170f5b7d4587e_WPoW_bd96faf1c6b04ac6adff00f25244e432_Wition
		{
			// Set only by IsOnTheSelectRectangle in this class. It keeps its last value when a
			// later test hits nothing.
			get;
			set;
		}

		/// <summary>
		/// 系统在选中这个线的时候有3个选择用的矩形供用户点击从而来调整位置,这个方法判断点击是否在那些矩形里
		/// </summary>
		/// <param name="pW_ed9492a2be36485abb710c9a446a79bd_W"></param>
		/// <returns></returns>
		public virtual bool IsOnTheSelectRectangle(Point pW_ed9492a2be36485abb710c9a446a79bd_W)
		{
			// The middle handle is tested first, so it wins where handles overlap. The source and
			// target handle getters each rerun the full route calculation; the middle one does
			// not.
			Rectangle rectangle = this.GetW_5dedcbed08fe42ab826559c40cbc51f2_WSelectRectangle();
			if (rectangle.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W))
			{
				DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum relationKind = this.GetDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR();
				// For this relation kind combined with the W_98175a41753c4c489997b8224084a31c_W
				// route kind, a hit on the middle handle returns false at once. The handle
				// position is left unchanged, even if the point also lies inside a side handle.
				if (relationKind == DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum.ES_DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR)
				{
					DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum lineKind = this.GetDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum();
					if (lineKind == DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOREnum.W_98175a41753c4c489997b8224084a31c_W)
					{
						return false;
					}
				}
				this.W_ef7dd07af34246f787e170f5b7d4587e_WPoW_bd96faf1c6b04ac6adff00f25244e432_Wition = HandlePositionEnum.W_5dedcbed08fe42ab826559c40cbc51f2_W;
			}
			else
			{
				Rectangle rectangle2 = this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WSelectRectangle();
				if (rectangle2.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W))
				{
					this.W_ef7dd07af34246f787e170f5b7d4587e_WPoW_bd96faf1c6b04ac6adff00f25244e432_Wition = HandlePositionEnum.W_01fb3c1e7d304b6daa7cf9f91f2de160_W;
				}
				else
				{
					Rectangle rectangle3 = this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WSelectRectangle();
					if (rectangle3.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W))
					{
						this.W_ef7dd07af34246f787e170f5b7d4587e_WPoW_bd96faf1c6b04ac6adff00f25244e432_Wition = HandlePositionEnum.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W;
					}
				}
			}
			// The return value repeats the same three tests and rebuilds the rectangles. When
			// nothing is hit it returns false, and the handle position keeps its earlier value.
			Rectangle rectangle4 = this.GetW_5dedcbed08fe42ab826559c40cbc51f2_WSelectRectangle();
			if (!rectangle4.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W))
			{
				Rectangle rectangle5 = this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WSelectRectangle();
				if (!rectangle5.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W))
				{
					return this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WSelectRectangle().Contains(pW_ed9492a2be36485abb710c9a446a79bd_W);
				}
			}
			return true;
		}

		public virtual bool W_2e2abdc3002541e0b087bfea4dfe09f5_W(Point pW_ed9492a2be36485abb710c9a446a79bd_W)
		{
			// Starts true. When both bend points are set, true means the middle leg is vertical
			// (the bend points share X). A bend point at (0,0) counts as unset, which leaves the
			// value true.
			bool result = true;

			if (this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear != Point.Empty && this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear != Point.Empty)
			{
				if (this.W_01fb3c1e7d304b6daa7cf9f91f2de160_WNear.X == this.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_WNear.X)
				{
					result = true;
				}
				else
				{
					result = false;
				}
			}

			Rectangle rectangle = this.GetW_01fb3c1e7d304b6daa7cf9f91f2de160_WSelectRectangle();
			// A point inside either side handle inverts the answer. Example: bends (200,50) and
			// (200,150) give true, and a point on the source handle turns it false.
			if (rectangle.Contains(pW_ed9492a2be36485abb710c9a446a79bd_W) || this.GetW_cfa8869ee69a40bb9bcbb55a9a52e1ee_WSelectRectangle().Contains(pW_ed9492a2be36485abb710c9a446a79bd_W))
			{
				result = !result;
			}
			return result;
		}

		/// <summary>
		/// 更新这个对象在数据行里的两端和关联信息
		/// </summary>
		public virtual void Save()
		{
			// Finds rows through a filter expression on the key column rather than through
			// Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow, and
			// updates every match. Because the key is an int, the concatenated filter is a plain
			// numeric comparison.
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow[] array = (DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow[])((DataTable)Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR).Select("DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = " + this.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);

			// If no row has this key, Save throws, so the row must already be in the table.
			if (array.Length == 0)
			{
				throw new Exception(Common.W_45f8d1fcb1fe4a5b836dfdcc27c76b50_W);
			}
			DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow[] array2 = array;
			for (int i = 0; i < array2.Length; i++)
			{
				DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow = array2[i];
				tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = this.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
				tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = this.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
				tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = this.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
				// Sets the column to 1, the value a new row starts with. Offsets, text and style
				// columns are left unchanged.
				tDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = 1;
			}
		}
	}
}
