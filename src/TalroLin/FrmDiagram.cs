/*
 * Hosts the editing surface for one diagram. The form subscribes to the embedded diagram control's
 * events and turns every toolbar or menu click into a DiagramCommandEnum value passed to
 * ExecuteCommand. The public methods that carry the same names as those values do the real work:
 * many call DoAction first, then ask the diagram control to add a shape, align, reorder, export or
 * print. The diagram ID given to the constructor is copied into the diagram control and used to
 * fetch the diagram's stored row, whose lock, grid, column-region, colour and zoom settings are
 * read on load and written back when toggled. Because commands take no arguments, handlers first
 * store their input in fields (drop point, table ID, alignment, image path, zoom rate, CRUD and
 * description item IDs).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using System.IO;

namespace TalroLin
{
    public sealed partial class FrmDiagram : GSCForm
    {
        #region メンバ変数
        /// <summary>
        /// Diagram ID this form edits. It stays -1 when the parameterless constructor is used.
        /// Diagram-row lookups, SetZoom and the CRUD matrix all key off this value.
        /// </summary>
        public int DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = -1;
        /// <summary>
        /// ローカルイメージパス保持用
        /// </summary>
        private string mstrLocalImagePath = "";

        /// <summary>
        /// ドロップ位置
        /// </summary>
        private Point mDropPoint = Point.Empty;
        /// <summary>
        /// カスタムアライン位置
        /// </summary>
        ShapeAlignEnum mAlignType =
            ShapeAlignEnum.W_0cf917f3da274401af4170425c0b5db5_W;
        /// <summary>
        /// CRUD生成の起点となる業務テーブルのID
        /// </summary>
        private int mintCRUDSourceItemID = -1;
        /// <summary>
        /// 説明書作成で編集を行っている業務のID値
        /// </summary>
        private int mintSystemGyomuSetumeisyoEditSourceItemID = -1;
        /// <summary>
        /// D-Formの縮尺倍率
        /// </summary>
        private float mfltZoomRate = 100;

        /// <summary>
        /// Main form given to the second constructor. Item_Selected and the new-table command use
        /// it without a null check, so those paths need a form built with that constructor.
        /// </summary>
        private FrmMain mfrmParent;
        /// <summary>
        /// True from a mouse press on the new-table button until the next release or until the
        /// pointer leaves it; the MouseMove handler reads it.
        /// </summary>
        private bool mblnTableNewMouseDown;
        /// <summary>
        /// Table ID taken from drag text after its four-character prefix, e.g. "ES:T12" stores 12
        /// for the drop command.
        /// </summary>
        private int mintDropTableID;
        /// <summary>
        /// Last guide choice. It seeds the next guide dialog and is replaced only when that dialog
        /// returns OptionFlag true, so a cancelled dialog keeps the earlier choice.
        /// </summary>
        private GuideKind mGuideKind;

        /// <summary>
        /// Values compared with the capture event's argument: 1 minimises the main form after the
        /// Common call, 2 maximises it, and any other value does nothing.
        /// </summary>
        private const int SYSTEMCAPTURE = 1;
        private const int SYSTEMCAPTURE_FULL = 2;
        #endregion

        /// <summary>
        /// フォームを初期化するコンストラクタ
        /// </summary>
        public FrmDiagram()
        {
            // Builds only the controls. No diagram-control or mouse events are subscribed and the
            // diagram ID stays -1, so diagram events never reach this form's handlers when it is
            // built this way.
            InitializeComponent();
        }
        public void Save()
        {
            // Saving is delegated entirely to the diagram control, which received the diagram ID
            // in the other constructor.
            W_5a208e5ed1824e288ecde83047aa8300_W.Save();
        }

        /// <summary>
        /// フォームを初期化するコンストラクタ
        /// </summary>
        public FrmDiagram(int pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR, FrmMain pW_b12e8b4ddce9497691bbf9d0363fdd34_W)
        {
            // Must run first: the diagram control and toolbar buttons used by every line below are
            // created here.
            InitializeComponent();
            DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
            mfrmParent = pW_b12e8b4ddce9497691bbf9d0363fdd34_W;
            // The same diagram ID goes to both this form and the diagram control, so the row this
            // form reads and the content the control shows refer to one diagram.
            W_5a208e5ed1824e288ecde83047aa8300_W.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = pintDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
            // Six diagram-control events are routed here: item selection, process reset, CRUD
            // request, description edit, table open and system capture; the last four carry
            // CanvasEventArgs with the needed ID or mode.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_d77d8e0f8d2a4561b15b2ab6851e3f8b_W +=
                new EventHandler(Item_Selected);
            W_5a208e5ed1824e288ecde83047aa8300_W.W_bbf2e5369abb4ee38d13b1f56e79e946_W +=
                new EventHandler(Diagram_ProcessReset);
            W_5a208e5ed1824e288ecde83047aa8300_W.W_f0f6770877a54c1299fe55b1cf9c4323_W +=
                new DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR.W_c87348130ef4451e985fec54f519c466_W(Diagram_CRUDRequested);
            W_5a208e5ed1824e288ecde83047aa8300_W.W_0950646b56444994844a362326cebb97_W +=
                new DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR.W_d06c0b1270c0496cbc63ae75919108cb_W(Diagram_SetumeisyoEditRequested);
            W_5a208e5ed1824e288ecde83047aa8300_W.W_e703af1d08fa44ed96add64fc6df88e3_W +=
                new DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR.W_e703af1d08fa44ed96add64fc6df88e3_WEventHandler(Diagram_TableOpened);
            W_5a208e5ed1824e288ecde83047aa8300_W.W_0f8a31979715474fb112f5d2c1914696_W +=
                new DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR.W_9dde6c968519402f8fe3f726fcd1079e_W(Diagram_SystemFormCapture);
            // Press, release, move and leave are tracked together so that a move can be told apart
            // as happening while the new-table button is held.
            tbTableNew.MouseDown +=
    new MouseEventHandler(tbTableNew_MouseDown);
            tbTableNew.MouseUp +=
                new MouseEventHandler(tbTableNew_MouseUp);
            tbTableNew.MouseMove +=
                new MouseEventHandler(tbTableNew_MouseMove);
            tbTableNew.MouseLeave +=
                new EventHandler(tbTableNew_MouseLeave);
        }
        private void tbTableNew_MouseDown(object sender, MouseEventArgs e)
        {
            this.mblnTableNewMouseDown = true;
        }
        private void tbTableNew_MouseUp(object sender, MouseEventArgs e)
        {
            this.mblnTableNewMouseDown = false;
        }
        private void tbTableNew_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the button clears the flag as well, so a press released outside the button
            // does not leave the flag set for later moves.
            this.mblnTableNewMouseDown = false;
        }
        private void tbTableNew_MouseMove(object sender, MouseEventArgs e)
        {
            // Only moves made while the button is held, with a ToolStripButton as sender, reach
            // the name switch.
            if (this.mblnTableNewMouseDown && sender is ToolStripButton)
            {
                ToolStripButton tsb = sender as ToolStripButton;
                switch (tsb.Name)
                {
                    case "tbTableNew":
                        break;

                    default:
                        break;
                }
            }
        }
        public void W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew()
        {
            // Same diagram-control call the form makes after drops, removals, zoom changes and the
            // grid and column-region toggles.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
        }
        /// <summary>Mono の Refresh は子の一段目までしか描き直さないので、キャンバスも今の設定で描き直す</summary>
        public override void Refresh()
        {
            base.Refresh();
            W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
        }
        public void W_e4dc12c7d2904134bfeac3102561e565_W()
        {
            // Thin forwarder to the diagram control; the load command calls it before it reads the
            // diagram row.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_e4dc12c7d2904134bfeac3102561e565_W();
        }
        private void InitializeLocalImageMenus()
        {
            // Clears the dropdown before rebuilding it, so running the load command again does not
            // duplicate entries.
            this.tbLocalImages.DropDownItems.Clear();
            string lstrLocalImageFolder = Common.GetW_9daac3cf4b424cefac41b1b6d3598491_WPath();
            List<string> lstrLocalImages = new List<string>();
            // One GetFiles call per pattern, so entries appear grouped by extension in the order
            // jpg, png, bmp, gif rather than sorted by name across all files.
            string[] lstrLocalImageFileExts = new string[] {"*.jpg", "*.png", "*.bmp", "*.gif"};
            foreach (string lstrLocalImageFileExt in lstrLocalImageFileExts)
            {
                lstrLocalImages.AddRange(System.IO.Directory.GetFiles(lstrLocalImageFolder, lstrLocalImageFileExt));
            }
            foreach (string lstrLocalImage in lstrLocalImages)
            {
                ToolStripMenuItem lobjToolStripMenuItem = new ToolStripMenuItem();
                System.IO.FileInfo lobjFileInfo = new FileInfo(lstrLocalImage);
                // The item Name is the file name plus a new GUID, which keeps every item name
                // distinct from the others and from other menu items.
                lobjToolStripMenuItem.Name = lobjFileInfo.Name+Common.CreateGuid();
                lobjToolStripMenuItem.Text = lobjFileInfo.Name;
                lobjToolStripMenuItem.Click += new EventHandler(LocalImageToolStripMenuItem_Click);
                // Image.FromFile loads the picture as the item's icon; a file that cannot be read
                // as an image throws here, and the remaining files are then not added to the menu.
                lobjToolStripMenuItem.Image = Image.FromFile(lstrLocalImage);
                // Tag holds a path relative to the folder name from Common, e.g. a file a.png
                // gives "./" + folder + "/a.png"; the click handler copies this Tag into
                // mstrLocalImagePath.
                lobjToolStripMenuItem.Tag = "./" + Common.GetW_9daac3cf4b424cefac41b1b6d3598491_W() + "/" + lobjFileInfo.Name;
                tbLocalImages.DropDownItems.Add(lobjToolStripMenuItem);
            }
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a955()
        {
            // Nothing happens, not even DoAction, unless Common.Exists accepts the stored path;
            // otherwise the image is added stretched to fill its shape.
            if (Common.Exists(mstrLocalImagePath))
            {
                DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
                W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR_Image(mstrLocalImagePath,ImageLayout.Stretch);
            }
        }
        private void LocalImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                // The path is parked in a field because ExecuteCommand carries only the command
                // value; the image-add command reads it back.
                mstrLocalImagePath = ((ToolStripMenuItem)sender).Tag.ToString();
                ExecuteCommand((int) DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a955);
            }
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            // Load work: forward to the diagram control, mirror the stored row onto the toolbar
            // and the control's background, then apply the zoom and build the local image menu, in
            // that order.
            W_e4dc12c7d2904134bfeac3102561e565_W();
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lobjDiagramRow =
                Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
            if (lobjDiagramRow != null)
            {
                // Each flag is read in its own try, so a row value that cannot be read turns that
                // button off and repairs the row to match without affecting the other settings.
                try { this.tbLock.Checked = lobjDiagramRow.IsLock; }
                catch (Exception ex) { this.tbLock.Checked = false; lobjDiagramRow.IsLock = false; }
                try { this.tbGridAlignment.Checked = lobjDiagramRow.IsGridAlignment; }
                catch (Exception ex) { this.tbGridAlignment.Checked = false; lobjDiagramRow.IsGridAlignment = false; lobjDiagramRow.GridAlignKijyun = 0; }
                // When the column-region flag cannot be read, the row's line colour is also reset,
                // to the colour of a DiagramStyles pen, in HTML form.
                try { this.tbColumnReligion.Checked = lobjDiagramRow.IsShowCR; }
                catch (Exception ex) { this.tbColumnReligion.Checked = false; lobjDiagramRow.IsShowCR = false; lobjDiagramRow.CRLineColor = ColorTranslator.ToHtml(DiagramStyles.W_934a073a5c104cf3ad1facfe953d9a8e_W.Color); }
                try
                {
                    // An empty colour is replaced by white in HTML form before FromHtml parses it,
                    // so a diagram with no stored colour opens on white; if parsing throws, only
                    // the row is reset to white.
                    if (Common.IsEmpty(lobjDiagramRow.BackColor))
                    {
                        lobjDiagramRow.BackColor = ColorTranslator.ToHtml(Color.White);
                    }
                    W_5a208e5ed1824e288ecde83047aa8300_W.BackColor = ColorTranslator.FromHtml(lobjDiagramRow.BackColor);
                }
                catch (Exception ex) { lobjDiagramRow.BackColor = ColorTranslator.ToHtml(Color.White); }
                // If DiagramGroupID cannot be read, the catch stores -1 in it.
                try { Common.IsEmpty(lobjDiagramRow.DiagramGroupID); }
                catch (Exception ex) { lobjDiagramRow.DiagramGroupID = -1; }
            }
            // SetZoom rescales by the ratio of the Common value to the row's stored percentage;
            // when both match every factor is 1, and SetZoom still ticks the matching zoom menu
            // item.
            SetZoom(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR,
                    Common.W_da220dab40d04f41aa4dff19fb909434_W(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR));
            InitializeLocalImageMenus();
        }

        private void ERModel_Load(object sender, EventArgs e)
        {
            // Load does no work itself; it issues the load command so that startup follows the
            // same command path as the toolbar.
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a90);
        }

        public void RemoveDONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR(DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR pobjDONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)
        {
            // Removes the passed item through the diagram control, then strips from the control's
            // item list every entry of the same type whose ER value equals the removed item's, and
            // finally rebuilds.
            W_5a208e5ed1824e288ecde83047aa8300_W.RemoveDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(
                pobjDONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR);

            W_5a208e5ed1824e288ecde83047aa8300_W.mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList.RemoveAll(
                (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR pobjItem) =>
                {
                    // Entries of any other item type never match and stay in the list.
                    if (pobjItem is
                        DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)
                    {
                        DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR
                            lobjERItem =
                                pobjItem as DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR;
                        if (lobjERItem.ERDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR ==
                            pobjDONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR.ERDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            );
            // The rebuild comes last, after both removals, so the result shows neither the item
            // nor its list entries.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // Opens the entity edit dialog modally with the main form attached; everything after
            // it runs only when the dialog returns OptionFlag true.
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            frmEntityEdit lfrmODSE = new frmEntityEdit();
            lfrmODSE.mW_b12e8b4ddce9497691bbf9d0363fdd34_W = mfrmParent;
            lfrmODSE.ShowDialog();
            if (lfrmODSE.OptionFlag == true)
            {
                // The tree is updated for the ID the dialog returned before the table row is
                // looked up, so the tree changes even if no row is found.
                mfrmParent.W_2190006d6ff34f98929dc3ce73fa2cf8_WTreeNode(lfrmODSE.OptionLevel);
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjTableRow =
                    Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lfrmODSE.OptionLevel);
                // A null row skips placing the table on the diagram; only an ID with a table row
                // reaches the diagram control.
                if (lobjTableRow != null)
                {
                    W_5a208e5ed1824e288ecde83047aa8300_W.W_00cdb547da144203b1356aa1cc38553b_W(
                        lfrmODSE.OptionLevel);
                }
            }
        }
        private void tbTableNew_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a91);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            // The line and second-line toggles are cleared first, so at most one of the three
            // drawing toggles is checked. Relation then flips and selects its process mode, or the
            // mode the reset command uses when off.
            this.tbLine.Checked = false;
            this.tbOre2Line.Checked = false;
            this.tbRelation.Checked = !this.tbRelation.Checked;
            if (this.tbRelation.Checked)
            {
                W_5a208e5ed1824e288ecde83047aa8300_W.SetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_0e1122b2d3f94c229b14bd715a128e51_W);
            }
            else
            {
                W_5a208e5ed1824e288ecde83047aa8300_W.SetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_336e66c9dd454c28814878c7b15a293b_W);
            }
        }
        private void tbRelation_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a92);
        }
        private void Item_Selected(object sender, EventArgs e)
        {
            try
            {
                // The sender is cast to the item type; a sender of any other type throws
                // InvalidCastException, which ShowException reports instead of letting it
                // propagate.
                mfrmParent.W_7155e79c6fb5456090306b3190482674_W(((DONT_DISASSEMBLE_ME96136c397f1a4f0d9ed77e0781bfdbd6MELVODOR)sender).GetDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR());
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        private void Diagram_DragEnter(object sender, DragEventArgs e)
        {
            // Convert.ToString yields an empty string when no string data is present, so the
            // IsEmpty test covers both missing and empty drag text.
            string lstrDragData = Convert.ToString(e.Data.GetData(typeof(string)));
            if (!Common.IsEmpty(lstrDragData))
            {
                // Only text starting with "ES:T" sets Copy; for any other data Effect is left as
                // the event supplied it.
                if (lstrDragData.StartsWith("ES:T"))
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            // Adds the table from the last drop at the stored point; the add call takes Y before
            // X, e.g. a drop at (120, 40) passes 40 then 120.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_00cdb547da144203b1356aa1cc38553b_W(mintDropTableID,mDropPoint.Y, mDropPoint.X);
        }
        private void Diagram_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                string lstrDragData = Convert.ToString(e.Data.GetData(typeof(string)));
                if (!Common.IsEmpty(lstrDragData))
                {
                    if (lstrDragData.StartsWith("ES:T"))
                    {
                        // The event gives screen coordinates; converting to the diagram control's
                        // client space makes the stored point match where the table is placed.
                        Point lpoint = W_5a208e5ed1824e288ecde83047aa8300_W.PointToClient(new Point(e.X, e.Y));
                        mDropPoint = lpoint;
                        // Substring(4) drops the "ES:T" prefix, e.g. "ES:T35" yields 35;
                        // non-numeric text throws FormatException, which the catch below shows.
                        mintDropTableID = int.Parse(lstrDragData.Substring(4));
                        ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a93);
                        // Rebuilds after the add command so the dropped table appears.
                        W_5a208e5ed1824e288ecde83047aa8300_W.W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // Uses whichever alignment the last menu handler stored; the field starts at the same
            // value the left-align handler sets.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_77d54c70769e4ea8b82ec7bca63e55a7_W(mAlignType);
        }
        /// <summary>
        /// Each of the six align handlers only stores its ShapeAlignEnum value and then issues the
        /// one shared align command.
        /// </summary>
        private void mnuALeft_Click(object sender, EventArgs e)
        {
            mAlignType = 
                ShapeAlignEnum.W_0cf917f3da274401af4170425c0b5db5_W;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a94);
        }
        private void mnuAVirticalMiddle_Click(object sender, EventArgs e)
        {
            mAlignType =
                ShapeAlignEnum.W_418d58d402cb487e9b71826a13a3158e_W;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a94);
        }
        private void mnuARight_Click(object sender, EventArgs e)
        {
            mAlignType =
                ShapeAlignEnum.W_9a2fc114fe154c40932708ed99ce68e6_W;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a94);
        }
        private void mnuATop_Click(object sender, EventArgs e)
        {
            mAlignType =
                ShapeAlignEnum.W_c0f911f91cc2418b956c78ce3169ace3_W;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a94);
        }
        private void mnuAHorizontalCenter_Click(object sender, EventArgs e)
        {
            mAlignType =
                ShapeAlignEnum.W_4b4493bc2def49d2917d327abf5cb0e6_W;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a94);
        }
        private void mnuABottom_Click(object sender, EventArgs e)
        {
            mAlignType =
                ShapeAlignEnum.W_7afd6789b02247a8b898fb17c50dc683_W;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a94);
        }
        private void tbAlignment_ButtonClick(object sender, EventArgs e)
        {
            // Clicking the button part only opens the dropdown, so every alignment choice goes
            // through a menu item.
            tbAlignment.ShowDropDown();
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            // Same exclusive-toggle pattern as the relation command: the other two drawing toggles
            // are cleared, then the line toggle flips and selects the line mode, or the reset mode
            // when off.
            this.tbRelation.Checked = false;
            this.tbOre2Line.Checked = false;
			this.tbLine.Checked = !this.tbLine.Checked;
            if (this.tbLine.Checked)
			{
				W_5a208e5ed1824e288ecde83047aa8300_W.SetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_9b994e0aedb84bfa995adf46e258f658_W);
			}
			else
			{
				W_5a208e5ed1824e288ecde83047aa8300_W.SetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_336e66c9dd454c28814878c7b15a293b_W);
			}
        }
        private void tbLine_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a95);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
        {
            // Clears all three drawing toggles and sets the same process mode that each toggle
            // uses when switched off, so buttons and mode agree.
            this.tbLine.Checked = false;
            this.tbRelation.Checked = false;
            this.tbOre2Line.Checked = false;
            W_5a208e5ed1824e288ecde83047aa8300_W.SetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_336e66c9dd454c28814878c7b15a293b_W);
        }

        private void Diagram_ProcessReset(object sender, EventArgs e)
        {
            // Raised by the diagram control; it goes through the command so that the toolbar
            // buttons are cleared together with the mode.
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a96);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a97()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // Add commands cast a member of another enum to the item-kind enum; the cast keeps
            // only the number, so each such member must equal the item-kind member intended.
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)
                                   DONT_DISASSEMBLE_ME5357257bb2d6411fb11c8fe99519af3cMELVODORTableType.Serviceactivity);
        }
        private void tbComment_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a97);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a98()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // The item kind here comes from a process-mode enum member cast to the item-kind enum,
            // so that member's number decides what is added.
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR(
                (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.
                    W_8623fa53b06741e4a7678383e3fd7bc7_W);
        }
        private void tbDatabase_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a98);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a99()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // Forwarder for bring-to-front; the diagram control decides which items are affected.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_270db682f933440c88d4cb579dd94ea4_W();
        }

        private void mnuBringToFront_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a99);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a910()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // Forwarder for send-to-back, paired with the bring-to-front command.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_5ec79461888f495b8af6a0cd35fb312a_W();
        }
        private void mnuSendToBack_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a910);
        }
        private void tbBringSend_ButtonClick(object sender, EventArgs e)
        {
            // The button part only opens the dropdown holding the bring-to-front and send-to-back
            // items.
            this.tbBringSend.ShowDropDown();
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a911()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // DoAction runs first, then the diagram control's swimlane call.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_2dc7318f6d0e409c876f659e9958d8e6_W();
        }
        private void tbSwimLine_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a911);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a912()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // Common supplies the file name for the image, using a Common value and an empty
            // second argument; an empty result skips both the export and its confirmation message.
            string lstrEMXMLFile =
              Common.W_fbfa90af3cf74c34a66d35e33c8bf13e_W(
                  Common.W_17d8443a39ef4a95a85364ca60a2f612_W, "");
            if (!Common.IsEmpty(lstrEMXMLFile))
            {
                W_5a208e5ed1824e288ecde83047aa8300_W.W_2669819b492b45258f17a8e3d4e8420b_W(
                    lstrEMXMLFile);
                // The confirmation is shown only after the export call returns without throwing.
                ShowMessage(Common.W_55e25af4bf544dcdb3aec2f076c6df02_W);
            }
        }
        private void tbSaveImage_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a912);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a913()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // An image item added this way starts without a picture from the local image folder;
            // the local-image command is the one that supplies a path.
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME19c0089ba65e4481a04663a3e98fdef4MELVODORType.Image);
        }
        private void tbBImageAdd_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a913);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a914()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // Plain rectangle add with no VO, unlike the rounded variant below, which passes a
            // style.
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME6d0c9eb7f5b04cb9a1f5feb769bf9d5eMELVODORTableType.Rectangle);
        }
        private void tbRectangle_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a914);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a915()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR item = 
                W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME6d0c9eb7f5b04cb9a1f5feb769bf9d5eMELVODORTableType.CommentText);
            // A null item skips the whole follow-up. Otherwise, if the base options ask for
            // automatic body creation and the user answers Yes, a D-Form body is created for the
            // new item.
            if (item != null)
            {
                SettingDataSet.BaseOptionsRow
                    lobjVariousSetting =
                        Common.
                            GetBaseOptionsRow();
                if (lobjVariousSetting.IsAutoMakeDFBody)
                {
                    // The question reuses the shared message with one word replaced, so this item
                    // kind gets its own wording from the same text.
                    if (
                        ShowYesNo(
                            Common.W_e76478bb60324aaea066850a4d2078ff_W.
                                Replace("画面", Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abH/0p1CNTwhv+qDKDCSErFZysfb2A/OyVcOF5vDsocdw=="))) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The logical name comes from Common's display name for the item, and the
                        // item ID links the new form back to it.
                        string ltxtLogicalName = Common.GetKinouDisplayName(item.W_35f5701beeee40d085c9ee38131917c6_W());
                        AddDFormBody(ltxtLogicalName, item.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR, DFormKind.W_5ea3ccc470294e9b9b9bb7f294380e8c_W);
                    }
                }
            }
        }
        private void tbBReport_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a915);
        }
        private void tbShape_ButtonClick(object sender, EventArgs e)
        {
            // The button part only opens the shape dropdown.
            this.tbShape.ShowDropDown();
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a916()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // Builds a VO carrying a shape style and adds it with the Rectangle kind, so this is a
            // rectangle that differs from the plain one only by that style.
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORVO lobjItemVO = new DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORVO();
            lobjItemVO.DONT_DISASSEMBLE_MEacc4755306e940d1a8d37f72970b94e2MELVODOR =
                ShapeStyleEnum.W_a2f0ae6dc6c14e789cb5da331bbc4de7_W;
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME6d0c9eb7f5b04cb9a1f5feb769bf9d5eMELVODORTableType.Rectangle, lobjItemVO);
        }
        private void tbBCircleRectangle_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a916);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a917()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // The circle button adds the Volume item kind.
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME6d0c9eb7f5b04cb9a1f5feb769bf9d5eMELVODORTableType.Volume);
        }
        private void tbBCircle_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a917);
        }
        private void tbGyomu_ButtonClick(object sender, EventArgs e)
        {
            // The button part only opens this group's dropdown.
            this.tbGyomu.ShowDropDown();
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a918()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME1e1f210ae22a496b91b828e0237f7889MELVODORTableType.Work);
        }
        private void tbGGyomuData_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a918);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a919()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // The region button adds the DataObject item kind.
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME248417ecf91045389e202b635d1390d4MELVODORTableType.DataObject);
        }
        private void tbRegion_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a919);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a920()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_ff816392517d48e7be750a1e64c64fdb_W);
        }
        private void tbGBunki_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a920);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a921()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_dcbffcc6f6b441e6a968ae4f6ca2d8bc_W);
        }
        private void tbGBeginPoint_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a921);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a922()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_d8c130e042d34225a706cc08b87b2bb9_W);
        }
        private void tbGEndPoint_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a922);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a923()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.W_a99c53b68ea44a8c930a931a500259a3_W();
        }

        private void tbPreviewWindow_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a923);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a924()
        {
            this.tbLine.Checked = false;
            this.tbRelation.Checked = false;
            // Second-line toggle with the same exclusive rules: relation and line are cleared
            // first, then this toggle flips and sets its mode, or the reset mode when off.
            this.tbOre2Line.Checked = !this.tbOre2Line.Checked;
            if (this.tbOre2Line.Checked)
            {
                W_5a208e5ed1824e288ecde83047aa8300_W.SetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_4043c5d21fa14c10920d01bf5c02534c_W);
            }
            else
            {
                W_5a208e5ed1824e288ecde83047aa8300_W.SetDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcess(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_336e66c9dd454c28814878c7b15a293b_W);
            }
        }
        private void tbOre2Line_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a924);
        }
        private void AddDFormBody(string pstrLogicalName,int pintItemID, DFormKind pDFormKind)
        {
            // Builds three linked records: a DForm diagram row named after the logical name, a
            // design form row whose body points to that diagram, and a link row from the item to
            // the form.
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lobjDiagramRow =
                Common.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(pstrLogicalName, DiagramKindEnum.DForm);
            DesignDataSet.TDesignFormRow lobjTDesignFormRow = Common.AddTDesignFormRow();
            // Header, footer and the first reference are set to -1, while the body is set to the
            // new diagram's ID.
            lobjTDesignFormRow.DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR = -1;
            lobjTDesignFormRow.HeaderDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = -1;
            lobjTDesignFormRow.DONT_DISASSEMBLE_ME5d117ab7c6634bfdbc1c7e0b6605eed8MELVODOR = 50;
            lobjTDesignFormRow.BodyDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = lobjDiagramRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
            lobjTDesignFormRow.FooterDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = -1;
            lobjTDesignFormRow.DONT_DISASSEMBLE_MEc6735350e0584da795a48050f1aa7c0dMELVODOR = 50;
            // A fresh GUID gives each design form row a distinct value in this column.
            lobjTDesignFormRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = Common.CreateGuid();
            lobjTDesignFormRow.DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR = "";
            lobjTDesignFormRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = pstrLogicalName;
            lobjTDesignFormRow.Description = "";
            lobjTDesignFormRow.DONT_DISASSEMBLE_MEc3df556302434c2aac6baf0705a3a6edMELVODOR = "";
            lobjTDesignFormRow.SyozokuKinoID = -1;
            lobjTDesignFormRow.DFormImagePath = "";
            lobjTDesignFormRow.IsOutput = true;
            lobjTDesignFormRow.NoOutputRiyu = "";
            // The caller's DFormKind sets the form kind: the report-style and form add commands
            // pass different members.
            lobjTDesignFormRow.DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR = (int)pDFormKind;
            // The link row joins the item ID to the new form row's key and has its image flag set
            // off.
            DesignDataSet.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow lobjItemDFormRow =
                Common.AddDONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow(pintItemID, lobjTDesignFormRow.DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR);
            lobjItemDFormRow.IsSCImageYuSen = false;
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a925()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // Like the comment-text add, but the question uses the shared message unchanged and
            // the new body gets a different DFormKind.
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR litem = W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME5357257bb2d6411fb11c8fe99519af3cMELVODORTableType.Activity);
            if (litem != null)
            {
                SettingDataSet.BaseOptionsRow
                    lobjVariousSetting =
                        Common.
                            GetBaseOptionsRow();
                if (lobjVariousSetting.IsAutoMakeDFBody)
                {
                    if (
                        ShowYesNo(Common.W_e76478bb60324aaea066850a4d2078ff_W) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string ltxtLogicalName = Common.GetKinouDisplayName(litem.W_35f5701beeee40d085c9ee38131917c6_W());
                        AddDFormBody(ltxtLogicalName, litem.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR,DFormKind.W_be1ace089003454da3a78191e2a8f05b_W);
                    }
                }
            }
        }
        /// <summary>
        /// Both this button and the one below issue the same form-add command.
        /// </summary>
        private void tbGForm_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a925);
        }
        private void tbGyomuForm_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a925);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a926()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_9e80bfa552074f628336fe7a67358ff2_W);
        }
        private void tbGComputer_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a926);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a927()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_ac70b3df0f1d4d88ad75c5465a9513f7_W);
        }
        private void tbGActor_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a927);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a928()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_41faed5f3ca84b4b84160fac02aa66d6_W);
        }
        private void tbGUseCase_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a928);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a929()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_8831d7e8d5024125a43e75fc6306998d_W);
        }
        private void tbGGyomu_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a929);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a930()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_f118be07e5fd4ea7a97458758dbe6ce1_W);
        }
        private void tbGHitodeSagyo_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a930);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a931()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_f2be00cfb65744e992986db01a2c07fc_W);
        }
        /// <summary>
        /// Two buttons, here and below, issue the same command.
        /// </summary>
        private void tbGSystemSagyo_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a931);
        }
        private void tbSystemSagyo_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a931);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a932()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_ed04939fb0ed4acd95ffdc95fead2f13_W);
        }
        /// <summary>
        /// Two buttons, here and below, issue the same command.
        /// </summary>
        private void tbGSystemKino_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a932);
        }
        private void tbSystemKino_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a932);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a933()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_ff7d43625a7a4b8f839b23c4bbce4051_W);
        }

        private void tbGMail_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a933);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a934()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            // The four arrow commands differ only in the item kind they add: top, bottom, left or
            // right.
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME6d0c9eb7f5b04cb9a1f5feb769bf9d5eMELVODORTableType.TopArrow);
        }
        private void tbBArrowTop_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a934);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a935()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME6d0c9eb7f5b04cb9a1f5feb769bf9d5eMELVODORTableType.BottomArrow);
        }
        private void tbBArrowBottom_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a935);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a936()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME6d0c9eb7f5b04cb9a1f5feb769bf9d5eMELVODORTableType.LeftArrow);
        }
        private void tbBArrowLeft_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a936);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a937()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME6d0c9eb7f5b04cb9a1f5feb769bf9d5eMELVODORTableType.RightArrow);
        }
        private void tbBArrowRight_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a937);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a938()
        {
            // Looks up the item stored by the last CRUD request; without a row a warning is shown
            // and no matrix opens.
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow
                lobjItemRow =
                    Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(mintCRUDSourceItemID);
            if (lobjItemRow != null)
            {
                int lintusecaseKBN = -1;
                // Maps the item type to the number the matrix form expects: the two
                // process-derived kinds give 0 and 1, Activity gives 2, and any other type keeps
                // -1.
                switch ((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) lobjItemRow.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType)
                {
                    case (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_f2be00cfb65744e992986db01a2c07fc_W:
                        lintusecaseKBN = 0;
                        break;

                    case (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_ed04939fb0ed4acd95ffdc95fead2f13_W:
                        lintusecaseKBN = 1;
                        break;

                    case (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME5357257bb2d6411fb11c8fe99519af3cMELVODORTableType.Activity:
                        lintusecaseKBN = 2;
                        break;
                }
                // The matrix opens modally with the diagram ID, the mapped number and the source
                // item ID.
                FrmCRUDMatrix lfrmODSE = new FrmCRUDMatrix(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR, lintusecaseKBN, mintCRUDSourceItemID);
                lfrmODSE.ShowDialog();
            }
            else
            {
                Common.ShowWarning(Common.W_06a1cf0350454be9b57ffab38fb31abe_W);
            }
        }
        private void Diagram_CRUDRequested(object sender, CanvasEventArgs e)
        {
            // The item ID travels from the event into a field because the command carries no
            // arguments.
            mintCRUDSourceItemID = e.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a938);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a939()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_6397bdb549924d128e91166f136fff66_W);
        }

        private void tbBJyoGenRectangle_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a939);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a940()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_ecc407546d544d368287928eafb7b0e2_W);
        }
        private void tbGTaisyogaikino_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a940);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a941()
        {
            // Flips the lock button and writes the new state straight into the diagram row; unlike
            // the grid and column-region toggles, no rebuild follows.
            this.tbLock.Checked = !this.tbLock.Checked;
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow
                lobjDiagramRow =
                    Common.
                        GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
            lobjDiagramRow.IsLock = this.tbLock.Checked;
        }
        private void tbLock_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a941);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a942()
        {
            // The diagram is written to the file from Common before the options dialog, so
            // printing all pages reads the current content.
            string lstrEMXMLFile = Common.W_821db88d2492480cb6bdc9d9481e98f2_W();
            W_5a208e5ed1824e288ecde83047aa8300_W.W_2669819b492b45258f17a8e3d4e8420b_W(
                lstrEMXMLFile);
            SCPrintOptionForm lfrmPrint = new SCPrintOptionForm();
            lfrmPrint.ShowDialog();
            // Printing runs only when the options dialog returns OptionFlag true; either way the
            // file has already been written.
            if (lfrmPrint.OptionFlag)
            {
                lfrmPrint.W_139224b8cac840fc9bfb378bcd00c220_WAllPage(lstrEMXMLFile);
            }
        }
        private void tbPrint_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a942);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a943()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_fefcb39c45f64db1b89452cc7c91c2b6_W);
        }
        private void tbBLeft5Corner_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a943);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a944()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_ff2097645e024986ba43aa88c124b0ba_W);
        }
        private void tbBRight5Corner_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a944);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a945()
        {
            // Opens the description editor modally for the item ID stored by the last description
            // request.
            FrmBusinessDescriptionEdit lfrmTT = new FrmBusinessDescriptionEdit(mintSystemGyomuSetumeisyoEditSourceItemID);
            lfrmTT.ShowDialog();
        }
        private void Diagram_SetumeisyoEditRequested(object sender, CanvasEventArgs e)
        {
            // The item ID comes from the event, as with the CRUD request, and is read by the
            // editor command.
            mintSystemGyomuSetumeisyoEditSourceItemID = e.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a945);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a946()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_8ca7f842cab041bd84b3d64e440cc15c_W);
        }
        private void tbGComponent_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a946);
        }
        #region D-Formの縮尺倍率
        /// <summary>
        /// D-Form縮尺倍率表示（閲覧モード）
        /// </summary>
        /// <param name="pintDiagramID"></param>
        /// <param name="pfltZoom"></param>
        private void SetZoom(int pintDiagramID, float pfltZoom)
        {
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow
                lobjDiagramRow =
                Common.
                    GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(pintDiagramID);
            // Reads the previous percentage before overwriting it, so items are scaled by new/old
            // from their current size rather than from 100%.
            float l精度百分率 = lobjDiagramRow.ZoomPercentage / 100f;
            lobjDiagramRow.ZoomPercentage = pfltZoom;
            float l縮尺百分率 = pfltZoom / 100;
            // Scroll offsets are added before scaling and subtracted after, so positions scale
            // from the content origin, not the visible corner: old 100, new 200, scroll 50, Left
            // 10 gives (10+50)*2-50 = 70.
            int lintScroX = this.W_5a208e5ed1824e288ecde83047aa8300_W.HorizontalScroll.Value;
            int lintScroY = this.W_5a208e5ed1824e288ecde83047aa8300_W.VerticalScroll.Value;
            foreach (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR lobjItem in W_5a208e5ed1824e288ecde83047aa8300_W.mobjDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORList)
            {
                lobjItem.Left = (int)((lobjItem.Left + lintScroX) * l縮尺百分率 / l精度百分率) - lintScroX;
                lobjItem.Top = (int)((lobjItem.Top + lintScroY) * l縮尺百分率 / l精度百分率) - lintScroY;
                // Sizes are truncated to int on every change, so round trips can lose a pixel:
                // width 33 going 100 to 50 becomes 16, and back to 100 becomes 32.
                lobjItem.Width = (int)((lobjItem.Width * l縮尺百分率 / l精度百分率));
                lobjItem.Height = (int)((lobjItem.Height * l縮尺百分率 / l精度百分率));
            }
            // Stored column widths for this diagram are rescaled by the same ratio, so they stay
            // in proportion to the items.
            DesignDataSet.DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORRow[] larrColumnRows =
                Common.GetDONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORRows(pintDiagramID);
            foreach (DesignDataSet.DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORRow lobjColumnRow in larrColumnRows)
            {
                lobjColumnRow.Width = (int)(lobjColumnRow.Width * l縮尺百分率 / l精度百分率);
            }
            // Rebuilds the diagram with the new positions and sizes before the menu checks are
            // updated.
            this.W_5a208e5ed1824e288ecde83047aa8300_W.W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
            // All five zoom checks are cleared, then one is set only for exactly 25, 50, 100, 150
            // or 200; any other value, such as 75, leaves none checked.
            this.mnuTo25.Checked = false;
            this.mnuTo50.Checked = false;
            this.mnuTo100.Checked = false;
            this.mnuTo150.Checked = false;
            this.mnuTo200.Checked = false;
            switch ((int)pfltZoom)
            {
                case 25:
                    this.mnuTo25.Checked = true;
                    break;
                case 50:
                    this.mnuTo50.Checked = true;
                    break;
                case 100:
                    this.mnuTo100.Checked = true;
                    break;
                case 150:
                    this.mnuTo150.Checked = true;
                    break;
                case 200:
                    this.mnuTo200.Checked = true;
                    break;
                default:
                    break;
            }
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a947()
        {
            // Applies the rate stored by whichever zoom menu handler ran last; the field starts at
            // 100.
            SetZoom(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR, mfltZoomRate);
        }

        private void mnuTo25_Click(object sender, EventArgs e)
        {
            // Each zoom handler stores its percentage and then issues the shared zoom command.
            mfltZoomRate = 25;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a947);
        }
        private void mnuTo50_Click(object sender, EventArgs e)
        {
            mfltZoomRate = 50;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a947);
        }
        private void mnuTo100_Click(object sender, EventArgs e)
        {
            mfltZoomRate = 100;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a947);
        }
        private void mnuTo150_Click(object sender, EventArgs e)
        {
            mfltZoomRate = 150;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a947);
        }
        private void mnuTo200_Click(object sender, EventArgs e)
        {
            mfltZoomRate = 200;
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a947);
        }
        #endregion

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a948()
        {
            // Copy is forwarded to the diagram control with no DoAction call beforehand.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_de80a9cd2e7c46f8986f3d49fb1dd468_W();
        }
        private void tbObjCopy_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int) DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a948);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a949()
        {
            // Paste is forwarded the same way, also without DoAction.
            W_5a208e5ed1824e288ecde83047aa8300_W.W_e1801004dd8344ed8c85f03565c9e0cd_W();
        }
        private void tbObjPaste_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a949);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a950()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_cbc08f8e9dde4e91b550eae04bff11d4_W);
        }
        private void tbGSubModel_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a950);
        }
        private void Diagram_TableOpened(object sender, CanvasEventArgs e)
        {
            // Opens the table through the main tree only when a main form exists and the event's
            // ID isn't -1; otherwise the event is ignored.
            if (this.mfrmParent != null && e.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR != -1)
            {
                MainTreeController lfrmD0300_001 = new MainTreeController();
                lfrmD0300_001.W_230a1861b43c4c868a45e4b4a84893a1_W(this.mfrmParent, e.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
            }
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a951()
        {
            // The button flips even when no row is found; with a row, the state is saved and the
            // diagram rebuilt.
            this.tbGridAlignment.Checked = !this.tbGridAlignment.Checked;
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow
                lobjDiagramRow =
                    Common.
                        GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
            if (lobjDiagramRow != null)
            {
                lobjDiagramRow.IsGridAlignment = this.tbGridAlignment.Checked;
                // Turning the grid on opens the alignment dialog seeded with the stored base,
                // saving a new base only on OptionFlag true; turning it off keeps the stored base
                // for next time.
                if (this.tbGridAlignment.Checked)
                {
                    FrmGridAlignment lfrmFEIGVCSNSO = new FrmGridAlignment((AnchorPosition)
                        lobjDiagramRow.GridAlignKijyun);
                    lfrmFEIGVCSNSO.ShowDialog();
                    if (lfrmFEIGVCSNSO.OptionFlag)
                    {
                        lobjDiagramRow.GridAlignKijyun = (int)lfrmFEIGVCSNSO.ReturnGridAlignmentKijyun;
                    }
                }
                W_5a208e5ed1824e288ecde83047aa8300_W.W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
            }
        }
        private void tbGridAlignment_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a951);
        }
        /// <summary>コラムレリジオン表示対象</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a952()
        {
            // Same pattern as the grid toggle: the button flips first, and the row write and
            // rebuild happen only when the row is found.
            this.tbColumnReligion.Checked = !this.tbColumnReligion.Checked;
			ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow
				lobjDiagramRow =Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
            if (lobjDiagramRow != null)
            {
                lobjDiagramRow.IsShowCR =
                    this.tbColumnReligion.Checked;
                W_5a208e5ed1824e288ecde83047aa8300_W.W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
            }
        }
        private void tbColumnReligion_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a952);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a953()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_01cc3ca0935c4f9c9f14269fb6a44876_W);
        }
        private void tbGFile_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a953);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a954()
        {
            // The menu is built only by the load command, so an empty dropdown shows a message and
            // passes the folder path to Process.Start; images added afterwards appear after the
            // next load.
            if (this.tbLocalImages.DropDownItems.Count == 0)
            {
                ShowMessage(Common.W_72fff987360c4a7ea544dfa4e2381da5_W);
                System.Diagnostics.Process.Start(Common.GetW_9daac3cf4b424cefac41b1b6d3598491_WPath());
            }
        }
        private void tbLocalImages_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a954);
        }
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs the local-image add command with whatever path the last image selection stored.
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a955);
        }
 
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components only when called with disposing true, then lets
            // the base form release the rest.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Diagram_SystemFormCapture(object sender, CanvasEventArgs e)
        {
            switch (e.W_53298e64f64241ff8417c11ba748455b_W)
            {
                case SYSTEMCAPTURE: //Capture
                    if (mfrmParent != null)
                    {
                        // In both capture modes the Common call runs before the main form's window
                        // state changes, and only when a main form exists.
                        Common.W_3b6b6141b5b84f3b82430b21c7bb6fdf_W();
                        mfrmParent.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                    }
                    break;
                case SYSTEMCAPTURE_FULL:    //Capture_Full
                    if (mfrmParent != null)
                    {
                        Common.W_3b6b6141b5b84f3b82430b21c7bb6fdf_W();
                        mfrmParent.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    }
                    break;
                default:
                    break;
            }
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a956()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_92146cefd3e14352951a51a5a265a693_W);
        }
        private void tbBPortletFrame_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a956);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a957()
        {
            DoAction((int)DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_a25debe7bb694792b677b3ce1abd69fa_W);
            W_5a208e5ed1824e288ecde83047aa8300_W.AddDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum) DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum.W_5efc98064dd7403092b2f53ecd58941e_W);
        }

        private void tbBPackage_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a957);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a958()
        {
            // Shows the guide dialog only for three diagram kinds; any other kind or a missing row
            // does nothing.
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow
            lobjDiagramRow =
            Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
            if (lobjDiagramRow != null)
            {
                FrmGuide lfrmODSE = null;
                switch ((DiagramKindEnum)lobjDiagramRow.DiagramBunRui)
                {
                    case DiagramKindEnum.W_ba5cefb30b8b45c7a1b796b29f9e65d9_W:

                        lfrmODSE = new FrmGuide(mGuideKind,
                            DiagramKindEnum.W_ba5cefb30b8b45c7a1b796b29f9e65d9_W);
                        lfrmODSE.ShowDialog();
                        if (lfrmODSE.OptionFlag)
                        {
                            // The returned choice is stored before use, so the next dialog opens
                            // with it; each known choice passes this diagram kind's own Common
                            // value, and an unlisted choice passes nothing.
                            mGuideKind = lfrmODSE.ReturnW_59b657441c1142a1b206608782823c19_W;
                            switch (mGuideKind)
                            {
                                case GuideKind.W_eaae762b0c4943438e20b9aa27c3dabc_W:
                                    Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(
                                        Common.W_7ead57e86f324cdc84729420af7ab1d9_W);
                                    break;
                                case GuideKind.W_285e2b14c5eb48da959b96ecbc2bf0ec_W:
                                    Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(
                                        Common.W_a31ecd29db4349f5a9854a65d8748c36_W);
                                    break;
                                case GuideKind.W_79ec581ed85b46b98d024bd28e68a883_W:
                                    Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(
                                        Common.W_ae0ba159ea714117ada96635d4f91ca4_W);
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case DiagramKindEnum.W_2cdd630498b3415da790251fb49e13cc_W
                        :
                        lfrmODSE = new FrmGuide(mGuideKind,
                            DiagramKindEnum.W_2cdd630498b3415da790251fb49e13cc_W);
                        lfrmODSE.ShowDialog();
                        if (lfrmODSE.OptionFlag)
                        {
                            // Same flow as the first kind, but all three choices map to this
                            // kind's own Common values.
                            mGuideKind = lfrmODSE.ReturnW_59b657441c1142a1b206608782823c19_W;
                            switch (mGuideKind)
                            {
                                case GuideKind.W_eaae762b0c4943438e20b9aa27c3dabc_W:
                                    Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(
                                        Common.W_2f3646e96cdb4f36b59725834b269ccc_W);
                                    break;
                                case GuideKind.W_285e2b14c5eb48da959b96ecbc2bf0ec_W:
                                    Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(
                                        Common.W_17ba725d1d2b4c41a05d42e41ce74e05_W);
                                    break;
                                case GuideKind.W_79ec581ed85b46b98d024bd28e68a883_W:
                                    Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(
                                        Common.W_c731b64bcd394ec686a003045e12f14f_W);
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    case DiagramKindEnum.W_566b87f680894aa2ac0608c9c34aedf2_W
                        :
                        lfrmODSE = new FrmGuide(mGuideKind,
                            DiagramKindEnum.W_566b87f680894aa2ac0608c9c34aedf2_W);
                        lfrmODSE.ShowDialog();
                        if (lfrmODSE.OptionFlag)
                        {
                            // Same flow again, with the third diagram kind's set of Common values.
                            mGuideKind = lfrmODSE.ReturnW_59b657441c1142a1b206608782823c19_W;
                            switch (mGuideKind)
                            {
                                case GuideKind.W_eaae762b0c4943438e20b9aa27c3dabc_W:
                                    Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(
                                        Common.W_fa82f69d5cdc4898af47469f68c53183_W);
                                    break;
                                case GuideKind.W_285e2b14c5eb48da959b96ecbc2bf0ec_W:
                                    Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(
                                        Common.W_3ff60fab2af64e8fa73879ceec62feac_W);
                                    break;
                                case GuideKind.W_79ec581ed85b46b98d024bd28e68a883_W:
                                    Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(
                                        Common.W_38fbe0d17b0d4ee6aa4ecaef8fee0052_W);
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        private void tbGuide_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a958);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a959()
        {
            // Passes the help value to the same Common call the guide command uses.
            Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(Common.W_9f6ea8e806e049af9f91f733d1cf94f5_W);
        }

        private void tbBHelp_Click(object sender, EventArgs e)
        {
            ExecuteCommand((int)DiagramCommandEnum.EVVIVAN9fb120489d164d36a3e6ce982b3e48a959);
        }
    }
}
