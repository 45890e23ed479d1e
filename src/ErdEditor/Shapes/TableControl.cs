/*
 * A table shape on an ER diagram panel, backed by a TableShape row in ModelManager.ERModel. One
 * constructor creates and adds a new row with default styling and moves it off any control at the
 * same spot. The other loads an existing row by ID and clamps negative coordinates to zero. Most
 * getters and setters read or write that row on each call. SaveLayout writes position, size and
 * z-order back to it. A left double-click makes non-table shapes of object type 7 unselectable
 * while TableDoubleClicked handlers run, then makes them selectable again.
 */
namespace ErdEditor.Shapes {
    using ErdEditor.Diagram;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ErdEditor.Model;
    
    
    public sealed partial class TableControl : ERObject {
        
        /// <summary>
        /// Backing delegate for TableDoubleClicked; it stays null until a handler is added.
        /// </summary>
        private System.EventHandler tableDoubleClicked;
        
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// -1 until a constructor with an entity ID sets it; the parameterless constructor leaves
        /// it at -1.
        /// </summary>
        public int EREntityID = -1;
        
        public TableControl() {
            this.InitializeComponent();
            this.InitializeShape();
        }
        
        /// <summary>
        /// Creates the model row for a new shape. The row's Left and Top start from the control's
        /// current position and may be shifted by AvoidOverlap; the control is then moved to match.
        /// </summary>
        public TableControl(DiagramPanel pobjDiagramPanel, int pintEREntityID) : 
                base(pobjDiagramPanel, ERObjectEnum.Table) {
            this.InitializeComponent();
            this.InitializeShape();
            this.EREntityID = pintEREntityID;
            ERDataSet.TableShapeRow pobjTableShapeRow = ModelManager.ERModel.TableShape.NewTableShapeRow();
            ModelManager.ERModel.TableShape.AddTableShapeRow(pobjTableShapeRow);
            // Read only after AddTableShapeRow, so the shape takes whatever TableID the row holds
            // once it has been added.
            this.ID = pobjTableShapeRow.TableID;
            pobjTableShapeRow.Left = this.Left;
            pobjTableShapeRow.Top = this.Top;
            pobjTableShapeRow.LineStyle = 0;
            pobjTableShapeRow.DisplayMode = 0;
            pobjTableShapeRow.DisplayLevel = 1;
            pobjTableShapeRow.DiagramID = pobjDiagramPanel.DiagramID;
            pobjTableShapeRow.ObjectID = pintEREntityID;
            pobjTableShapeRow.FillColor = System.Drawing.ColorTranslator.ToHtml(ShapeStyles.FillColor.Color);
            pobjTableShapeRow.MarginWidth = 3;
            this.AvoidOverlap(pobjDiagramPanel, pobjTableShapeRow);
            this.Location = new System.Drawing.Point(pobjTableShapeRow.Left, pobjTableShapeRow.Top);
        }
        
        /// <summary>
        /// Loads an existing shape. A negative Left or Top is set to 0 in the row itself, not just
        /// on the control, so the stored layout is changed as a side effect.
        /// </summary>
        public TableControl(DiagramPanel pobjDiagramPanel, int pintTableID, 
                int pintEREntityID) : 
                base(pobjDiagramPanel, ERObjectEnum.Table, pintTableID) {
            this.InitializeComponent();
            this.InitializeShape();
            this.EREntityID = pintEREntityID;
            ERDataSet.TableShapeRow pobjTableShapeRow = ModelManager.GetTableShapeRow(pintTableID);
            this.Width = pobjTableShapeRow.Width;
            this.Height = pobjTableShapeRow.Height;
            if ((pobjTableShapeRow.Left < 0)) {
                pobjTableShapeRow.Left = 0;
            }
            this.Left = pobjTableShapeRow.Left;
            if ((pobjTableShapeRow.Top < 0)) {
                pobjTableShapeRow.Top = 0;
            }
            this.Top = pobjTableShapeRow.Top;
        }
        
