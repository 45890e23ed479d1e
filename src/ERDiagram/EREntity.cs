namespace ERDiagram
{
	using System;

	public enum EntityEnum 
	{
		/// <summary>
		/// Numbering starts at 1, so default(EntityEnum), which is 0, is not a named member. The
		/// same holds for the other enums here that start at 1.
		/// </summary>
		ES_Entity = 1,
		ES_Relation,
		ES_Note,
	}

	public enum DiagramModelProcessEnum 
	{
		Insert,
		Update,
		Delete,
		Move,
		Resize,
		Select,
	}

	public enum DisplayModeEnum 
	{
		Logical,
		Physical,
	}

}

namespace ERDiagram
{
	using System;
	
	public enum EREntityEnum 
	{
		Entity = 1,
		Relation,
		Note,
	}

	public enum ERObjectEnum 
	{
		Table = 1,
	}

}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public interface IEntityDrawer
	{

		void Draw(System.Drawing.Graphics graphics,DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR entity);

	}

	internal enum IEntityDrawerEnum
	{
		/// <summary>
		/// Numbering starts at 0, unlike EREntityEnum, where Entity is 1.
		/// </summary>
		Entity = 0,
		Relation = 1,
		DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR = Relation,
	}
}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public interface IObjectDrawer
	{

		void Draw(System.Drawing.Graphics graphics,DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR target);

	}

	internal enum IObjectDrawerEnum
	{
		Object = 0,
		DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR = Object,
	}
}

namespace ERDiagram
{
	using System;

	public enum ArrowCapStyle
	{
		None,
		Arrow,
		Circle,
		Rectangle,
		TriAngle,
		FourAngle,
		NullArrow,
	}


	
}
namespace ERDiagram
{
	using System;

	public enum AnchorPosition
	{
		LeftTop,
		LeftBottom,
		RightTop,
		RightBottom,
		Center,

	}



}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	/// <summary>
	/// A４で0°
	/// </summary>
	public enum A4ArrowType
	{
		/// <summary>
		/// 0°
		/// </summary>
		SRTL,       // *▲*  Rcpt Top Left
		/// <summary>
		/// Members take implicit values from 0 in declaration order, with SRTL as 0. Reordering
		/// them changes the value of every later member.
		/// </summary>
		SBTT,       // *↑*  Send Bottom Top
		SLTR,       // *←*  Send Left Top Right
		STTB,       // *↓*  Send Top Bottom

		STXY,       // *＋*  Send Top Xy
		STX,        // *→*  Send Top X
		STY,        // *↓*  Send Top Y

		SRTT,       //  ==>Top Right Top in Top
		SRTB,       //  ==>Top Right Bottom in Top
		SLTT,       //  ==>Top Left Top
		SLTB,       //  ==>Top Left Bottom 
		STTR,       //  ==>Top Top

		SBTR,       //  ==>Bottom Right
		STTL,       //  ==>Top Left
		SBTL,       //  ==>Bottom Left
		SLTL,       //  ==>Left Top Left
        SRTR,       //  ==>Right Top Right

		STTT,
		SBTB,
	}
}
namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public enum Cardinality
	{
		/// <summary>
		/// None is 0, so an unset Cardinality reads as None.
		/// </summary>
		None,
		OneToZero,
		OneToPlus,
		OneToOne,
		OneToMulti,
		MultiToMulti,
	}

}


namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public enum HorizontalAlignEnum
	{
		Near,
		Center,
		Far,
	}
	
}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	internal enum ListTypeEnum
	{
		/// <summary>
		/// 論理モデル エンティティー一覧 
		/// </summary>
		TableList,

		/// <summary>
		/// 論理モデル 一覧
		/// </summary>
		ERModelList,

		/// <summary>
		/// 論理モデル ドメイン一覧
		/// </summary>
		DomainList,

		/// <summary>
		/// 論理モデル データ種別一覧
		/// </summary>
		SyubetsuList,

		/// <summary>
		/// 論理モデル コード一覧
		/// </summary>
		CodeMasterList,

		/// <summary>
		/// 論理モデル ＣＲＵＤ一覧
		/// </summary>
		CRUDList,

		/// <summary>
		/// 業務モデル 業務一覧
		/// </summary>
		GyomuList,

		/// <summary>
		/// 業務モデル 業務フロー一覧
		/// </summary>
		GyomuFlowList,

		/// <summary>
		/// 業務モデル 帳票一覧
		/// </summary>
		FormList,

		/// <summary>
		/// 業務モデル 帳票一覧
		/// </summary>
		ReportList,

		/// <summary>
		/// 機能 画面フロー
		/// </summary>
		GamenFlowList,

		/// <summary>
		/// 機能 画面レイアウト
		/// </summary>
		GamenLayout,

		/// <summary>
		/// 機能 画面入出力項目
		/// </summary>
		GamenIOItem,

		/// <summary>
		/// 機能 画面アクション
		/// </summary>
		GamenAction,


		/// <summary>
		/// The members above take 0 to 13 in declaration order. None is pinned at 999 so adding
		/// lists before it does not move it.
		/// </summary>
		None = 999,

	}
	
}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public enum LabelPositionEnum
	{
		Left,
		MIddle,
		Right
	}
	
}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

    /// <summary>
    /// 編集モード
    /// </summary>    
    public enum EditMode
    {
        /// <summary>
        /// View
        /// </summary>
        View = 1,

        /// <summary>
        /// Edit
        /// </summary>
        Edit = 2
    }
}
namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public enum DependencyKind
	{
		/// <summary>
		/// None is last, so it is 2 and default(DependencyKind) is IZon.
		/// </summary>
		IZon,
		HiIZon,
		None
	}
	
}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public interface IChangeTracker
	{
		bool GetChanged();
	}
}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public enum VerticalAlignEnum
	{
		Near,
		Center,
		Far,
	}
	
}
namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public interface  IPaintRoot
	{
		void BeginPaint();
		void EndPaint();
	}
	
}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public enum SizeModeEnum
	{
		Normal,
		Fit,
		Zoom
	}
	
}

namespace ERDiagram
{
	using System;
	using W_1e2bff76885442729b43c18e8aaca899_W;

	public enum ObjectKindEnum
	{
		/// <summary>
		/// Values are explicit, so they stay the same if the members are reordered.
		/// </summary>
		Entity = 1,
		Relation = 2,
		Note = 3,
		Line = 4,
		Image = 5,
		Group = 6,
	}	
}

namespace ERDiagram
{
	using System;

	internal enum ESERObjectType
	{
		/// <summary>
		/// Starts at 1, so 0 matches no object type.
		/// </summary>
		ESER_Model = 1,
		ESER_Entity,
		ESER_Relation,

		ESER_Domain,
		ESER_Diagram,
		ESER_Folder,
		ESER_DiagramGroup,
	}

	internal enum TreeNodeKind
	{
		Project = 1,
		Model,
		Entity,
		Attribute,
		/// <summary>
		/// EntityTreeRoot is pinned to 8 and Domain restarts at 5, so Domain, Diagram and Note get
		/// 5, 6 and 7, and DiagramTreeRoot is 9. Inserting a member before Domain or Note would
		/// make it collide with one of these values.
		/// </summary>
		EntityTreeRoot = 8,

		Domain = 5,
		Diagram,
		Note,
		DiagramTreeRoot = 9,

		/// <summary>
		/// None is set well above the other values so it stays out of their range if more kinds are
		/// added.
		/// </summary>
		None = 999,
	}

	/// <summary>
	/// Values run from 1 to 9 in declaration order. Reordering or inserting a member changes every
	/// value after it.
	/// </summary>
	internal enum TreeImageIndex
	{
		Project = 1,
		Model,
		Entity,
		Attribute,
		Domain,
		Diagram,
		Folder,
		FolderOpen,
		Note,
	}
}
