/*
 * Hosts one diagram's shapes as child controls and its lines as a list painted on the canvas
 * surface, loading both from the design and ER data sets by diagram ID. Loading clears the canvas,
 * builds shapes back to front by stored ZOrder, then rebuilds a line only where both of its end
 * shapes were built. Placement, alignment and z-order changes call Save on shapes, and removals go
 * through the factory destroy calls. Display settings read the diagram row first and fall back to
 * locally set fields. A pick-order list is kept apart from the IsSelected flags so that alignment
 * can use the first shape picked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 作図キャンバス。一つのダイヤグラム行の図形（テーブルは ER モデルの TableShape 行、その他は
    /// 設計フォームモデルの TShape 行）と線（ER の線と設計フォームの線）を読み込み、図形は子コントロール、
    /// 線はキャンバス面に描く。選択、マウスでの移動・大きさ変更、線の作成、整列、前面・背面、
    /// コピー・貼り付け、ロック、グリッド揃え、画像保存、モデルイメージ窓を受け持つ。
    /// </summary>
    public partial class DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR : DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR
    {
        #region メンバ変数
        /// <summary>ダイヤグラム ID</summary>
        public int DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = -1;

        /// <summary>キャンバス上の図形</summary>
        public List<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList = new List<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR>();

        /// <summary>キャンバス上の線</summary>
        public List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR> mobjLineList = new List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR>();

        /// <summary>
        /// Starts as W_336e66c9dd454c28814878c7b15a293b_W, the same value RaiseProcessReset falls
        /// back to when nothing handles the reset event; IsConnectMode treats three other values as
        /// line-drawing modes.
        /// </summary>
        private DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum mobjProcess = DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_336e66c9dd454c28814878c7b15a293b_W;

        /// <summary>
        /// These five fields are only fallbacks: the matching properties return them when there is
        /// no diagram row, or when reading the row's column throws.
        /// </summary>
        private string mstrCRLineColor = "DarkCyan";
        private bool mblnIsLock;
        private bool mblnIsGridAlignment;
        private bool mblnIsShowCR;
        private AnchorPosition mobjGridAlignmentKijyun = AnchorPosition.LeftTop;

        // マウス操作の状態
        private DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR mobjDragShape;
        private bool mblnResizing;
        private Point mptDragStart;
        private Dictionary<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, Rectangle> mobjDragBounds = new Dictionary<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, Rectangle>();
        /// <summary>
        /// The shape a line would start from; it is cleared whenever the process mode is set or
        /// RaiseProcessReset runs.
        /// </summary>
        private DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR mobjConnectSource;
        private Point mptConnectEnd;
        private DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR mobjDragLine;
        private Rectangle mrctRubberBand = Rectangle.Empty;
        private Point mptRubberStart;
        private TextBox mobjTextEditor;

        /// <summary>コピーした図形と線（アプリ内のクリップボード）</summary>
        private static readonly List<object> mlstClipboard = new List<object>();

        /// <summary>図形を置くたびに少しずらす量</summary>
        private int mintPlaceCount;

        /// <summary>
        /// SnapToGrid uses this one value as the step on both axes.
        /// </summary>
        public const int GridWidth = ErDiagram.DiagramStyles.DiagramGridWidth;
        #endregion

        #region イベント
        /// <summary>テーブルがダブルクリックされた（sender はテーブル図形）</summary>
        public event EventHandler W_d77d8e0f8d2a4561b15b2ab6851e3f8b_W;
        /// <summary>線を作り終えた、または取りやめた（作図ウィンドウが線モードを解除する）</summary>
        public event EventHandler W_bbf2e5369abb4ee38d13b1f56e79e946_W;
        /// <summary>CRUD 作成の依頼（e の図形 ID）</summary>
        public event W_c87348130ef4451e985fec54f519c466_W W_f0f6770877a54c1299fe55b1cf9c4323_W;
        /// <summary>説明書編集の依頼（e の図形 ID）</summary>
        public event W_d06c0b1270c0496cbc63ae75919108cb_W W_0950646b56444994844a362326cebb97_W;
        /// <summary>図形から D-Form の本体の図を開く（e のダイアグラム ID と図形 ID）</summary>
        public event W_e703af1d08fa44ed96add64fc6df88e3_WEventHandler W_e703af1d08fa44ed96add64fc6df88e3_W;
        /// <summary>画面キャプチャ（e の種類 1: キャプチャ、2: 全画面）</summary>
        public event W_9dde6c968519402f8fe3f726fcd1079e_W W_0f8a31979715474fb112f5d2c1914696_W;
        #endregion

        /// <summary>
        /// AutoScrollMinSize makes the scrollable area the full canvas size from DiagramStyles,
        /// whatever the window size, and TabStop lets the canvas take keyboard focus.
        /// </summary>
        public DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR()
        {
            BackColor = Color.White;
            AutoScroll = true;
            AutoScrollMinSize = new Size(ErDiagram.DiagramStyles.CanvasMaxWidth, ErDiagram.DiagramStyles.CanvasMaxHeight);
            TabStop = true;
        }

        /// <summary>
        /// Without this constructor the ID stays -1, so GetDiagramRow returns null and every
        /// display setting comes from the local fields.
        /// </summary>
        public DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR(int pintDiagramID) : this()
        {
            DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = pintDiagramID;
        }

        #region 表示設定（ダイヤグラム行の値を優先し、行が無いときは設定された値）
        /// <summary>
        /// A negative ID skips the lookup and returns null, which makes ReadDiagram fall back to
        /// its default.
        /// </summary>
        private ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow GetDiagramRow()
        {
            return DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR < 0 ? null :
                Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
        }

        /// <summary>行の値を読む。空の列（型付き行は例外を出す）のときは既定値。</summary>
        private T ReadDiagram<T>(Func<ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow, T> pobjRead, T pobjDefault)
        {
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lobjRow = GetDiagramRow();
            if (lobjRow == null) return pobjDefault;
            // Any exception from the reader returns the default instead, such as a typed row's
            // error on a DBNull column or a bad color string in the caller's lambda.
            try { return pobjRead(lobjRow); }
            catch (Exception) { return pobjDefault; }
        }

        public bool IsLock
        {
            // The setter changes only the fallback; while a diagram row exists, its IsLock value
            // wins, so setting false here does not unlock a diagram that is locked in its row.
            get { return ReadDiagram(r => r.IsLock, mblnIsLock); }
            set { mblnIsLock = value; }
        }

        public bool IsGridAlignment
        {
            get { return ReadDiagram(r => r.IsGridAlignment, mblnIsGridAlignment); }
            set { mblnIsGridAlignment = value; }
        }

        public AnchorPosition GridAlignmentKijyun
        {
            // The stored integer is cast without a range check; a value that matches no
            // AnchorPosition case in SnapToGrid gets no offset, the same as LeftTop.
            get { return ReadDiagram(r => (AnchorPosition)r.GridAlignKijyun, mobjGridAlignmentKijyun); }
            set { mobjGridAlignmentKijyun = value; }
        }

        public bool IsShowCR
        {
            get { return ReadDiagram(r => r.IsShowCR, mblnIsShowCR); }
            set { mblnIsShowCR = value; }
        }

        public string CRLineColor
        {
            get { return ReadDiagram(r => r.CRLineColor, mstrCRLineColor); }
            set { mstrCRLineColor = value; }
        }

        /// <summary>背景色の名前（作図ウィンドウの設計時の値）</summary>
        public string DONT_DISASSEMBLE_MEa91f06ee63124a04a7e69e3ea184795cMELVODOR { get; set; } = "White";

        /// <summary>作図ウィンドウの設計時の値。これを読む処理は無い。</summary>
        public bool W_f26877a2d9124b4d8b30c4584dd503d4_W { get; set; }
        #endregion

        #region 読み込み・保存・再描画
        /// <summary>ダイヤグラムの図形と線を読み込む</summary>
        public void W_e4dc12c7d2904134bfeac3102561e565_W()
        {
            // Clearing first disposes the old shape controls and empties both lists, so a reload
            // does not stack a second copy of the diagram.
            ClearCanvas();
            int lintDiagramID = DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
            // Shapes are split by kind and keyed by their ID property, because design lines are
            // joined only to design shapes and ER lines choose the dictionary from a flag on the
            // row.
            Dictionary<int, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> lobjNotes = new Dictionary<int, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR>();
            Dictionary<int, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> lobjTables = new Dictionary<int, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR>();

            List<KeyValuePair<int, object>> llstRows = new List<KeyValuePair<int, object>>();
            foreach (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow in
                Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Select(
                    "DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = " + lintDiagramID))
            {
                // Each row is paired with its ZOrder, and a null ZOrder counts as 0, so design
                // rows and ER rows can be sorted together.
                llstRows.Add(new KeyValuePair<int, object>(lobjRow.IsNull("ZOrder") ? 0 : lobjRow.ZOrder, lobjRow));
            }
            foreach (ERModelDataSet.TableShapeRow lobjRow in
                Common.ERModel.TableShape.Select("DiagramID = " + lintDiagramID))
            {
                llstRows.Add(new KeyValuePair<int, object>(lobjRow.IsNull("ZOrder") ? 0 : lobjRow.ZOrder, lobjRow));
            }
            // 背面（ZOrder の大きいもの）から作る。作るたびに前面へ出るので、最後は保存した重なり順になる
            llstRows.Sort((a, b) => b.Key.CompareTo(a.Key));
            // Layout is suspended while all the shape controls are created, so it runs once at
            // ResumeLayout instead of once per control.
            SuspendLayout();
            foreach (KeyValuePair<int, object> lobjPair in llstRows)
            {
                // Rows are told apart by type; anything that is not a TableShape row is treated as
                // a design shape row.
                if (lobjPair.Value is ERModelDataSet.TableShapeRow)
                {
                    ERModelDataSet.TableShapeRow lobjRow = (ERModelDataSet.TableShapeRow)lobjPair.Value;
                    DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjTable = EvviVan.ERShapeFactory.CreateERShape(this, ERDiagram.ERObjectEnum.Table, lobjRow.ObjectID, lobjRow.TableID);
                    lobjTables[lobjTable.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR] = lobjTable;
                }
                else
                {
                    NoteNode lobjShape = FlowDesigner.ControlFactory.CreateControl(this, ((DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow)lobjPair.Value).DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);
                    lobjShape.LoadLayout();
                    lobjNotes[lobjShape.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR] = lobjShape;
                }
            }
            ResumeLayout();

            // Design lines are looked up only in the design-shape dictionary, so a design line
            // that touches a table is never rebuilt.
            foreach (DesignDataSet.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow lobjRow in
                Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.Select(
                    "DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = " + lintDiagramID))
            {
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjSource;
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjTarget;
                if (!lobjNotes.TryGetValue(lobjRow.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID, out lobjSource) ||
                    !lobjNotes.TryGetValue(lobjRow.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID, out lobjTarget))
                {
                    // A line whose source or target shape was not built for this diagram is
                    // skipped rather than failing the whole load.
                    continue;
                }
                FlowDesigner.ControlFactory.LoadLine((DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum)lobjRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR,
                    (NoteNode)lobjSource, (NoteNode)lobjTarget, mobjLineList, this, lobjRow.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);
            }

            foreach (ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow lobjRow in
                Common.ERModel.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR.Select(
                    "DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = " + lintDiagramID))
            {
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjSource;
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjTarget;
                // A true SourceNodeIsNode or TargetNodeIsNode sends that end's ID to the table
                // dictionary, and a false one sends it to the design-shape dictionary; for
                // example, a true source flag with a false target flag links a table to a design
                // shape.
                if (!(lobjRow.SourceNodeIsNode ? lobjTables : lobjNotes).TryGetValue(lobjRow.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID, out lobjSource) ||
                    !(lobjRow.TargetNodeIsNode ? lobjTables : lobjNotes).TryGetValue(lobjRow.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID, out lobjTarget))
                {
                    continue;
                }
                EvviVan.ERShapeFactory.LoadERConnector((EvviVan.ERConnectorEnum)lobjRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR,
                    lobjSource, lobjTarget, mobjLineList, this, lobjRow.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);
            }
            // Loading ends with nothing selected and a full redraw, which also applies the row's
            // background color.
            ClearSelection();
            W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
        }

        /// <summary>
        /// Shape controls are removed and disposed, but lines are only dropped from the list; no
        /// rows are changed here.
        /// </summary>
        private void ClearCanvas()
        {
            HideTextEditor();
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList)
            {
                Controls.Remove(lobjShape);
                lobjShape.Dispose();
            }
            mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Clear();
            mobjLineList.Clear();
        }

        /// <summary>図形の位置と線を行へ書き出す</summary>
        public void Save()
        {
            // Shapes are written before lines, and each object's own Save decides what goes into
            // its row.
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList)
            {
                lobjShape.Save();
            }
            foreach (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine in mobjLineList)
            {
                lobjLine.Save();
            }
        }

        /// <summary>描き直す（図形も線も）。行の無くなったテーブル（削除したエンティティ）の図形は、付いた線と共に除く。</summary>
        public void W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew()
        {
            // An unreadable background color string makes FromHtml throw, which ReadDiagram turns
            // into keeping the current BackColor.
            BackColor = ReadDiagram(r => ColorTranslator.FromHtml(r.BackColor), BackColor);
            // A copy is walked because RemoveShape takes shapes out of the live list during the
            // loop.
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.ToArray())
            {
                // Only table shapes are checked; one whose TableShape row lookup returns null is
                // removed together with its lines.
                if (lobjShape is DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR && Common.GetTableShapeRow(lobjShape.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR) == null)
                {
                    RemoveDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(lobjShape);
                }
                lobjShape.Invalidate();
            }
            Invalidate();
        }
        #endregion

        #region 図形の追加・削除
        /// <summary>
        /// Calling this twice adds nothing twice: list and Controls membership are both checked,
        /// and unsubscribing before subscribing keeps this canvas's TableDoubleClicked handler
        /// attached only once per table.
        /// </summary>
        private void AddShapeControl(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape)
        {
            if (!mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Contains(pobjShape)) mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Add(pobjShape);
            if (!Controls.Contains(pobjShape)) Controls.Add(pobjShape);
            if (pobjShape is DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)
            {
                ((DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)pobjShape).TableDoubleClicked -= Table_DoubleClicked;
                ((DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)pobjShape).TableDoubleClicked += Table_DoubleClicked;
            }
        }

        /// <summary>新しく置く図形の位置（見えている範囲の左上から少しずつずらす）</summary>
        private Point NextPlacePoint()
        {
            // The offset grows by 20 per placement and wraps every ten. Counts 0, 1 and 9 give
            // (20,20), (40,40) and (200,200), and count 10 starts again at (20,20).
            int lintStep = 20 * (mintPlaceCount++ % 10);
            return new Point(20 + lintStep, 20 + lintStep);
        }

        /// <summary>置いた直後の図形を前面にして選ぶ</summary>
        private void FinishPlace(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape, Point pptLocation)
        {
            // Order matters: the shape is added before it is moved and raised, the selection is
            // reset so only the new shape is selected, and Save runs last so the snapped location
            // is what gets written.
            AddShapeControl(pobjShape);
            // The shape's size is passed so that anchors other than the top-left corner can be
            // snapped.
            pobjShape.Location = SnapToGrid(new Rectangle(pptLocation, pobjShape.Size));
            pobjShape.BringToFront();
            ClearSelection();
            pobjShape.IsSelected = true;
            pobjShape.Save();
            Invalidate();
        }

        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum pobjKind)
        {
            return AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(pobjKind, new DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORVO());
        }

        /// <summary>図形を置く。ロック中は置かずに null を返す。</summary>
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum pobjKind, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORVO pobjVO)
        {
            // A locked canvas places nothing; callers such as the image and swimlane methods check
            // for the null.
            if (IsLock) return null;
            NoteNode lobjShape = FlowDesigner.ControlFactory.CreateControl(this, pobjKind, pobjVO);
            FinishPlace(lobjShape, NextPlacePoint());
            return lobjShape;
        }

        /// <summary>画像の図形を置く</summary>
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR_Image(string pstrImagePath, ImageLayout pobjLayout)
        {
            NoteNode lobjShape = AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Picture) as NoteNode;
            if (lobjShape != null)
            {
                // The image path and layout go straight into the shape's row after placement, and
                // the shape is repainted to show them.
                lobjShape.GetRow().ImagePath = pstrImagePath;
                lobjShape.GetRow().ImageLayout = (int)pobjLayout;
                lobjShape.Invalidate();
            }
            return lobjShape;
        }

        /// <summary>テーブルを置く（見えている範囲の左上付近）</summary>
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR W_00cdb547da144203b1356aa1cc38553b_W(int pintTableID)
        {
            Point lptPlace = NextPlacePoint();
            // NextPlacePoint gives (X, Y), but the overload takes top then left, so Y is passed
            // first.
            return W_00cdb547da144203b1356aa1cc38553b_W(pintTableID, lptPlace.Y, lptPlace.X);
        }

        /// <summary>テーブルを置く。位置は上、左の順に受け取る（キャンバスの表示座標）。</summary>
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR W_00cdb547da144203b1356aa1cc38553b_W(int pintTableID, int pintTop, int pintLeft)
        {
            // Returns null while locked, like the other placement methods.
            if (IsLock) return null;
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjTable = EvviVan.ERShapeFactory.CreateERShape(this, ERDiagram.ERObjectEnum.Table, pintTableID);
            FinishPlace(lobjTable, new Point(pintLeft, pintTop));
            return lobjTable;
        }

        /// <summary>図形と、その図形に付いた線をキャンバスと行から除く</summary>
        public void RemoveDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape)
        {
            // Lines attached to the shape are destroyed first, so no line is left ending at a
            // removed shape.
            foreach (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine in pobjShape.LineList)
            {
                RemoveLine(lobjLine);
            }
            // Table shapes go through the ER factory and all other shapes are treated as design
            // shapes, so any non-table shape must be castable to NoteNode.
            if (pobjShape is DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)
            {
                EvviVan.ERShapeFactory.DestoryERShape(this, pobjShape);
            }
            else
            {
                FlowDesigner.ControlFactory.DestoryControl(this, (NoteNode)pobjShape);
            }
            mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.Remove(pobjShape);
            Invalidate();
        }

        /// <summary>線をキャンバスと行から除く</summary>
        private void RemoveLine(DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR pobjLine)
        {
            // The line's type picks which factory destroys it; the list entry is removed here in
            // both cases.
            if (pobjLine is ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR)
            {
                EvviVan.ERShapeFactory.DestoryERConnector(this, pobjLine);
            }
            else
            {
                FlowDesigner.ControlFactory.DestoryLine(this, pobjLine);
            }
            mobjLineList.Remove(pobjLine);
            Invalidate();
        }

        /// <summary>選んでいる線と図形を除く（ロック中は除かない）</summary>
        public void RemoveSelection()
        {
            if (IsLock) return;
            // Selected lines are removed first, from a copy of the list because RemoveLine changes
            // it; selected shapes then take their remaining attached lines with them.
            foreach (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine in mobjLineList.ToArray())
            {
                if (lobjLine.W_bcf5e48322fe48acadd2172144d2fb94_W) RemoveLine(lobjLine);
            }
            // GetSelectedShapes returns a new list from FindAll, so removing shapes does not
            // disturb this loop.
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in GetSelectedShapes())
            {
                RemoveDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(lobjShape);
            }
        }
        #endregion

        #region 線
        /// <summary>線の作成モードを設定する</summary>
        public void SetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum pobjProcess)
        {
            // Changing mode always drops a half-picked source shape, so a line never starts from a
            // shape that was picked under an earlier mode.
            mobjProcess = pobjProcess;
            mobjConnectSource = null;
            Cursor = IsConnectMode ? Cursors.Cross : Cursors.Default;
            // Each child control is given the same cursor, so the shapes show it too.
            foreach (Control lobjControl in Controls) lobjControl.Cursor = Cursor;
        }

        public DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum GetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess()
        {
            return mobjProcess;
        }

        private bool IsConnectMode
        {
            get
            {
                // Exactly these three values count as line modes; every other value gives the
                // default cursor.
                return mobjProcess == DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_0e1122b2d3f94c229b14bd715a128e51_W ||
                       mobjProcess == DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_9b994e0aedb84bfa995adf46e258f658_W ||
                       mobjProcess == DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_4043c5d21fa14c10920d01bf5c02534c_W;
            }
        }

        /// <summary>
        /// 今のモードで二つの図形を線で結ぶ。テーブルが端にあれば ER の線（リレーションシップ、直線、
        /// 一つ折れ）を ERShapeFactory で作り、テーブル同士ならリレーションシップの画面を出す。
        /// それ以外は設計フォームの線（直線、三段の折れ線）。
        /// </summary>
        public DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR ConnectShapes(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjSource, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjTarget)
        {
            // A locked canvas or a missing end shape returns null and creates nothing.
            if (IsLock || pobjSource == null || pobjTarget == null) return null;
            DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine = null;
            // An ER line is made when the mode is W_0e1122b2d3f94c229b14bd715a128e51_W or when
            // either end is a table; only two non-table ends in another mode get a design line.
            bool lblnER = mobjProcess == DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_0e1122b2d3f94c229b14bd715a128e51_W ||
                          pobjSource is DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR || pobjTarget is DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR;
            if (lblnER)
            {
                // The kind follows the mode: W_9b994e0aedb84bfa995adf46e258f658_W gives OneToMany
                // and W_4043c5d21fa14c10920d01bf5c02534c_W gives ManyToMany. Anything else gives
                // OneToOne, including a non-line mode with a table end.
                EvviVan.ERConnectorEnum lobjKind = EvviVan.ERConnectorEnum.OneToOne;
                if (mobjProcess == DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_9b994e0aedb84bfa995adf46e258f658_W) lobjKind = EvviVan.ERConnectorEnum.OneToMany;
                if (mobjProcess == DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_4043c5d21fa14c10920d01bf5c02534c_W) lobjKind = EvviVan.ERConnectorEnum.ManyToMany;
                lobjLine = EvviVan.ERShapeFactory.CreateERConnector(lobjKind, pobjSource, pobjTarget, mobjLineList, this);
            }
            else
            {
                // Here W_9b994e0aedb84bfa995adf46e258f658_W picks ES_DesignLineTypeB, and every
                // other mode picks ES_DesignLine.
                DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum lobjKind = mobjProcess == DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_9b994e0aedb84bfa995adf46e258f658_W ?
                    DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum.ES_DesignLineTypeB : DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOREnum.ES_DesignLine;
                lobjLine = FlowDesigner.ControlFactory.CreateLine(lobjKind, (NoteNode)pobjSource, (NoteNode)pobjTarget, mobjLineList, this);
                // Only a new design line is marked selected; a new ER line is not.
                if (lobjLine != null) lobjLine.MarkSelected();
            }
            Invalidate();
            return lobjLine;
        }

        /// <summary>線のモードを終えたことを作図ウィンドウへ知らせる</summary>
        private void RaiseProcessReset()
        {
            // When no handler is attached, the canvas puts itself back in the initial mode; when a
            // handler is attached, setting the mode is left to that handler.
            mobjConnectSource = null;
            if (W_bbf2e5369abb4ee38d13b1f56e79e946_W != null) W_bbf2e5369abb4ee38d13b1f56e79e946_W(this, EventArgs.Empty);
            else SetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_336e66c9dd454c28814878c7b15a293b_W);
        }

        /// <summary>点の上にある線（手前のものから）</summary>
        public DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR HitTestLine(Point pptLocation)
        {
            // Lines are tested from the end of the list backwards, so where lines overlap the most
            // recently added line wins.
            for (int i = mobjLineList.Count - 1; i >= 0; i--)
            {
                // GetPoints runs before every hit test on that line.
                try
                {
                    mobjLineList[i].GetPoints();
                    if (mobjLineList[i].W_466e541613fd46558795cbdbba1885f6_W(pptLocation)) return mobjLineList[i];
                }
                catch (Exception ex)
                {
                    // An exception from either call is logged, and that line is treated as not
                    // hit.
                    Common.WriteLog(ex);
                }
            }
            return null;
        }

        /// <summary>点の上にある図形（手前のものから）</summary>
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR HitTestShape(Point pptLocation)
        {
            // In Windows Forms, Controls is ordered front to back, so the first shape whose bounds
            // hold the point is the frontmost one; lines are not considered here.
            foreach (Control lobjControl in Controls)
            {
                if (lobjControl is DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR && lobjControl.Bounds.Contains(pptLocation))
                {
                    return (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR)lobjControl;
                }
            }
            return null;
        }
        #endregion

        #region 選択
        public void ClearSelection()
        {
            // Flags are cleared but the pick-order list is kept; alignment skips stale entries
            // because it only uses entries that are still selected.
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList) lobjShape.IsSelected = false;
            foreach (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine in mobjLineList) lobjLine.W_c82d6356a6d54dbc9436e73a703a2332_W();
            Invalidate();
        }

        /// <summary>選んでいる図形（選んだ順ではなく一覧の順）</summary>
        public List<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> GetSelectedShapes()
        {
            return mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.FindAll(s => s.IsSelected);
        }

        private void SelectShape(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape, bool pblnAdd)
        {
            // Without pblnAdd, the selection is replaced by this shape. With it, the shape
            // toggles: clicking a selected shape deselects it and removes it from the order, and
            // clicking an unselected one appends it.
            if (!pblnAdd) ClearSelection();
            pobjShape.IsSelected = pblnAdd ? !pobjShape.IsSelected : true;
            mlstSelectOrder.Remove(pobjShape);
            if (pobjShape.IsSelected) mlstSelectOrder.Add(pobjShape);
        }

        /// <summary>選んだ順（整列の基準は最初に選んだ図形）</summary>
        private readonly List<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> mlstSelectOrder = new List<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR>();
        #endregion

        #region 整列・重なり順・グリッド
        /// <summary>選んでいる図形を最初に選んだ図形に揃える</summary>
        public void W_77d54c70769e4ea8b82ec7bca63e55a7_W(ShapeAlignEnum pobjAlign)
        {
            List<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> llstShapes = GetSelectedShapes();
            // Nothing moves while the canvas is locked or when fewer than two shapes are selected.
            if (IsLock || llstShapes.Count < 2) return;
            // The base is the earliest shape in pick order that is still selected; if the order
            // holds none, the first selected shape in list order is used.
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjBase = mlstSelectOrder.Find(s => s.IsSelected) ?? llstShapes[0];
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in llstShapes)
            {
                switch (pobjAlign)
                {
                    case ShapeAlignEnum.W_0cf917f3da274401af4170425c0b5db5_W:
                        lobjShape.Left = lobjBase.Left;
                        break;
                    case ShapeAlignEnum.W_4b4493bc2def49d2917d327abf5cb0e6_W:
                        // Integer halves are used. With a base at Left 100 and Width 80 and a
                        // shape 40 wide, the shape's Left becomes 100 + 40 - 20 = 120, which
                        // centers it on x 140.
                        lobjShape.Left = lobjBase.Left + lobjBase.Width / 2 - lobjShape.Width / 2;
                        break;
                    case ShapeAlignEnum.W_9a2fc114fe154c40932708ed99ce68e6_W:
                        lobjShape.Left = lobjBase.Right - lobjShape.Width;
                        break;
                    case ShapeAlignEnum.W_c0f911f91cc2418b956c78ce3169ace3_W:
                        lobjShape.Top = lobjBase.Top;
                        break;
                    case ShapeAlignEnum.W_418d58d402cb487e9b71826a13a3158e_W:
                        lobjShape.Top = lobjBase.Top + lobjBase.Height / 2 - lobjShape.Height / 2;
                        break;
                    case ShapeAlignEnum.W_7afd6789b02247a8b898fb17c50dc683_W:
                        lobjShape.Top = lobjBase.Bottom - lobjShape.Height;
                        break;
                }
                // Each shape, the base included, is saved right after it moves.
                lobjShape.Save();
            }
            Invalidate();
        }

        /// <summary>選んでいる図形を前面へ</summary>
        public void W_270db682f933440c88d4cb579dd94ea4_W()
        {
            // Selected shapes are raised in list order, so among them the last one in the list
            // ends frontmost.
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in GetSelectedShapes()) lobjShape.BringToFront();
            SaveZOrder();
        }

        /// <summary>選んでいる図形を背面へ</summary>
        public void W_5ec79461888f495b8af6a0cd35fb312a_W()
        {
            // Shapes are sent back in list order, so the last selected shape in the list ends at
            // the very back.
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in GetSelectedShapes()) lobjShape.SendToBack();
            SaveZOrder();
        }

        private void SaveZOrder()
        {
            // Every shape is saved, not just the selected ones, because moving one shape in
            // Controls changes the stacking position of the others too.
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList) lobjShape.Save();
            Invalidate();
        }

        /// <summary>スイムレーン（縦長の枠）を置く</summary>
        public DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR W_2dc7318f6d0e409c876f659e9958d8e6_W()
        {
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjLane = AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Frame);
            if (lobjLane != null)
            {
                // Width is fixed at 250, and height is the client height less 40 but at least 400:
                // a 600-pixel client gives 560, a 300-pixel one gives 400. Save runs again because
                // FinishPlace saved the default size.
                lobjLane.Size = new Size(250, Math.Max(400, ClientSize.Height - 40));
                lobjLane.Save();
            }
            return lobjLane;
        }

        /// <summary>
        /// グリッド揃えが有効なら、図形の基準点（左上・左下・右上・右下・中央。ダイヤグラム行の
        /// GridAlignKijyun）がグリッドに乗る位置。グリッドはスクロールしない保存の座標で数える。
        /// </summary>
        public Point SnapToGrid(Rectangle prctBounds)
        {
            if (!IsGridAlignment) return prctBounds.Location;
            // AutoScrollPosition is zero or negative when scrolled, so subtracting it moves into
            // unscrolled coordinates and adding it back returns to screen coordinates.
            Point lptScroll = AutoScrollPosition;
            int lintDX = 0;
            int lintDY = 0;
            // The offset moves the chosen anchor point onto the grid instead of the top-left
            // corner; LeftTop and any unmatched value use no offset.
            switch (GridAlignmentKijyun)
            {
                case AnchorPosition.LeftBottom: lintDY = prctBounds.Height; break;
                case AnchorPosition.RightTop: lintDX = prctBounds.Width; break;
                case AnchorPosition.RightBottom: lintDX = prctBounds.Width; lintDY = prctBounds.Height; break;
                case AnchorPosition.Center: lintDX = prctBounds.Width / 2; lintDY = prctBounds.Height / 2; break;
            }
            // If GridWidth were 10, with LeftTop and the view scrolled 40 pixels right
            // (AutoScrollPosition.X = -40), X 23 gives (23 + 40) / 10 = 6.3, which rounds to 6, so
            // the result is 60 - 40 = 20. Math.Round rounds halves to even, so 2.5 cells becomes
            // 2, not 3.
            int lintX = (int)Math.Round((prctBounds.X + lintDX - lptScroll.X) / (double)GridWidth) * GridWidth + lptScroll.X - lintDX;
            int lintY = (int)Math.Round((prctBounds.Y + lintDY - lptScroll.Y) / (double)GridWidth) * GridWidth + lptScroll.Y - lintDY;
            return new Point(lintX, lintY);
        }
        #endregion
    }
}
