namespace TalroLin
{
    partial class FrmDiagram
    {
        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDiagram));
            this.tbStripContainer = new System.Windows.Forms.ToolStripContainer();
            this.W_5a208e5ed1824e288ecde83047aa8300_W = new DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR();
            this.tbERModel = new System.Windows.Forms.ToolStrip();
            this.tbTableNew = new System.Windows.Forms.ToolStripButton();
            this.tbRelation = new System.Windows.Forms.ToolStripButton();
            this.tbLine = new System.Windows.Forms.ToolStripButton();
            this.tbOre2Line = new System.Windows.Forms.ToolStripButton();
            this.tbGyomuForm = new System.Windows.Forms.ToolStripButton();
            this.tbRectangle = new System.Windows.Forms.ToolStripButton();
            this.tbComment = new System.Windows.Forms.ToolStripButton();
            this.tbDatabase = new System.Windows.Forms.ToolStripButton();
            this.tbRegion = new System.Windows.Forms.ToolStripButton();
            this.tbSwimLine = new System.Windows.Forms.ToolStripButton();
            this.tbShape = new System.Windows.Forms.ToolStripSplitButton();
            this.tbBCircleRectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBJyoGenRectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBCircle = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBArrowTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBArrowBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBArrowLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBArrowRight = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBLeft5Corner = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBRight5Corner = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBPortletFrame = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBPackage = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBImageAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGyomu = new System.Windows.Forms.ToolStripSplitButton();
            this.tbGActor = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGUseCase = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGTaisyogaikino = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGGyomu = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGGyomuData = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGHitodeSagyo = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGSystemSagyo = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGSystemKino = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGForm = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGComponent = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBReport = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGMail = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGComputer = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGBeginPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGEndPoint = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGBunki = new System.Windows.Forms.ToolStripMenuItem();
            this.tbGSubModel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbBHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tbLocalImages = new System.Windows.Forms.ToolStripDropDownButton();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbObjCopy = new System.Windows.Forms.ToolStripButton();
            this.tbObjPaste = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tbGridAlignment = new System.Windows.Forms.ToolStripButton();
            this.tbColumnReligion = new System.Windows.Forms.ToolStripButton();
            this.tbLock = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tbZoom = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuTo25 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTo50 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTo100 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTo150 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTo200 = new System.Windows.Forms.ToolStripMenuItem();
            this.tbAlignment = new System.Windows.Forms.ToolStripSplitButton();
            this.mnuALeft = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAHorizontalCenter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuARight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuATop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAVirticalMiddle = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuABottom = new System.Windows.Forms.ToolStripMenuItem();
            this.tbBringSend = new System.Windows.Forms.ToolStripSplitButton();
            this.mnuBringToFront = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSendToBack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbSaveImage = new System.Windows.Forms.ToolStripButton();
            this.tbPrint = new System.Windows.Forms.ToolStripButton();
            this.tbPreviewWindow = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tbGuide = new System.Windows.Forms.ToolStripButton();
            this.tbSystemSagyo = new System.Windows.Forms.ToolStripButton();
            this.tbSystemKino = new System.Windows.Forms.ToolStripButton();
            this.tbStripContainer.ContentPanel.SuspendLayout();
            this.tbStripContainer.LeftToolStripPanel.SuspendLayout();
            this.tbStripContainer.SuspendLayout();
            this.tbERModel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbStripContainer
            // 
            this.tbStripContainer.BottomToolStripPanel.BackColor = System.Drawing.Color.Silver;
            this.tbStripContainer.BottomToolStripPanelVisible = false;
            this.tbStripContainer.ContentPanel.Controls.Add(this.W_5a208e5ed1824e288ecde83047aa8300_W);
            this.tbStripContainer.ContentPanel.Size = new System.Drawing.Size(883, 705);
            this.tbStripContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbStripContainer.LeftToolStripPanel.BackColor = System.Drawing.Color.Silver;
            this.tbStripContainer.LeftToolStripPanel.Controls.Add(this.tbERModel);
            this.tbStripContainer.Location = new System.Drawing.Point(0, 0);
            this.tbStripContainer.Name = "tbStripContainer";
            this.tbStripContainer.RightToolStripPanel.BackColor = System.Drawing.Color.Silver;
            this.tbStripContainer.RightToolStripPanelVisible = false;
            this.tbStripContainer.Size = new System.Drawing.Size(916, 705);
            this.tbStripContainer.TabIndex = 0;
            this.tbStripContainer.Text = "toolStripContainer1";
            this.tbStripContainer.TopToolStripPanel.BackColor = System.Drawing.Color.Silver;
            this.tbStripContainer.TopToolStripPanelVisible = false;
            // 
            // W_5a208e5ed1824e288ecde83047aa8300_W
            // 
            this.W_5a208e5ed1824e288ecde83047aa8300_W.AllowDrop = true;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.AutoScroll = true;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.AutoScrollMinSize = new System.Drawing.Size(3200, 2400);
            this.W_5a208e5ed1824e288ecde83047aa8300_W.BackColor = System.Drawing.Color.White;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.CRLineColor = "DarkCyan";
            this.W_5a208e5ed1824e288ecde83047aa8300_W.DONT_DISASSEMBLE_MEa91f06ee63124a04a7e69e3ea184795cMELVODOR = "White";
            this.W_5a208e5ed1824e288ecde83047aa8300_W.Dock = System.Windows.Forms.DockStyle.Fill;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.GridAlignmentKijyun = AnchorPosition.LeftTop;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.IsGridAlignment = false;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.W_f26877a2d9124b4d8b30c4584dd503d4_W = false;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.IsLock = false;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.IsShowCR = false;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.Location = new System.Drawing.Point(0, 0);
            this.W_5a208e5ed1824e288ecde83047aa8300_W.Name = "W_5a208e5ed1824e288ecde83047aa8300_W";
            this.W_5a208e5ed1824e288ecde83047aa8300_W.Size = new System.Drawing.Size(883, 705);
            this.W_5a208e5ed1824e288ecde83047aa8300_W.TabIndex = 0;
            this.W_5a208e5ed1824e288ecde83047aa8300_W.DragDrop += new System.Windows.Forms.DragEventHandler(this.Diagram_DragDrop);
            this.W_5a208e5ed1824e288ecde83047aa8300_W.DragEnter += new System.Windows.Forms.DragEventHandler(this.Diagram_DragEnter);
            // 
            // tbERModel
            // 
            this.tbERModel.Dock = System.Windows.Forms.DockStyle.None;
            this.tbERModel.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.tbERModel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbRelation,
            this.tbLine,
            this.tbOre2Line,
            this.tbTableNew,
            this.tbSystemSagyo,
            this.tbSystemKino,
            this.tbGyomuForm,
            this.tbRectangle,
            this.tbComment,
            this.tbDatabase,
            this.tbRegion,
            this.tbSwimLine,
            this.tbShape,
            this.tbGyomu,
            this.tbLocalImages,
            this.toolStripSeparator1,
            this.tbObjCopy,
            this.tbObjPaste,
            this.toolStripSeparator3,
            this.tbGridAlignment,
            this.tbColumnReligion,
            this.tbLock,
            this.toolStripSeparator4,
            this.tbZoom,
            this.tbAlignment,
            this.tbBringSend,
            this.toolStripSeparator2,
            this.tbSaveImage,
            this.tbPrint,
            this.tbPreviewWindow,
            this.toolStripSeparator5,
            this.tbGuide});
            this.tbERModel.Location = new System.Drawing.Point(0, 3);
            this.tbERModel.Name = "tbERModel";
            this.tbERModel.Size = new System.Drawing.Size(33, 679);
            this.tbERModel.TabIndex = 0;
            this.tbERModel.Text = "toolStrip1";
            // 
            // tbTableNew
            // 
            this.tbTableNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbTableNew.Image = ((System.Drawing.Image)(resources.GetObject("tbTableNew.Image")));
            this.tbTableNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbTableNew.Name = "tbTableNew";
            this.tbTableNew.Size = new System.Drawing.Size(31, 20);
            this.tbTableNew.ToolTipText = "テーブル新規";
            this.tbTableNew.Click += new System.EventHandler(this.tbTableNew_Click);
            // 
            // tbRelation
            // 
            this.tbRelation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbRelation.Image = ((System.Drawing.Image)(resources.GetObject("tbRelation.Image")));
            this.tbRelation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbRelation.Name = "tbRelation";
            this.tbRelation.Size = new System.Drawing.Size(31, 20);
            this.tbRelation.Text = "リレーションシップ";
            this.tbRelation.Click += new System.EventHandler(this.tbRelation_Click);
            // 
            // tbLine
            // 
            this.tbLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbLine.Image = ((System.Drawing.Image)(resources.GetObject("tbLine.Image")));
            this.tbLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLine.Name = "tbLine";
            this.tbLine.Size = new System.Drawing.Size(31, 20);
            this.tbLine.Text = "直線リレーションシップ";
            this.tbLine.Visible = false;
            this.tbLine.Click += new System.EventHandler(this.tbLine_Click);
            // 
            // tbOre2Line
            // 
            this.tbOre2Line.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbOre2Line.Image = ((System.Drawing.Image)(resources.GetObject("tbOre2Line.Image")));
            this.tbOre2Line.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbOre2Line.Name = "tbOre2Line";
            this.tbOre2Line.Size = new System.Drawing.Size(31, 20);
            this.tbOre2Line.Text = "折れ線リレーションシップ";
            this.tbOre2Line.Visible = false;
            this.tbOre2Line.Click += new System.EventHandler(this.tbOre2Line_Click);
            // 
            // tbGyomuForm
            // 
            this.tbGyomuForm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbGyomuForm.Image = ((System.Drawing.Image)(resources.GetObject("tbGyomuForm.Image")));
            this.tbGyomuForm.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGyomuForm.Name = "tbGyomuForm";
            this.tbGyomuForm.Size = new System.Drawing.Size(31, 20);
            this.tbGyomuForm.Text = "システム画面";
            this.tbGyomuForm.Click += new System.EventHandler(this.tbGyomuForm_Click);
            // 
            // tbRectangle
            // 
            this.tbRectangle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbRectangle.Image = ((System.Drawing.Image)(resources.GetObject("tbRectangle.Image")));
            this.tbRectangle.ImageTransparentColor = System.Drawing.Color.Black;
            this.tbRectangle.Name = "tbRectangle";
            this.tbRectangle.Size = new System.Drawing.Size(31, 20);
            this.tbRectangle.Text = "四角";
            this.tbRectangle.Click += new System.EventHandler(this.tbRectangle_Click);
            // 
            // tbComment
            // 
            this.tbComment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbComment.Image = ((System.Drawing.Image)(resources.GetObject("tbComment.Image")));
            this.tbComment.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new System.Drawing.Size(31, 20);
            this.tbComment.Text = "コメント";
            this.tbComment.Click += new System.EventHandler(this.tbComment_Click);
            // 
            // tbDatabase
            // 
            this.tbDatabase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbDatabase.Image = ((System.Drawing.Image)(resources.GetObject("tbDatabase.Image")));
            this.tbDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbDatabase.Name = "tbDatabase";
            this.tbDatabase.Size = new System.Drawing.Size(31, 20);
            this.tbDatabase.Text = "データベース";
            this.tbDatabase.Click += new System.EventHandler(this.tbDatabase_Click);
            // 
            // tbRegion
            // 
            this.tbRegion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbRegion.Image = ((System.Drawing.Image)(resources.GetObject("tbRegion.Image")));
            this.tbRegion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbRegion.Name = "tbRegion";
            this.tbRegion.Size = new System.Drawing.Size(31, 20);
            this.tbRegion.Text = "領域描画";
            this.tbRegion.Click += new System.EventHandler(this.tbRegion_Click);
            // 
            // tbSwimLine
            // 
            this.tbSwimLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSwimLine.Image = ((System.Drawing.Image)(resources.GetObject("tbSwimLine.Image")));
            this.tbSwimLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSwimLine.Name = "tbSwimLine";
            this.tbSwimLine.Size = new System.Drawing.Size(31, 20);
            this.tbSwimLine.Text = "泳ぎライン設定";
            this.tbSwimLine.Click += new System.EventHandler(this.tbSwimLine_Click);
            // 
            // tbShape
            // 
            this.tbShape.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbShape.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbBCircleRectangle,
            this.tbBJyoGenRectangle,
            this.tbBCircle,
            this.tbBArrowTop,
            this.tbBArrowBottom,
            this.tbBArrowLeft,
            this.tbBArrowRight,
            this.tbBLeft5Corner,
            this.tbBRight5Corner,
            this.tbBPortletFrame,
            this.tbBPackage,
            this.tbBImageAdd});
            this.tbShape.Image = ((System.Drawing.Image)(resources.GetObject("tbDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Image")));
            this.tbShape.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbShape.Name = "tbShape";
            this.tbShape.Size = new System.Drawing.Size(31, 20);
            this.tbShape.Text = "拡張形状";
            this.tbShape.ButtonClick += new System.EventHandler(this.tbShape_ButtonClick);
            // 
            // tbBCircleRectangle
            // 
            this.tbBCircleRectangle.Image = ((System.Drawing.Image)(resources.GetObject("tbBCircleRectangle.Image")));
            this.tbBCircleRectangle.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbBCircleRectangle.Name = "tbBCircleRectangle";
            this.tbBCircleRectangle.Size = new System.Drawing.Size(130, 22);
            this.tbBCircleRectangle.Text = "丸角四角";
            this.tbBCircleRectangle.ToolTipText = "丸角四角";
            this.tbBCircleRectangle.Click += new System.EventHandler(this.tbBCircleRectangle_Click);
            // 
            // tbBJyoGenRectangle
            // 
            this.tbBJyoGenRectangle.Image = ((System.Drawing.Image)(resources.GetObject("tbBJyoGenRectangle.Image")));
            this.tbBJyoGenRectangle.Name = "tbBJyoGenRectangle";
            this.tbBJyoGenRectangle.Size = new System.Drawing.Size(130, 22);
            this.tbBJyoGenRectangle.Text = "上下線四角";
            this.tbBJyoGenRectangle.Click += new System.EventHandler(this.tbBJyoGenRectangle_Click);
            // 
            // tbBCircle
            // 
            this.tbBCircle.Image = ((System.Drawing.Image)(resources.GetObject("tbBCircle.Image")));
            this.tbBCircle.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbBCircle.Name = "tbBCircle";
            this.tbBCircle.Size = new System.Drawing.Size(130, 22);
            this.tbBCircle.Text = "円形";
            this.tbBCircle.ToolTipText = "円形";
            this.tbBCircle.Click += new System.EventHandler(this.tbBCircle_Click);
            // 
            // tbBArrowTop
            // 
            this.tbBArrowTop.Image = ((System.Drawing.Image)(resources.GetObject("tbBArrowTop.Image")));
            this.tbBArrowTop.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbBArrowTop.Name = "tbBArrowTop";
            this.tbBArrowTop.Size = new System.Drawing.Size(130, 22);
            this.tbBArrowTop.Text = "上矢印";
            this.tbBArrowTop.Click += new System.EventHandler(this.tbBArrowTop_Click);
            // 
            // tbBArrowBottom
            // 
            this.tbBArrowBottom.Image = ((System.Drawing.Image)(resources.GetObject("tbBArrowBottom.Image")));
            this.tbBArrowBottom.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbBArrowBottom.Name = "tbBArrowBottom";
            this.tbBArrowBottom.Size = new System.Drawing.Size(130, 22);
            this.tbBArrowBottom.Text = "下矢印";
            this.tbBArrowBottom.Click += new System.EventHandler(this.tbBArrowBottom_Click);
            // 
            // tbBArrowLeft
            // 
            this.tbBArrowLeft.Image = ((System.Drawing.Image)(resources.GetObject("tbBArrowLeft.Image")));
            this.tbBArrowLeft.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbBArrowLeft.Name = "tbBArrowLeft";
            this.tbBArrowLeft.Size = new System.Drawing.Size(130, 22);
            this.tbBArrowLeft.Text = "左矢印";
            this.tbBArrowLeft.Click += new System.EventHandler(this.tbBArrowLeft_Click);
            // 
            // tbBArrowRight
            // 
            this.tbBArrowRight.Image = ((System.Drawing.Image)(resources.GetObject("tbBArrowRight.Image")));
            this.tbBArrowRight.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbBArrowRight.Name = "tbBArrowRight";
            this.tbBArrowRight.Size = new System.Drawing.Size(130, 22);
            this.tbBArrowRight.Text = "右矢印";
            this.tbBArrowRight.Click += new System.EventHandler(this.tbBArrowRight_Click);
            // 
            // tbBLeft5Corner
            // 
            this.tbBLeft5Corner.Image = ((System.Drawing.Image)(resources.GetObject("tbBLeft5Corner.Image")));
            this.tbBLeft5Corner.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbBLeft5Corner.Name = "tbBLeft5Corner";
            this.tbBLeft5Corner.Size = new System.Drawing.Size(130, 22);
            this.tbBLeft5Corner.Text = "左五角";
            this.tbBLeft5Corner.Click += new System.EventHandler(this.tbBLeft5Corner_Click);
            // 
            // tbBRight5Corner
            // 
            this.tbBRight5Corner.Image = ((System.Drawing.Image)(resources.GetObject("tbBRight5Corner.Image")));
            this.tbBRight5Corner.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbBRight5Corner.Name = "tbBRight5Corner";
            this.tbBRight5Corner.Size = new System.Drawing.Size(130, 22);
            this.tbBRight5Corner.Text = "右五角";
            this.tbBRight5Corner.Click += new System.EventHandler(this.tbBRight5Corner_Click);
            // 
            // tbBPortletFrame
            // 
            this.tbBPortletFrame.Image = ((System.Drawing.Image)(resources.GetObject("tbBPortletFrame.Image")));
            this.tbBPortletFrame.Name = "tbBPortletFrame";
            this.tbBPortletFrame.Size = new System.Drawing.Size(130, 22);
            this.tbBPortletFrame.Text = "ポートレット";
            this.tbBPortletFrame.Click += new System.EventHandler(this.tbBPortletFrame_Click);
            // 
            // tbBPackage
            // 
            this.tbBPackage.Image = ((System.Drawing.Image)(resources.GetObject("tbBPackage.Image")));
            this.tbBPackage.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tbBPackage.Name = "tbBPackage";
            this.tbBPackage.Size = new System.Drawing.Size(130, 22);
            this.tbBPackage.Text = "パッケージ";
            this.tbBPackage.Click += new System.EventHandler(this.tbBPackage_Click);
            // 
            // tbBImageAdd
            // 
            this.tbBImageAdd.Image = ((System.Drawing.Image)(resources.GetObject("tbBImageAdd.Image")));
            this.tbBImageAdd.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tbBImageAdd.Name = "tbBImageAdd";
            this.tbBImageAdd.Size = new System.Drawing.Size(130, 22);
            this.tbBImageAdd.Text = "イメージ";
            this.tbBImageAdd.Click += new System.EventHandler(this.tbBImageAdd_Click);
            // 
            // tbGyomu
            // 
            this.tbGyomu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbGyomu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbGActor,
            this.tbGUseCase,
            this.tbGTaisyogaikino,
            this.tbGGyomu,
            this.tbGGyomuData,
            this.tbGHitodeSagyo,
            this.tbGSystemSagyo,
            this.tbGSystemKino,
            this.tbGForm,
            this.tbGComponent,
            this.tbGFile,
            this.tbBReport,
            this.tbGMail,
            this.tbGComputer,
            this.tbGBeginPoint,
            this.tbGEndPoint,
            this.tbGBunki,
            this.tbGSubModel,
            this.toolStripMenuItem2,
            this.tbBHelp});
            this.tbGyomu.Image = ((System.Drawing.Image)(resources.GetObject("tbGyomu.Image")));
            this.tbGyomu.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbGyomu.Name = "tbGyomu";
            this.tbGyomu.Size = new System.Drawing.Size(31, 20);
            this.tbGyomu.Text = "業務形状";
            this.tbGyomu.ButtonClick += new System.EventHandler(this.tbGyomu_ButtonClick);
            // 
            // tbGActor
            // 
            this.tbGActor.Image = ((System.Drawing.Image)(resources.GetObject("tbGActor.Image")));
            this.tbGActor.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGActor.Name = "tbGActor";
            this.tbGActor.Size = new System.Drawing.Size(152, 22);
            this.tbGActor.Text = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxJGW3b1CN/pCKxWU/SoxpXjpQ1yllG50T+Jmpkm58ruR");
            this.tbGActor.Click += new System.EventHandler(this.tbGActor_Click);
            // 
            // tbGUseCase
            // 
            this.tbGUseCase.Image = ((System.Drawing.Image)(resources.GetObject("tbGUseCase.Image")));
            this.tbGUseCase.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.tbGUseCase.Name = "tbGUseCase";
            this.tbGUseCase.Size = new System.Drawing.Size(152, 22);
            this.tbGUseCase.Text = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxCs2uzkiLUbemF+vYzsimQblC2fePsR0zUzXI2iSFrSIG/LJvfLyjzM=");
            this.tbGUseCase.Click += new System.EventHandler(this.tbGUseCase_Click);
            // 
            // tbGTaisyogaikino
            // 
            this.tbGTaisyogaikino.Image = ((System.Drawing.Image)(resources.GetObject("tbGTaisyogaikino.Image")));
            this.tbGTaisyogaikino.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tbGTaisyogaikino.Name = "tbGTaisyogaikino";
            this.tbGTaisyogaikino.Size = new System.Drawing.Size(152, 22);
            this.tbGTaisyogaikino.Text = "対象外機能";
            this.tbGTaisyogaikino.Click += new System.EventHandler(this.tbGTaisyogaikino_Click);
            // 
            // tbGGyomu
            // 
            this.tbGGyomu.Image = ((System.Drawing.Image)(resources.GetObject("tbGGyomu.Image")));
            this.tbGGyomu.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGGyomu.Name = "tbGGyomu";
            this.tbGGyomu.Size = new System.Drawing.Size(152, 22);
            this.tbGGyomu.Text = "業務処理";
            this.tbGGyomu.ToolTipText = "企業活動のある単位";
            this.tbGGyomu.Click += new System.EventHandler(this.tbGGyomu_Click);
            // 
            // tbGGyomuData
            // 
            this.tbGGyomuData.Image = ((System.Drawing.Image)(resources.GetObject("tbGGyomuData.Image")));
            this.tbGGyomuData.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGGyomuData.Name = "tbGGyomuData";
            this.tbGGyomuData.Size = new System.Drawing.Size(152, 22);
            this.tbGGyomuData.Text = "業務データ";
            this.tbGGyomuData.ToolTipText = "業務データ";
            this.tbGGyomuData.Click += new System.EventHandler(this.tbGGyomuData_Click);
            // 
            // tbGHitodeSagyo
            // 
            this.tbGHitodeSagyo.Image = ((System.Drawing.Image)(resources.GetObject("tbGHitodeSagyo.Image")));
            this.tbGHitodeSagyo.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGHitodeSagyo.Name = "tbGHitodeSagyo";
            this.tbGHitodeSagyo.Size = new System.Drawing.Size(152, 22);
            this.tbGHitodeSagyo.Text = "人手作業";
            this.tbGHitodeSagyo.ToolTipText = "システム中の人手の業務";
            this.tbGHitodeSagyo.Click += new System.EventHandler(this.tbGHitodeSagyo_Click);
            // 
            // tbGSystemSagyo
            // 
            this.tbGSystemSagyo.Image = ((System.Drawing.Image)(resources.GetObject("tbGSystemSagyo.Image")));
            this.tbGSystemSagyo.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGSystemSagyo.Name = "tbGSystemSagyo";
            this.tbGSystemSagyo.Size = new System.Drawing.Size(152, 22);
            this.tbGSystemSagyo.Text = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mM3XHXwtRjyOCAaEEo3u4erHLsMZZxAXhQ==");
            this.tbGSystemSagyo.ToolTipText = "人とシステムのやり取りにかかわる業務";
            this.tbGSystemSagyo.Click += new System.EventHandler(this.tbGSystemSagyo_Click);
            // 
            // tbGSystemKino
            // 
            this.tbGSystemKino.Image = ((System.Drawing.Image)(resources.GetObject("tbGSystemKino.Image")));
            this.tbGSystemKino.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGSystemKino.Name = "tbGSystemKino";
            this.tbGSystemKino.Size = new System.Drawing.Size(152, 22);
            this.tbGSystemKino.Text = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mHWDueACHFf7Wip1ElhCVBjPjMzM4ozkVg==");
            this.tbGSystemKino.ToolTipText = "システムによって自動化される業務";
            this.tbGSystemKino.Click += new System.EventHandler(this.tbGSystemKino_Click);
            // 
            // tbGForm
            // 
            this.tbGForm.Image = ((System.Drawing.Image)(resources.GetObject("tbGForm.Image")));
            this.tbGForm.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGForm.Name = "tbGForm";
            this.tbGForm.Size = new System.Drawing.Size(152, 22);
            this.tbGForm.Text = "システム画面";
            this.tbGForm.Click += new System.EventHandler(this.tbGForm_Click);
            // 
            // tbGComponent
            // 
            this.tbGComponent.Image = ((System.Drawing.Image)(resources.GetObject("tbW_91837a828d9642488553c368f859775d_Wponent.Image")));
            this.tbGComponent.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tbGComponent.Name = "tbGComponent";
            this.tbGComponent.Size = new System.Drawing.Size(152, 22);
            this.tbGComponent.Text = "コンポーネント";
            this.tbGComponent.Click += new System.EventHandler(this.tbGComponent_Click);
            // 
            // tbGFile
            // 
            this.tbGFile.Image = ((System.Drawing.Image)(resources.GetObject("W_41ebf782593943b9baeaea05dd97c0b2_W.Image")));
            this.tbGFile.Name = "tbGFile";
            this.tbGFile.Size = new System.Drawing.Size(152, 22);
            this.tbGFile.Text = "ファイル";
            this.tbGFile.ToolTipText = "ファイル";
            this.tbGFile.Click += new System.EventHandler(this.tbGFile_Click);
            // 
            // tbBReport
            // 
            this.tbBReport.Image = ((System.Drawing.Image)(resources.GetObject("tbBReport.Image")));
            this.tbBReport.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbBReport.Name = "tbBReport";
            this.tbBReport.Size = new System.Drawing.Size(152, 22);
            this.tbBReport.Text = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abH/0p1CNTwhv+qDKDCSErFZysfb2A/OyVcOF5vDsocdw==");
            this.tbBReport.ToolTipText = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abH/0p1CNTwhv+qDKDCSErFZysfb2A/OyVcOF5vDsocdw==");
            this.tbBReport.Click += new System.EventHandler(this.tbBReport_Click);
            // 
            // tbGMail
            // 
            this.tbGMail.Image = ((System.Drawing.Image)(resources.GetObject("tbGMail.Image")));
            this.tbGMail.Name = "tbGMail";
            this.tbGMail.Size = new System.Drawing.Size(152, 22);
            this.tbGMail.Text = "メール";
            this.tbGMail.ToolTipText = "メール";
            this.tbGMail.Click += new System.EventHandler(this.tbGMail_Click);
            // 
            // tbGComputer
            // 
            this.tbGComputer.Image = ((System.Drawing.Image)(resources.GetObject("tbW_91837a828d9642488553c368f859775d_Wputer.Image")));
            this.tbGComputer.Name = "tbGComputer";
            this.tbGComputer.Size = new System.Drawing.Size(152, 22);
            this.tbGComputer.Text = "パソコン";
            this.tbGComputer.Click += new System.EventHandler(this.tbGComputer_Click);
            // 
            // tbGBeginPoint
            // 
            this.tbGBeginPoint.Image = ((System.Drawing.Image)(resources.GetObject("tbGBeginPoint.Image")));
            this.tbGBeginPoint.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGBeginPoint.Name = "tbGBeginPoint";
            this.tbGBeginPoint.Size = new System.Drawing.Size(152, 22);
            this.tbGBeginPoint.Text = "開始点";
            this.tbGBeginPoint.ToolTipText = "開始点";
            this.tbGBeginPoint.Click += new System.EventHandler(this.tbGBeginPoint_Click);
            // 
            // tbGEndPoint
            // 
            this.tbGEndPoint.Image = ((System.Drawing.Image)(resources.GetObject("tbGW_cfa8869ee69a40bb9bcbb55a9a52e1ee_W.Image")));
            this.tbGEndPoint.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbGEndPoint.Name = "tbGEndPoint";
            this.tbGEndPoint.Size = new System.Drawing.Size(152, 22);
            this.tbGEndPoint.Text = "終了点";
            this.tbGEndPoint.ToolTipText = "終了点";
            this.tbGEndPoint.Click += new System.EventHandler(this.tbGEndPoint_Click);
            // 
            // tbGBunki
            // 
            this.tbGBunki.Image = ((System.Drawing.Image)(resources.GetObject("tbGBunki.Image")));
            this.tbGBunki.ImageTransparentColor = System.Drawing.Color.White;
            this.tbGBunki.Name = "tbGBunki";
            this.tbGBunki.Size = new System.Drawing.Size(152, 22);
            this.tbGBunki.Text = "分岐";
            this.tbGBunki.ToolTipText = "分岐";
            this.tbGBunki.Click += new System.EventHandler(this.tbGBunki_Click);
            // 
            // tbGSubModel
            // 
            this.tbGSubModel.Image = ((System.Drawing.Image)(resources.GetObject("tbGSubModel.Image")));
            this.tbGSubModel.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.tbGSubModel.Name = "tbGSubModel";
            this.tbGSubModel.Size = new System.Drawing.Size(152, 22);
            this.tbGSubModel.Text = "サブモデル";
            this.tbGSubModel.Click += new System.EventHandler(this.tbGSubModel_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
            // 
            // tbBHelp
            // 
            this.tbBHelp.Image = ((System.Drawing.Image)(resources.GetObject("tbBHelp.Image")));
            this.tbBHelp.Name = "tbBHelp";
            this.tbBHelp.Size = new System.Drawing.Size(152, 22);
            this.tbBHelp.Text = "ヘルプ(&H)";
            this.tbBHelp.Click += new System.EventHandler(this.tbBHelp_Click);
            // 
            // tbLocalImages
            // 
            this.tbLocalImages.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbLocalImages.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testToolStripMenuItem});
            this.tbLocalImages.Image = ((System.Drawing.Image)(resources.GetObject("tbLocalImages.Image")));
            this.tbLocalImages.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLocalImages.Name = "tbLocalImages";
            this.tbLocalImages.Size = new System.Drawing.Size(31, 20);
            this.tbLocalImages.Text = "拡張イメージ";
            this.tbLocalImages.Click += new System.EventHandler(this.tbLocalImages_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(90, 22);
            this.testToolStripMenuItem.Text = "test";
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(31, 6);
            // 
            // tbObjCopy
            // 
            this.tbObjCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbObjCopy.Image = ((System.Drawing.Image)(resources.GetObject("tbObjCopy.Image")));
            this.tbObjCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbObjCopy.Name = "tbObjCopy";
            this.tbObjCopy.Size = new System.Drawing.Size(31, 20);
            this.tbObjCopy.Text = "ｵﾌﾞｼﾞｪｸﾄｺﾋﾟｰ";
            this.tbObjCopy.Click += new System.EventHandler(this.tbObjCopy_Click);
            // 
            // tbObjPaste
            // 
            this.tbObjPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbObjPaste.Image = ((System.Drawing.Image)(resources.GetObject("tbObjPaste.Image")));
            this.tbObjPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbObjPaste.Name = "tbObjPaste";
            this.tbObjPaste.Size = new System.Drawing.Size(31, 20);
            this.tbObjPaste.Text = "ｵﾌﾞｼﾞｪｸﾄ貼り付け";
            this.tbObjPaste.Click += new System.EventHandler(this.tbObjPaste_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(31, 6);
            // 
            // tbGridAlignment
            // 
            this.tbGridAlignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbGridAlignment.Image = ((System.Drawing.Image)(resources.GetObject("W_8d9b3793b9314a73996477478db39d67_W.Image")));
            this.tbGridAlignment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbGridAlignment.Name = "tbGridAlignment";
            this.tbGridAlignment.Size = new System.Drawing.Size(31, 20);
            this.tbGridAlignment.Text = "ｸﾞﾘｯﾄﾞｱﾗｲﾝﾒﾝﾄ";
            this.tbGridAlignment.Click += new System.EventHandler(this.tbGridAlignment_Click);
            // 
            // tbColumnReligion
            // 
            this.tbColumnReligion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbColumnReligion.Image = ((System.Drawing.Image)(resources.GetObject("W_0ec51b55cd614fb8976183c1f6259f15_W.Image")));
            this.tbColumnReligion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbColumnReligion.Name = "tbColumnReligion";
            this.tbColumnReligion.Size = new System.Drawing.Size(31, 20);
            this.tbColumnReligion.Text = "ｺﾗﾑﾘﾚｰｼｮﾝ表示";
            this.tbColumnReligion.Click += new System.EventHandler(this.tbColumnReligion_Click);
            // 
            // tbLock
            // 
            this.tbLock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbLock.Image = ((System.Drawing.Image)(resources.GetObject("W_c269e0492635495fbaa27e25faef2532_W.Image")));
            this.tbLock.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbLock.Name = "tbLock";
            this.tbLock.Size = new System.Drawing.Size(31, 20);
            this.tbLock.Text = "ﾀﾞｲﾔｸﾞﾗﾑﾛｯｸ";
            this.tbLock.Click += new System.EventHandler(this.tbLock_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(31, 6);
            // 
            // tbZoom
            // 
            this.tbZoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbZoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTo25,
            this.mnuTo50,
            this.mnuTo100,
            this.mnuTo150,
            this.mnuTo200});
            this.tbZoom.Image = ((System.Drawing.Image)(resources.GetObject("tbZoom.Image")));
            this.tbZoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbZoom.Name = "tbZoom";
            this.tbZoom.Size = new System.Drawing.Size(31, 20);
            this.tbZoom.Text = "ズーム";
            // 
            // mnuTo25
            // 
            this.mnuTo25.Name = "mnuTo25";
            this.mnuTo25.Size = new System.Drawing.Size(94, 22);
            this.mnuTo25.Text = "25%";
            this.mnuTo25.Click += new System.EventHandler(this.mnuTo25_Click);
            // 
            // mnuTo50
            // 
            this.mnuTo50.Name = "mnuTo50";
            this.mnuTo50.Size = new System.Drawing.Size(94, 22);
            this.mnuTo50.Text = "50%";
            this.mnuTo50.Click += new System.EventHandler(this.mnuTo50_Click);
            // 
            // mnuTo100
            // 
            this.mnuTo100.Name = "mnuTo100";
            this.mnuTo100.Size = new System.Drawing.Size(94, 22);
            this.mnuTo100.Text = "100%";
            this.mnuTo100.Click += new System.EventHandler(this.mnuTo100_Click);
            // 
            // mnuTo150
            // 
            this.mnuTo150.Name = "mnuTo150";
            this.mnuTo150.Size = new System.Drawing.Size(94, 22);
            this.mnuTo150.Text = "150%";
            this.mnuTo150.Click += new System.EventHandler(this.mnuTo150_Click);
            // 
            // mnuTo200
            // 
            this.mnuTo200.Name = "mnuTo200";
            this.mnuTo200.Size = new System.Drawing.Size(94, 22);
            this.mnuTo200.Text = "200%";
            this.mnuTo200.Click += new System.EventHandler(this.mnuTo200_Click);
            // 
            // tbAlignment
            // 
            this.tbAlignment.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbAlignment.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuALeft,
            this.mnuAHorizontalCenter,
            this.mnuARight,
            this.toolStripMenuItem1,
            this.mnuATop,
            this.mnuAVirticalMiddle,
            this.mnuABottom});
            this.tbAlignment.Image = ((System.Drawing.Image)(resources.GetObject("tbAlignment.Image")));
            this.tbAlignment.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbAlignment.Name = "tbAlignment";
            this.tbAlignment.Size = new System.Drawing.Size(31, 20);
            this.tbAlignment.Text = "整列";
            this.tbAlignment.ButtonClick += new System.EventHandler(this.tbAlignment_ButtonClick);
            // 
            // mnuALeft
            // 
            this.mnuALeft.Image = ((System.Drawing.Image)(resources.GetObject("mnuALeft.Image")));
            this.mnuALeft.Name = "mnuALeft";
            this.mnuALeft.Size = new System.Drawing.Size(118, 22);
            this.mnuALeft.Text = "左";
            this.mnuALeft.Click += new System.EventHandler(this.mnuALeft_Click);
            // 
            // mnuAHorizontalCenter
            // 
            this.mnuAHorizontalCenter.Image = ((System.Drawing.Image)(resources.GetObject("mnuAHorizontalCenter.Image")));
            this.mnuAHorizontalCenter.Name = "mnuAHorizontalCenter";
            this.mnuAHorizontalCenter.Size = new System.Drawing.Size(118, 22);
            this.mnuAHorizontalCenter.Text = "上下中央";
            this.mnuAHorizontalCenter.Click += new System.EventHandler(this.mnuAHorizontalCenter_Click);
            // 
            // mnuARight
            // 
            this.mnuARight.Image = ((System.Drawing.Image)(resources.GetObject("mnuARight.Image")));
            this.mnuARight.Name = "mnuARight";
            this.mnuARight.Size = new System.Drawing.Size(118, 22);
            this.mnuARight.Text = "右";
            this.mnuARight.Click += new System.EventHandler(this.mnuARight_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(115, 6);
            // 
            // mnuATop
            // 
            this.mnuATop.Image = ((System.Drawing.Image)(resources.GetObject("mnuATop.Image")));
            this.mnuATop.Name = "mnuATop";
            this.mnuATop.Size = new System.Drawing.Size(118, 22);
            this.mnuATop.Text = "上";
            this.mnuATop.Click += new System.EventHandler(this.mnuATop_Click);
            // 
            // mnuAVirticalMiddle
            // 
            this.mnuAVirticalMiddle.Image = ((System.Drawing.Image)(resources.GetObject("mnuAVirticalMiddle.Image")));
            this.mnuAVirticalMiddle.Name = "mnuAVirticalMiddle";
            this.mnuAVirticalMiddle.Size = new System.Drawing.Size(118, 22);
            this.mnuAVirticalMiddle.Text = "左右中央";
            this.mnuAVirticalMiddle.Click += new System.EventHandler(this.mnuAVirticalMiddle_Click);
            // 
            // mnuABottom
            // 
            this.mnuABottom.Image = ((System.Drawing.Image)(resources.GetObject("mnuABottom.Image")));
            this.mnuABottom.Name = "mnuABottom";
            this.mnuABottom.Size = new System.Drawing.Size(118, 22);
            this.mnuABottom.Text = "下";
            this.mnuABottom.Click += new System.EventHandler(this.mnuABottom_Click);
            // 
            // tbBringSend
            // 
            this.tbBringSend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBringSend.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBringToFront,
            this.mnuSendToBack});
            this.tbBringSend.Image = ((System.Drawing.Image)(resources.GetObject("tbBringSend.Image")));
            this.tbBringSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbBringSend.Name = "tbBringSend";
            this.tbBringSend.Size = new System.Drawing.Size(31, 20);
            this.tbBringSend.Text = "オブジェクト移動";
            this.tbBringSend.ButtonClick += new System.EventHandler(this.tbBringSend_ButtonClick);
            // 
            // mnuBringToFront
            // 
            this.mnuBringToFront.Image = ((System.Drawing.Image)(resources.GetObject("mnuBringToFront.Image")));
            this.mnuBringToFront.Name = "mnuBringToFront";
            this.mnuBringToFront.Size = new System.Drawing.Size(140, 22);
            this.mnuBringToFront.Text = "最前面へ移動";
            this.mnuBringToFront.Click += new System.EventHandler(this.mnuBringToFront_Click);
            // 
            // mnuSendToBack
            // 
            this.mnuSendToBack.Image = ((System.Drawing.Image)(resources.GetObject("mnuSendToBack.Image")));
            this.mnuSendToBack.Name = "mnuSendToBack";
            this.mnuSendToBack.Size = new System.Drawing.Size(140, 22);
            this.mnuSendToBack.Text = "最背面へ移動";
            this.mnuSendToBack.Click += new System.EventHandler(this.mnuSendToBack_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(31, 6);
            // 
            // tbSaveImage
            // 
            this.tbSaveImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSaveImage.Image = ((System.Drawing.Image)(resources.GetObject("tbW_2669819b492b45258f17a8e3d4e8420b_W.Image")));
            this.tbSaveImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSaveImage.Name = "tbSaveImage";
            this.tbSaveImage.Size = new System.Drawing.Size(31, 20);
            this.tbSaveImage.Text = "イメージ保存";
            this.tbSaveImage.Click += new System.EventHandler(this.tbSaveImage_Click);
            // 
            // tbPrint
            // 
            this.tbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbPrint.Image = ((System.Drawing.Image)(resources.GetObject("W_2ff8592da0c4453c8f390b7a7130fad2_W.Image")));
            this.tbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPrint.Name = "tbPrint";
            this.tbPrint.Size = new System.Drawing.Size(31, 20);
            this.tbPrint.Text = "印刷";
            this.tbPrint.Click += new System.EventHandler(this.tbPrint_Click);
            // 
            // tbPreviewWindow
            // 
            this.tbPreviewWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbPreviewWindow.Image = ((System.Drawing.Image)(resources.GetObject("tbPreviewWindow.Image")));
            this.tbPreviewWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbPreviewWindow.Name = "tbPreviewWindow";
            this.tbPreviewWindow.Size = new System.Drawing.Size(31, 20);
            this.tbPreviewWindow.Text = "プレビューウィンドウ";
            this.tbPreviewWindow.Click += new System.EventHandler(this.tbPreviewWindow_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(31, 6);
            // 
            // tbGuide
            // 
            this.tbGuide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbGuide.Image = ((System.Drawing.Image)(resources.GetObject("tbGuide.Image")));
            this.tbGuide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbGuide.Name = "tbGuide";
            this.tbGuide.Size = new System.Drawing.Size(31, 20);
            this.tbGuide.Text = "ガイド";
            this.tbGuide.Click += new System.EventHandler(this.tbGuide_Click);
            // 
            // tbSystemSagyo
            // 
            this.tbSystemSagyo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSystemSagyo.Image = ((System.Drawing.Image)(resources.GetObject("tbSystemSagyo.Image")));
            this.tbSystemSagyo.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbSystemSagyo.Name = "tbSystemSagyo";
            this.tbSystemSagyo.Size = new System.Drawing.Size(31, 20);
            this.tbSystemSagyo.Text = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mM3XHXwtRjyOCAaEEo3u4erHLsMZZxAXhQ==");
            this.tbSystemSagyo.ToolTipText = "システム作業：人とシステムのやり取りにかかわる業務";
            this.tbSystemSagyo.Click += new System.EventHandler(this.tbSystemSagyo_Click);
            // 
            // tbSystemKino
            // 
            this.tbSystemKino.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSystemKino.Image = ((System.Drawing.Image)(resources.GetObject("tbSystemKino.Image")));
            this.tbSystemKino.ImageTransparentColor = System.Drawing.Color.Red;
            this.tbSystemKino.Name = "tbSystemKino";
            this.tbSystemKino.Size = new System.Drawing.Size(31, 20);
            this.tbSystemKino.Text = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mHWDueACHFf7Wip1ElhCVBjPjMzM4ozkVg==");
            this.tbSystemKino.ToolTipText = "システム機能：システムによって自動化される業務";
            this.tbSystemKino.Click += new System.EventHandler(this.tbSystemKino_Click);
            // 
            // FrmDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 705);
            this.Controls.Add(this.tbStripContainer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "W_138eed81946c473685d4cccc950bf4ed_W";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "ERModel";
            this.Load += new System.EventHandler(this.ERModel_Load);
            this.tbStripContainer.ContentPanel.ResumeLayout(false);
            this.tbStripContainer.LeftToolStripPanel.ResumeLayout(false);
            this.tbStripContainer.LeftToolStripPanel.PerformLayout();
            this.tbStripContainer.ResumeLayout(false);
            this.tbStripContainer.PerformLayout();
            this.tbERModel.ResumeLayout(false);
            this.tbERModel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripContainer tbStripContainer;
        private System.Windows.Forms.ToolStrip tbERModel;
        private System.Windows.Forms.ToolStripButton tbTableNew;
        private System.Windows.Forms.ToolStripButton tbRelation;
        public DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR W_5a208e5ed1824e288ecde83047aa8300_W;
        private System.Windows.Forms.ToolStripSplitButton tbAlignment;
        private System.Windows.Forms.ToolStripMenuItem mnuALeft;
        private System.Windows.Forms.ToolStripMenuItem mnuAVirticalMiddle;
        private System.Windows.Forms.ToolStripMenuItem mnuARight;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mnuATop;
        private System.Windows.Forms.ToolStripMenuItem mnuAHorizontalCenter;
        private System.Windows.Forms.ToolStripMenuItem mnuABottom;
        private System.Windows.Forms.ToolStripButton tbLine;
        private System.Windows.Forms.ToolStripButton tbComment;
        private System.Windows.Forms.ToolStripButton tbDatabase;
        private System.Windows.Forms.ToolStripSplitButton tbBringSend;
        private System.Windows.Forms.ToolStripMenuItem mnuBringToFront;
        private System.Windows.Forms.ToolStripMenuItem mnuSendToBack;
        private System.Windows.Forms.ToolStripButton tbSwimLine;
        private System.Windows.Forms.ToolStripButton tbSaveImage;
        private System.Windows.Forms.ToolStripButton tbGyomuForm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tbRectangle;
        private System.Windows.Forms.ToolStripSplitButton tbShape;
        private System.Windows.Forms.ToolStripMenuItem tbBReport;
        private System.Windows.Forms.ToolStripMenuItem tbBCircleRectangle;
        private System.Windows.Forms.ToolStripMenuItem tbBCircle;
        private System.Windows.Forms.ToolStripSplitButton tbGyomu;
        private System.Windows.Forms.ToolStripMenuItem tbGGyomuData;
        private System.Windows.Forms.ToolStripButton tbRegion;
        private System.Windows.Forms.ToolStripMenuItem tbGBunki;
        private System.Windows.Forms.ToolStripMenuItem tbGBeginPoint;
        private System.Windows.Forms.ToolStripMenuItem tbGEndPoint;
        private System.Windows.Forms.ToolStripButton tbPreviewWindow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbOre2Line;
        private System.Windows.Forms.ToolStripMenuItem tbGForm;
        private System.Windows.Forms.ToolStripMenuItem tbGComputer;
        private System.Windows.Forms.ToolStripMenuItem tbGActor;
        private System.Windows.Forms.ToolStripMenuItem tbGUseCase;
        private System.Windows.Forms.ToolStripMenuItem tbGGyomu;
        private System.Windows.Forms.ToolStripMenuItem tbGHitodeSagyo;
        private System.Windows.Forms.ToolStripMenuItem tbGSystemSagyo;
        private System.Windows.Forms.ToolStripMenuItem tbGSystemKino;
        private System.Windows.Forms.ToolStripMenuItem tbGMail;
        private System.Windows.Forms.ToolStripMenuItem tbBArrowTop;
        private System.Windows.Forms.ToolStripMenuItem tbBArrowBottom;
        private System.Windows.Forms.ToolStripMenuItem tbBArrowLeft;
        private System.Windows.Forms.ToolStripMenuItem tbBArrowRight;
        private System.Windows.Forms.ToolStripMenuItem tbBJyoGenRectangle;
        private System.Windows.Forms.ToolStripMenuItem tbGTaisyogaikino;
        private System.Windows.Forms.ToolStripButton tbLock;
        private System.Windows.Forms.ToolStripButton tbPrint;
        private System.Windows.Forms.ToolStripMenuItem tbBLeft5Corner;
        private System.Windows.Forms.ToolStripMenuItem tbBRight5Corner;
        private System.Windows.Forms.ToolStripMenuItem tbGComponent;
        private System.Windows.Forms.ToolStripMenuItem mnuTo25;
        private System.Windows.Forms.ToolStripMenuItem mnuTo50;
        private System.Windows.Forms.ToolStripMenuItem mnuTo100;
        private System.Windows.Forms.ToolStripMenuItem mnuTo150;
        private System.Windows.Forms.ToolStripMenuItem mnuTo200;
        private System.Windows.Forms.ToolStripDropDownButton tbZoom;
        private System.Windows.Forms.ToolStripButton tbObjCopy;
        private System.Windows.Forms.ToolStripButton tbObjPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tbGSubModel;
        private System.Windows.Forms.ToolStripButton tbGridAlignment;
        private System.Windows.Forms.ToolStripButton tbColumnReligion;
        private System.Windows.Forms.ToolStripMenuItem tbGFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton tbLocalImages;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tbBPortletFrame;
        private System.Windows.Forms.ToolStripMenuItem tbBPackage;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tbGuide;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tbBHelp;
        private System.Windows.Forms.ToolStripMenuItem tbBImageAdd;
        private System.Windows.Forms.ToolStripButton tbSystemSagyo;
        private System.Windows.Forms.ToolStripButton tbSystemKino;
    }
}
