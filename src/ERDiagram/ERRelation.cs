/*
 * Wraps one relationship line of an ER diagram around a row of ERManager.ERModel.ERRelation. The
 * constructors create and fill that row. Every getter and setter afterwards re-fetches it through
 * ERManager.GetERRelationRow(this.ID), so the row, not fields of this object, holds the line's
 * text, cardinality, offsets, anchors, fonts and pen style. Colors are stored as HTML strings and
 * turned back into Color values when pens and font colors are read. CalcLinePoints picks where the
 * line leaves the source node and enters the target node: Auto layout and every ERDirectRelation
 * use a quadrant test on SourcePoint and TargetPoint, while other relations with MiddleX or
 * MiddleY are routed by CalcLinePoints_New around a movable middle point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ERDiagram
{
	public partial class ERRelation : Relation
	{
		//**********************************************************************
		// Constractor
		//**********************************************************************

		/// <summary>
		/// No DB Save Constracor
		/// </summary>
	    public ERRelation()
	    {
	    }

		/// <summary>
		/// Normal Constracor
		/// </summary>
		/// <param name="pobjSrcNode">Source Object</param>
		/// <param name="pobjDesNode">Target Object</param>
		/// <param name="pintID">ID</param>
		/// <param name="pintSequence">Sequence</param>
		public ERRelation( Node pobjSrcNode , 
			Node pobjDesNode , 
			int pintID,
			int pintSequence) : 
			base( pobjSrcNode , 
			pobjDesNode , 
			pintID, 
			pintSequence)
		{
		}

		/// <summary>
		/// Normal Constracor
		/// </summary>
		/// <param name="pobjERRelationRowSrc">Record Object</param>
		/// <param name="pobjSrcNode">Source Object</param>
		/// <param name="pobjDesNode">Target Object</param>
		/// <param name="pintSequence">Sequence</param>
		public ERRelation( ERDataSet.ERRelationRow 
			pobjERRelationRowSrc , 
			Node pobjSrcNode , 
			Node pobjDesNode, 
			int pintSequence)
		{
			//Record Object Check
			if( pobjERRelationRowSrc == null ) throw new System.Exception(ERManager.MsgRecordIsNull);

			//Sequence Set
			this.Sequence = pintSequence;

			//Set Source
			this.SetSourceNode( pobjSrcNode );
			//Table Info
			this.SetTargetNode( pobjDesNode );

			//Insert Temp Data
			ERDataSet.ERRelationRow objNew 
				= ERManager.ERModel.ERRelation.NewERRelationRow();
			// By this point the template row has been checked for null and both nodes are
			// attached. The object's ID is taken from the freshly created row before any column is
			// filled, so every later GetERRelationRow(this.ID) call made by the accessors of this
			// class resolves to this row. The row is only added to the table at the end, after all
			// of its columns hold values.
			this.ID = objNew.ID;
			//Relation Info
			objNew.SourceNodeID = pobjSrcNode.NodeID;
			// The node IDs come from the nodes passed in, but the IsNode flags are copied as they
			// were in the template row, so the new row keeps the template's note-or-node marking
			// for each end.
			objNew.SourceNodeIsNode = pobjERRelationRowSrc.SourceNodeIsNode;
			objNew.TargetNodeID = pobjDesNode.NodeID;
			objNew.TargetNodeIsNode = pobjERRelationRowSrc.TargetNodeIsNode;

			//Info
			objNew.Text = pobjERRelationRowSrc.Text;
			// Label position offsets are copied unchanged, so the cloned relation shows its center
			// label at the same offset from the line as the template.
			objNew.TextOffsetX = pobjERRelationRowSrc.TextOffsetX;
			objNew.TextOffsetY = pobjERRelationRowSrc.TextOffsetY;
			// Cardinality strings are copied as text; SetCardinalityType is the method that
			// refills them later from the default settings.
			objNew.Cardinality = pobjERRelationRowSrc.Cardinality;

			//Source Info
			objNew.SourceTextOffsetX = pobjERRelationRowSrc.SourceTextOffsetX;
			objNew.SourceTextOffsetY = pobjERRelationRowSrc.SourceTextOffsetY;
			// The end-label offsets and the source cardinality string follow the same copy rule as
			// the center label.
			objNew.SourceCardinality = pobjERRelationRowSrc.SourceCardinality;

			//Target Info
			objNew.TargetTextOffsetX = pobjERRelationRowSrc.TargetTextOffsetX;
			objNew.TargetTextOffsetY = pobjERRelationRowSrc.TargetTextOffsetY;

			//Style
			objNew.Sequence = pobjERRelationRowSrc.Sequence;
			// PenColor is an HTML color string copied as text; GetDrawPen and GetCursorPen parse
			// it back with ColorTranslator.FromHtml each time a pen is built.
			objNew.PenColor = pobjERRelationRowSrc.PenColor;
			objNew.PenWidth = pobjERRelationRowSrc.PenWidth;
			objNew.CursorPenWidth = pobjERRelationRowSrc.CursorPenWidth;
			// DashStyle is kept as an int, which GetDrawPen and GetCursorPen cast to
			// System.Drawing.Drawing2D.DashStyle.
			objNew.DashStyle = pobjERRelationRowSrc.DashStyle;
			objNew.SourceAnchor = pobjERRelationRowSrc.SourceAnchor;
			objNew.TargetAnchor = pobjERRelationRowSrc.TargetAnchor;
			objNew.RelationKind = pobjERRelationRowSrc.RelationKind;
			objNew.SourceOffsetY = pobjERRelationRowSrc.SourceOffsetY;
			objNew.TargetOffsetY = pobjERRelationRowSrc.TargetOffsetY;
			objNew.SideSourceOffsetX = pobjERRelationRowSrc.SideSourceOffsetX;
			objNew.SideSourceOffsetY = pobjERRelationRowSrc.SideSourceOffsetY;
			// These routing columns drive CalcLinePoints: LineType is read back as
			// RelationLineTypeEnum to choose Auto, MiddleX or MiddleY, and MiddleLineX,
			// MiddleLineY and MiddleLineBase place the middle point in CalcLinePoints_New.
			objNew.LineType = pobjERRelationRowSrc.LineType;
			objNew.MiddleLineX = pobjERRelationRowSrc.MiddleLineX;
			objNew.MiddleLineY = pobjERRelationRowSrc.MiddleLineY;
			// When IsDoubleDrawLine is true, both pen getters switch to a compound double line of
			// width 2.
			objNew.IsDoubleDrawLine = pobjERRelationRowSrc.IsDoubleDrawLine;
			objNew.MiddleLineBase = pobjERRelationRowSrc.MiddleLineBase;
			// Each of the three label positions (source, target, center) carries its own font
			// family, size, style, color and IsYokokaki flag, read by the matching Get...Font,
			// Get...FontColor and Get...StringFormat methods.
			objNew.SourceRFontFamilyName = pobjERRelationRowSrc.SourceRFontFamilyName;
			objNew.SourceRFontSize = pobjERRelationRowSrc.SourceRFontSize;
			objNew.SourceRFontStyle = pobjERRelationRowSrc.SourceRFontStyle;
			objNew.SourceRFontColor = pobjERRelationRowSrc.SourceRFontColor;
			// An IsYokokaki value of false makes the matching StringFormat getter return a
			// vertical text format; true leaves the default format.
			objNew.SourceRIsYokokaki = pobjERRelationRowSrc.SourceRIsYokokaki;
			objNew.TargetRFontFamilyName = pobjERRelationRowSrc.TargetRFontFamilyName;
			objNew.TargetRFontSize = pobjERRelationRowSrc.TargetRFontSize;
			objNew.TargetRFontStyle = pobjERRelationRowSrc.TargetRFontStyle;
			objNew.TargetRFontColor = pobjERRelationRowSrc.TargetRFontColor;
			objNew.TargetRIsYokokaki = pobjERRelationRowSrc.TargetRIsYokokaki;
			objNew.CenterRFontFamilyName = pobjERRelationRowSrc.CenterRFontFamilyName;
			objNew.CenterRFontSize = pobjERRelationRowSrc.CenterRFontSize;
			objNew.CenterRFontStyle = pobjERRelationRowSrc.CenterRFontStyle;
			objNew.CenterRFontColor = pobjERRelationRowSrc.CenterRFontColor;
			objNew.CenterRIsYokokaki = pobjERRelationRowSrc.CenterRIsYokokaki;

			//Add
			ERManager.ERModel.ERRelation.AddERRelationRow( objNew );
		}

		/// <summary>
		/// No ItemSelect Constracor
		/// </summary>
		/// <param name="pobjSrcNode">Source Object</param>
		/// <param name="pobjDesNode">Target Object</param>
		/// <param name="pintSequence">Sequence</param>
		public ERRelation(
			Node pobjSrcNode,
			Node pobjDesNode, 
			int pintSequence)
		{
			//Sequence Set
			this.Sequence = pintSequence;

			//Set Source
			this.SetSourceNode( pobjSrcNode );
			//Table Info
			this.SetTargetNode( pobjDesNode );

			//Insert Temp Data
			ERDataSet.ERRelationRow objNew 
				= ERManager.ERModel.ERRelation.NewERRelationRow();
			// Builds a brand-new relation with default styling rather than copying a template: the
			// nodes are attached, a row is created, and the object's ID is taken from that row
			// before its columns are set, so the accessors find this row by ID once it is added at
			// the end.
			this.ID = objNew.ID;
			//Relation Info
			objNew.SourceNodeID = pobjSrcNode.NodeID;
			// A NoteNode end is recorded as false and any other non-null node as true; the target
			// end below follows the same rule.
			if( pobjSrcNode is NoteNode){
				objNew.SourceNodeIsNode = false;
			}else if( pobjSrcNode != null ){
				objNew.SourceNodeIsNode = true;
			}else{
				objNew.SourceNodeIsNode = false;
			}
			objNew.TargetNodeID = pobjDesNode.NodeID;
			if( pobjDesNode is NoteNode){
				objNew.TargetNodeIsNode = false;
			}else if( pobjDesNode != null ){
				objNew.TargetNodeIsNode = true;
			}else{
				objNew.TargetNodeIsNode = false;
			}


			//Info
			objNew.Text = "";
			objNew.TextOffsetX = (int)0;
			// The center label starts 8 units above the line's label anchor in Y with no X shift,
			// and both cardinality strings start empty until SetCardinalityType fills them.
			objNew.TextOffsetY = (int)-8;
			objNew.Cardinality = "";

			//Source Info
			objNew.SourceTextOffsetX = (int)0;
			// End-label offsets start at zero; a later SetCardinalityType call moves both X
			// offsets to 4.
			objNew.SourceTextOffsetY = (int)0;
			objNew.SourceCardinality = "";

			//Target Info
			objNew.TargetTextOffsetX = (int)0;
			objNew.TargetTextOffsetY = (int)0;


			//Style
			objNew.Sequence = Sequence;
			// The pen color is taken from ERSetting.DrawPen and stored as an HTML string, while
			// the width comes from ERSetting.DrawRelationPen.
			objNew.PenColor
				= System.Drawing.ColorTranslator.ToHtml(ERSetting.DrawPen.Color);
			objNew.PenWidth = ERSetting.DrawRelationPen.Width;
			// The cursor pen width is truncated to int when stored; GetCursorPen uses it as the
			// width of the wider pen.
			objNew.CursorPenWidth = (int)ERSetting.CursorPen.Width;

			//Default:DrawDashStyle.Solid
			objNew.DashStyle = (int)0;
			// Anchors start at 0 and RelationKind at 1; GetSourceAnchor, GetTargetAnchor and
			// GetRelationKind cast these ints back to AnchorType and RelationEnum.
			objNew.SourceAnchor = 0;
			objNew.TargetAnchor = 0;
			objNew.RelationKind = 1;

			//Default:DrawLineType.PhysicalName
			objNew.SourceOffsetY = 0;
			objNew.TargetOffsetY = 0;
			objNew.SideSourceOffsetX = 0;
			objNew.SideSourceOffsetY = 0;
			// LineType 2 is read back as a RelationLineTypeEnum by GetRelationLineTypeType, which
			// CalcLinePoints switches on; MiddleLineBase 0 likewise becomes a MiddleLineBaseType
			// for CalcLinePoints_New.
			objNew.LineType = 2;
			// A zero MiddleLineX or MiddleLineY takes the else branches in CalcLinePoints_New, so
			// with a Source or Target base the middle point starts on that node's Left or Top
			// edge.
			objNew.MiddleLineX = 0;
			objNew.MiddleLineY = 0;
			objNew.IsDoubleDrawLine = false;
			objNew.MiddleLineBase = 0;

			//Default
			objNew.SourceRFontFamilyName = "ＭＳ ゴシック";
			// All three label fonts default to the same family, size 9, style 0 and black text
			// stored as an HTML string, with IsYokokaki true so the StringFormat getters return
			// horizontal text.
			objNew.SourceRFontSize = 9;
			objNew.SourceRFontStyle = 0;
			objNew.SourceRFontColor = System.Drawing.ColorTranslator.ToHtml( System.Drawing.Color.Black );
			objNew.SourceRIsYokokaki = true;
			objNew.TargetRFontFamilyName = "ＭＳ ゴシック";
			objNew.TargetRFontSize = 9;
			objNew.TargetRFontStyle = 0;
			objNew.TargetRFontColor = System.Drawing.ColorTranslator.ToHtml( System.Drawing.Color.Black );
			objNew.TargetRIsYokokaki = true;
			objNew.CenterRFontFamilyName = "ＭＳ ゴシック";
			objNew.CenterRFontSize = 9;
			objNew.CenterRFontStyle = 0;
			objNew.CenterRFontColor = System.Drawing.ColorTranslator.ToHtml( System.Drawing.Color.Black );
			objNew.CenterRIsYokokaki = true;

			//Add
			ERManager.ERModel.ERRelation.AddERRelationRow( objNew );
		}

		/// <summary>
		/// SourceNode‚éãIZON‚â’l”
		/// </summary>
		/// <param name="pIZonType">IZON‚â’l”Enum</param>
		public void SetIZon( IZonType pIZonType )
		{
			// Edits the stored row in place. IZon gives a solid line and HiIZon DashStyle 2, which
			// GetDrawPen casts to the Drawing2D Dot style; both write a fixed label into Text and
			// set TargetAnchor to 2.
			ERDataSet.ERRelationRow objRecordSet 
				= ERManager.GetERRelationRow( this.ID );
			switch (pIZonType){
				case IZonType.IZon:
					objRecordSet.DashStyle = 0;
					objRecordSet.Text = "依存する";
					objRecordSet.TargetAnchor = 2;
					break;
				case IZonType.HiIZon:
					objRecordSet.DashStyle = 2;
					objRecordSet.Text = "依存しない";
					objRecordSet.TargetAnchor = 2;
					break;
				// None restores a solid line and an empty label but leaves TargetAnchor as the
				// earlier case set it; any enum value not listed changes nothing.
				case IZonType.None:
					objRecordSet.DashStyle = 0;
					objRecordSet.Text = "";
					break;
			}
		}

		/// <summary>
		/// ÂùóŠÖŒW’l”
		/// </summary>
		public void SetCardinalityType( CardinalityType pobjCardinalityType )
		{
			// Reads both the relation row and the default-settings row. Each CardinalityType
			// copies a matching pair of strings, one into Cardinality and one into
			// SourceCardinality, so later edits to the defaults do not reach relations already
			// set.
			ERDataSet.ERRelationRow objRecordSet 
				= ERManager.GetERRelationRow( this.ID );
			DefaultDataSet.DefaultSettingRow objDefault 
				= ERManager.GetDefaultSettingRow();

			switch (pobjCardinalityType)
			{
				case CardinalityType.None:
					objRecordSet.Cardinality = objDefault.NoneCardinality;
					objRecordSet.SourceCardinality = objDefault.NoneSourceCardinality;
					break;
				case CardinalityType.OneToZero:
					objRecordSet.Cardinality = objDefault.OneToZeroCardinality;
					objRecordSet.SourceCardinality = objDefault.OneToZeroSourceCardinality;
					break;
				case CardinalityType.OneToPlus:
					objRecordSet.Cardinality = objDefault.OneToPlusCardinality;
					objRecordSet.SourceCardinality = objDefault.OneToPlusSourceCardinality;
					break;
				case CardinalityType.OneToOne:
					objRecordSet.Cardinality = objDefault.OneToOneCardinality;
					objRecordSet.SourceCardinality = objDefault.OneToOneSourceCardinality;
					break;
				case CardinalityType.OneToMulti:
					objRecordSet.Cardinality = objDefault.OneToMultiCardinality;
					objRecordSet.SourceCardinality = objDefault.OneToMultiSourceCardinality;
					break;
				case CardinalityType.MultiToMulti:
					objRecordSet.Cardinality = objDefault.MultiToMultiCardinality;
					objRecordSet.SourceCardinality = objDefault.MultiToMultiSourceCardinality;
					break;
				// An unknown type throws before any column is written, so the offsets below stay
				// untouched as well.
				default:
					throw new System.Exception(ERManager.MsgUnknownType);
			}

			// Reached only after a known type: both end labels move to X offset 4, replacing any
			// offset set earlier, while their Y offsets keep their values.
			objRecordSet.SourceTextOffsetX = 4;
			objRecordSet.TargetTextOffsetX = 4;
		}

		/// <summary>
		/// ”ò‚ÑŽü“™‚è‚ÌÝ’è
		/// </summary>
		/// <param name="pobjDashStyle"></param>
		public virtual void SetDashStyle(DashStyle pobjDashStyle)
		{
			// Stores the enum as an int; GetDrawPen and GetCursorPen cast it back, so any
			// DashStyle value passed here shows on the next pen built.
			ERDataSet.ERRelationRow objRecordSet 
					= ERManager.GetERRelationRow( this.ID );
			objRecordSet.DashStyle = (int)pobjDashStyle;
		}

		public override void ResetStyle()
		{
		}

		/// <summary>
		/// ƒhƒƒbƒgü•ª‚¯
		/// </summary>
		public bool IsDoubleDrawLine()
		{
			// Reads the flag straight from the row, so it reflects the latest stored value rather
			// than a cached one.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.IsDoubleDrawLine;
		}

		/// <summary>
		/// Õ“_‚ÌXÀ•WÝ’è
		/// </summary>
		/// <param name="pintValue">Õ“_‚ÌXÀ•W</param>
		public override void SetMiddleLineX(int pintValue)
		{
			// Stores an offset of the middle point, measured from whatever MiddleLineBase selects;
			// CalcLinePoints_New reads it on the next layout, where its sign chooses which edge of
			// the base node it is added to.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.MiddleLineX = pintValue;
		}

		/// <summary>
		/// Õ“_‚ÌYÀ•WÝ’è
		/// </summary>
		/// <param name="pintValue">Õ“_‚ÌYÀ•W</param>
		public override void SetMiddleLineY(int pintValue)
		{
			// Same as SetMiddleLineX for the vertical offset: positive values are added to the
			// base node's Bottom, zero or negative ones to its Top.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.MiddleLineY = pintValue;
		}

		/// <summary>
		/// Õ“_‚ÌXÀ•W“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetMiddleLineX()
		{
			// Returns the raw stored X offset, not the resolved middle point position computed
			// during layout.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.MiddleLineX;
		}

		/// <summary>
		/// Õ“_‚ÌYÀ•W“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetMiddleLineY()
		{
			// Returns the raw stored Y offset; the resolved position only exists inside
			// CalcLinePoints_New.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.MiddleLineY;
		}

		/// <summary>
		/// ƒ\[ƒXY‹“_ƒIƒtƒZƒbƒgÝ’è
		/// </summary>
		public override void SetSourceOffsetY(int pintY)
		{
			// Stores the Y offset for the source end in its own column, separate from the middle
			// line offsets.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );			objRow.SourceOffsetY = pintY;
		}

		/// <summary>
		/// ƒ^[ƒQƒbƒgY‹“_ƒIƒtƒZƒbƒgÝ’è
		/// </summary>
		public override void SetTargetOffsetY(int pintY)
		{
			// Stores the target end's Y offset; GetTargetOffsetY reads the same column back.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.TargetOffsetY = pintY;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ƒ\[ƒXX‹“_ì¬’†ƒIƒtƒZƒbƒgÝ’è
		/// </summary>
		public override void SetSideSourceOffsetX(int pintX)
		{
			// SideSourceOffsetX and SideSourceOffsetY are kept in their own columns and are
			// written and read back as plain integers.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.SideSourceOffsetX = pintX;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ƒ\[ƒXY‹“_ì¬’†ƒIƒtƒZƒbƒgÝ’è
		/// </summary>
		public override void SetSideSourceOffsetY(int pintY)
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.SideSourceOffsetY = pintY;
		}

		/// <summary>
		/// ƒ\[ƒXYÀ•W“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetSourceOffsetY()
		{
			// Each offset getter fetches the row again by ID, so a value written through the
			// matching setter is visible immediately.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.SourceOffsetY;
		}

		/// <summary>
		/// ƒ^[ƒQƒbƒgYÀ•W“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetTargetOffsetY()
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.TargetOffsetY;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ƒ\[ƒXX‹“_ì¬’†ƒIƒtƒZƒbƒg“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetSideSourceOffsetX()
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.SideSourceOffsetX;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ƒ\[ƒXY‹“_ì¬’†ƒIƒtƒZƒbƒg“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetSideSourceOffsetY()
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.SideSourceOffsetY;
		}

		/// <summary>
		/// ƒ\[ƒXƒe[ƒuƒ‹ID“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetTargetTextOffsetX()
		{
			// Target label offsets are only read here; in this class they change only through the
			// constructors and SetCardinalityType.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.TargetTextOffsetX;
		}

		/// <summary>
		/// ƒ^[ƒQƒbƒgƒe[ƒuƒ‹ID“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetTargetTextOffsetY()
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.TargetTextOffsetY;
		}

		/// <summary>
		/// ƒ\[ƒXƒe[ƒuƒ‹ID“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetSourceTextOffsetX()
		{
			// Source label offsets follow the same rule: SetCardinalityType resets X to 4 and
			// leaves Y as stored.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.SourceTextOffsetX;
		}

		/// <summary>
		/// ƒ\[ƒXƒe[ƒuƒ‹ID“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetSourceTextOffsetY()
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.SourceTextOffsetY;
		}

		/// <summary>
		/// ƒ\[ƒXƒe[ƒuƒ‹IDÝ’è
		/// </summary>
		public override void SetTextOffsetX(int pintTextOffsetX)
		{
			// Moves the center label in X; the three-argument constructor starts it at 0.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.TextOffsetX = pintTextOffsetX;
		}

		/// <summary>
		/// ƒ\[ƒXƒe[ƒuƒ‹ID“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetTextOffsetX()
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.TextOffsetX;
		}

		/// <summary>
		/// ƒ\[ƒXƒe[ƒuƒ‹IDÝ’è
		/// </summary>
		public override void SetTextOffsetY(int pintTextOffsetY)
		{
			// Moves the center label in Y; the three-argument constructor starts it at -8.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.TextOffsetY = pintTextOffsetY;
		}

		/// <summary>
		/// ƒ\[ƒXƒe[ƒuƒ‹ID“Ç‚Ýž‚Ý
		/// </summary>
		public override int GetTextOffsetY()
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.TextOffsetY;
		}

		/// <summary>
		/// ƒ\[ƒXƒJ[ƒfƒBƒiƒŠ’l“Ç‚Ýž‚Ý
		/// </summary>
		public override string GetSourceCardinality()
		{
			// Returns the string last written by a constructor or SetCardinalityType.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.SourceCardinality;
		}

		/// <summary>
		/// ƒe[ƒuƒ‹—ñC-R’l“Ç‚Ýž‚Ý
		/// </summary>
		public override string GetCardinality()
		{
			// Returns the center cardinality string, filled from the defaults by
			// SetCardinalityType.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.Cardinality;
		}



		/// <summary>
		/// Writes the same Text column that SetIZon overwrites, so a later SetIZon call replaces
		/// this label.
		/// </summary>
		public override void SetText(string pstrText){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.Text = pstrText;
		}

		public override string GetText(){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.Text;
		}

		/// <summary>
		/// ƒ\[ƒX—ñww’l“Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.Color GetSourceFontColor(){
			// Font colors are stored as HTML strings and parsed on every call with
			// ColorTranslator.FromHtml.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return System.Drawing.ColorTranslator.FromHtml( objRow.SourceRFontColor );
		}

		/// <summary>
		/// ƒ^[ƒQƒbƒg—ñww’l“Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.Color GetTargetFontColor(){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return System.Drawing.ColorTranslator.FromHtml( objRow.TargetRFontColor );
		}

		/// <summary>
		/// ‘¤–Ê‘¤ì¬’†ww’l“Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.Color GetCenterFontColor(){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return System.Drawing.ColorTranslator.FromHtml( objRow.CenterRFontColor );
		}

		/// <summary>
		/// ‘¤–Ê‘¤ì¬’†—ñƒtƒHƒ“ƒg“Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.Font GetCenterFont(){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			// Builds the font through ERManager.GetESObjFont from the family, size and style
			// columns of the center label.
			return ERManager.GetESObjFont(
				objRow.CenterRFontFamilyName,objRow.CenterRFontSize,objRow.CenterRFontStyle);
		}

		/// <summary>
		/// ƒ\[ƒX—ñƒtƒHƒ“ƒg“Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.Font GetSourceFont(){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			// Same construction for the source label from its own font columns.
			return ERManager.GetESObjFont(
				objRow.SourceRFontFamilyName,objRow.SourceRFontSize,objRow.SourceRFontStyle);
		}

		/// <summary>
		/// ƒ^[ƒQƒbƒg—ñƒtƒHƒ“ƒg“Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.Font GetTargetFont(){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return ERManager.GetESObjFont(
				objRow.TargetRFontFamilyName,objRow.TargetRFontSize,objRow.TargetRFontStyle);
		}

		/// <summary>
		/// ƒ\[ƒX—ñüØ‚è(Ä•À)“Ç‚Ýž‚Ý
		/// </summary>
		public override bool GetSourceIsYokokaki(){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.SourceRIsYokokaki;
		}

		/// <summary>
		/// ƒ^[ƒQƒbƒg—ñüØ‚è(Ä•À)“Ç‚Ýž‚Ý
		/// </summary>
		public override bool GetTargetIsYokokaki(){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.TargetRIsYokokaki;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ì¬’†—ñüØ‚è(Ä•À)“Ç‚Ýž‚Ý
		/// </summary>
		public override bool GetCenterIsYokokaki(){
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return objRow.CenterRIsYokokaki;
		}

		/// <summary>
		/// ƒ\[ƒX—ñüØ‚è(–c•À)“Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.StringFormat GetSourceStringFormat(){
			// A new StringFormat is made on every call; when SourceRIsYokokaki is false,
			// FormatFlags is set to DirectionVertical alone, and when true the default horizontal
			// format is returned.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			System.Drawing.StringFormat objStringFormat = new System.Drawing.StringFormat();
			if( objRow.SourceRIsYokokaki == false )
			{
				objStringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
			}
			return objStringFormat;
		}

		/// <summary>
		/// ƒ^[ƒQƒbƒg—ñüØ‚è(–c•À)“Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.StringFormat GetTargetStringFormat(){
			// Same rule for the target label, driven by TargetRIsYokokaki.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			System.Drawing.StringFormat objStringFormat = new System.Drawing.StringFormat();
			if( objRow.TargetRIsYokokaki == false )
			{
				objStringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
			}
			return objStringFormat;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ì¬’†—ñüØ‚è(–c•À)“Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.StringFormat GetCenterStringFormat(){
			// Same rule for the center label, driven by CenterRIsYokokaki.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			System.Drawing.StringFormat objStringFormat = new System.Drawing.StringFormat();
			if( objRow.CenterRIsYokokaki == false )
			{
				objStringFormat.FormatFlags = System.Drawing.StringFormatFlags.DirectionVertical;
			}
			return objStringFormat;
		}

		/// <summary>
		/// •`‰æüŽí•Ê“Ç‚Ýž‚Ý
		/// </summary>
		public override RelationEnum GetRelationKind()
		{
			// Casts the stored int to RelationEnum without checking that the value is a defined
			// member.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return (RelationEnum)objRow.RelationKind;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ƒ\[ƒXX‹“_Ý’è
		/// </summary>
		public override void SetSourceAnchor(AnchorType pobjAnchorType)
		{
			// Anchors are stored as ints and cast back to AnchorType by GetSourceAnchor and
			// GetTargetAnchor.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.SourceAnchor = (int)pobjAnchorType;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ƒ^[ƒQƒbƒgY‹“_Ý’è
		/// </summary>
		public override void SetTargetAnchor(AnchorType pobjAnchorType)
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			objRow.TargetAnchor = (int)pobjAnchorType;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ƒ\[ƒXƒIƒtƒZƒbƒg“Ç‚Ýž‚Ý
		/// </summary>
		public override AnchorType GetSourceAnchor()
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return (AnchorType)objRow.SourceAnchor;
		}

		/// <summary>
		/// ‘¤–Ê‘¤ƒ^[ƒQƒbƒgƒIƒtƒZƒbƒg“Ç‚Ýž‚Ý
		/// </summary>
		public override AnchorType GetTargetAnchor()
		{
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return (AnchorType)objRow.TargetAnchor;
		}

		/// <summary>
		/// •`‰æüŽí“Ç‚Ýž‚Ý
		/// </summary>
		public override RelationLineTypeEnum  GetRelationLineTypeEnum ()
		{
			// Reads the same LineType column as GetRelationLineTypeType below, with the same cast.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return (RelationLineTypeEnum)objRow.LineType;
		}

		/// <summary>
		/// ƒyƒ““Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.Pen GetDrawPen()
		{
			// Builds a new Pen on each call from the stored HTML color and PenWidth, applies the
			// stored dash style and, for a double line, replaces the width with 2.0 and applies
			// ERSetting.DoubleLineCompoundArray.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			System.Drawing.Pen DrawPen = new System.Drawing.Pen(
				System.Drawing.ColorTranslator.FromHtml(objRow.PenColor)
				, objRow.PenWidth);

			DrawPen.DashStyle = ( DashStyle )objRow.DashStyle;
			if ( objRow.IsDoubleDrawLine == true)
			{
				DrawPen.CompoundArray = ERSetting.DoubleLineCompoundArray;
				DrawPen.Width = 2.0f;
			}
			return DrawPen;
		}

		/// <summary>
		/// ƒJ[ƒ\ƒ‹—p‘¾‚¢ƒyƒ““Ç‚Ýž‚Ý
		/// </summary>
		public override System.Drawing.Pen GetCursorPen()
		{
			// Same as GetDrawPen but starts from CursorPenWidth; a double line still forces width
			// 2.0, so the cursor pen then has the same width as the drawing pen.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			System.Drawing.Pen DrawPen = new System.Drawing.Pen(
				System.Drawing.ColorTranslator.FromHtml(objRow.PenColor)
				, objRow.CursorPenWidth);

			DrawPen.DashStyle = ( DashStyle )objRow.DashStyle;
			if ( objRow.IsDoubleDrawLine == true)
			{
				DrawPen.CompoundArray = ERSetting.DoubleLineCompoundArray;
				DrawPen.Width = 2.0f;
			}
			return DrawPen;
		}

		/// <summary>
		/// •`‰æüŽí•Ê“Ç‚Ýž‚Ý
		/// </summary>
		public override RelationLineTypeEnum  GetRelationLineTypeType ()
		{
			// CalcLinePoints and CalcLinePoints_New call this variant to choose their routing
			// branch.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return (RelationLineTypeEnum)objRow.LineType;
		}

		/// <summary>
		/// ƒƒbƒZƒ“ƒWƒƒŠ“¾
		/// </summary>
		public MiddleLineBaseType GetMiddleLineBase()
		{
			// Casts MiddleLineBase to MiddleLineBaseType; CalcLinePoints_New uses it to choose
			// which node, or the midpoint between both, anchors the middle point.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			return (MiddleLineBaseType)objRow.MiddleLineBase;
		}




		//**********************************************************************
		// Define Method
		//**********************************************************************

		/// <summary>
		/// ƒ\[ƒXƒIƒuƒWƒFƒNƒgAƒ^[ƒQƒbƒgƒIƒuƒWƒFƒNƒg‚ð‚‚È‚°ƒƒbƒZ[ƒW‚ð•`‰æ‚·‚é
		/// </summary>
		protected  void CalcLinePoints_New(ref System.Drawing.Point source, ref System.Drawing.Point target){
			// Routes a MiddleX or MiddleY line through a middle point. It places mPoint from
			// MiddleLineBase and the stored offsets, puts the near points on the middle line,
			// picks which edge of each node the line uses, records the matching LinePattern in
			// _ePatarn, and returns the two edge points through source and target. A missing row
			// throws before anything is computed.
			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			//“o˜^‚³‚ê‚Ä‚¢‚È‚¢ê‡ˆ—‚µ‚È‚¢
			if(objRow == null) throw new System.Exception(ERManager.MsgNotRegistered);

			//”º“§–¾¶¬
			this.RefreshPoints();
			// intSourceXAdd holds the source node's margin and intSourceYAdd the target node's; a
			// NoteNode or null node contributes 0. Each margin pulls an end point inward from its
			// edge: Left and Top get plus the margin, Right and Bottom minus it.
			int intSourceXAdd = 0;
			int intSourceYAdd = 0;
			if (this.SourceNode is NoteNode)
			{
				intSourceXAdd = 0;
			}else if( this.SourceNode != null ){
				intSourceXAdd = (int)this.SourceNode.GetMargin();
			}
			if (this.TargetNode is NoteNode)
			{
				intSourceYAdd = 0;
			}else if( this.TargetNode != null ){
				intSourceYAdd = (int)this.TargetNode.GetMargin();
			}

			//ì¬ƒ|ƒCƒ“ƒg
			double dblX = 0;
			double dblY = 0;
			double dblX2 = 0;
			double dblY2 = 0;
			//•ûŒü‚ð”»’è‚·‚é•K—v‚ª‚ ‚é
			double dblXDistance = Math.Abs(this.SourcePoint.X - this.TargetPoint.X);
			double dblYDistance = Math.Abs(this.SourcePoint.Y - this.TargetPoint.Y);

			// If MiddleLineBase matches none of the three cases below, mPoint stays at (0,0).
			System.Drawing.Point mPoint = new System.Drawing.Point();

			MiddleLineBaseType mobjMiddleBase = GetMiddleLineBase();
			switch (mobjMiddleBase)
			{
				case MiddleLineBaseType.Source:
					// A positive offset is measured outward from the right or bottom edge, zero or
					// negative from the left or top. Example: Left 100, Right 200 gives mPoint.X
					// 230 for MiddleLineX 30 and 70 for -30.
					if ( objRow.MiddleLineX > 0 )
					{
						mPoint.X = SourceNode.Right + objRow.MiddleLineX;
					}
					else
					{
						mPoint.X = SourceNode.Left + objRow.MiddleLineX; //objRow.MiddleLineX ˆø‚­’l‚È‚Ì‚Å‰E‚©‚·‚é
					}
					if ( objRow.MiddleLineY > 0 )
					{
						mPoint.Y = SourceNode.Bottom + objRow.MiddleLineY;
					}
					else
					{
						mPoint.Y = SourceNode.Top + objRow.MiddleLineY;
					}
					break;
				// Same edge rule as the Source case, measured from the target node.
				case MiddleLineBaseType.Target:
					if ( objRow.MiddleLineX > 0 )
					{
						mPoint.X = TargetNode.Right + objRow.MiddleLineX;
					}
					else
					{
						mPoint.X = TargetNode.Left + objRow.MiddleLineX; //objRow.MiddleLineX ˆø‚­’l‚È‚Ì‚Å‰E‚©‚·‚é
					}
					if ( objRow.MiddleLineY > 0 )
					{
						mPoint.Y = TargetNode.Bottom + objRow.MiddleLineY;
					}
					else
					{
						mPoint.Y = TargetNode.Top + objRow.MiddleLineY;
					}
					break;
				case MiddleLineBaseType.Center:
					// Takes the smaller of the two node centers and adds half their distance,
					// giving the midpoint with integer division. Example: centers at X 50 and 330
					// give 50 + 280 / 2 = 190, then MiddleLineX is added as a plain offset.
					int mSourceX = Math.Min(
						SourceNode.Left + SourceNode.Width / 2
						,TargetNode.Left + TargetNode.Width / 2);
					int mSourceY = Math.Min(
						SourceNode.Top + SourceNode.Height / 2
						,TargetNode.Top + TargetNode.Height / 2);
					mSourceX = mSourceX + Math.Abs((SourceNode.Left + SourceNode.Width / 2) - (TargetNode.Left + TargetNode.Width / 2)) / 2;
					mSourceY = mSourceY + Math.Abs((SourceNode.Top + SourceNode.Height / 2) - (TargetNode.Top + TargetNode.Height / 2)) / 2;

					mPoint.X = mSourceX + objRow.MiddleLineX;
					mPoint.Y = mSourceY + objRow.MiddleLineY;
					break;
			}

			//XY‚Ì’í‚è
			bool blnXUp = false;
			bool blnYUp = false;
			bool blnXRight = false;
			bool blnYRight = false;
			bool blnMidUp = false;
			bool blnMidRight = false;

			switch ( this.GetRelationLineTypeType())
			{
				// The middle segment is vertical at mPoint.X: both near points take that X, each
				// keeping the Y of its own end point.
				case RelationLineTypeEnum.MiddleX:
					//æZÀ•W‚ÌXÀ•W
					this.SourcePointNear.X = mPoint.X;
					this.SourcePointNear.Y = this.SourcePoint.Y;
					this.TargetPointNear.X  = mPoint.X;
					this.TargetPointNear.Y = this.TargetPoint.Y;

					//’Ê‰ßƒ|ƒCƒ“ƒg
					MiddleLineBaseType objLineBase = GetMiddleLineBase();
					switch( objLineBase )
					{
						case MiddleLineBaseType.Source:	//Base = SourceNode
							// With a Source base the source end always uses a side: left when
							// mPoint.X is at or left of SourceNode.Left, otherwise right, even
							// when mPoint.X falls inside the node.
							if (mPoint.X <= SourceNode.Left)
							{
								dblX = SourceNode.Left + intSourceXAdd; 
								blnXUp = true;
							}
							else
							{
								dblX = SourceNode.Right - intSourceXAdd ; 
								blnXUp = false;
							}
							dblY = this.SourcePoint.Y;

							// The target end uses its left side, its right side, or, when mPoint.X
							// lies strictly inside its horizontal span, its top or bottom edge.
							if (mPoint.X <= TargetNode.Left)
							{
								dblX2 = TargetNode.Left + intSourceYAdd;
								dblY2 = this.TargetPoint.Y;
								blnXRight = true;
								if ( blnXUp == true )
									_ePatarn = LinePattern.SLTL;
								else
									_ePatarn = LinePattern.SRTL;
							}
							else if (mPoint.X >= TargetNode.Right)
							{
								dblX2 = TargetNode.Right - intSourceYAdd;
								dblY2 = this.TargetPoint.Y;
								blnXRight = false;
								if ( blnXUp == true )
									_ePatarn = LinePattern.SLTR;
								else
									_ePatarn = LinePattern.SRTR;
							}
							else
							{
								dblX2 = this.TargetPoint.X;
								// Example: target Top 100 and Height 60 give a middle of 130; a
								// SourcePoint.Y of 140 picks the bottom edge, while 130 or less
								// picks the top.
								if (this.SourcePoint.Y > TargetNode.Top + (TargetNode.Height / 2))
								{
									dblY2 = TargetNode.Bottom  - intSourceYAdd;
									blnYRight = false;
								}
								else
								{
									dblY2 = TargetNode.Top  + intSourceYAdd;
									blnYRight = true;
								}

								// The pattern combines the source side from blnXUp with the target
								// edge from blnYRight.
								if ( blnXUp == true )
								{
									if ( blnYRight == true )
										_ePatarn = LinePattern.SLTT;
									else
										_ePatarn = LinePattern.SLTB;
								}
								else
								{
									if ( blnYRight == true )
										_ePatarn = LinePattern.SRTT;
									else
										_ePatarn = LinePattern.SRTB;
								}
							}
							break;
						case MiddleLineBaseType.Target:	//Base = TargetNode
							// Mirror of the Source case: now the target end always uses a side,
							// and the source end may fall back to its top or bottom.
							if (mPoint.X <= TargetNode.Left)
							{
								dblX2 = TargetNode.Left + intSourceYAdd;
								blnXRight = true;
							}
							else
							{
								dblX2 = TargetNode.Right - intSourceYAdd;
								blnXRight = false;
							}
							dblY2 = this.TargetPoint.Y;
									
							if (mPoint.X <= SourceNode.Left)
							{
								dblX = SourceNode.Left + intSourceXAdd; 
								dblY = this.SourcePoint.Y;
								blnXUp = true;
								if (blnXRight == true )
									_ePatarn = LinePattern.SLTL;
								else
									_ePatarn = LinePattern.SLTR;
							}
							else if (mPoint.X >= SourceNode.Right)
							{
								dblX = SourceNode.Right - intSourceXAdd; 
								dblY = this.SourcePoint.Y;
								blnXUp = false;
								if (blnXRight == true )
									_ePatarn = LinePattern.SRTL;
								else
									_ePatarn = LinePattern.SRTR;
							}
							else
							{
								dblX = this.SourcePoint.X;
								// Here the comparison is strict, so a TargetPoint.Y equal to the
								// source's vertical middle picks the top edge.
								if (this.TargetPoint.Y > SourceNode.Top + (SourceNode.Height / 2))
								{
									dblY = SourceNode.Bottom - intSourceXAdd;
									blnYUp = false;
								}
								else
								{
									dblY = SourceNode.Top  + intSourceXAdd;
									blnYUp = true;
								}

								if (blnXRight == true )
								{
									if ( blnYUp == true )
										_ePatarn = LinePattern.STTL;
									else
										_ePatarn = LinePattern.SBTL;
								}
								else
								{
									if ( blnYUp == true )
										_ePatarn = LinePattern.STTR;
									else
										_ePatarn = LinePattern.SBTR;
								}
							}
							break;
						case MiddleLineBaseType.Center:	//Base = Center
							// With a Center base either end can use a side or a top/bottom edge,
							// depending on whether mPoint.X lies outside or inside that node's
							// horizontal span.
							if (mPoint.X <= SourceNode.Left)
							{
								blnXUp = true;
								dblX = SourceNode.Left + intSourceXAdd; 
								dblY = this.SourcePoint.Y;
								blnMidUp = true;
							}
							else if (mPoint.X >= SourceNode.Right)
							{
								blnXUp = false;
								dblX = SourceNode.Right - intSourceXAdd; 
								dblY = this.SourcePoint.Y;
								blnMidUp = true;
							}
							else
							{
								blnMidUp = false;
								dblX = this.SourcePoint.X;
								// Here the comparison is not strict, so a TargetPoint.Y equal to
								// the source's vertical middle picks the bottom edge.
								if (this.TargetPoint.Y >= SourceNode.Top + (SourceNode.Height / 2))
								{
									blnYUp = false;
									dblY = SourceNode.Bottom - intSourceXAdd; 
								}
								else
								{
									blnYUp = true;
									dblY = SourceNode.Top + intSourceXAdd; 
								}
							}

							if (mPoint.X <= TargetNode.Left)
							{
								blnXRight = true;
								dblX2 = TargetNode.Left + intSourceYAdd;
								dblY2 = this.TargetPoint.Y;
								blnMidRight = true;
							}
							else if (mPoint.X >= TargetNode.Right)
							{
								blnXRight = false;
								dblX2 = TargetNode.Right - intSourceYAdd;
								dblY2 = this.TargetPoint.Y;
								blnMidRight = true;
							}
							else
							{
								blnMidRight = false;
								dblX2 = this.TargetPoint.X;
								// Same inclusive comparison for the target, against the source's
								// Y.
								if (this.SourcePoint.Y >= TargetNode.Top + (TargetNode.Height / 2))
								{
									blnYRight = false;
									dblY2 = TargetNode.Bottom - intSourceYAdd;
								}
								else
								{
									blnYRight = true;
									dblY2 = TargetNode.Top + intSourceYAdd; 
								}
							}

							// blnMidUp decides whether the source edge is read from blnXUp (left
							// or right) or from blnYUp (top or bottom). blnMidRight then does the
							// same for the target with blnXRight or blnYRight, giving one of
							// sixteen patterns.
							if (blnMidUp == true)
							{
								if (blnXUp == true)
								{
									if (blnMidRight == true)
									{
										if (blnXRight == true)
											_ePatarn = LinePattern.SLTL;
										else
											_ePatarn = LinePattern.SLTR;
									}
									else
									{
										if (blnYRight == true)
											_ePatarn = LinePattern.SLTT;
										else
											_ePatarn = LinePattern.SLTB;
									}
								}
								else
								{
									if (blnMidRight == true)
									{
										if (blnXRight == true)
											_ePatarn = LinePattern.SRTL;
										else
											_ePatarn = LinePattern.SRTR;
									}
									else
									{
										if (blnYRight == true)
											_ePatarn = LinePattern.SRTT;
										else
											_ePatarn = LinePattern.SRTB;
									}
								}
							}
							else
							{
								if (blnYUp == true)
								{
									if (blnMidRight == true)
									{
										if (blnXRight == true)
											_ePatarn = LinePattern.STTL;
										else
											_ePatarn = LinePattern.STTR;
									}
									else
									{
										if (blnYRight == true)
											_ePatarn = LinePattern.STTT;
										else
											_ePatarn = LinePattern.STTB;
									}
								}
								else
								{
									if (blnMidRight == true)
									{
										if (blnXRight == true)
											_ePatarn = LinePattern.SBTL;
										else
											_ePatarn = LinePattern.SBTR;
									}
									else
									{
										if (blnYRight == true)
											_ePatarn = LinePattern.SBTT;
										else
											_ePatarn = LinePattern.SBTB;
									}
								}
							}
							break;
					}
					break;
				// The middle segment is horizontal at mPoint.Y: both near points take that Y, each
				// keeping the X of its own end point.
				case RelationLineTypeEnum.MiddleY:
					//æZÀ•W‚ÌXÀ•W
					this.SourcePointNear.X = this.SourcePoint.X;
					this.SourcePointNear.Y = mPoint.Y;
					this.TargetPointNear.X  = this.TargetPoint.X;
					this.TargetPointNear.Y = mPoint.Y;

					switch(  this.GetMiddleLineBase() )
					{
						case MiddleLineBaseType.Source:	//æZY‚ÍSourceNode‚â‚è
							// With a Source base the source end always uses its top edge when
							// mPoint.Y is at or above SourceNode.Top, otherwise its bottom edge.
							if (mPoint.Y <= SourceNode.Top)
							{
								dblY = SourceNode.Top + intSourceXAdd; 
								blnYUp = true;
							}
							else
							{
								dblY = SourceNode.Bottom - intSourceXAdd; 
								blnYUp = false;
							}
							dblX = this.SourcePoint.X;

							// The target end uses its top, its bottom, or, when mPoint.Y lies
							// strictly inside its vertical span, a left or right side.
							if (mPoint.Y <= TargetNode.Top)
							{
								blnYRight = true;
								dblX2 = this.TargetPoint.X;
								dblY2 = TargetNode.Top + intSourceYAdd;
								if ( blnYUp == true)
									_ePatarn = LinePattern.STTT;
								else
									_ePatarn = LinePattern.SBTT;
							}
							else if (mPoint.Y >= TargetNode.Bottom)
							{
								blnYRight = false;
								dblX2 = this.TargetPoint.X;
								dblY2 = TargetNode.Bottom - intSourceYAdd;
								if ( blnYUp == true)
									_ePatarn = LinePattern.STTB;
								else
									_ePatarn = LinePattern.SBTB;
							}
							else
							{
								dblY2 = this.TargetPoint.Y;
								// Example: target Left 200 and Width 100 give a middle of 250; a
								// SourcePoint.X of 250 or less enters on the left side, anything
								// larger on the right.
								if (this.SourcePoint.X <= TargetNode.Left + TargetNode.Width / 2)
								{
									blnXRight = true;
									dblX2 = TargetNode.Left + intSourceYAdd;
								}
								else
								{
									blnXRight = false;
									dblX2 = TargetNode.Right - intSourceYAdd;
								}

								if (blnYUp == true)
								{
									if (blnXRight == true)
										_ePatarn = LinePattern.STTL;
									else
										_ePatarn = LinePattern.STTR;
								}
								else
								{
									if (blnXRight == true)
										_ePatarn = LinePattern.SBTL;
									else
										_ePatarn = LinePattern.SBTR;
								}
							}
							break;
						case MiddleLineBaseType.Target:	//æZY‚ÍTargetNode‚â‚è
							// Mirror of the Source case: the target end always uses top or bottom,
							// and the source end may fall back to a side.
							if (mPoint.Y <= TargetNode.Top)
							{
								blnYRight = true;
								dblY2 = TargetNode.Top + intSourceYAdd;
							}
							else
							{
								blnYRight = false;
								dblY2 = TargetNode.Bottom - intSourceYAdd;
							}
							dblX2 = this.TargetPoint.X;

							if (mPoint.Y <= SourceNode.Top)
							{
								dblX = this.SourcePoint.X;
								dblY = SourceNode.Top + intSourceXAdd; 
								blnYUp = true;
								if (blnYRight == true)
									_ePatarn = LinePattern.STTT;
								else
									_ePatarn = LinePattern.STTB;
							}
							else if (mPoint.Y >= SourceNode.Bottom)
							{
								dblX = this.SourcePoint.X;
								dblY = SourceNode.Bottom - intSourceXAdd; 
								blnYUp = false;
								if (blnYRight == true)
									_ePatarn = LinePattern.SBTT;
								else
									_ePatarn = LinePattern.SBTB;
							}
							else
							{
								dblY = this.SourcePoint.Y;
								if (this.TargetPoint.X <= SourceNode.Left + SourceNode.Width / 2)
								{
									dblX = SourceNode.Left + intSourceXAdd;
									blnXUp = true;
								}
								else
								{
									dblX = SourceNode.Right - intSourceXAdd;
									blnXUp = false;
								}

								if (blnYRight == true)
								{
									if (blnXUp == true)
										_ePatarn = LinePattern.SLTT;
									else
										_ePatarn = LinePattern.SRTT;
								}
								else
								{
									if (blnXUp == true)
										_ePatarn = LinePattern.SLTB;
									else
										_ePatarn = LinePattern.SRTB;
								}
							}
							break;
						case MiddleLineBaseType.Center:	//æZY‚ÍCenter
							// Unlike the MiddleX Center case, blnMidUp is true here when mPoint.Y
							// is inside the source's vertical span, which is exactly when the
							// source end uses a side.
							if (mPoint.Y <= SourceNode.Top)
							{
								blnYUp = true;
								dblX = this.SourcePoint.X; 
								dblY = SourceNode.Top + intSourceXAdd;
								blnMidUp = false;
							}
							else if (mPoint.Y >= SourceNode.Bottom)
							{
								blnYUp = false;
								dblX = this.SourcePoint.X; 
								dblY = SourceNode.Bottom - intSourceXAdd;
								blnMidUp = false;
							}
							else
							{
								blnMidUp = true;
								dblY = this.SourcePoint.Y;
								// Inclusive comparison: a TargetPoint.X equal to the source's
								// horizontal middle picks the right side.
								if (this.TargetPoint.X >= SourceNode.Left + SourceNode.Width / 2)
								{
									blnXUp = false;
									dblX = SourceNode.Right - intSourceXAdd;
								}
								else
								{
									blnXUp = true;
									dblX = SourceNode.Left + intSourceXAdd;
								}
							}

							if (mPoint.Y <= TargetNode.Top)
							{
								blnYRight = true;
								dblX2 = this.TargetPoint.X;
								dblY2 = TargetNode.Top + intSourceYAdd;
								blnMidRight = false;
							}
							else if (mPoint.Y >= TargetNode.Bottom)
							{
								blnYRight = false;
								dblX2 = this.TargetPoint.X;
								dblY2 = TargetNode.Bottom - intSourceYAdd;
								blnMidRight = false;
							}
							else
							{
								blnMidRight = true;
								dblY2 = this.TargetPoint.Y;
								// Same inclusive rule for the target: equality with its horizontal
								// middle picks the right side.
								if (this.SourcePoint.X >= TargetNode.Left + TargetNode.Width / 2)
								{
									blnXRight = false;
									dblX2 = TargetNode.Right - intSourceYAdd;
								}
								else
								{
									blnXRight = true;
									dblX2 = TargetNode.Left + intSourceYAdd;
								}
							}

							// Same sixteen-way decision tree as the MiddleX Center case, with the
							// flags already set to mean side versus top/bottom.
							if (blnMidUp == true)
							{
								if (blnXUp == true)
								{
									if (blnMidRight == true)
									{
										if (blnXRight == true)
											_ePatarn = LinePattern.SLTL;
										else
											_ePatarn = LinePattern.SLTR;
									}
									else
									{
										if (blnYRight == true)
											_ePatarn = LinePattern.SLTT;
										else
											_ePatarn = LinePattern.SLTB;
									}
								}
								else
								{
									if (blnMidRight == true)
									{
										if (blnXRight == true)
											_ePatarn = LinePattern.SRTL;
										else
											_ePatarn = LinePattern.SRTR;
									}
									else
									{
										if (blnYRight == true)
											_ePatarn = LinePattern.SRTT;
										else
											_ePatarn = LinePattern.SRTB;
									}
								}
							}
							else
							{
								if (blnYUp == true)
								{
									if (blnMidRight == true)
									{
										if (blnXRight == true)
											_ePatarn = LinePattern.STTL;
										else
											_ePatarn = LinePattern.STTR;
									}
									else
									{
										if (blnYRight == true)
											_ePatarn = LinePattern.STTT;
										else
											_ePatarn = LinePattern.STTB;
									}
								}
								else
								{
									if (blnMidRight == true)
									{
										if (blnXRight == true)
											_ePatarn = LinePattern.SBTL;
										else
											_ePatarn = LinePattern.SBTR;
									}
									else
									{
										if (blnYRight == true)
											_ePatarn = LinePattern.SBTT;
										else
											_ePatarn = LinePattern.SBTB;
									}
								}
							}
							break;
					}
					break;
				// CalcLinePoints only calls this method for MiddleX or MiddleY, so Auto and any
				// other value end here in an exception.
				default :
					throw new System.Exception(ERManager.MsgUnknownType);
			}

			// The int casts truncate; if the inner MiddleLineBase switch matched no case, both
			// ends come back as (0,0).
			source = new Point((int)dblX , (int)dblY);
			target = new Point((int)dblX2, (int)dblY2);
		}

		/// <summary>
		/// ”ÍˆÍ“à‚É‚ ‚é‚©”»’è
		/// </summary>
		protected override void CalcLinePoints(ref System.Drawing.Point source, ref System.Drawing.Point target){
			// Every relation except an ERDirectRelation is dispatched on LineType: MiddleX and
			// MiddleY go to CalcLinePoints_New and return, Auto falls through to the quadrant
			// routing below, and anything else throws. An ERDirectRelation skips this dispatch and
			// always runs the code below.
			if( !(this is ERDirectRelation) )
			{
				switch(this.GetRelationLineTypeType()){
					case RelationLineTypeEnum.Auto:
						break;
					case RelationLineTypeEnum.MiddleX:
					case RelationLineTypeEnum.MiddleY:
						this.CalcLinePoints_New(ref source, ref target);
						return;
					default:
						throw new System.Exception(ERManager.MsgUnknownType);
				}
			}

			ERDataSet.ERRelationRow objRow 
				= ERManager.GetERRelationRow( this.ID );
			// A relation with no row throws before RefreshPoints or any geometry is touched.
			if(objRow == null) throw new System.Exception(ERManager.MsgNotRegistered);

			this.RefreshPoints();
			double dblX = 0;
			double dblY = 0;
			double dblX2 = 0;
			double dblY2 = 0;
			//”»’f‚·‚é•K—v‚ð”»’f‚·‚×‚­‚Á‚«‚èŽæ“¾
			int intDistanceX = Math.Abs(this.SourcePoint.X - this.TargetPoint.X);
			int intDistanceY = Math.Abs(this.SourcePoint.Y - this.TargetPoint.Y);

			switch(this.GetRelationLineTypeType())
			{
				// Only an ERDirectRelation reaches MiddleX here. When the horizontal distance is
				// at most the sum of half widths, intDistanceY becomes intDistanceX + 1 so the
				// top/bottom branch wins; otherwise it becomes 0 so the side branch wins. Example:
				// widths 100 and 80 give 90, so a distance of 60 sets intDistanceY to 61.
				case  RelationLineTypeEnum.MiddleX:
					if(intDistanceX  <= this.SourceNode.Width / 2 + this.TargetNode.Width / 2)
					{
						intDistanceY = intDistanceX+1;
					}
					else
					{
						intDistanceY = 0;
					}
					break;
				// Mirror for MiddleY using heights: overlapping vertical spans force the side
				// branch, separated ones force top/bottom.
				case  RelationLineTypeEnum.MiddleY:
					if(intDistanceY  <= this.SourceNode.Height / 2 + this.TargetNode.Height / 2)
					{
						intDistanceX = intDistanceY+1;
					}
					else
					{
						intDistanceX = 0;
					}
					break;
				case RelationLineTypeEnum.Auto:
					break;
				default:
					throw new System.Exception(ERManager.MsgUnknownType);
			}

			//‚ ‚éˆêÚ‚É‚à”í‚ç‚È‚©‚Á‚½‚ç
			int intSourceXAdd = 0;
			int intSourceYAdd = 0;
			if (this.SourceNode is NoteNode)
			{
				intSourceXAdd = 0;
			}else if( this.SourceNode != null ){
				intSourceXAdd = (int)this.SourceNode.GetMargin();
			}
			if (this.TargetNode is NoteNode)
			{
				intSourceYAdd = 0;
			}else if( this.TargetNode != null ){
				intSourceYAdd = (int)this.TargetNode.GetMargin();
			}

			// Four quadrant tests on SourcePoint against TargetPoint; each uses <= or >=, so
			// points equal in X or Y fall into the first test that accepts them. This first branch
			// is the source at or above and at or left of the target.
			if ( this.SourcePoint.Y <= this.TargetPoint.Y && this.SourcePoint.X <= this.TargetPoint.X )
			{
				//X•û‚ª—£‚ê‚Ä‚¢‚é‚Æ‚µ‚½ê‡‚É‚Ö‚»‚Ë
				if(intDistanceX >= intDistanceY )
				{
					// Example with zero margins: source Left 0, Width 100 gives dblX 100 and
					// target Left 300 gives dblX2 300; both near points get X 100 + 200 / 2 = 200,
					// each with its own Y, and the pattern is SRTL.
					dblX = SourceNode.Left + SourceNode.Width - intSourceXAdd;	
					dblX2 = TargetNode.Left + intSourceYAdd;	
					dblY = this.SourcePoint.Y;
					dblY2 = this.TargetPoint.Y;
					this.SourcePointNear = new Point((int)(dblX + (dblX2 - dblX ) / 2), (int)(dblY));
					this.TargetPointNear = new Point((int)(dblX2 - (dblX2 - dblX ) / 2), (int)(dblY2));

					_ePatarn = LinePattern.SRTL;
				}
				else
				{
					// When the vertical distance is larger, the line runs from the source bottom
					// to the target top, and both near points sit at the vertical midpoint with
					// their own X.
					dblX = this.SourcePoint.X;
					dblX2 = this.TargetPoint.X;
					dblY = SourceNode.Top + SourceNode.Height - intSourceXAdd;	
					dblY2 = TargetNode.Top + intSourceYAdd;
					this.SourcePointNear = new Point((int)(dblX), (int)(dblY + (dblY2 - dblY)/2));
					this.TargetPointNear = new Point((int)(dblX2), (int)(dblY2 - (dblY2 - dblY)/2));
					
					_ePatarn = LinePattern.SBTT;
				}
			}
			//Y•û‚ª—£‚ê‚Ä‚¢‚é‚Æ‚µ‚½ê‡‚É‚Ö‚»‚Ë
			else if ( this.SourcePoint.Y <= this.TargetPoint.Y && this.SourcePoint.X >= this.TargetPoint.X )
			{
				//X•û‚ª—£‚ê‚Ä‚¢‚é‚Æ‚µ‚½ê‡‚É‚Ö‚»‚Ë
				if(intDistanceX >= intDistanceY )
				{
					// Source at or above and at or right of the target: horizontally the line runs
					// from the source's left side to the target's right side, with near points at
					// the X midpoint.
					dblX = SourceNode.Left + intSourceXAdd;	
					dblX2 = TargetNode.Left + TargetNode.Width - intSourceYAdd;	
					dblY = this.SourcePoint.Y;
					dblY2 = this.TargetPoint.Y;
					this.SourcePointNear = new Point((int)(dblX - (dblX - dblX2) / 2), (int)(dblY));
					this.TargetPointNear = new Point((int)(dblX2 + (dblX - dblX2) / 2), (int)(dblY2));

					_ePatarn = LinePattern.SLTR;
				}
				else
				{
					// Vertically this branch is the same bottom-to-top join as the first branch.
					dblX = this.SourcePoint.X;
					dblX2 = this.TargetPoint.X;
					dblY = SourceNode.Top + SourceNode.Height - intSourceXAdd;	
					dblY2 = TargetNode.Top + intSourceYAdd;
					this.SourcePointNear = new Point((int)(dblX), (int)(dblY + (dblY2 - dblY)/2));
					this.TargetPointNear = new Point((int)(dblX2), (int)(dblY2 - (dblY2 - dblY)/2));
					
					_ePatarn = LinePattern.SBTT;
				}
			}
			//Y•û‚ª—£‚ê‚Ä‚¢‚é‚Æ‚µ‚½ê‡‚É‚Ö‚»‚Ë
			else if ( this.SourcePoint.Y >= this.TargetPoint.Y && this.SourcePoint.X >= this.TargetPoint.X )
			{
				//X•û‚ª—£‚ê‚Ä‚¢‚é‚Æ‚µ‚½ê‡‚É‚Ö‚»‚Ë
				if(intDistanceX >= intDistanceY )
				{
					// Source at or below and at or right of the target: horizontally left side to
					// right side, the same join as the branch above.
					dblX = SourceNode.Left + intSourceXAdd;
					dblX2 = TargetNode.Left + TargetNode.Width - intSourceYAdd;
					dblY = this.SourcePoint.Y;
					dblY2 = this.TargetPoint.Y;
					this.SourcePointNear = new Point((int)(dblX - (dblX - dblX2) / 2), (int)(dblY));
					this.TargetPointNear = new Point((int)(dblX2+ (dblX - dblX2) / 2), (int)(dblY2));
					
					_ePatarn = LinePattern.SLTR;
				}
				else
				{
					// Vertically the line runs from the source top to the target bottom, pattern
					// STTB.
					dblX = this.SourcePoint.X;
					dblX2 = this.TargetPoint.X;
					dblY = SourceNode.Top + intSourceXAdd;	
					dblY2 = TargetNode.Top + TargetNode.Height - intSourceYAdd;
					this.SourcePointNear = new Point((int)(dblX), (int)(dblY + (dblY2 - dblY)/2));
					this.TargetPointNear = new Point((int)(dblX2), (int)(dblY2 - (dblY2 - dblY)/2));
					
					_ePatarn = LinePattern.STTB;
				}
			}
			//Y•û‚ª—£‚ê‚Ä‚¢‚é‚Æ‚µ‚½ê‡‚É‚Ö‚»‚Ë
			else if ( this.SourcePoint.Y >= this.TargetPoint.Y && this.SourcePoint.X <= this.TargetPoint.X )
			{
				//X•û‚ª—£‚ê‚Ä‚¢‚é‚Æ‚µ‚½ê‡‚É‚Ö‚»‚Ë
				if(intDistanceX >= intDistanceY )
				{
					// Source at or below and at or left of the target: horizontally right side to
					// left side, as in the first branch.
					dblX = SourceNode.Left + SourceNode.Width - intSourceXAdd;	
					dblX2 = TargetNode.Left + intSourceYAdd;	
					dblY = this.SourcePoint.Y;
					dblY2 = this.TargetPoint.Y;
					this.SourcePointNear = new Point((int)(dblX + (dblX2 - dblX ) / 2), (int)(dblY));
					this.TargetPointNear = new Point((int)(dblX2 - (dblX2 - dblX ) / 2), (int)(dblY2));
					
					_ePatarn = LinePattern.SRTL;
				}
				else
				{
					// Vertically top to bottom with near points at the Y midpoint, pattern STTB.
					dblX = this.SourcePoint.X;
					dblX2 = this.TargetPoint.X;
					dblY = SourceNode.Top + intSourceXAdd;	
					dblY2 = TargetNode.Top + TargetNode.Height - intSourceYAdd;
					this.SourcePointNear = new Point((int)(dblX), (int)(dblY + (dblY2 - dblY)/2));
					this.TargetPointNear = new Point((int)(dblX2), (int)(dblY2 - (dblY2 - dblY)/2));
					
					_ePatarn = LinePattern.STTB;
				}
			}
			//X²‰ûŒü‚Ì’¼üð
			else if( this.SourcePoint.X == this.TargetPoint.X && this.SourcePoint.Y == this.TargetPoint.Y)
			{
				dblX = this.SourcePoint.X;
				dblY = this.SourcePoint.Y;
				dblX2 = this.TargetPoint.X;
				dblY2 = this.TargetPoint.Y;
				this.SourcePointNear = new Point(this.SourcePoint.X, this.SourcePoint.Y);
				this.TargetPointNear = new Point(this.TargetPoint.X, this.TargetPoint.Y);
				
				_ePatarn = LinePattern.STXY;
			}
			else if( this.SourcePoint.X == this.TargetPoint.X )
			{
				dblX = this.SourcePoint.X;
				dblY = this.SourcePoint.Y;
				dblX2 = this.TargetPoint.X;
				dblY2 = this.TargetPoint.Y;
				this.SourcePointNear = new Point(this.SourcePoint.X, this.SourcePoint.Y);
				this.TargetPointNear = new Point(this.TargetPoint.X, this.TargetPoint.Y);
				
				_ePatarn = LinePattern.STX;
			}
			//Y²‰ûŒü‚Ì’¼üð
			else if( this.SourcePoint.Y == this.TargetPoint.Y )
			{
				dblX = this.SourcePoint.X;
				dblY = this.SourcePoint.Y;
				dblX2 = this.TargetPoint.X;
				dblY2 = this.TargetPoint.Y;
				this.SourcePointNear = new Point(this.SourcePoint.X, this.SourcePoint.Y);
				this.TargetPointNear = new Point(this.TargetPoint.X, this.TargetPoint.Y);
				
				_ePatarn = LinePattern.STY;
			}
			else
			{
				throw new System.Exception(ERManager.MsgIllegalPosition);
			}
			
			// For Auto, an ERDirectRelation discards the edge points: both near points and both
			// returned ends become SourcePoint and TargetPoint themselves, while any other
			// relation returns the edge points computed above.
			RelationLineTypeEnum dobjMiddleLineBase = this.GetRelationLineTypeType();
			if (dobjMiddleLineBase == RelationLineTypeEnum.Auto)
			{
				//”»’è‚·‚é•K—v‚ª‚È‚¢‚Ì‚ÅNear‚ÉŠi”[
				if(this is ERDirectRelation)
				{
					this.SourcePointNear = this.SourcePoint;
					this.TargetPointNear  = this.TargetPoint;
					source = this.SourcePoint;
					target = this.TargetPoint;
				}
				else
				{
					source = new Point((int)dblX , (int)dblY);
					target = new Point((int)dblX2, (int)dblY2);
				}
			}
			else
			{
				// MiddleX and MiddleY reach this branch only for an ERDirectRelation, which then
				// returns the computed edge points, with near points left at the midpoints set by
				// the quadrant branch.
				source = new Point((int)dblX , (int)dblY);
				target = new Point((int)dblX2, (int)dblY2);
			}
		}
	}
}
