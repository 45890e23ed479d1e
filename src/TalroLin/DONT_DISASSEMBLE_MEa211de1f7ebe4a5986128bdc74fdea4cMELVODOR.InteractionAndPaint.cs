/*
 * Handles pointer and key input on the canvas and on its shape controls. It paints the canvas
 * layer (grid dots, column relation lines, connector lines and temporary overlays), renders the
 * whole diagram to a bitmap, and copies and pastes shapes together with the lines between them.
 * Shape controls pass their mouse events to ShapeMouseDown, ShapeMouseMove and ShapeMouseUp, which
 * convert to canvas coordinates and run one of three modes kept in fields: connecting
 * (mobjConnectSource, mptConnectEnd), dragging or resizing (mobjDragShape, mobjDragBounds,
 * mblnResizing), or inline text editing (mobjTextEditor). The canvas's own mouse events run
 * line-handle dragging (mobjDragLine) and rubber-band selection (mptRubberStart, mrctRubberBand).
 * A shape drag changes control positions only, until EndDrag snaps each shape and calls Save on
 * it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>キャンバスのマウス操作、描画、画像保存、コピー・貼り付け</summary>
    public partial class DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR
    {
        #region 図形の上のマウス
        /// <summary>
        /// Shape controls receive mouse positions relative to themselves. Adding the shape's Left
        /// and Top gives canvas client coordinates: a press at (5, 8) on a shape at (100, 50)
        /// becomes (105, 58).
        /// </summary>
        private Point ShapeToCanvas(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape, Point pptLocation)
        {
            return new Point(pobjShape.Left + pptLocation.X, pobjShape.Top + pptLocation.Y);
        }

        internal void ShapeMouseDown(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape, MouseEventArgs e)
        {
            // Focus moves to the canvas so that its OnKeyDown gets later keys. Any open text
            // editor is closed, writing its text, before anything else happens.
            Focus();
            HideTextEditor();
            // In connect mode, a left press starts a connection from this shape even when the
            // shape is not selectable, because this check runs before the IsSelectable test.
            if (e.Button == MouseButtons.Left && IsConnectMode)
            {
                mobjConnectSource = pobjShape;
                mptConnectEnd = ShapeToCanvas(pobjShape, e.Location);
                return;
            }
            if (!pobjShape.IsSelectable) return;
            if (e.Button == MouseButtons.Right)
            {
                // A right click on a shape that is already selected keeps the current selection,
                // so the menu's delete acts on the whole group.
                if (!pobjShape.IsSelected) SelectShape(pobjShape, false);
                ShowShapeMenu(pobjShape, e.Location);
                return;
            }
            if (e.Button != MouseButtons.Left) return;
            // Ctrl or Shift sends the click to SelectShape with true. A plain click on an already
            // selected shape leaves the selection as it is, so a multi-selection can be dragged
            // together.
            bool lblnAdd = (ModifierKeys & (Keys.Control | Keys.Shift)) != 0;
            if (lblnAdd || !pobjShape.IsSelected) SelectShape(pobjShape, lblnAdd);
            // If SelectShape left this shape unselected, or the canvas is locked, no drag begins
            // and later moves only update the cursor.
            if (!pobjShape.IsSelected || IsLock) return;
            mobjDragShape = pobjShape;
            mptDragStart = ShapeToCanvas(pobjShape, e.Location);
            // Move versus resize is decided once, at the press; later movement does not switch it.
            mblnResizing = IsOnResizeHandle(pobjShape, e.Location);
            mobjDragBounds.Clear();
            // The start bounds of every selected shape are kept. MoveDrag places each shape at its
            // start bounds plus the total offset from mptDragStart, so repeated moves do not pile
            // up error.
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in GetSelectedShapes()) mobjDragBounds[lobjShape] = lobjShape.Bounds;
        }

        private static bool IsOnResizeHandle(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape, Point pptLocation)
        {
            // The handle is the bottom-right square, 2 × HandleSize on a side, and only selected
            // shapes have one. On a 100 × 60 shape a point counts when X ≥ 100 − 2·HandleSize and
            // Y ≥ 60 − 2·HandleSize.
            return pobjShape.IsSelected && pptLocation.X >= pobjShape.Width - DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.HandleSize * 2 &&
                   pptLocation.Y >= pobjShape.Height - DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.HandleSize * 2;
        }

        internal void ShapeMouseMove(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape, MouseEventArgs e)
        {
            // After a press on a shape, WinForms keeps sending moves to that same shape control.
            // The point is therefore converted to canvas coordinates first, even when the pointer
            // is over another shape.
            Point lptCanvas = ShapeToCanvas(pobjShape, e.Location);
            if (mobjConnectSource != null)
            {
                mptConnectEnd = lptCanvas;
                Invalidate();
                return;
            }
            if (mobjDragShape == null)
            {
                // With nothing grabbed, only the cursor changes. It becomes a cross in connect
                // mode, a diagonal resize cursor over the handle on an unlocked canvas, and the
                // default otherwise.
                pobjShape.Cursor = IsConnectMode ? Cursors.Cross : (!IsLock && IsOnResizeHandle(pobjShape, e.Location) ? Cursors.SizeNWSE : Cursors.Default);
                return;
            }
            MoveDrag(lptCanvas);
        }

        /// <summary>掴んだ図形を動かす（大きさ変更は掴んだ図形だけ）</summary>
        private void MoveDrag(Point pptCanvas)
        {
            // dx and dy are the total offset since the press, not the step since the last move.
            int dx = pptCanvas.X - mptDragStart.X;
            int dy = pptCanvas.Y - mptDragStart.Y;
            if (mblnResizing)
            {
                Rectangle lrctStart = mobjDragBounds[mobjDragShape];
                // Width and height never go below 10. A shape 80 wide, dragged 100 pixels left,
                // gets Math.Max(10, −20) = 10.
                mobjDragShape.Size = new Size(Math.Max(10, lrctStart.Width + dx), Math.Max(10, lrctStart.Height + dy));
            }
            else
            {
                foreach (KeyValuePair<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, Rectangle> lobjPair in mobjDragBounds)
                {
                    lobjPair.Key.Location = new Point(lobjPair.Value.X + dx, lobjPair.Value.Y + dy);
                }
            }
            Invalidate();
            // Update paints at once instead of waiting for the queued paint, so the lines drawn on
            // the canvas keep up with the shapes during the drag.
            Update();
        }

        internal void ShapeMouseUp(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape, MouseEventArgs e)
        {
            // The release arrives at the shape where the press began. The drop target is therefore
            // found by hit-testing the canvas point, not by using pobjShape.
            Point lptCanvas = ShapeToCanvas(pobjShape, e.Location);
            if (mobjConnectSource != null)
            {
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjSource = mobjConnectSource;
                // The source is cleared before the repaint so that OnPaint stops drawing the
                // dashed preview line.
                mobjConnectSource = null;
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjTarget = HitTestShape(lptCanvas);
                // Dropping on empty canvas creates no connection and calls no RaiseProcessReset;
                // only the dashed line disappears.
                if (lobjTarget != null)
                {
                    ConnectShapes(lobjSource, lobjTarget);
                    // This is the same call that Escape makes in connect mode in CanvasKeyDown.
                    RaiseProcessReset();
                }
                Invalidate();
                return;
            }
            EndDrag();
        }

        /// <summary>移動を終える：グリッドに合わせ、位置を行へ書く</summary>
        private void EndDrag()
        {
            // A release with no drag in progress, such as on a locked canvas or after a right
            // click, does nothing.
            if (mobjDragShape == null) return;
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in mobjDragBounds.Keys)
            {
                // Only moved shapes are snapped to the grid; a resize leaves Location as it is.
                if (!mblnResizing) lobjShape.Location = SnapToGrid(lobjShape.Bounds);
                lobjShape.Save();
                // ER shapes also get NotifyModelChanged after their row is saved.
                if (lobjShape is ErdEditor.Diagram.ERObject) ((ErdEditor.Diagram.ERObject)lobjShape).NotifyModelChanged();
            }
            mobjDragShape = null;
            mblnResizing = false;
            mobjDragBounds.Clear();
            Invalidate();
        }

        /// <summary>
        /// テーブル以外の図形のダブルクリック：D-Form の本体を持つ画面・帳票の図形はその本体の図を開くよう頼み、
        /// それ以外は文字を直す
        /// </summary>
        internal void ShapeDoubleClick(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape)
        {
            // The shape's identifier leads to an image-object row and, through that row, to a
            // design form row. A missing row at either step falls through to the note-editing
            // branch.
            DesignDataSet.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow lobjLink = Common.GetImageObjRow(pobjShape.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);
            DesignDataSet.TDesignFormRow lobjForm = lobjLink == null ? null : Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm.Find(lobjLink.DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR);
            // With no handler on W_e703af1d08fa44ed96add64fc6df88e3_W, a shape that has a form is
            // treated like any other shape.
            if (lobjForm != null && W_e703af1d08fa44ed96add64fc6df88e3_W != null)
            {
                CanvasEventArgs lobjArgs = new CanvasEventArgs();
                lobjArgs.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = pobjShape.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
                lobjArgs.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = lobjForm.BodyDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
                W_e703af1d08fa44ed96add64fc6df88e3_W(this, lobjArgs);
                return;
            }
            NoteNode lobjNote = pobjShape as NoteNode;
            // Only NoteNode shapes get inline editing, and not while the canvas is locked; other
            // shapes ignore the double click.
            if (lobjNote == null || IsLock) return;
            HideTextEditor();
            // The editor is a multi-line TextBox laid over the shape's bounds, with the note kept
            // in Tag. Leaving it commits the text. Escape clears Tag first, so HideTextEditor
            // drops what was typed.
            mobjTextEditor = new TextBox();
            mobjTextEditor.Multiline = true;
            mobjTextEditor.Bounds = pobjShape.Bounds;
            mobjTextEditor.Text = lobjNote.W_35f5701beeee40d085c9ee38131917c6_W();
            mobjTextEditor.Tag = lobjNote;
            mobjTextEditor.Leave += (s, ev) => HideTextEditor();
            mobjTextEditor.KeyDown += (s, ev) => { if (ev.KeyCode == Keys.Escape) { mobjTextEditor.Tag = null; HideTextEditor(); } };
            // It is added as a child of the canvas and brought to the front, so it covers the
            // shape control it edits.
            Controls.Add(mobjTextEditor);
            mobjTextEditor.BringToFront();
            mobjTextEditor.Focus();
        }

        /// <summary>文字の編集を閉じて図形へ書く</summary>
        private void HideTextEditor()
        {
            TextBox lobjEditor = mobjTextEditor;
            if (lobjEditor == null) return;
            // The field is cleared before the editor is removed. A nested call, such as one from
            // the editor's own Leave handler, then returns at once, and the text is written only
            // once.
            mobjTextEditor = null;
            NoteNode lobjNote = lobjEditor.Tag as NoteNode;
            // Nothing is written if Tag is null (set by Escape) or if the note was disposed in the
            // meantime.
            if (lobjNote != null && !lobjNote.IsDisposed) lobjNote.SetText(lobjEditor.Text);
            Controls.Remove(lobjEditor);
            lobjEditor.Dispose();
        }

        /// <summary>テーブルのダブルクリック：作図ウィンドウへ「項目の選択」を知らせる（ツリーで選び、テーブルを開く）</summary>
        private void Table_DoubleClicked(object sender, EventArgs e)
        {
            // The table itself is passed as the sender. Nothing happens if the sender is not a
            // table or no handler is subscribed.
            DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR lobjTable = sender as DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR;
            if (lobjTable == null || W_d77d8e0f8d2a4561b15b2ab6851e3f8b_W == null) return;
            W_d77d8e0f8d2a4561b15b2ab6851e3f8b_W(lobjTable, EventArgs.Empty);
        }

        /// <summary>
        /// 図形の右クリックメニュー。作業・機能・画面の図形は CRUD を、業務の図形は説明書を、
        /// 画面の図形は画面キャプチャを作図ウィンドウへ頼む。
        /// </summary>
        private void ShowShapeMenu(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape, Point pptLocation)
        {
            ContextMenuStrip lobjMenu = new ContextMenuStrip();
            // The menu depends on the numeric kind: 110, 111 and 104 get CRUD, 108 gets the
            // description item, and 104 also gets the two capture items. A screen shape therefore
            // shows both CRUD and capture.
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum lobjKind = pobjShape.GetShapeType();
            if (lobjKind == DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Activity ||
                lobjKind == DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.SubActivity ||
                lobjKind == DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Form)
            {
                lobjMenu.Items.Add("CRUD", null, (s, e) => RaiseShapeEvent(W_f0f6770877a54c1299fe55b1cf9c4323_W, pobjShape, 0));
            }
            if (lobjKind == DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Process)
            {
                lobjMenu.Items.Add("説明書", null, (s, e) => RaiseShapeEvent(W_0950646b56444994844a362326cebb97_W, pobjShape, 0));
            }
            if (lobjKind == DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Form)
            {
                // The last argument tells the handler which capture to make: 1 for the normal
                // capture, 2 for full screen. CRUD and description pass 0.
                lobjMenu.Items.Add("画面キャプチャ", null, (s, e) => RaiseShapeEvent(W_0f8a31979715474fb112f5d2c1914696_W, pobjShape, 1));
                lobjMenu.Items.Add("画面キャプチャ（全画面）", null, (s, e) => RaiseShapeEvent(W_0f8a31979715474fb112f5d2c1914696_W, pobjShape, 2));
            }
            // A separator is added only when some item comes before delete.
            if (lobjMenu.Items.Count > 0) lobjMenu.Items.Add(new ToolStripSeparator());
            // Delete is always listed but is disabled on a locked canvas. It acts on the whole
            // selection through RemoveSelection.
            lobjMenu.Items.Add("削除", null, (s, e) => RemoveSelection()).Enabled = !IsLock;
            lobjMenu.Show(pobjShape, pptLocation);
        }

        /// <summary>
        /// Taking a plain Delegate lets one method raise the CRUD, description and capture events.
        /// DynamicInvoke passes (this, args), so each handler must take exactly those two
        /// parameters. An exception thrown inside a handler comes back wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private void RaiseShapeEvent(Delegate pobjHandler, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjShape, int pintKind)
        {
            // With no subscribers, nothing is built or raised.
            if (pobjHandler == null) return;
            CanvasEventArgs lobjArgs = new CanvasEventArgs();
            lobjArgs.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = pobjShape.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
            lobjArgs.W_53298e64f64241ff8417c11ba748455b_W = pintKind;
            pobjHandler.DynamicInvoke(this, lobjArgs);
        }
        #endregion

        #region キャンバス面のマウスとキー
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            HideTextEditor();
            // Only the left button does anything beyond focusing and closing the text editor.
            if (e.Button != MouseButtons.Left) return;
            DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine = null;
            // A press on a handle of an already selected line starts dragging that handle and
            // keeps the selection. This test runs before the selection is cleared.
            foreach (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjSelected in mobjLineList)
            {
                if (lobjSelected.W_bcf5e48322fe48acadd2172144d2fb94_W && !IsLock && lobjSelected.IsOnTheSelectRectangle(e.Location))
                {
                    lobjLine = lobjSelected;
                    mobjDragLine = lobjLine;
                    mptDragStart = e.Location;
                    return;
                }
            }
            // Any other left press clears the selection first. It then selects the one line under
            // the point, or else starts a zero-size rubber band at the press point.
            ClearSelection();
            lobjLine = HitTestLine(e.Location);
            if (lobjLine != null)
            {
                lobjLine.MarkSelected();
                Invalidate();
                return;
            }
            mptRubberStart = e.Location;
            mrctRubberBand = new Rectangle(e.Location, Size.Empty);
        }

        /// <summary>ER のリレーション線のダブルクリック：線の設定画面を開き、決定したら図を読み直す</summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Only ER relation lines react, and only when the canvas is unlocked.
            ERDiagram.ERRelation lobjRelation = HitTestLine(e.Location) as ERDiagram.ERRelation;
            if (lobjRelation == null || IsLock) return;
            // The diagram is saved before the modal settings dialog opens; the dialog receives
            // only the relation's ID.
            Save();
            using (BraleRen.FrmERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting lfrmSetting = new BraleRen.FrmERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting(lobjRelation.ID))
            {
                lfrmSetting.ShowDialog(FindForm());
                if (lfrmSetting.OptionFlag)
                {
                    W_e4dc12c7d2904134bfeac3102561e565_W();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (mobjDragLine != null)
            {
                // Unlike a shape drag, the handle moves by the step since the last event, and
                // mptDragStart moves to the current point each time.
                MoveLineHandle(mobjDragLine, e.X - mptDragStart.X, e.Y - mptDragStart.Y);
                mptDragStart = e.Location;
                Invalidate();
            }
            else if (mrctRubberBand != Rectangle.Empty || (e.Button == MouseButtons.Left && mptRubberStart != Point.Empty))
            {
                // FromLTRB with Min and Max keeps the band valid when dragging up or left. A start
                // of (50, 50) and a pointer at (20, 80) give left 20, top 50, right 50 and bottom
                // 80.
                mrctRubberBand = Rectangle.FromLTRB(Math.Min(mptRubberStart.X, e.X), Math.Min(mptRubberStart.Y, e.Y),
                    Math.Max(mptRubberStart.X, e.X), Math.Max(mptRubberStart.Y, e.Y));
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (mobjDragLine != null)
            {
                // Ending a line-handle drag writes nothing here.
                mobjDragLine = null;
                return;
            }
            // A click with no drag leaves a zero-size band and selects nothing.
            if (mrctRubberBand.Width > 0 || mrctRubberBand.Height > 0)
            {
                foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList)
                {
                    // Each selectable shape that touches the band goes to SelectShape with the
                    // inverse of its current selection state.
                    if (lobjShape.IsSelectable && lobjShape.Bounds.IntersectsWith(mrctRubberBand)) SelectShape(lobjShape, !lobjShape.IsSelected);
                }
                foreach (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine in mobjLineList)
                {
                    // The line's points are recomputed before the line is tested against the band.
                    lobjLine.GetPoints();
                    if (lobjLine.W_466e541613fd46558795cbdbba1885f6_W(mrctRubberBand)) lobjLine.MarkSelected();
                }
            }
            // Both fields go back to their empty values, which OnMouseMove and OnPaint read as no
            // band.
            mrctRubberBand = Rectangle.Empty;
            mptRubberStart = Point.Empty;
            Invalidate();
        }

        /// <summary>選んだ線のハンドルを動かす：真ん中は折れ点、両端は端の位置のずれ</summary>
        private void MoveLineHandle(DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR pobjLine, int dx, int dy)
        {
            // The grabbed handle decides what moves. The middle handle shifts the bend point by
            // the step, and each end handle shifts its own pair of stored values. Any other handle
            // position moves nothing.
            switch (pobjLine.W_ef7dd07af34246f787e170f5b7d4587e_WPoW_bd96faf1c6b04ac6adff00f25244e432_Wition)
            {
                case HandlePositionEnum.W_5dedcbed08fe42ab826559c40cbc51f2_W:
                    pobjLine.SetMiddleLineX(pobjLine.GetMiddleLineX() + dx);
                    pobjLine.SetMiddleLineY(pobjLine.GetMiddleLineY() + dy);
                    break;
                case HandlePositionEnum.W_01fb3c1e7d304b6daa7cf9f91f2de160_W:
                    pobjLine.SetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR(pobjLine.GetDONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR() + dx);
                    pobjLine.SetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR(pobjLine.GetDONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR() + dy);
                    break;
                case HandlePositionEnum.W_cfa8869ee69a40bb9bcbb55a9a52e1ee_W:
                    pobjLine.SetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR(pobjLine.GetDONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR() + dx);
                    pobjLine.SetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR(pobjLine.GetDONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR() + dy);
                    break;
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Declaring Delete and Escape as input keys makes them reach OnKeyDown instead of
            // being handled by the form as dialog keys.
            return keyData == Keys.Delete || keyData == Keys.Escape || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            CanvasKeyDown(e);
        }

        /// <summary>削除、線モードの取りやめ、コピー・貼り付けのキー</summary>
        internal void CanvasKeyDown(KeyEventArgs e)
        {
            // While a note is being edited, all keys are left to the text box, so Delete, Ctrl+C
            // and Ctrl+V do not act on shapes.
            if (mobjTextEditor != null) return;
            if (e.KeyCode == Keys.Delete)
            {
                RemoveSelection();
            }
            else if (e.KeyCode == Keys.Escape && IsConnectMode)
            {
                // Escape matters only in connect mode, where it raises the reset notification;
                // outside connect mode it does nothing.
                RaiseProcessReset();
            }
            else if (e.Control && e.KeyCode == Keys.C)
            {
                W_de80a9cd2e7c46f8986f3d49fb1dd468_W();
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                W_e1801004dd8344ed8c85f03565c9e0cd_W();
            }
        }
        #endregion

        #region 描画
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // Shapes are child controls that paint themselves. This method draws only the canvas
            // surface beneath them and the two overlays.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            DrawSurface(g);
            // The dashed connect line and the rubber band are drawn on the canvas surface, so
            // shape controls cover them where they overlap.
            if (mobjConnectSource != null)
            {
                using (Pen lobjPen = new Pen(Color.Gray, 1f) { DashStyle = DashStyle.Dash })
                {
                    // The preview runs from the centre of the source shape to the last pointer
                    // point. A shape at (100, 50) sized 80 × 40 starts it at (140, 70).
                    Point lptFrom = new Point(mobjConnectSource.Left + mobjConnectSource.Width / 2, mobjConnectSource.Top + mobjConnectSource.Height / 2);
                    g.DrawLine(lobjPen, lptFrom, mptConnectEnd);
                }
            }
            if (mrctRubberBand != Rectangle.Empty)
            {
                using (Pen lobjPen = new Pen(Color.Blue, 1f) { DashStyle = DashStyle.Dot })
                {
                    g.DrawRectangle(lobjPen, mrctRubberBand);
                }
            }
        }

        /// <summary>グリッド、列の関連線、線を描く（表示座標）</summary>
        private void DrawSurface(Graphics g)
        {
            if (IsGridAlignment)
            {
                Point lptScroll = AutoScrollPosition;
                Rectangle lrctClip = Rectangle.Round(g.VisibleClipBounds);
                // Grid dots are placed so they stay fixed to the content while scrolling. The
                // double modulo keeps the remainder non-negative, because C# % follows the sign of
                // the left operand. With GridWidth 20, clip left 0 and AutoScrollPosition.X −35:
                // (0 + 35) % 20 = 15, then (15 + 20) % 20 = 15. The dots start at x = −15, then 5,
                // 25 and so on, which is content x 20, 40, 60.
                int lintStartX = lrctClip.Left - ((lrctClip.Left - lptScroll.X) % GridWidth + GridWidth) % GridWidth;
                int lintStartY = lrctClip.Top - ((lrctClip.Top - lptScroll.Y) % GridWidth + GridWidth) % GridWidth;
                for (int x = lintStartX; x <= lrctClip.Right; x += GridWidth)
                {
                    for (int y = lintStartY; y <= lrctClip.Bottom; y += GridWidth)
                    {
                        // Each dot is a 1 × 1 filled rectangle, drawn only within the clip area.
                        g.FillRectangle(Brushes.LightGray, x, y, 1, 1);
                    }
                }
            }
            // The order sets stacking: grid first, then column relation lines, then connector
            // lines on top.
            if (IsShowCR) DrawColumnRelations(g);
            foreach (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine in mobjLineList)
            {
                // A line that fails to draw is logged and skipped, so the rest still draw.
                try
                {
                    DrawLine(g, lobjLine);
                }
                catch (Exception ex)
                {
                    Common.WriteLog(ex);
                }
            }
        }

        /// <summary>線を描く（描き方は線の描画 ModelDesigner.RelationDrawer。選んでいる線はハンドル付き）</summary>
        private static void DrawLine(Graphics g, DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR pobjLine)
        {
            pobjLine.Draw(g);
        }

        /// <summary>
        /// 列の関連線：関連を持つ列どうしを、テーブルの図形の列の高さ（描画で決まる ShowY）で結ぶ。
        /// </summary>
        private void DrawColumnRelations(Graphics g)
        {
            // The colour falls back to DarkCyan when CRLineColor is not a valid HTML colour. Each
            // relation's own CRLineColor overrides it, falling back the same way.
            Color lobjDefault = Color.DarkCyan;
            try { lobjDefault = ColorTranslator.FromHtml(CRLineColor); } catch (Exception) { }
            List<DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR> llstTables = new List<DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR>();
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList)
            {
                if (lobjShape is DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR) llstTables.Add((DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)lobjShape);
            }
            foreach (DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR lobjSource in llstTables)
            {
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow lobjRelation in
                    Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRows(lobjSource.GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR()))
                {
                    // Rows where this table is not the source are skipped, so a relation is drawn
                    // only while walking its source table.
                    if (lobjRelation.SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR != lobjSource.GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR()) continue;
                    DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR lobjTarget = llstTables.Find(t => t.GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR() == lobjRelation.DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                    ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjSrcColumn = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(lobjRelation.SrcColumnID);
                    ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjDesColumn = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(lobjRelation.DesColumnID);
                    // The relation is skipped when the target table is not on this canvas, when
                    // either column row is missing, or when a column has no drawn height yet
                    // (ShowY of 0 or less).
                    if (lobjTarget == null || lobjSrcColumn == null || lobjDesColumn == null || lobjSrcColumn.ShowY <= 0 || lobjDesColumn.ShowY <= 0) continue;
                    Color lobjColor = lobjDefault;
                    try { lobjColor = ColorTranslator.FromHtml(lobjRelation.CRLineColor); } catch (Exception) { }
                    // The edges are chosen by comparing centres. A source at Left 0, width 100
                    // (centre 50) and a target at Left 300, width 100 (centre 350) give a line
                    // from the source's Right, 100, to the target's Left, 300. Each end sits at
                    // its table's Top plus the column's ShowY. Equal centres also count as right.
                    bool lblnRight = lobjSource.Left + lobjSource.Width / 2 <= lobjTarget.Left + lobjTarget.Width / 2;
                    Point lptFrom = new Point(lblnRight ? lobjSource.Right : lobjSource.Left, lobjSource.Top + (int)lobjSrcColumn.ShowY);
                    Point lptTo = new Point(lblnRight ? lobjTarget.Left : lobjTarget.Right, lobjTarget.Top + (int)lobjDesColumn.ShowY);
                    using (Pen lobjPen = new Pen(lobjColor, 1f))
                    {
                        g.DrawLine(lobjPen, lptFrom, lptTo);
                    }
                }
            }
        }

        /// <summary>全体を一枚の画像に描く（保存した座標で、背面の図形から順に）</summary>
        public Bitmap CreateImage()
        {
            // AutoScrollPosition is negative when scrolled, and shape bounds are in display
            // coordinates. Offsetting by its negation turns them into content coordinates:
            // scrolled down 200, a shape shown at Top 50 sits at 250.
            Point lptScroll = AutoScrollPosition;
            Rectangle lrctAll = Rectangle.Empty;
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList)
            {
                lrctAll = lrctAll == Rectangle.Empty ? lobjShape.Bounds : Rectangle.Union(lrctAll, lobjShape.Bounds);
            }
            lrctAll.Offset(-lptScroll.X, -lptScroll.Y);
            // The image starts at the content origin (0, 0), not at the top-left shape, and
            // extends 20 pixels past the right and bottom. Math.Max keeps both sizes at least 1.
            int lintWidth = Math.Max(1, lrctAll.Right + 20);
            int lintHeight = Math.Max(1, lrctAll.Bottom + 20);
            Bitmap lobjImage = new Bitmap(lintWidth, lintHeight);
            // 画像には選択の印を描かない（描き終えたら選択を戻す）
            List<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> llstSelected = GetSelectedShapes();
            List<DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR> llstSelectedLines = mobjLineList.FindAll(l => l.W_bcf5e48322fe48acadd2172144d2fb94_W);
            llstSelected.ForEach(s => s.IsSelected = false);
            llstSelectedLines.ForEach(l => l.W_c82d6356a6d54dbc9436e73a703a2332_W());
            using (Graphics g = Graphics.FromImage(lobjImage))
            {
                g.Clear(BackColor);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // Translating by the negated scroll makes drawing done in display coordinates land
                // at content coordinates in the image.
                g.TranslateTransform(-lptScroll.X, -lptScroll.Y);
                DrawSurface(g);
                // Index 0 in Controls is the front of the z-order, so walking from the last index
                // down to 0 paints back to front. Children that are not shapes, such as the text
                // editor, are skipped.
                for (int i = Controls.Count - 1; i >= 0; i--)
                {
                    DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape = Controls[i] as DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR;
                    if (lobjShape == null) continue;
                    // Each shape draws relative to its own top-left corner; the saved state undoes
                    // that translation before the next shape.
                    GraphicsState lobjState = g.Save();
                    g.TranslateTransform(lobjShape.Left, lobjShape.Top);
                    try
                    {
                        lobjShape.DrawTo(g);
                    }
                    catch (Exception ex)
                    {
                        // A shape that fails to draw is logged and left out of the image.
                        Common.WriteLog(ex);
                    }
                    g.Restore(lobjState);
                }
            }
            // The shapes and lines that were selected before drawing get their selection marks
            // back.
            llstSelected.ForEach(s => s.IsSelected = true);
            llstSelectedLines.ForEach(l => l.MarkSelected());
            return lobjImage;
        }

        /// <summary>画像（PNG）として保存する</summary>
        public void W_2669819b492b45258f17a8e3d4e8420b_W(string pstrPath)
        {
            using (Bitmap lobjImage = CreateImage())
            {
                lobjImage.Save(pstrPath, ImageFormat.Png);
            }
        }

        /// <summary>モデルイメージ窓を開き、全体の画像と見えている範囲の枠を出す</summary>
        public void W_a99c53b68ea44a8c930a931a500259a3_W()
        {
            // The image is written to the file path from
            // Common.W_821db88d2492480cb6bdc9d9481e98f2_W, and the window loads it from there;
            // only the image's size is kept in memory.
            string lstrPath = Common.W_821db88d2492480cb6bdc9d9481e98f2_W();
            Size lobjImageSize;
            using (Bitmap lobjImage = CreateImage())
            {
                lobjImage.Save(lstrPath, ImageFormat.Png);
                lobjImageSize = lobjImage.Size;
            }
            FrmModelImage lobjWindow = FrmModelImage.GetW_080ca6f6b948499a87875a3688ad4255_W(this);
            lobjWindow.W_09f6ade261624bd397547ddf1a393bb1_W();
            lobjWindow.SetImage(lstrPath);
            mobjImageSize = lobjImageSize;
            mobjImageViewSize = lobjWindow.ClientSize;
            // The frame size scales the canvas's visible size by window size over image size. A
            // canvas 800 wide, a window 400 wide and an image 1600 wide give 800 × 400 / 1600 =
            // 200. Math.Max(1, …) avoids division by zero.
            lobjWindow.W_faabebd5259e46ecb5833ed111914499_W(
                (float)ClientSize.Width * lobjWindow.ClientSize.Width / Math.Max(1, lobjImageSize.Width),
                (float)ClientSize.Height * lobjWindow.ClientSize.Height / Math.Max(1, lobjImageSize.Height));
            // The title is set only when the canvas sits on a form.
            if (FindForm() != null) lobjWindow.SetTitle(FindForm().Text);
            lobjWindow.Show();
            lobjWindow.W_0b7a132101bd4278ad3f35c248b8ec5c_W();
        }
        #endregion

        #region コピー・貼り付け
        /// <summary>選んでいる図形と、その間の線を覚える</summary>
        public void W_de80a9cd2e7c46f8986f3d49fb1dd468_W()
        {
            List<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> llstShapes = GetSelectedShapes();
            // With nothing selected, the earlier clipboard contents stay.
            if (llstShapes.Count == 0) return;
            mlstClipboard.Clear();
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape in llstShapes)
            {
                // Each shape is saved first, because paste builds copies from the shape's table
                // key or row, not from the control.
                lobjShape.Save();
                // The list holds the live objects, not snapshots; a shape disposed before paste is
                // skipped at that point.
                mlstClipboard.Add(lobjShape);
            }
            foreach (DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine in mobjLineList)
            {
                // Only lines with both ends among the selected shapes are copied.
                if (llstShapes.Contains(lobjLine.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR) &&
                    llstShapes.Contains(lobjLine.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR))
                {
                    mlstClipboard.Add(lobjLine);
                }
            }
        }

        /// <summary>覚えた図形と線を少しずらして新しく作る（別のダイヤグラムにも貼れる）</summary>
        public void W_e1801004dd8344ed8c85f03565c9e0cd_W()
        {
            // Nothing happens on a locked canvas or with an empty clipboard. Otherwise the current
            // selection is cleared, so only the pasted shapes end up selected.
            if (IsLock || mlstClipboard.Count == 0) return;
            ClearSelection();
            // Maps each original shape to its copy; the second pass uses this map to attach copied
            // lines to copied ends.
            Dictionary<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR> lobjCopies = new Dictionary<DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR>();
            foreach (object lobjItem in mlstClipboard)
            {
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjShape = lobjItem as DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR;
                if (lobjShape == null || lobjShape.IsDisposed) continue;
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjCopy;
                // Tables are recreated from the same table key with the original's size. Every
                // other shape is cast to NoteNode and rebuilt from its row.
                if (lobjShape is DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)
                {
                    lobjCopy = new DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR(this, ((DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)lobjShape).GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR());
                    lobjCopy.Size = lobjShape.Size;
                }
                else
                {
                    lobjCopy = new NoteNode(this, ((NoteNode)lobjShape).GetRow());
                }
                AddShapeControl(lobjCopy);
                // Copies sit 20 pixels right and down from the original's current position, so
                // pasting twice puts both copies at the same spot. An original at (100, 40) gives
                // (120, 60) each time.
                lobjCopy.Location = new Point(lobjShape.Left + 20, lobjShape.Top + 20);
                lobjCopy.BringToFront();
                lobjCopy.IsSelected = true;
                // The copy is saved after it is placed and selected, so its row holds the new
                // location.
                lobjCopy.Save();
                lobjCopies[lobjShape] = lobjCopy;
            }
            foreach (object lobjItem in mlstClipboard)
            {
                DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjLine = lobjItem as DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR;
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjSource;
                DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjTarget;
                // A line is recreated only when both of its ends were copied in the first pass. If
                // an end was disposed, its lines are dropped.
                if (lobjLine == null || !lobjCopies.TryGetValue(lobjLine.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, out lobjSource) ||
                    !lobjCopies.TryGetValue(lobjLine.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, out lobjTarget))
                {
                    continue;
                }
                DONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR lobjCopy;
                // ER connectors are rebuilt from their ER row. Lines of the second connector type
                // are built directly and registered with AddConnectorList. Any other line is
                // treated as a flow line between NoteNode ends.
                if (lobjLine is ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR)
                {
                    lobjCopy = EvviVan.ERShapeFactory.CopyERConnector(
                        Common.GetERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(lobjLine.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR),
                        lobjSource, lobjTarget, this);
                }
                else if (lobjLine is DONT_DISASSEMBLE_MEf0b0c3cf5ee041deb589654cec9b5cc5MELVODOR)
                {
                    lobjCopy = new DONT_DISASSEMBLE_MEf0b0c3cf5ee041deb589654cec9b5cc5MELVODOR(lobjSource, lobjTarget, DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                    AddConnectorList(lobjCopy);
                }
                else
                {
                    lobjCopy = FlowDesigner.ControlFactory.CopyLine(
                        Common.GetTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(lobjLine.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR),
                        (NoteNode)lobjSource, (NoteNode)lobjTarget, this);
                }
                // Every copied line takes this canvas's
                // DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR value before it is
                // saved, not the value from the canvas it was copied from.
                lobjCopy.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
                lobjCopy.Save();
            }
            Invalidate();
        }
        #endregion
    }
}
