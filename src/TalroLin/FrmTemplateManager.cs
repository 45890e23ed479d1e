/*
 * Runs an MDI window whose tree lists header, footer and body templates, with bodies nested under
 * body-group nodes or placed directly under the body root. Each item node carries its row ID in
 * Name and its category number as a string in Tag. The new, edit and delete paths parse these into
 * nColumn and nItemID, and the command methods read those fields to create, open or delete items.
 * The three Reset methods rebuild the subtrees from rows fetched through Common and also give the
 * root nodes their Tag values. Editing opens one FrmTemplateEdit child per item and category, and
 * the saving, deleting and closing paths find these editors by walking MdiChildren.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TalroLin {
    /// <summary>
    /// ヘッダーボディーフッター設定クラス
    /// </summary>
    public class FrmTemplateManager : GSCForm {

        /// <summary>
        /// Header, footer and body numbers double as indexes of the three root nodes in
        /// ETTree.Nodes, in the order the designer adds them, and are stored as strings in node
        /// Tags.
        /// </summary>
        public const int COLUMN_Header = 0;
        public const int COLUMN_Footer = 1;
        public const int COLUMN_Body = 2;
        /// <summary>
        /// Used only as the Tag of body-group nodes; it never indexes ETTree.Nodes.
        /// </summary>
        public const int COLUMN_BodyGroup = 999;

        #region Members

        //**メンバ変数宣言*/
        private int nColumn = -1;
        /// <summary>
        /// Category and row ID of the node last picked by the new, edit or delete paths. When both
        /// are -1, nothing usable is selected. When no node is selected at all, the fields keep
        /// their earlier values.
        /// </summary>
        private int nItemID = -1;

        #region Designer Genetared Controls
        /// <summary>
        /// Owns the ImageList and both context menus, which are created with it, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip tolStripMain;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.ToolStripStatusLabel lblMsg;
        private System.Windows.Forms.TreeView ETTree;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.ToolStripButton tbSave;
        private System.Windows.Forms.ContextMenuStrip CtxRoot;
        private System.Windows.Forms.ContextMenuStrip CtxEdit;
        private System.Windows.Forms.ToolStripMenuItem tbNew;
        private System.Windows.Forms.ToolStripMenuItem tbEdit;
        private System.Windows.Forms.ToolStripMenuItem tbDelete;
        private System.Windows.Forms.MenuStrip MnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuWindows;
        private System.Windows.Forms.ToolStripButton tbCloseAll;
        private System.Windows.Forms.ImageList ImgLst;
        private System.Windows.Forms.ToolStripButton tbTParam;
        private System.Windows.Forms.ToolStripButton tbBodyGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tbQuit;
        #endregion


        #endregion

        #region Constructor
        //**コンストラクタ**//
        //<summary>
        //メインフォームのコンストラクタ
        //</summary>
        public FrmTemplateManager()
        {
            //フォーム作成
            InitializeComponent();
        }
        #endregion

        #region Event Procedure
        private void W_f2c910589b844201a75d555d00ec4a0b_W_Load(object sender, System.EventArgs e)
        {
            ExecuteCommand(0);
        }
        /// <summary>
        /// TreeViewクリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ETTree_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ExecuteCommand(2);
        }

        //<summary>
        //編集クリック時の処理
        //</summary>
        private void tbEdit_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(4);
        }

        #endregion

        #region Methods
        //<summary>
        //ステータスバーにメッセージを表示する
        //</summary>
        public void SetMsg(string content) {
            lblMsg.Text = content;
        }

        //<summary>
        //この画面を開いたときの処理
        //</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90() {
            // Clears the status text and connects before building the trees. The Reset calls also
            // set each root node's Tag, which the parsing in the new path needs when a root is
            // selected.
            SetMsg("");
            ESTemplateHelper.Connect();
            ResetHeaderTree();
            ResetFooterTree();
            ResetBodyTree();
        }

        //<summary>
        //すべて保存
        //各MdiChildFormで保存処理を呼び出す
        //</summary>
        //<remarks>Key:tbSave</remarks>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91() {
            //ヘッダ保存処理
            FrmTemplateEdit frmEdit = null;
            // Each open editor is sent DoAction(1) before the helper call below runs, so the
            // editors are handled first.
            foreach (Form childForm in this.MdiChildren) {
                if (childForm is FrmTemplateEdit) {
                    frmEdit = (childForm as FrmTemplateEdit);
                    frmEdit.DoAction(1);
                }
            }
            //BodyGroup保存
            ESTemplateHelper.W_ca4c9a5d873c45db99e6c108a62010af_W();
        }

        /// <summary>
        /// TreeViewダブルクリックして
        /// 詳細画面を開く
        /// </summary>
        private void ETTree_DoubleClick(object sender, System.EventArgs e)
        {
            ExecuteCommand(4);
        }

        //<summary>
        //マウス位置のノードを選択する
        //</summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92() {
            Point pt = new Point();
            TreeNode nod = new TreeNode();

            //コントロールの左上を(0,0)とした
            //マウスのX座標,Y座標を取得
            pt = this.ETTree.PointToClient(Cursor.Position);
            //指定した座標にあるノードを取得する
            nod = ETTree.GetNodeAt(pt);
            //右クリックしたノードを選択状態にする
            if (!(nod == null)) {
                // TreeView does not select a node on right-click by itself. Without this, the
                // context menu commands would read the previously selected node.
                this.ETTree.SelectedNode = nod;
            }
        }

        //<summary>
        //新規作成処理
        //</summary>
        //<remarks>Key:tbNew</remarks>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93() {
            // Group ID of the selected node; it is filled only when that node is a body group.
            int NodeName = -1;
            TreeNode nodSelected = null;

            try {
                nodSelected = ETTree.SelectedNode;
                if (!(nodSelected == null)) {
                    // Root and group nodes carry the new menu, so Tag is 0, 1, 2 or 999 here. A
                    // missing Tag or an unparsable Name lands in the catch.
                    nColumn = int.Parse(nodSelected.Tag.ToString());
                    switch (nColumn) {
                        case COLUMN_BodyGroup:
                            NodeName = int.Parse(nodSelected.Name);
                            break;
                    }
                }
            } catch {
                // After this reset no case below matches, so nothing is created.
                nColumn = -1;
                nItemID = -1;
            }

            List<string> listName = null;
            switch (nColumn) {
                case COLUMN_Header:
                    listName = new List<string>();
                    DsESTemplate.THeaderRow[] rowsHeader = Common.W_8fb89ed9a1c74a13ba2eb2622b4ad80f_W();
                    foreach (DsESTemplate.THeaderRow rowHeader in rowsHeader) {
                        listName.Add(rowHeader.Name);
                    }

                    // 既存ヘッダーとの比較を行います
                    FrmNameInput frmHeader = new FrmNameInput("ヘッダー新規", "", listName);
                    frmHeader.ShowDialog();

                    // OKボタンが押下される
                    if (frmHeader.OptionFlag) {
                        // The new row is only named here. The whole header subtree is then rebuilt
                        // from Common instead of one node being added.
                        DsESTemplate.THeaderRow rowNewHeader = Common.W_3ba00afcdf364815b94dc5f0ca15c2b7_W();
                        rowNewHeader.Name = frmHeader.OptionText;
                        ResetHeaderTree();
                    }
                    break;
                case COLUMN_Footer:
                    listName = new List<string>();
                    DsESTemplate.TFooterRow[] rowsFooter = Common.W_016428d4624740c69a1e50530f7c53d4_W();
                    foreach (DsESTemplate.TFooterRow rowFooter in rowsFooter) {
                        listName.Add(rowFooter.Name);
                    }

                    // 既存フッターとの比較を行います
                    FrmNameInput frmFooter = new FrmNameInput("フッター新規", "", listName);
                    frmFooter.ShowDialog();

                    // OKボタンが押下される
                    if (frmFooter.OptionFlag) {
                        DsESTemplate.TFooterRow rowNewFooter = Common.W_d7d62ebb62624e7286f5d429d32950ff_W();
                        rowNewFooter.Name = frmFooter.OptionText;
                        ResetFooterTree();
                    }
                    break;
                case COLUMN_Body:
                case COLUMN_BodyGroup:
                    listName = new List<string>();
                    DsESTemplate.TBodyRow[] rowsBody = Common.W_d16cbfa89846498d890899ef6cfb1a56_W();
                    foreach (DsESTemplate.TBodyRow rowBody in rowsBody) {
                        listName.Add(rowBody.Name);
                    }

                    FrmNameInput frmBody = new FrmNameInput("ボディ新規", "", listName);
                    frmBody.ShowDialog();

                    // OKボタンが押下される
                    if (frmBody.OptionFlag) {
                        DsESTemplate.TBodyRow rowNewBody = Common.W_93b6dfaf2de14fc48386c19e6681aa56_W();
                        rowNewBody.Name = frmBody.OptionText;
                        //TBodyGroup指定
                        if (nColumn == COLUMN_BodyGroup) {
                            // For example, a group node with Name "3" and Tag "999" gives nColumn
                            // 999 and NodeName 3, so the new body gets TBodyGroupID 3. From the
                            // body root, nColumn is 2 and TBodyGroupID is not set here.
                            rowNewBody.TBodyGroupID = NodeName;
                        }
                        // Unlike headers and footers, only the one new node is added, under the
                        // selected root or group node, and the rest of the body tree is left as it
                        // is.
                        AddTBodyTreeNode(nodSelected, rowNewBody);
                    }
                    break;
            }
        }


        //<summary>
        //選択項目の削除
        //</summary>
        //<remarks>Key:tbDelete_Click</remarks>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95() {
            // Both fields must be -1 to stop here. The values come from the last parse of the
            // selected node.
            if (nItemID == -1 & nColumn == -1) {
                return;
            }

            // The row is removed through Common, and then its tree node is removed. A body-group
            // node (nColumn 999) matches no case, so nothing is removed after confirming.
            if (GSCForm.ShowYesNo(Common.W_7a6ff5f2e1324066b4822d3b0a2286c3_W) == DialogResult.Yes) {
                switch (nColumn) {
                    case COLUMN_Header:
                        Common.W_c587d9d762b24d4b92233dfb96bb8d48_W(nItemID);
                        W_582bfe8903f942ad9d294ed928eab7f0_W(nItemID, nColumn);
                        break;
                    case COLUMN_Footer:
                        Common.W_0ed423c48dd3496982e15d6d8f32cd82_W(nItemID);
                        W_582bfe8903f942ad9d294ed928eab7f0_W(nItemID, nColumn);
                        break;
                    case COLUMN_Body:
                        Common.W_3749e027a24e4a50a12c24406d1d0dce_W(nItemID);
                        W_582bfe8903f942ad9d294ed928eab7f0_W(nItemID, nColumn);
                        break;
                }

                FrmTemplateEdit frmEdit = null;
                // Closes the editor opened for the same ID and category. The edit path keeps at
                // most one editor per pair, so the loop stops at the first match.
                foreach (Form childForm in this.MdiChildren) {
                    if (childForm is FrmTemplateEdit) {
                        frmEdit = childForm as FrmTemplateEdit;
                        if (frmEdit.InstrTParentID == nItemID & frmEdit.InstrInputType == nColumn) {
                            //画面が開いている場合は、画面を閉じる
                            frmEdit.Close();
                            break;
                        }
                    }
                }
            }

        }

        //<summary>
        //画面を開いているすべて画面を閉じる
        //</summary>
        //<remarks>Key:tbCloseAll</remarks>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96() {
            FrmTemplateEdit frmEdit = null;
            // MdiChildren returns an array, so closing forms inside the loop does not disturb the
            // iteration. Each editor gets DoAction(1) before it closes.
            foreach (Form childForm in this.MdiChildren) {
                if (childForm is FrmTemplateEdit) {
                    frmEdit = childForm as FrmTemplateEdit;
                    frmEdit.DoAction(1);
                    frmEdit.Close();
                }
            }
        }

        //<summary>
        //共通変数アイコンクリック時の処理
        //</summary>
        //<remarks>Key:tbTParam_Click</remarks>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a97() {
            //共通変数編集処理はこちら
            FrmTParamEdit frmTParam = new FrmTParamEdit(-1);
            // Parent ID -1 opens the common variables, and the tree is not refreshed afterwards.
            frmTParam.ShowDialog();
        }

        //<summary>
        //ボディグループアイコンクリック時の処理
        //</summary>
        //<remarks>Key:tbBodyGroup_Click</remarks>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a98() {
            //ボディグループ編集処理はこちら
            FrmBodyGroupEdit frmBodyGroup = new FrmBodyGroupEdit();
            frmBodyGroup.ShowDialog();
            // Only the body tree is rebuilt, and only when the dialog reports OK.
            if (frmBodyGroup.OptionFlag) {
                this.ResetBodyTree();
            }

        }

        //<summary>
        //保存＆終了アイコンクリック時の処理
        //</summary>
        //<remarks>Key:tbQuit_Click</remarks>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a99() {
            // The helper call runs before OptionFlag is set and the form closes. Open editors are
            // not sent DoAction(1) on this path.
            ESTemplateHelper.W_ca4c9a5d873c45db99e6c108a62010af_W();
            OptionFlag = true;
            //フォームの*.CSに記載した．Closeによりフォームを閉じる（prjフォームロード先のフォームではない）
            Close();
        }

        //<summary>
        //終了アイコンクリック時の処理
        //</summary>
        //<remarks>Key:tbQuit_Click</remarks>
        private void tbQuit_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(9);
        }


        //<summary>
        // 指定したCOLUMNの該当要素の表示名を変更する
        //
        // Param1:変更対象ID
        // Param2:変更対象列
        // Param3:変更する値
        //</summary>
        public void W_07c54f52a8994a19977cff1b7d5d3a96_W(int nodeId, int column, string text)
        {
            // The column number is used directly as a root index, so it must be 0, 1 or 2.
            TreeNode nodCol = ETTree.Nodes[column];
            if ((nodCol != null)) {
                foreach (TreeNode nod1 in nodCol.Nodes) {
                    //処理対象を特定
                    switch (column) {
                        case COLUMN_Header:
                        case COLUMN_Footer:
                            // Headers and footers sit directly under their root, so the ID is
                            // matched against the children's Name.
                            if (nod1.Name == nodeId.ToString()) {
                                nod1.Text = text;
                                return;
                            }
                            break;
                        case COLUMN_Body:
                            //Group内から特定
                            if (nod1.Tag.ToString() == COLUMN_BodyGroup.ToString()) {
                                foreach (TreeNode nod2 in nod1.Nodes) {
                                    if (nod2.Name == nodeId.ToString()) {
                                        nod2.Text = text;
                                        return;
                                    }
                                }
                            //グループ以外から特定
                            } else if (nod1.Tag.ToString() == COLUMN_Body.ToString() & nod1.Name == nodeId.ToString()) {
                                //Group以外に所属する場合
                                nod1.Text = text;
                                return;
                            }
                            break;
                    }
                }
            }
        }

        //<summary>
        // 指定したCOLUMNの該当要素を削除する
        //
        // Param1:削除対象ID
        // Param2:変更対象列
        //</summary>
        public void W_582bfe8903f942ad9d294ed928eab7f0_W(int nodeId, int column)
        {
            // Same search as the rename method above, but it removes the matched node from its
            // parent collection. Returning right after the Remove ends the loop on a collection
            // that has just changed.
            TreeNode nodCol = ETTree.Nodes[column];
            if ((nodCol != null)) {
                foreach (TreeNode nod1 in nodCol.Nodes) {
                    //処理対象を特定
                    switch (column) {
                        case COLUMN_Header:
                        case COLUMN_Footer:
                            if (nod1.Name == nodeId.ToString()) {
                                nodCol.Nodes.Remove(nod1);
                                return;
                            }
                            break;
                        case COLUMN_Body:
                            //Group内から特定
                            if (nod1.Tag.ToString() == COLUMN_BodyGroup.ToString()) {
                                foreach (TreeNode nod2 in nod1.Nodes) {
                                    if (nod2.Name == nodeId.ToString()) {
                                        nod1.Nodes.Remove(nod2);
                                        return;
                                    }
                                }
                            //グループ以外から特定
                            } else if (nod1.Tag.ToString() == COLUMN_Body.ToString() & nod1.Name == nodeId.ToString()) {
                                //Group以外に所属する場合
                                nodCol.Nodes.Remove(nod1);
                                return;
                            }
                            break;
                    }
                }
            }
        }

        #region エディット画面を開く
        //<summary>
        //編集アイコンクリック時の処理
        //</summary>
        //<remarks>Key:tbEdit</remarks>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94() {
            try {
                TreeNode nod =  ETTree.SelectedNode;
                if (!(nod == null)) {
                    // For example, with the header root selected, Tag "0" parses, then
                    // int.Parse("nodHeader") throws; the catch sets both fields to -1 and the
                    // method returns, so root nodes never open an editor. Group nodes parse to
                    // nColumn 999, which no case below handles.
                    nColumn =  int.Parse(nod.Tag.ToString());
                    nItemID = int.Parse(nod.Name);
                }
            } catch {
                nColumn = -1;
                nItemID = -1;
            }
            if (nItemID == -1 & nColumn == -1) {
                return;
            }

            switch (nColumn) {
                case COLUMN_Header:
                case COLUMN_Footer:
                case COLUMN_Body:
                    //エディット画面の場合はForm（子フォーム）を取得する
                    FrmTemplateEdit _Form = null;
                    // An editor already open for this ID and category is brought to the front
                    // instead of a second one being opened.
                    foreach (Form childForm in MdiChildren) {
                        if (childForm is FrmTemplateEdit) {
                            _Form = childForm as FrmTemplateEdit;
                            if (_Form.InstrTParentID == nItemID & _Form.InstrInputType == nColumn) {
                                //表示中の場合はそのままフォーカスする
                                _Form.Activate();
                                return;
                            }
                        }
                    }
                    //編集画面オープン
                    _Form = new FrmTemplateEdit(nItemID, nColumn, this);
                    // The manager is passed to the editor and also becomes its MDI parent.
                    _Form.MdiParent = this;
                    //画面をウィンドウに合せて最大化する
                    _Form.WindowState = FormWindowState.Maximized;
                    _Form.Show();
                    break;
            }
        }
        #endregion

        #region Reset TreeView
        //<summary>
        //ヘッダーツリーの再描画を行います
        //</summary>
        public TreeNode ResetHeaderTree() {
            TreeNode nodHeader = new TreeNode();
            // Reuses the designer's root node 0 so its text and image stay; only its children are
            // rebuilt.
            nodHeader = ETTree.Nodes[0];  //ヘッダーツリー
            nodHeader.Nodes.Clear();
            //右クリックメニュー登録
            nodHeader.ContextMenuStrip = CtxRoot;
            // The root Tag lets the new path parse a category when the root itself is selected.
            nodHeader.Tag = COLUMN_Header.ToString();

            // ヘッダーツリーの取得
            foreach (DsESTemplate.THeaderRow rowHeader in Common.W_8fb89ed9a1c74a13ba2eb2622b4ad80f_W()) {
                TreeNode nod = new TreeNode();
                // Name holds the row ID as text; the edit and delete paths parse it back with
                // int.Parse.
                nod.Name = rowHeader.TDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR.ToString();	//ID
                nod.Text = rowHeader.Name;	//ヘッダー名
                nod.Tag = COLUMN_Header.ToString();          //ヘッダー

                //画像指定
                nod.ImageIndex = 1;
                nod.SelectedImageIndex = 1;
                //右クリックメニュー登録
                nod.ContextMenuStrip = CtxEdit;
                nodHeader.Nodes.Add(nod);
            }
            return nodHeader;
        }

        //<summary>
        //フッターツリーの再描画を行います
        //</summary>
        public TreeNode ResetFooterTree() {
            TreeNode nodFooter = new TreeNode();
            nodFooter = ETTree.Nodes[1];  //フッターツリー
            nodFooter.Nodes.Clear();
            //右クリックメニュー登録
            nodFooter.ContextMenuStrip = CtxRoot;
            nodFooter.Tag = COLUMN_Footer.ToString();

            // フッターツリーの取得
            foreach (DsESTemplate.TFooterRow rowFooter in Common.W_016428d4624740c69a1e50530f7c53d4_W()) {
                TreeNode nod = new TreeNode();
                nod.Name = rowFooter.TFooterID.ToString();	//ID
                nod.Text = rowFooter.Name;	//フッター名
                nod.Tag = COLUMN_Footer.ToString(); //フッター

                //画像指定
                nod.ImageIndex = 3;
                nod.SelectedImageIndex = 3;
                //右クリックメニュー登録
                nod.ContextMenuStrip = CtxEdit;
                nodFooter.Nodes.Add(nod);
            }
            return nodFooter;
        }

        /// <summary>
        /// Shared by ResetBodyTree and the new path, so body nodes look the same however they are
        /// added.
        /// </summary>
        private void AddTBodyTreeNode(TreeNode pParent, DsESTemplate.TBodyRow pRowBody) {
            TreeNode nod = new  TreeNode();
            nod.Name = pRowBody.TBodyID.ToString();	//ID
            nod.Text = pRowBody.Name;	//ボディ名
            nod.Tag = COLUMN_Body.ToString();          //ボディ

            //画像指定
            nod.ImageIndex = 5;
            nod.SelectedImageIndex = 5;
            //右クリックメニュー登録
            nod.ContextMenuStrip = CtxEdit;
            pParent.Nodes.Add(nod);
        }

        public TreeNode ResetBodyTree() {
            List<int> listNot = new List<int>();
            TreeNode nodBody = new TreeNode();
            nodBody = ETTree.Nodes[2];  //ボディツリー
            nodBody.Nodes.Clear();
            //右クリックメニュー登録
            nodBody.ContextMenuStrip = CtxRoot;
            // Same value as COLUMN_Body.
            nodBody.Tag = 2.ToString();

            // ボディグループ取得
            foreach (DsESTemplate.TBodyGroupRow rowBodyGroup in Common.W_87bb39a9c23e40d1a25923910d2f7738_W()) {
                TreeNode nod = new TreeNode();
                nod.Name = rowBodyGroup.TBodyGroupID.ToString();	//ID
                nod.Text = rowBodyGroup.Name;	//グループ名

                //画像指定
                nod.ImageIndex = 6;
                nod.SelectedImageIndex = 7;
                nod.Tag = COLUMN_BodyGroup.ToString();          //ボディグループ
                //右クリックメニュー登録
                nod.ContextMenuStrip = CtxRoot;
                nodBody.Nodes.Add(nod);

                // ***ボディ取得***//
                foreach (DsESTemplate.TBodyRow rowBody in Common.W_d16cbfa89846498d890899ef6cfb1a56_W(rowBodyGroup.TBodyGroupID)) {
                    AddTBodyTreeNode(nod, rowBody);
                }

                // IDs of every group listed so far, used below to find the bodies that belong to
                // none of them.
                listNot.Add(rowBodyGroup.TBodyGroupID);
            }

            // ボディ取得(TBodyGroup未設定分
            DsESTemplate.TBodyRow[] rows;
            // With no groups, Common.W_d16cbfa89846498d890899ef6cfb1a56_W(-1) is used. Otherwise
            // the TBody table is filtered with a NOT IN clause over the collected IDs and sorted
            // by ShowTOrder. For example, groups 1 and 3 give "TBodyGroupID NOT IN " followed by
            // Common.ToInClause of [1, 3].
            if (listNot.Count == 0) {
                rows = Common.W_d16cbfa89846498d890899ef6cfb1a56_W(-1);
            } else {
                rows = (DsESTemplate.TBodyRow[]) Common.ESTemplate.TBody.Select("TBodyGroupID NOT IN " + Common.ToInClause(listNot) + " ", "ShowTOrder ASC");
            }
            foreach (DsESTemplate.TBodyRow rowBody in rows) {
                AddTBodyTreeNode(nodBody, rowBody);
            }
            return nodBody;
        }
        #endregion

        #endregion

        #region Designer Generate Method

        protected override void Dispose(bool disposing)
        {
            // Disposes the container, and with it the ImageList and context menus, before the base
            // form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        ///
		/// Designer support - do not modify
		/// the contents of this method with the code editor.
		///
		private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("ヘッダー", 0, 0);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("フッター", 2, 2);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("ボディ", 4, 4);
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTemplateManager));
            this.tolStripMain = new System.Windows.Forms.ToolStrip();
            this.tbSave = new System.Windows.Forms.ToolStripButton();
            this.tbBodyGroup = new System.Windows.Forms.ToolStripButton();
            this.tbTParam = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tbCloseAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tbQuit = new System.Windows.Forms.ToolStripButton();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.lblMsg = new System.Windows.Forms.ToolStripStatusLabel();
            this.ETTree = new System.Windows.Forms.TreeView();
            this.ImgLst = new System.Windows.Forms.ImageList(this.components);
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.CtxRoot = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tbNew = new System.Windows.Forms.ToolStripMenuItem();
            this.CtxEdit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tbEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tbDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.MnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.tolStripMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.CtxRoot.SuspendLayout();
            this.CtxEdit.SuspendLayout();
            this.MnuMain.SuspendLayout();
            this.SuspendLayout();
            //
            //tolStripMain
            //
            this.tolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tbSave,
				this.tbBodyGroup,
				this.tbTParam,
				this.toolStripSeparator1,
				this.tbCloseAll,
				this.toolStripSeparator2,
				this.tbQuit});
            this.tolStripMain.Location = new System.Drawing.Point(0, 24);
            this.tolStripMain.Name = "tolStripMain";
            this.tolStripMain.Size = new System.Drawing.Size(792, 25);
            this.tolStripMain.TabIndex = 0;
            this.tolStripMain.Text = "toolStrip1";
            //
            //tbSave
            //
            this.tbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbSave.Image = ((System.Drawing.Image) (resources.GetObject("tbSave.Image")));
            this.tbSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbSave.Name = "tbSave";
            this.tbSave.Size = new System.Drawing.Size(23, 22);
            this.tbSave.Text = "保存";
            this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
            //
            //tbBodyGroup
            //
            this.tbBodyGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbBodyGroup.Image = ((System.Drawing.Image) (resources.GetObject("tbBodyGroup.Image")));
            this.tbBodyGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbBodyGroup.Name = "tbBodyGroup";
            this.tbBodyGroup.Size = new System.Drawing.Size(23, 22);
            this.tbBodyGroup.Text = "ボディｸﾞﾙｰﾌﾟ";
            this.tbBodyGroup.Click += new System.EventHandler(this.tbBodyGroup_Click);
            //
            //tbTParam
            //
            this.tbTParam.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbTParam.Image = ((System.Drawing.Image) (resources.GetObject("tbTParam.Image")));
            this.tbTParam.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbTParam.Name = "tbTParam";
            this.tbTParam.Size = new System.Drawing.Size(23, 22);
            this.tbTParam.Text = "共通変数";
            this.tbTParam.Click += new System.EventHandler(this.tbTParam_Click);
            //
            //toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            //tbCloseAll
            //
            this.tbCloseAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbCloseAll.Image = ((System.Drawing.Image) (resources.GetObject("tbCloseAll.Image")));
            this.tbCloseAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbCloseAll.Name = "tbCloseAll";
            this.tbCloseAll.Size = new System.Drawing.Size(23, 22);
            this.tbCloseAll.Text = "全て画面を閉じる";
            this.tbCloseAll.Click += new System.EventHandler(this.tbCloseAll_Click);
            //
            //toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            //
            //tbQuit
            //
            this.tbQuit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbQuit.Image = ((System.Drawing.Image) (resources.GetObject("tbQuit.Image")));
            this.tbQuit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tbQuit.Name = "tbQuit";
            this.tbQuit.Size = new System.Drawing.Size(23, 22);
            this.tbQuit.Text = "保存＆終了";
            this.tbQuit.Click += new System.EventHandler(this.tbQuit_Click);
            //
            //statusStripMain
            //
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.lblMsg});
            this.statusStripMain.Location = new System.Drawing.Point(0, 551);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(792, 22);
            this.statusStripMain.SizingGrip = false;
            this.statusStripMain.TabIndex = 1;
            this.statusStripMain.Text = "statusStrip1";
            //
            //lblMsg
            //
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Name = "W_65956f70335d42f0bf0c9af9539c80bc_W";
            this.lblMsg.Size = new System.Drawing.Size(53, 17);
            this.lblMsg.Text = "Helo Msg";
            //
            //ETTree
            //
            this.ETTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.ETTree.HideSelection = false;
            this.ETTree.ImageIndex = 0;
            this.ETTree.ImageList = this.ImgLst;
            this.ETTree.ItemHeight = 20;
            this.ETTree.Location = new System.Drawing.Point(0, 49);
            this.ETTree.Name = "ETTree";
            treeNode1.ImageIndex = 0;
            treeNode1.Name = "nodHeader";
            treeNode1.SelectedImageIndex = 0;
            treeNode1.Text = "ヘッダー";
            treeNode2.ImageIndex = 2;
            treeNode2.Name = "nodFooter";
            treeNode2.SelectedImageIndex = 2;
            treeNode2.Text = "フッター";
            treeNode3.ImageIndex = 4;
            treeNode3.Name = "nodBody";
            treeNode3.SelectedImageIndex = 4;
            treeNode3.Text = "ボディ";
            this.ETTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
				treeNode1,
				treeNode2,
				treeNode3});
            this.ETTree.SelectedImageIndex = 0;
            this.ETTree.Size = new System.Drawing.Size(248, 502);
            this.ETTree.TabIndex = 2;
            this.ETTree.DoubleClick += new System.EventHandler(this.ETTree_DoubleClick);
            this.ETTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ETTree_MouseDown);
            //
            //ImgLst
            //
            this.ImgLst.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("ImgLst.ImageStream")));
            this.ImgLst.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst.Images.SetKeyName(0, "rheader.png");
            this.ImgLst.Images.SetKeyName(1, "cheader.png");
            this.ImgLst.Images.SetKeyName(2, "rfooter.png");
            this.ImgLst.Images.SetKeyName(3, "cfooter.png");
            this.ImgLst.Images.SetKeyName(4, "rbody.png");
            this.ImgLst.Images.SetKeyName(5, "cbody.png");
            this.ImgLst.Images.SetKeyName(6, "bodygroup01.ICO");
            this.ImgLst.Images.SetKeyName(7, "bodygroup02.ICO");
            //
            //splitter1
            //
            this.splitter1.Location = new System.Drawing.Point(248, 49);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 502);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            //
            //CtxRoot
            //
            this.CtxRoot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tbNew});
            this.CtxRoot.Name = "CtxRoot";
            this.CtxRoot.Size = new System.Drawing.Size(95, 26);
            //
            //tbNew
            //
            this.tbNew.Name = "tbNew";
            this.tbNew.Size = new System.Drawing.Size(94, 22);
            this.tbNew.Text = "新規";
            this.tbNew.Click += new System.EventHandler(this.tbNew_Click);
            //
            //CtxEdit
            //
            this.CtxEdit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tbEdit,
				this.tbDelete});
            this.CtxEdit.Name = "CtxEdit";
            this.CtxEdit.Size = new System.Drawing.Size(95, 48);
            //
            //tbEdit
            //
            this.tbEdit.Name = "tbEdit";
            this.tbEdit.Size = new System.Drawing.Size(94, 22);
            this.tbEdit.Text = "編集";
            this.tbEdit.Click += new System.EventHandler(this.tbEdit_Click);
            //
            //tbDelete
            //
            this.tbDelete.Name = "tbDelete";
            this.tbDelete.Size = new System.Drawing.Size(94, 22);
            this.tbDelete.Text = "削除";
            this.tbDelete.Click += new System.EventHandler(this.tbDelete_Click);
            //
            //MnuMain
            //
            this.MnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mnuWindows});
            this.MnuMain.Location = new System.Drawing.Point(0, 0);
            this.MnuMain.MdiWindowListItem = this.mnuWindows;
            this.MnuMain.Name = "MnuMain";
            this.MnuMain.Size = new System.Drawing.Size(792, 24);
            this.MnuMain.TabIndex = 6;
            //
            //mnuWindows
            //
            this.mnuWindows.Name = "mnuWindows";
            this.mnuWindows.Size = new System.Drawing.Size(87, 20);
            this.mnuWindows.Text = "ウィンドウズ(&W)";
            //
            //FrmTemplateManager
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.ETTree);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.tolStripMain);
            this.Controls.Add(this.MnuMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MnuMain;
            this.Name = "W_f2c910589b844201a75d555d00ec4a0b_W";
            this.ShowInTaskbar = true;
            this.Text = "テンプレート管理";
            this.Load += new System.EventHandler(this.W_f2c910589b844201a75d555d00ec4a0b_W_Load);
            this.tolStripMain.ResumeLayout(false);
            this.tolStripMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.CtxRoot.ResumeLayout(false);
            this.CtxEdit.ResumeLayout(false);
            this.MnuMain.ResumeLayout(false);
            this.MnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void tbTParam_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(7);
        }

        private void tbBodyGroup_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(8);
        }

        private void tbCloseAll_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(6);
        }

        //<summary>
        //削除メニュークリック時の処理
        //</summary>
        //<remarks>Key:tbDelete_Click</remarks>
        private void tbDelete_Click(object sender, System.EventArgs e)
        {

            // Parses the selected node into the shared fields before command 5 runs. On a root
            // node the Name parse throws, and both fields become -1.
            try {
                TreeNode nod = ETTree.SelectedNode;
                if (!(nod == null)) {
                    nColumn = int.Parse(nod.Tag.ToString());
                    nItemID = int.Parse(nod.Name);
                }
            } catch {
                nColumn = -1;
                nItemID = -1;
            }
            ExecuteCommand(5);
        }
        private void tbSave_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(1);
        }
        private void tbNew_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(3);
        }
    }
}