        /// <summary>
        /// Moves the row 50 pixels right and down each time a control on the panel has exactly the
        /// same top-left corner, then rescans from the start. For example, with controls at (0,0)
        /// and (50,50), a row at (0,0) goes to (50,50) and then to (100,100). Only exact corner
        /// equality counts; partly overlapping controls do not move the row.
        /// </summary>
        private void AvoidOverlap(DiagramPanel pobjDiagramPanel, 
                ERDataSet.TableShapeRow pobjTableShapeRow) {
            foreach (System.Windows.Forms.Control pobjControl in pobjDiagramPanel.Controls) {
                if (((pobjControl.Left == pobjTableShapeRow.Left) 
                            && (pobjControl.Top == pobjTableShapeRow.Top))) {
                    if ((pobjControl is TableControl)) {
                        // A TableControl whose EREntityID equals the row's TableID is skipped and
                        // does not trigger a move.
                        if ((((TableControl)(pobjControl)).EREntityID == 
                                    pobjTableShapeRow.TableID)) {
                            continue;
                        }
                        pobjTableShapeRow.Left += 50;
                        pobjTableShapeRow.Top += 50;
                        this.AvoidOverlap(pobjDiagramPanel, pobjTableShapeRow);
                        // The recursive call has already rescanned every control from the new
                        // position, so this loop stops.
                        break;
                    }
                    pobjTableShapeRow.Left += 50;
                    pobjTableShapeRow.Top += 50;
                    this.AvoidOverlap(pobjDiagramPanel, pobjTableShapeRow);
                    break;
                }
            }
        }
        
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe) {
            base.OnPaint(pe);
        }
        
