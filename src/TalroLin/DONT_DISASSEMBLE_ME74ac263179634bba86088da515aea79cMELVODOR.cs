/*
 * A shape is a control placed on the canvas; lines find their routes from its position and size.
 * It keeps two lists, lines leaving it and lines entering it, and adds a line to each at most
 * once. It converts between on-screen position and stored position using its parent's scroll
 * offset. Painting goes through DrawTo, and an exception there is logged, with selection handles
 * drawn after unless the subclass draws its own. Mouse, key and double-click events go to the
 * owning canvas when the parent is one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// キャンバスに置く図形（ボックス）。線（DONT_…461d14bc…）は図形の位置と大きさから経路を決める。
    /// 表の図形（テーブル）と TShape 行の図形（NoteNode）がこれを継承する。
    /// 位置（Left/Top）はスクロール中の表示座標で、行にはスクロール量を足した座標を保存する。
    /// </summary>
    public partial class DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR : Control
    {
        /// <summary>図形 ID（行のキー）</summary>
        public int DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = -1;

        /// <summary>この図形から出る線</summary>
        public List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR> SourceConnectors = new List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR>();

        /// <summary>この図形に入る線</summary>
        public List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR> DestinationConnectors = new List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR>();

        /// <summary>
        /// Starts as None; derived shapes are expected to set the kind.
        /// </summary>
        protected DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum mobjKind = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.None;
        private bool mblnSelected;
        private bool mblnSelectable = true;

        /// <summary>選択ハンドルの大きさ</summary>
        public const int HandleSize = 6;

        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR()
        {
            // User painting with double buffering and transparent background support lets shapes
            // overlap without flicker.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            // キーはキャンバスが受け取る
            SetStyle(ControlStyles.Selectable, false);
            // Transparent so that whatever is under the shape shows outside the drawn figure.
            BackColor = Color.Transparent;
            // A new shape starts at the diagram's default width and height.
            Size = new Size(ErDiagram.DiagramStyles.Width, ErDiagram.DiagramStyles.Height);
        }

        /// <summary>出る線を登録する</summary>
        public void W_5cee1d215b5e4783bb0cd1c57a974cec_W(DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR pobjLine)
        {
            // Ignores a line that is already in the list, so registering twice makes no duplicate.
            if (!SourceConnectors.Contains(pobjLine)) SourceConnectors.Add(pobjLine);
        }

        /// <summary>入る線を登録する</summary>
        public void W_07e5d572ae264e0999b177793c4958af_W(DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR pobjLine)
        {
            // Same rule as for leaving lines: one entry per line.
            if (!DestinationConnectors.Contains(pobjLine)) DestinationConnectors.Add(pobjLine);
        }

        /// <summary>線の端を枠の内側へ入れる量</summary>
        public virtual int GetMargin()
        {
            return ErDiagram.DiagramStyles.MarginWidth;
        }

        /// <summary>図形の文字</summary>
        public virtual string W_35f5701beeee40d085c9ee38131917c6_W()
        {
            // By default this is the control Text; subclasses can override it to read from their
            // own data.
            return Text;
        }

        public virtual DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum GetShapeType()
        {
            return mobjKind;
        }

        /// <summary>置かれているキャンバス</summary>
        public DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR OwnerCanvas
        {
            // Null when the parent is missing or is not a canvas, and every event forward below
            // checks for that.
            get { return Parent as DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR; }
        }

        public bool IsSelected
        {
            get { return mblnSelected; }
            // Repaints only when the value changes, so setting the same value again costs nothing.
            set { if (mblnSelected != value) { mblnSelected = value; Invalidate(); } }
        }

        public void SetSelectable(bool pblnSelectable)
        {
            mblnSelectable = pblnSelectable;
        }

        public bool IsSelectable
        {
            get { return mblnSelectable; }
        }

        /// <summary>表示座標から保存する座標へ（スクロール量を足す）</summary>
        protected Point GetModelLocation()
        {
            // AutoScrollPosition is negative while scrolled, so subtracting it adds the scroll
            // amount. For example, scrolled 100 down means Y is -100; with Top 20 the stored value
            // is 120. With no scrollable parent the offset is zero.
            Point lobjScroll = Parent is ScrollableControl ? ((ScrollableControl)Parent).AutoScrollPosition : Point.Empty;
            return new Point(Left - lobjScroll.X, Top - lobjScroll.Y);
        }

        /// <summary>保存された座標から表示座標へ</summary>
        protected void SetModelLocation(int pintLeft, int pintTop)
        {
            Point lobjScroll = Parent is ScrollableControl ? ((ScrollableControl)Parent).AutoScrollPosition : Point.Empty;
            // Does the reverse of GetModelLocation: stored 120 plus a scroll Y of -100 puts the
            // shape at Top 20.
            Location = new Point(pintLeft + lobjScroll.X, pintTop + lobjScroll.Y);
        }

        /// <summary>位置と大きさを行へ書く</summary>
        public virtual void SaveLayout()
        {
        }

        /// <summary>行へ保存する</summary>
        public virtual void Save()
        {
            // Default saving writes only the layout; subclasses override Save to write more.
            SaveLayout();
        }

        /// <summary>図形の中身を描く（左上が 0,0 の座標）</summary>
        public virtual void DrawTo(Graphics pobjGraphics)
        {
        }

        /// <summary>選択ハンドル（四隅と各辺の中央）</summary>
        public Rectangle[] GetHandleRectangles()
        {
            // w and h are the left edges of the right and bottom handles. With Width 100 and
            // HandleSize 6, w is 94 and the middle top handle starts at 47. The array order is top
            // row, then middle left and right, then bottom row.
            int w = Width - HandleSize;
            int h = Height - HandleSize;
            return new Rectangle[]
            {
                new Rectangle(0, 0, HandleSize, HandleSize), new Rectangle(w / 2, 0, HandleSize, HandleSize),
                new Rectangle(w, 0, HandleSize, HandleSize), new Rectangle(0, h / 2, HandleSize, HandleSize),
                new Rectangle(w, h / 2, HandleSize, HandleSize), new Rectangle(0, h, HandleSize, HandleSize),
                new Rectangle(w / 2, h, HandleSize, HandleSize), new Rectangle(w, h, HandleSize, HandleSize),
            };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // A failure while drawing is logged rather than thrown, so painting carries on and
                // the handles are still drawn.
                DrawTo(e.Graphics);
            }
            catch (Exception ex)
            {
                Common.WriteLog(ex);
            }
            // Subclasses whose DrawTo already draws handles return true from DrawsOwnHandles, so
            // the handles are not drawn twice.
            if (IsSelected && !DrawsOwnHandles)
            {
                Rectangle[] larrHandles = GetHandleRectangles();
                e.Graphics.FillRectangles(Brushes.White, larrHandles);
                e.Graphics.DrawRectangles(Pens.Blue, larrHandles);
            }
        }

        /// <summary>描画（DrawTo）が選択ハンドルも描くか</summary>
        protected virtual bool DrawsOwnHandles
        {
            get { return false; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Base events run first; the canvas then gets the shape and the event in the shape's
            // own coordinates.
            if (OwnerCanvas != null) OwnerCanvas.ShapeMouseDown(this, e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (OwnerCanvas != null) OwnerCanvas.ShapeMouseMove(this, e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (OwnerCanvas != null) OwnerCanvas.ShapeMouseUp(this, e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Keys go to the canvas's handler and not to any per-shape logic.
            if (OwnerCanvas != null) OwnerCanvas.CanvasKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // The canvas decides what a double-click on this shape opens.
            if (OwnerCanvas != null) OwnerCanvas.ShapeDoubleClick(this);
        }
    }
}
