/*
 * Base for table shapes on an ER diagram canvas. Each constructor chain runs the parameterless
 * constructor first, which sets the base shape kind to Table. The chain then stores the canvas and
 * the ER object type, and the longest form also stores the ID. DrawTo asks ShapeDrawerFactory for
 * a drawer and lets it draw this object, which is why DrawsOwnHandles returns true.
 * NotifyModelChanged runs the OnModelChanged hook before it raises ItemChanged, so a subclass
 * updates its own state before any listener sees the change.
 */
using System;
using System.Drawing;
using TalroLin;

namespace ErdEditor.Diagram
{
    /// <summary>
    /// ER 図の図形（テーブル）の土台。作図キャンバスの図形で、中身は図形描画の工場（ShapeDrawerFactory）が
    /// 返す描画（EvviVan.EntityBoxDrawer）が描く。
    /// </summary>
    public abstract class ERObject : DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR
    {
        /// <summary>置かれているキャンバス</summary>
        public DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR IDiagramModelObj;

        protected ERDiagram.ERObjectEnum mobjERObjectType = ERDiagram.ERObjectEnum.Table;

        /// <summary>図形の中身（位置・大きさ以外）が変わった</summary>
        public event EventHandler ItemChanged;

        protected ERObject()
        {
            mobjKind = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Table;
        }

        protected ERObject(DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR pobjDiagramPanel, ERDiagram.ERObjectEnum pobjERObjectType) : this()
        {
            IDiagramModelObj = pobjDiagramPanel;
            mobjERObjectType = pobjERObjectType;
        }

        protected ERObject(DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR pobjDiagramPanel, ERDiagram.ERObjectEnum pobjERObjectType, int pintID)
            : this(pobjDiagramPanel, pobjERObjectType)
        {
            ID = pintID;
        }

        /// <summary>図形の最初の大きさ</summary>
        protected void InitializeShape()
        {
            // A new shape starts 160 wide by 120 high. A shape whose code never calls this keeps
            // the base class size.
            Size = new Size(160, 120);
        }

        /// <summary>ダブルクリックを知らせる</summary>
        protected virtual void RaiseDoubleClicked()
        {
        }

        /// <summary>中身が変わったときの処理</summary>
        protected virtual void OnModelChanged()
        {
        }

        /// <summary>中身が変わったことを知らせる（キャンバスが移動や大きさ変更の後に呼ぶ）</summary>
        public void NotifyModelChanged()
        {
            OnModelChanged();
            // The null check lets the call run when nobody has subscribed. The event carries no
            // data, so listeners must read the shape itself.
            if (ItemChanged != null) ItemChanged(this, EventArgs.Empty);
        }

        public virtual int GetShapeKind() { return 0; }

        public virtual int GetConnectorCount() { return 0; }

        /// <summary>テーブルの描画（EntityBoxDrawer）が選択ハンドルを描く</summary>
        protected override bool DrawsOwnHandles
        {
            get { return true; }
        }

        public override void DrawTo(Graphics pobjGraphics)
        {
            ShapeDrawerFactory.GetIObjectDrawer(IObjectDrawerEnum.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR).Draw(pobjGraphics, this);
        }
    }
}