        public event System.EventHandler TableDoubleClicked {
            // Synchronized accessors lock on the instance, so adding and removing handlers from
            // different threads do not lose updates.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.tableDoubleClicked = ((System.EventHandler)(System.Delegate.Combine(this.tableDoubleClicked, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.tableDoubleClicked = ((System.EventHandler)(System.Delegate.Remove(this.tableDoubleClicked, value)));
            }
        }
        
        private void OnTableDoubleClicked(System.EventArgs e) {
            if ((this.tableDoubleClicked != null)) {
                this.tableDoubleClicked(this, e);
            }
        }
        
        /// <summary>
        /// Hook from the base class; here it only raises TableDoubleClicked with empty arguments.
        /// </summary>
        protected override void RaiseDoubleClicked() {
            this.OnTableDoubleClicked(System.EventArgs.Empty);
        }
        
        /// <summary>
        /// Assumes e is a MouseEventArgs and that Parent is a DiagramPanel; both casts throw
        /// otherwise.
        /// </summary>
        protected override void OnDoubleClick(System.EventArgs e) {
            if ((((System.Windows.Forms.MouseEventArgs)(e)).Button == System.Windows.Forms.MouseButtons.Left)) {
                foreach (ShapeObject pobjControl in ((DiagramPanel)(this.Parent)).mobjObjectList) {
                    if ((pobjControl is TableControl)) {
                        continue;
                    }
                    // Shapes with no TObjectRow are left as they are.
                    SchemaDataSet.TObjectRow pobjTableRow = ModelManager.GetTObjectRow(pobjControl.ID);
                    if (((pobjTableRow != null) 
                                && (pobjTableRow.ObjectType == 7))) {
                        pobjControl.SetSelectable(false);
                    }
                }
                // Handlers run while the matching shapes cannot be selected; the second loop below
                // restores the same set.
                this.RaiseDoubleClicked();
                foreach (ShapeObject pobjControl in ((DiagramPanel)(this.Parent)).mobjObjectList) {
                    if ((pobjControl is TableControl)) {
                        continue;
                    }
                    SchemaDataSet.TObjectRow pobjTableRow = ModelManager.GetTObjectRow(pobjControl.ID);
                    if (((pobjTableRow != null) 
                                && (pobjTableRow.ObjectType == 7))) {
                        pobjControl.SetSelectable(true);
                    }
                }
            }
        }
        
        protected override void OnModelChanged() {
            // Any model change triggers a refresh of the whole diagram through the panel.
            this.IDiagramModelObj.RefreshDiagram(1);
        }
        
        public int GetEntityID() {
            return this.EREntityID;
        }
        
        public ERDataSet.TableRow GetTableInfomation() {
            return ModelManager.GetTableRow(this.EREntityID);
        }
        
        /// <summary>
        /// Only updates the row; nothing is repainted here.
        /// </summary>
        public void SetDisplayMode(TableControlEnum pobjTableControlEnum) {
            ERDataSet.TableShapeRow pobjRow = ModelManager.GetTableShapeRow(this.ID);
            pobjRow.DisplayMode = ((int)(pobjTableControlEnum));
        }
        
        public TableControlEnum GetDisplayMode() {
            ERDataSet.TableShapeRow pobjRow = ModelManager.GetTableShapeRow(this.ID);
            return ((TableControlEnum)(pobjRow.DisplayMode));
        }
        
        public override int GetShapeKind() {
            return 3;
        }
        
        public override int GetConnectorCount() {
            return 3;
        }
        
        public override int GetBorderWidth() {
            return 1;
        }
        
        /// <summary>
        /// Clones Pens.Black so that setting DashStyle leaves the shared pen alone; the caller owns
        /// the returned pen. LineStyle is cast straight to DashStyle, so the default 0 set for new
        /// shapes gives Solid.
        /// </summary>
        public override System.Drawing.Pen GetBorderPen() {
            ERDataSet.TableShapeRow pobjRow = ModelManager.GetTableShapeRow(this.ID);
            System.Drawing.Pen pobjReturn = ((System.Drawing.Pen)(System.Drawing.Pens.Black.Clone()));
            pobjReturn.DashStyle = ((System.Drawing.Drawing2D.DashStyle)(pobjRow.LineStyle));
            return pobjReturn;
        }
        
        /// <summary>
        /// Reads ObjectID from the row rather than the EREntityID field; the new-shape constructor
        /// sets both to the same value.
        /// </summary>
        public int GetEREntityID() {
            ERDataSet.TableShapeRow pobjRow = ModelManager.GetTableShapeRow(this.ID);
            return pobjRow.ObjectID;
        }
        
        public override System.Drawing.Pen GetSelectedPen() {
            return ShapeStyles.SelectedPen;
        }
        
        public override System.Drawing.Pen GetFocusedPen() {
            return ShapeStyles.FocusedPen;
        }
        
        public override bool GetIsLock() {
            return false;
        }
        
        /// <summary>
        /// Stores coordinates in scrolled diagram space by adding the scroll offsets. For example,
        /// Left 20 with a horizontal scroll of 100 is saved as 120.
        /// </summary>
        public override void SaveLayout() {
            int pintHScrollValue = 0;
            int pintVScrollValue = 0;
            if ((this.IDiagramModelObj != null)) {
                pintHScrollValue = this.IDiagramModelObj.HorizontalScroll.Value;
                pintVScrollValue = this.IDiagramModelObj.VerticalScroll.Value;
            }
            ERDataSet.TableShapeRow pobjTableInfomation = ModelManager.GetTableShapeRow(this.ID);
            pobjTableInfomation.Left = (this.Left + pintHScrollValue);
            pobjTableInfomation.Top = (this.Top + pintVScrollValue);
            pobjTableInfomation.Width = Width;
            pobjTableInfomation.Height = Height;
            // The z-order is the control's index in the panel's Controls collection.
            pobjTableInfomation.ZOrder = 
                    this.IDiagramModelObj.Controls.GetChildIndex(this);
        }
        
        /// <summary>
        /// Releases the components container created in InitializeComponent before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
        }
    }
}
