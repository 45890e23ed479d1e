/*
 * Builds the entity-definition window in code: a detail panel docked at the top, a five-tab
 * control filling the middle (items grid, SQL text, detail fields, sample data, column relations)
 * and a save/delete/register bar at the bottom. The build method first creates every control. It
 * then suspends layout and begins grid initialisation, and configures each area through small
 * helpers that set position, name, width, header text or click handler. Finally it ends
 * initialisation and resumes layout in matching order. Dispose releases the components container,
 * which owns the clipboard context menu.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
    public sealed partial class frmEntityEdit
    {
        /// <summary>
        /// The container collects components created with it as owner (here the clipboard menu) so
        /// they are released together in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // エンティティ情報
        private System.Windows.Forms.Panel pnlEntity;
        private System.Windows.Forms.Label lblEntityName;
        private System.Windows.Forms.TextBox W_5f07a167427648b38ba34278182336f6_W;
        private System.Windows.Forms.Label lblTableName;
        private System.Windows.Forms.TextBox W_e1fea51389ae48b882171c0a70ef722b_W;
        private System.Windows.Forms.Label lblEntityNo;
        private System.Windows.Forms.TextBox txtEntityNo;
        private System.Windows.Forms.Label lblSchemaName;
        private System.Windows.Forms.TextBox txtSchemaName;
        private System.Windows.Forms.Label lblMasterTable;
        private System.Windows.Forms.ComboBox m_cboMasterTable;
        private System.Windows.Forms.Label lblUpdateLevel;
        private System.Windows.Forms.ComboBox cboDONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR;
        private System.Windows.Forms.Label lblGaiyou;
        private System.Windows.Forms.TextBox txtGaiyou;
        /// <summary>
        /// The output check box starts checked, and the reason text box after it starts hidden.
        /// </summary>
        private System.Windows.Forms.CheckBox W_7b457b87cdb2449cba177a0a79800206_W;
        private System.Windows.Forms.TextBox W_76e2c3b4c0394791801b88f0c0702a76_W;
        private System.Windows.Forms.CheckBox chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR;

        private System.Windows.Forms.TabControl tabControl;

        // 項目
        private System.Windows.Forms.TabPage tabTColumns;
        /// <summary>
        /// The items grid; its column order, set in the build method, fixes the indices the column
        /// constants rely on.
        /// </summary>
        private System.Windows.Forms.DataGridView W_7200e5fced894fe59921cb3c0b2dfbb4_W;
        private System.Windows.Forms.DataGridViewTextBoxColumn colColumnID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsKey;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsFKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn colColumnName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colColumnNameDB;
        private System.Windows.Forms.DataGridViewComboBoxColumn W_969e286485d0400ab532c11d94fbbc01_W;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLength;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsMust;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsUnique;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsAutoIdentity;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colIsIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDefaultValue;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboCodeMaster;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescription;
        private System.Windows.Forms.DataGridViewComboBoxColumn cboDomain;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDomainID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSampleData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colColumnColor;
        private System.Windows.Forms.FlowLayoutPanel pnlColumnButton;
        private System.Windows.Forms.Button cmdIns;
        private System.Windows.Forms.Button cmdDel;
        private System.Windows.Forms.Button cmdJou;
        private System.Windows.Forms.Button cmdGe;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnImportExcel;
        private System.Windows.Forms.Button btnSpecailColumn;
        private System.Windows.Forms.Button btnColumnColor;
        private System.Windows.Forms.Button btnBatchRename;
        private System.Windows.Forms.ContextMenuStrip cmsClipboard;

        // SQL
        private System.Windows.Forms.TabPage tabSql;
        private System.Windows.Forms.TextBox txtSql;

        // 詳細
        private System.Windows.Forms.TabPage tabDetail;
        private System.Windows.Forms.TableLayoutPanel tblDetail;
        private System.Windows.Forms.Label lblTekiyou;
        private System.Windows.Forms.TextBox txtTekiyou;
        private System.Windows.Forms.Label lblNamespace;
        private System.Windows.Forms.TextBox txtNamespace;
        private System.Windows.Forms.Label lblwingdowsNamespace;
        private System.Windows.Forms.TextBox txtwingdowsNamespace;
        private System.Windows.Forms.Label lblwingdowsNamespaceItem;
        private System.Windows.Forms.TextBox txtwingdowsNamespaceItem;
        private System.Windows.Forms.Label lblWindowsParentTable;
        private System.Windows.Forms.TextBox txtWindowsParentTable;
        private System.Windows.Forms.Label lblWindowsWhereKey;
        private System.Windows.Forms.TextBox txtWindowsWhereKey;
        private System.Windows.Forms.Label lblTrigger;
        private System.Windows.Forms.TextBox txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR;
        private System.Windows.Forms.FlowLayoutPanel pnlTriggerButton;
        private System.Windows.Forms.Button btnSQLAsist;
        private System.Windows.Forms.Button btnTekiyouNyuuryoku;

        // サンプルデータ
        private System.Windows.Forms.TabPage tabSample;
        private System.Windows.Forms.DataGridView W_9d58324508dc44aa907df87e40ca9970_W;
        private System.Windows.Forms.FlowLayoutPanel pnlSampleButton;
        private System.Windows.Forms.Button btnLoadSample;
        private System.Windows.Forms.Button btnAddSampleRow;
        private System.Windows.Forms.Button btnDelSampleRow;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;

        // 項目リレーション
        private System.Windows.Forms.TabPage tabColumnRelation;
        private System.Windows.Forms.Panel pnlCR;
        private System.Windows.Forms.ComboBox cboSrcTable;
        private System.Windows.Forms.ListBox lstSrcColumns;
        private System.Windows.Forms.ComboBox cboDesTable;
        private System.Windows.Forms.ListBox W_cda257edcb3b45af86351ecc870c6d22_W;
        private System.Windows.Forms.Button btnAddCR;
        private System.Windows.Forms.Button btnDelCR;
        private System.Windows.Forms.Button btnClearCR;
        private System.Windows.Forms.DataGridView W_dac6d322e6744a6b869efa855e0a96ee_W;

        // ボタン
        private System.Windows.Forms.Panel pnlButton;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDell;
        private System.Windows.Forms.Button cmdTou;

        /// <summary>
        /// The components container is disposed only when disposing is true, meaning the call came
        /// from Dispose() and not from a finalizer. If it was never created, only the base runs,
        /// and the base disposes the form's child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void W_52d501fba5de44da8d70ebcaf3dd9806_W()
        {
            // Every control is created before any is configured, so the lines below can add
            // controls to parents and wire handlers without depending on creation order.
            this.components = new System.ComponentModel.Container();
            this.pnlEntity = new System.Windows.Forms.Panel();
            this.lblEntityName = new System.Windows.Forms.Label();
            this.W_5f07a167427648b38ba34278182336f6_W = new System.Windows.Forms.TextBox();
            this.lblTableName = new System.Windows.Forms.Label();
            this.W_e1fea51389ae48b882171c0a70ef722b_W = new System.Windows.Forms.TextBox();
            this.lblEntityNo = new System.Windows.Forms.Label();
            this.txtEntityNo = new System.Windows.Forms.TextBox();
            this.lblSchemaName = new System.Windows.Forms.Label();
            this.txtSchemaName = new System.Windows.Forms.TextBox();
            this.lblMasterTable = new System.Windows.Forms.Label();
            this.m_cboMasterTable = new System.Windows.Forms.ComboBox();
            this.lblUpdateLevel = new System.Windows.Forms.Label();
            this.cboDONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR = new System.Windows.Forms.ComboBox();
            this.lblGaiyou = new System.Windows.Forms.Label();
            this.txtGaiyou = new System.Windows.Forms.TextBox();
            this.W_7b457b87cdb2449cba177a0a79800206_W = new System.Windows.Forms.CheckBox();
            this.W_76e2c3b4c0394791801b88f0c0702a76_W = new System.Windows.Forms.TextBox();
            this.chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR = new System.Windows.Forms.CheckBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabTColumns = new System.Windows.Forms.TabPage();
            this.W_7200e5fced894fe59921cb3c0b2dfbb4_W = new System.Windows.Forms.DataGridView();
            this.colColumnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsKey = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsFKey = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colColumnNameDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.W_969e286485d0400ab532c11d94fbbc01_W = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colLength = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsMust = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsUnique = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsAutoIdentity = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colIsIndex = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colDefaultValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboCodeMaster = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cboDomain = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colDomainID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSampleData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colColumnColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlColumnButton = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdIns = new System.Windows.Forms.Button();
            this.cmdDel = new System.Windows.Forms.Button();
            this.cmdJou = new System.Windows.Forms.Button();
            this.cmdGe = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnImportExcel = new System.Windows.Forms.Button();
            this.btnSpecailColumn = new System.Windows.Forms.Button();
            this.btnColumnColor = new System.Windows.Forms.Button();
            this.btnBatchRename = new System.Windows.Forms.Button();
            // Passing the container registers the menu with components, so Dispose frees it even
            // though the menu is not in any Controls collection.
            this.cmsClipboard = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tabSql = new System.Windows.Forms.TabPage();
            this.txtSql = new System.Windows.Forms.TextBox();
            this.tabDetail = new System.Windows.Forms.TabPage();
            this.tblDetail = new System.Windows.Forms.TableLayoutPanel();
            this.lblTekiyou = new System.Windows.Forms.Label();
            this.txtTekiyou = new System.Windows.Forms.TextBox();
            this.lblNamespace = new System.Windows.Forms.Label();
            this.txtNamespace = new System.Windows.Forms.TextBox();
            this.lblwingdowsNamespace = new System.Windows.Forms.Label();
            this.txtwingdowsNamespace = new System.Windows.Forms.TextBox();
            this.lblwingdowsNamespaceItem = new System.Windows.Forms.Label();
            this.txtwingdowsNamespaceItem = new System.Windows.Forms.TextBox();
            this.lblWindowsParentTable = new System.Windows.Forms.Label();
            this.txtWindowsParentTable = new System.Windows.Forms.TextBox();
            this.lblWindowsWhereKey = new System.Windows.Forms.Label();
            this.txtWindowsWhereKey = new System.Windows.Forms.TextBox();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR = new System.Windows.Forms.TextBox();
            this.pnlTriggerButton = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSQLAsist = new System.Windows.Forms.Button();
            this.btnTekiyouNyuuryoku = new System.Windows.Forms.Button();
            this.tabSample = new System.Windows.Forms.TabPage();
            this.W_9d58324508dc44aa907df87e40ca9970_W = new System.Windows.Forms.DataGridView();
            this.pnlSampleButton = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLoadSample = new System.Windows.Forms.Button();
            this.btnAddSampleRow = new System.Windows.Forms.Button();
            this.btnDelSampleRow = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.tabColumnRelation = new System.Windows.Forms.TabPage();
            this.pnlCR = new System.Windows.Forms.Panel();
            this.cboSrcTable = new System.Windows.Forms.ComboBox();
            this.lstSrcColumns = new System.Windows.Forms.ListBox();
            this.cboDesTable = new System.Windows.Forms.ComboBox();
            this.W_cda257edcb3b45af86351ecc870c6d22_W = new System.Windows.Forms.ListBox();
            this.btnAddCR = new System.Windows.Forms.Button();
            this.btnDelCR = new System.Windows.Forms.Button();
            this.btnClearCR = new System.Windows.Forms.Button();
            this.W_dac6d322e6744a6b869efa855e0a96ee_W = new System.Windows.Forms.DataGridView();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDell = new System.Windows.Forms.Button();
            this.cmdTou = new System.Windows.Forms.Button();
            // Layout is suspended on each container, and BeginInit is called on the three grids,
            // so the many property changes below do not each trigger a layout pass or grid setup.
            // Each call is matched by ResumeLayout or EndInit at the end of this method; a
            // container left suspended would not lay out its children.
            this.pnlEntity.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabTColumns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.W_7200e5fced894fe59921cb3c0b2dfbb4_W)).BeginInit();
            this.pnlColumnButton.SuspendLayout();
            this.tabSql.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tblDetail.SuspendLayout();
            this.pnlTriggerButton.SuspendLayout();
            this.tabSample.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.W_9d58324508dc44aa907df87e40ca9970_W)).BeginInit();
            this.pnlSampleButton.SuspendLayout();
            this.tabColumnRelation.SuspendLayout();
            this.pnlCR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.W_dac6d322e6744a6b869efa855e0a96ee_W)).BeginInit();
            this.pnlButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEntity
            // 
            this.pnlEntity.Controls.Add(this.lblEntityName);
            this.pnlEntity.Controls.Add(this.W_5f07a167427648b38ba34278182336f6_W);
            this.pnlEntity.Controls.Add(this.lblTableName);
            this.pnlEntity.Controls.Add(this.W_e1fea51389ae48b882171c0a70ef722b_W);
            this.pnlEntity.Controls.Add(this.lblEntityNo);
            this.pnlEntity.Controls.Add(this.txtEntityNo);
            this.pnlEntity.Controls.Add(this.lblSchemaName);
            this.pnlEntity.Controls.Add(this.txtSchemaName);
            this.pnlEntity.Controls.Add(this.lblMasterTable);
            this.pnlEntity.Controls.Add(this.m_cboMasterTable);
            this.pnlEntity.Controls.Add(this.lblUpdateLevel);
            this.pnlEntity.Controls.Add(this.cboDONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR);
            this.pnlEntity.Controls.Add(this.lblGaiyou);
            this.pnlEntity.Controls.Add(this.txtGaiyou);
            this.pnlEntity.Controls.Add(this.W_7b457b87cdb2449cba177a0a79800206_W);
            this.pnlEntity.Controls.Add(this.W_76e2c3b4c0394791801b88f0c0702a76_W);
            this.pnlEntity.Controls.Add(this.chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR);
            // The top panel takes the full width and 112 pixels of height; its children are placed
            // by absolute coordinates.
            this.pnlEntity.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEntity.Name = "pnlEntity";
            this.pnlEntity.Size = new System.Drawing.Size(960, 112);
            // Fields sit on three rows (box y 9, 37, 65), with each label 3 pixels lower than its
            // box. Labels start at x 12, 390 and 760; boxes start at x 110, 480 and 800 or 840.
            this.SetLabel(this.lblEntityName, "エンティティ名", 12, 12);
            this.SetBox(this.W_5f07a167427648b38ba34278182336f6_W, "W_5f07a167427648b38ba34278182336f6_W", 110, 9, 260);
            this.SetLabel(this.lblTableName, "テーブル名", 390, 12);
            this.SetBox(this.W_e1fea51389ae48b882171c0a70ef722b_W, "W_e1fea51389ae48b882171c0a70ef722b_W", 480, 9, 260);
            this.SetLabel(this.lblEntityNo, "No", 760, 12);
            this.SetBox(this.txtEntityNo, "txtEntityNo", 800, 9, 60);
            // The No field is display-only; its value can only be set from code.
            this.txtEntityNo.ReadOnly = true;
            this.SetLabel(this.lblSchemaName, "スキーマ名", 12, 40);
            this.SetBox(this.txtSchemaName, "txtSchemaName", 110, 37, 260);
            this.SetLabel(this.lblMasterTable, "グループ", 390, 40);
            // DropDownList allows only items from the list, with no free text. The style is set
            // before SetBox, which does not touch it.
            this.m_cboMasterTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SetBox(this.m_cboMasterTable, "m_cboMasterTable", 480, 37, 260);
            this.SetLabel(this.lblUpdateLevel, "更新権限", 760, 40);
            this.cboDONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SetBox(this.cboDONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR, "cboDONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR", 840, 37, 80);
            this.SetLabel(this.lblGaiyou, "概要", 12, 68);
            this.SetBox(this.txtGaiyou, "txtGaiyou", 110, 65, 630);
            this.W_7b457b87cdb2449cba177a0a79800206_W.AutoSize = true;
            // Checked is set before the CheckedChanged handler is subscribed two lines below, so
            // this starting value does not raise the handler.
            this.W_7b457b87cdb2449cba177a0a79800206_W.Checked = true;
            this.W_7b457b87cdb2449cba177a0a79800206_W.Location = new System.Drawing.Point(12, 90);
            this.W_7b457b87cdb2449cba177a0a79800206_W.Name = "W_7b457b87cdb2449cba177a0a79800206_W";
            this.W_7b457b87cdb2449cba177a0a79800206_W.Text = "出力対象";
            this.W_7b457b87cdb2449cba177a0a79800206_W.CheckedChanged += new System.EventHandler(this.W_7b457b87cdb2449cba177a0a79800206_W_CheckedChanged);
            this.SetBox(this.W_76e2c3b4c0394791801b88f0c0702a76_W, "W_76e2c3b4c0394791801b88f0c0702a76_W", 110, 88, 630);
            // The reason box shares the output check box's row at y 88–90 and is hidden when the
            // form is built.
            this.W_76e2c3b4c0394791801b88f0c0702a76_W.Visible = false;
            this.chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR.AutoSize = true;
            // The data-identification check box sits at the right of the third row, beside the
            // overview box.
            this.chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR.Location = new System.Drawing.Point(760, 68);
            this.chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR.Name = "chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR";
            this.chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR.Text = "データ特定";
            // The name box has two Leave handlers; they run in subscription order, the first one
            // before txtEntityName_Leave.
            this.W_5f07a167427648b38ba34278182336f6_W.Leave += new System.EventHandler(this.W_5f07a167427648b38ba34278182336f6_W_Leave);
            this.W_5f07a167427648b38ba34278182336f6_W.Leave += new System.EventHandler(this.txtEntityName_Leave);
            this.W_e1fea51389ae48b882171c0a70ef722b_W.Leave += new System.EventHandler(this.W_e1fea51389ae48b882171c0a70ef722b_W_Leave);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabTColumns);
            this.tabControl.Controls.Add(this.tabSql);
            this.tabControl.Controls.Add(this.tabDetail);
            this.tabControl.Controls.Add(this.tabSample);
            this.tabControl.Controls.Add(this.tabColumnRelation);
            // The tab control fills whatever space the top and bottom panels leave; see the add
            // order at the end of the method.
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            // The first tab is selected before SelectedIndexChanged is subscribed, so this initial
            // selection does not raise the handler.
            this.tabControl.SelectedIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabTColumns
            // 
            this.tabTColumns.Controls.Add(this.W_7200e5fced894fe59921cb3c0b2dfbb4_W);
            this.tabTColumns.Controls.Add(this.pnlColumnButton);
            this.tabTColumns.Name = "tabTColumns";
            this.tabTColumns.Text = "項目";
            // 
            // W_7200e5fced894fe59921cb3c0b2dfbb4_W (項目グリッド)
            // 
            this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.AllowUserToAddRows = false;
            // The add order fixes the indices: ID 0, PK 1, FK 2, logical name 3, physical name 4,
            // data type 5, length 6, required 7, unique 8, auto number 9, index 10, default 11,
            // code master 12, description 13, domain 14, DomainID 15, SampleData 16, ColumnColor
            // 17.
            this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colColumnID, this.colIsKey, this.colIsFKey, this.colColumnName, this.colColumnNameDB,
            this.W_969e286485d0400ab532c11d94fbbc01_W, this.colLength, this.colIsMust, this.colIsUnique,
            this.colIsAutoIdentity, this.colIsIndex, this.colDefaultValue, this.cboCodeMaster, this.colDescription,
            this.cboDomain, this.colDomainID, this.colSampleData, this.colColumnColor});
            this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.Dock = System.Windows.Forms.DockStyle.Fill;
            this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.Name = "W_7200e5fced894fe59921cb3c0b2dfbb4_W";
            this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.RowHeadersWidth = 24;
            // Cell clicks, editing-control display and key previews in the items grid are routed
            // to handlers on this form.
            this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvColumns_CellClick);
            this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvColumns_EditingControlShowing);
            this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.W_7200e5fced894fe59921cb3c0b2dfbb4_W_PreviewKeyDown);
            // The last argument sets visibility. ID, DomainID, SampleData and ColumnColor are
            // hidden, but their cells still hold values that code reads by index.
            this.SetColumn(this.colColumnID, "colColumnID", "ID", 40, false);
            this.SetColumn(this.colIsKey, "colIsKey", "PK", 32, true);
            this.SetColumn(this.colIsFKey, "colIsFKey", "FK", 32, true);
            this.SetColumn(this.colColumnName, "colColumnName", "論理名", 140, true);
            this.SetColumn(this.colColumnNameDB, "colColumnNameDB", "物理名", 140, true);
            this.SetColumn(this.W_969e286485d0400ab532c11d94fbbc01_W, "W_969e286485d0400ab532c11d94fbbc01_W", "データ型", 100, true);
            this.SetColumn(this.colLength, "colLength", "長さ", 56, true);
            this.SetColumn(this.colIsMust, "colIsMust", "必須", 40, true);
            this.SetColumn(this.colIsUnique, "colIsUnique", "一意", 40, true);
            this.SetColumn(this.colIsAutoIdentity, "colIsAutoIdentity", "自動採番", 56, true);
            this.SetColumn(this.colIsIndex, "colIsIndex", "索引", 40, true);
            this.SetColumn(this.colDefaultValue, "colDefaultValue", "初期値", 80, true);
            this.SetColumn(this.cboCodeMaster, "cboCodeMaster", "コードマスタ", 100, true);
            this.SetColumn(this.colDescription, "colDescription", "説明", 160, true);
            this.SetColumn(this.cboDomain, "cboDomain", "ドメイン", 100, true);
            this.SetColumn(this.colDomainID, "colDomainID", "DomainID", 40, false);
            this.SetColumn(this.colSampleData, "colSampleData", "SampleData", 40, false);
            this.SetColumn(this.colColumnColor, "colColumnColor", "ColumnColor", 40, false);
            // The ID column cannot be edited in the grid, so IDs change only when code writes
            // them.
            this.colColumnID.ReadOnly = true;
            // 
            // pnlColumnButton
            // 
            this.pnlColumnButton.Controls.Add(this.cmdIns);
            this.pnlColumnButton.Controls.Add(this.cmdDel);
            this.pnlColumnButton.Controls.Add(this.cmdJou);
            this.pnlColumnButton.Controls.Add(this.cmdGe);
            this.pnlColumnButton.Controls.Add(this.btnImport);
            this.pnlColumnButton.Controls.Add(this.btnImportExcel);
            this.pnlColumnButton.Controls.Add(this.btnSpecailColumn);
            this.pnlColumnButton.Controls.Add(this.btnColumnColor);
            this.pnlColumnButton.Controls.Add(this.btnBatchRename);
            // The button strip is 32 pixels high. As a FlowLayoutPanel, it places its buttons left
            // to right in the order they were added above.
            this.pnlColumnButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlColumnButton.Name = "pnlColumnButton";
            this.pnlColumnButton.Size = new System.Drawing.Size(940, 32);
            // Each SetButton call adds one Click subscription, so a button set up twice would run
            // its handler twice per click.
            this.SetButton(this.cmdIns, "cmdIns", "行追加", new System.EventHandler(this.cmdIns_Click));
            this.SetButton(this.cmdDel, "cmdDel", "行削除", new System.EventHandler(this.cmdDel_Click));
            this.SetButton(this.cmdJou, "cmdJou", "↑", new System.EventHandler(this.cmdJou_Click));
            this.SetButton(this.cmdGe, "cmdGe", "↓", new System.EventHandler(this.cmdGe_Click));
            this.SetButton(this.btnImport, "btnImport", "CSV取込", new System.EventHandler(this.btnImport_Click));
            this.SetButton(this.btnImportExcel, "btnImportExcel", "Excel取込", new System.EventHandler(this.W_ea80161bdc90425faae9088f234c0e7c_W));
            this.SetButton(this.btnSpecailColumn, "btnSpecailColumn", "特殊項目", new System.EventHandler(this.btnSpecailColumn_Click));
            this.SetButton(this.btnColumnColor, "btnColumnColor", "項目色", new System.EventHandler(this.btnColumnColor_Click));
            this.SetButton(this.btnBatchRename, "btnBatchRename", "一括名称変更", new System.EventHandler(this.W_65e0951bb04344c9a1f0205b8060fe90_W));
            this.cmsClipboard.Name = "cmsClipboard";
            // 
            // tabSql
            // 
            this.tabSql.Controls.Add(this.txtSql);
            this.tabSql.Name = "tabSql";
            this.tabSql.Text = "SQL";
            // The SQL box fills its tab as a multi-line editor with both scroll bars, and its key
            // presses go to txtSql_KeyDown.
            this.txtSql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSql.Multiline = true;
            this.txtSql.Name = "txtSql";
            this.txtSql.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSql.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSql_KeyDown);
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.tblDetail);
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.Text = "詳細";
            // The detail table has a 160-pixel label column and gives all remaining width to the
            // boxes.
            this.tblDetail.ColumnCount = 2;
            this.tblDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tblDetail.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblDetail.Name = "tblDetail";
            // Each call takes the next table row, so the calls run in display order. The 80 and
            // 160 heights give multi-line boxes; 24 gives a single line.
            this.AddDetailRow(this.lblTekiyou, "説明", this.txtTekiyou, "txtTekiyou", 80);
            this.AddDetailRow(this.lblNamespace, "Webバインド元", this.txtNamespace, "txtNamespace", 24);
            this.AddDetailRow(this.lblwingdowsNamespace, "Windowsバインド元", this.txtwingdowsNamespace, "txtwingdowsNamespace", 24);
            this.AddDetailRow(this.lblwingdowsNamespaceItem, "Windows段階選択バインド元", this.txtwingdowsNamespaceItem, "txtwingdowsNamespaceItem", 24);
            this.AddDetailRow(this.lblWindowsParentTable, "Windows親テーブル", this.txtWindowsParentTable, "txtWindowsParentTable", 24);
            this.AddDetailRow(this.lblWindowsWhereKey, "Windows Where取得キー", this.txtWindowsWhereKey, "txtWindowsWhereKey", 24);
            this.AddDetailRow(this.lblTrigger, "更新トリガ", this.txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR, "txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR", 160);
            // After the seven detail rows (0–6), the trigger button panel goes into column 1 of
            // row 7, and RowCount becomes 8. No RowStyle is added for this row.
            this.tblDetail.Controls.Add(this.pnlTriggerButton, 1, this.tblDetail.RowCount);
            this.tblDetail.RowCount++;
            this.pnlTriggerButton.Controls.Add(this.btnSQLAsist);
            this.pnlTriggerButton.Controls.Add(this.btnTekiyouNyuuryoku);
            this.pnlTriggerButton.AutoSize = true;
            this.pnlTriggerButton.Name = "pnlTriggerButton";
            // Both trigger buttons flow left to right inside the auto-sized panel, below the
            // update trigger box.
            this.SetButton(this.btnSQLAsist, "btnSQLAsist", "SQLアシスト", new System.EventHandler(this.btnSQLAsist_Click_1));
            this.SetButton(this.btnTekiyouNyuuryoku, "btnTekiyouNyuuryoku", "SQL実行", new System.EventHandler(this.btnTekiyouNyuuryoku_Click));
            this.txtTekiyou.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTekiyou_KeyDown);
            this.txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR_KeyDown);
            // 
            // tabSample
            // 
            this.tabSample.Controls.Add(this.W_9d58324508dc44aa907df87e40ca9970_W);
            this.tabSample.Controls.Add(this.pnlSampleButton);
            this.tabSample.Name = "tabSample";
            this.tabSample.Text = "サンプルデータ";
            // The sample grid gets no columns here and has no blank new row, so its rows and
            // columns come only from code.
            this.W_9d58324508dc44aa907df87e40ca9970_W.AllowUserToAddRows = false;
            this.W_9d58324508dc44aa907df87e40ca9970_W.Dock = System.Windows.Forms.DockStyle.Fill;
            this.W_9d58324508dc44aa907df87e40ca9970_W.Name = "W_9d58324508dc44aa907df87e40ca9970_W";
            this.pnlSampleButton.Controls.Add(this.btnLoadSample);
            this.pnlSampleButton.Controls.Add(this.btnAddSampleRow);
            this.pnlSampleButton.Controls.Add(this.btnDelSampleRow);
            this.pnlSampleButton.Controls.Add(this.btnUp);
            this.pnlSampleButton.Controls.Add(this.btnDown);
            this.pnlSampleButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSampleButton.Name = "pnlSampleButton";
            this.pnlSampleButton.Size = new System.Drawing.Size(940, 32);
            this.SetButton(this.btnLoadSample, "btnLoadSample", "読込", new System.EventHandler(this.btnLoadSample_Click));
            this.SetButton(this.btnAddSampleRow, "btnAddSampleRow", "行追加", new System.EventHandler(this.btnAddSampleRow_Click));
            this.SetButton(this.btnDelSampleRow, "btnDelSampleRow", "行削除", new System.EventHandler(this.btnDelSampleRow_Click));
            this.SetButton(this.btnUp, "btnUp", "↑", new System.EventHandler(this.btnUp_Click));
            this.SetButton(this.btnDown, "btnDown", "↓", new System.EventHandler(this.btnDown_Click));
            // 
            // tabColumnRelation
            // 
            this.tabColumnRelation.Controls.Add(this.W_dac6d322e6744a6b869efa855e0a96ee_W);
            this.tabColumnRelation.Controls.Add(this.pnlCR);
            this.tabColumnRelation.Name = "tabColumnRelation";
            this.tabColumnRelation.Text = "項目リレーション";
            this.pnlCR.Controls.Add(this.cboSrcTable);
            this.pnlCR.Controls.Add(this.lstSrcColumns);
            this.pnlCR.Controls.Add(this.cboDesTable);
            this.pnlCR.Controls.Add(this.W_cda257edcb3b45af86351ecc870c6d22_W);
            this.pnlCR.Controls.Add(this.btnAddCR);
            this.pnlCR.Controls.Add(this.btnDelCR);
            this.pnlCR.Controls.Add(this.btnClearCR);
            this.pnlCR.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCR.Name = "pnlCR";
            this.pnlCR.Size = new System.Drawing.Size(940, 170);
            // Both table pickers only accept list entries. Each list box sits under its picker, at
            // x 8 for the source side and x 360 for the destination side.
            this.cboSrcTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SetBox(this.cboSrcTable, "cboSrcTable", 8, 8, 240);
            this.SetBox(this.lstSrcColumns, "lstSrcColumns", 8, 36, 240);
            // SetBox sets only position, name and width, so each list box's 124-pixel height is
            // set separately.
            this.lstSrcColumns.Height = 124;
            this.cboDesTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SetBox(this.cboDesTable, "cboDesTable", 360, 8, 240);
            this.SetBox(this.W_cda257edcb3b45af86351ecc870c6d22_W, "W_cda257edcb3b45af86351ecc870c6d22_W", 360, 36, 240);
            this.W_cda257edcb3b45af86351ecc870c6d22_W.Height = 124;
            // Changing the destination table raises cboDesTable_SelectedIndexChanged.
            this.cboDesTable.SelectedIndexChanged += new System.EventHandler(this.cboDesTable_SelectedIndexChanged);
            this.SetButton(this.btnAddCR, "btnAddCR", "→ 追加", new System.EventHandler(this.btnAddCR_Click));
            // SetButton does not position a button, so the add, delete and clear-all buttons in
            // this panel get their Location afterwards.
            this.btnAddCR.Location = new System.Drawing.Point(260, 60);
            this.SetButton(this.btnDelCR, "btnDelCR", "削除", new System.EventHandler(this.btnDelCR_Click));
            this.btnDelCR.Location = new System.Drawing.Point(620, 36);
            this.SetButton(this.btnClearCR, "btnClearCR", "全削除", new System.EventHandler(this.btnClearCR_Click));
            this.btnClearCR.Location = new System.Drawing.Point(620, 68);
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.AllowUserToAddRows = false;
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Dock = System.Windows.Forms.DockStyle.Fill;
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Name = "W_dac6d322e6744a6b869efa855e0a96ee_W";
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // Columns are added by name: the four ID columns sit at 0–3, the display names at 4–7,
            // the line colour at 8 and the picker button at 9.
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add("colSrcEntityID", "SrcEntityID");
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add("colSrcColumnID", "SrcColumnID");
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add("colDesEntityID", "DesEntityID");
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add("colDesColumnID", "DesColumnID");
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add("colSrcEntityName", "元テーブル");
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add("colSrcColumnName", "元項目");
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add("colDesEntityName", "先テーブル");
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add("colDesColumnName", "先項目");
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add("colCRLineColor", "線の色");
            // With UseColumnTextForButtonValue set, every row's button shows "..." whatever the
            // cell's value.
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns.Add(new System.Windows.Forms.DataGridViewButtonColumn() { Name = "colCRLineColorSelect", HeaderText = "", Text = "...", UseColumnTextForButtonValue = true, Width = 32 });
            // This loop hides the first four columns (the IDs), which stay readable from code
            // while only the names and colour are shown.
            for (int i = 0; i < 4; i++)
            {
                this.W_dac6d322e6744a6b869efa855e0a96ee_W.Columns[i].Visible = false;
            }
            // Clicks in the relation grid, including on the "..." button, go to
            // dgvColumnRelation_CellClick.
            this.W_dac6d322e6744a6b869efa855e0a96ee_W.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvColumnRelation_CellClick);
            // 
            // pnlButton
            // 
            this.pnlButton.Controls.Add(this.btnSave);
            this.pnlButton.Controls.Add(this.btnDell);
            this.pnlButton.Controls.Add(this.cmdTou);
            // The bottom bar is 40 pixels high, with its three buttons placed by absolute x
            // positions 640, 740 and 840.
            this.pnlButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(960, 40);
            this.pnlButton.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlButton_Paint);
            this.SetButton(this.btnSave, "btnSave", "保存", new System.EventHandler(this.btnSave_Click));
            this.btnSave.Location = new System.Drawing.Point(640, 8);
            this.SetButton(this.btnDell, "btnDell", "削除", new System.EventHandler(this.btnDell_Click));
            this.btnDell.Location = new System.Drawing.Point(740, 8);
            // The delete button starts disabled, so it cannot be clicked until code enables it.
            this.btnDell.Enabled = false;
            this.SetButton(this.cmdTou, "cmdTou", "登録", new System.EventHandler(this.cmdTou_Click));
            this.cmdTou.Location = new System.Drawing.Point(840, 8);
            // 
            // frmEntityEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(960, 640);
            // The Fill tab control is added first and the top panel last. Docking runs in reverse
            // of add order, so the top and bottom panels take their edges before the tab control
            // fills the rest. Adding the tab control last would let it lie under the panels.
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnlEntity);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            // The window can be resized but has no minimize button.
            this.MinimizeBox = false;
            this.Name = "W_c723752437544513b78779e5beec9faa_W";
            this.Text = "エンティティ定義";
            // Closing, key presses on the form and first load are handled by the form's own
            // handlers.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEntityEdit_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EntityConfigForm_KeyDown);
            this.Load += new System.EventHandler(this.frmEntityEdit_Load);
            // ResumeLayout(false) does not lay out at once. PerformLayout then forces one pass for
            // containers whose children were positioned or docked while layout was suspended.
            this.pnlEntity.ResumeLayout(false);
            this.pnlEntity.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabTColumns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.W_7200e5fced894fe59921cb3c0b2dfbb4_W)).EndInit();
            this.pnlColumnButton.ResumeLayout(false);
            this.tabSql.ResumeLayout(false);
            this.tabSql.PerformLayout();
            this.tabDetail.ResumeLayout(false);
            this.tblDetail.ResumeLayout(false);
            this.tblDetail.PerformLayout();
            this.pnlTriggerButton.ResumeLayout(false);
            this.tabSample.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.W_9d58324508dc44aa907df87e40ca9970_W)).EndInit();
            this.pnlSampleButton.ResumeLayout(false);
            this.tabColumnRelation.ResumeLayout(false);
            this.pnlCR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.W_dac6d322e6744a6b869efa855e0a96ee_W)).EndInit();
            this.pnlButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A label sizes to its text and is placed at the given point.
        /// </summary>
        private void SetLabel(System.Windows.Forms.Label pobjLabel, string pstrText, int pintX, int pintY)
        {
            pobjLabel.AutoSize = true;
            pobjLabel.Location = new System.Drawing.Point(pintX, pintY);
            pobjLabel.Text = pstrText;
        }

        /// <summary>
        /// Sets position, name and width. Height is left at the control's default, which is why
        /// list boxes set theirs separately.
        /// </summary>
        private void SetBox(System.Windows.Forms.Control pobjControl, string pstrName, int pintX, int pintY, int pintWidth)
        {
            pobjControl.Location = new System.Drawing.Point(pintX, pintY);
            pobjControl.Name = pstrName;
            pobjControl.Width = pintWidth;
        }

        /// <summary>
        /// The button sizes to its text and gets one more Click subscription. Position is left to
        /// the caller or, inside a FlowLayoutPanel, to the panel.
        /// </summary>
        private void SetButton(System.Windows.Forms.Button pobjButton, string pstrName, string pstrText, System.EventHandler pobjClick)
        {
            pobjButton.AutoSize = true;
            pobjButton.Name = pstrName;
            pobjButton.Text = pstrText;
            pobjButton.Click += pobjClick;
        }

        /// <summary>
        /// Sets a grid column's name, header, width and visibility. A hidden column keeps its index
        /// and cell values.
        /// </summary>
        private void SetColumn(System.Windows.Forms.DataGridViewColumn pobjColumn, string pstrName, string pstrHeader, int pintWidth, bool pblnVisible)
        {
            pobjColumn.Name = pstrName;
            pobjColumn.HeaderText = pstrHeader;
            pobjColumn.Width = pintWidth;
            pobjColumn.Visible = pblnVisible;
        }

        /// <summary>
        /// Appends one label/box pair as a new table row. With height 80, the box becomes
        /// multi-line with a vertical scroll bar in an 86-pixel row; with height 24, it stays
        /// single-line in a 30-pixel row.
        /// </summary>
        private void AddDetailRow(System.Windows.Forms.Label pobjLabel, string pstrText, System.Windows.Forms.TextBox pobjBox, string pstrName, int pintHeight)
        {
            pobjLabel.AutoSize = true;
            pobjLabel.Text = pstrText;
            pobjBox.Name = pstrName;
            pobjBox.Dock = System.Windows.Forms.DockStyle.Fill;
            // Only heights above 24 make a multi-line box, so exactly 24 stays single-line.
            pobjBox.Multiline = pintHeight > 24;
            pobjBox.ScrollBars = pintHeight > 24 ? System.Windows.Forms.ScrollBars.Vertical : System.Windows.Forms.ScrollBars.None;
            // Six pixels are added to the box height so the row has room around the docked box.
            this.tblDetail.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, pintHeight + 6));
            // The pair goes into the row numbered by the current RowCount, which is then
            // incremented. Callers must therefore add rows in display order, and anything placed
            // after them uses the updated count.
            this.tblDetail.Controls.Add(pobjLabel, 0, this.tblDetail.RowCount);
            this.tblDetail.Controls.Add(pobjBox, 1, this.tblDetail.RowCount);
            this.tblDetail.RowCount++;
        }
    }
}
