/*
 * Handles the main window's tree and the create, edit, rename and delete commands for categories,
 * tables, domains and diagrams, all on the shared Common.ERModel data. Each tree node carries its
 * row ID as a decimal string in Name and its MainTreeNodeKind in Tag, and FindNode uses both to
 * locate a node after a data change. After an edit, a method either edits the matching node
 * directly or asks FrmMain to rebuild part of the tree. Diagram windows are MDI children of the
 * main form, found by diagram ID so each diagram opens once and is redrawn after changes to
 * tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// メイン画面のツリーとコマンドの処理（ツリーの作成、分類・テーブル・ドメイン・ダイアグラムの新規・編集・削除、
    /// ダイアグラムを開く）。pobjForm は常にメイン画面。
    /// </summary>
    public sealed partial class MainTreeController
    {
        /// <summary>
        /// Diagram-ID column name used in row filters and as the key skipped when a diagram row is
        /// copied. Deletion also checks a plain DiagramID column.
        /// </summary>
        private const string DiagramIDColumn = "DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR";

        #region ツリー

        /// <summary>
        /// ツリーのルートを作る。0：ドメイングループ、1：分類とテーブル、2：ダイアグラムグループとダイアグラム。
        /// 分類・グループ・ダイアグラムの名前はノードの名前の編集で変える。
        /// </summary>
        public void W_99da429d2bc1464cbef8f56cdc6fdc80_W(TreeView pobjTree)
        {
            // Clearing first means calling this again replaces the roots instead of adding more.
            pobjTree.Nodes.Clear();
            string[] lstrRoots = new string[] { "ドメイン", "テーブル", "図" };
            for (int i = 0; i < lstrRoots.Length; i++)
            {
                // Roots get the keys root0 to root2 and the image index of their position. They
                // have no Tag, so BeforeLabelEdit refuses to rename them.
                TreeNode lobjRoot = pobjTree.Nodes.Add("root" + i, lstrRoots[i], i, i);
                lobjRoot.Expand();
            }
            pobjTree.LabelEdit = true;
            // Removing each handler before adding it keeps exactly one subscription when this runs
            // more than once. Removing a handler that is not attached does nothing.
            pobjTree.BeforeLabelEdit -= Tree_BeforeLabelEdit;
            pobjTree.BeforeLabelEdit += Tree_BeforeLabelEdit;
            pobjTree.AfterLabelEdit -= Tree_AfterLabelEdit;
            pobjTree.AfterLabelEdit += Tree_AfterLabelEdit;
        }

        /// <summary>
        /// ツリーを作り直す
        /// </summary>
        public void W_cb24b3e36e3a43088bfabb5e1098f566_W(Form pobjForm)
        {
            FrmMain lobjMain = (FrmMain)pobjForm;
            lobjMain.W_21b9c433cfbe47fd894474bb18a22843_W();
            lobjMain.W_d1981586cda54f8e9b0e0ba7e1f1be3f_W();
            // The three FrmMain members are the ones called separately after a domain group,
            // category or diagram changes, so calling all three rebuilds every part.
            lobjMain.W_1937f9c7379e47e4b076e56129e83bc9_W();
        }

        /// <summary>
        /// データベースの種類を設定に保存する
        /// </summary>
        public void SetDONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR(DatabaseType pobjDatabaseType)
        {
            // The enum is stored as its int value in the settings row.
            Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow().DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR = (int)pobjDatabaseType;
            // Called after the value is set, so it sees the new database type.
            Common.W_2234e8c6668f4978a6b315308b00e5d7_W();
        }

        /// <summary>
        /// 名前を編集できるのは分類・ドメイングループ・ダイアグラムグループ・ダイアグラムのノード
        /// </summary>
        private void Tree_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // Nodes without a Tag, such as the three roots, are never editable.
            if (e.Node.Tag == null)
            {
                e.CancelEdit = true;
                return;
            }
            // Unboxing requires the Tag to be a MainTreeNodeKind. The two kinds listed below are
            // refused, and every other tagged kind may be edited.
            switch ((MainTreeNodeKind)e.Node.Tag)
            {
                case MainTreeNodeKind.W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W:
                case MainTreeNodeKind.W_c052eb06d14a453792dbe463a22b4b6a_W:
                    e.CancelEdit = true;
                    break;
            }
        }

        private void Tree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            // WinForms passes a null Label when the edit is cancelled, so the row and the node
            // text stay as they were.
            if (e.Label == null)
            {
                return;
            }
            if (Common.IsEmpty(e.Label))
            {
                // Cancelling an empty name restores the node's old text, so a row is never given
                // an empty name.
                e.CancelEdit = true;
                return;
            }
            // The trimmed name is written to the row. Because the edit is not cancelled, the node
            // text becomes the label as typed.
            RenameRow(e.Node, e.Label.Trim());
        }

        /// <summary>
        /// ノードの種類に応じて行の名前を変える
        /// </summary>
        private void RenameRow(TreeNode pobjNode, string pstrName)
        {
            // int.Parse assumes Name holds the row ID as digits, which is true for nodes made by
            // this class.
            int lintID = int.Parse(pobjNode.Name);
            ERModelDataSet lobjModel = Common.ERModel;
            switch ((MainTreeNodeKind)pobjNode.Tag)
            {
                case MainTreeNodeKind.W_dc6c378726084d88806e70bb80fc0ef3_W:
                    // Find looks the row up by its primary key, so the ID must exist in this
                    // table.
                    lobjModel.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR.Find(lintID).Name = pstrName;
                    break;
                case MainTreeNodeKind.W_e6d319ec6d3a4719a01e0e3dba07cfe7_W:
                    lobjModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroup.Find(lintID).Name = pstrName;
                    break;
                case MainTreeNodeKind.ESER_DiagramGroup:
                    lobjModel.ESDiagramGroup.Find(lintID).Name = pstrName;
                    break;
                case MainTreeNodeKind.W_a219e90f798846c1a0c75c258a3895a8_W:
                    lobjModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Find(lintID).DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = pstrName;
                    // When the renamed diagram is open, its window title is updated too. The main
                    // form is found from the tree itself.
                    FrmDiagram lobjWindow = FindDiagramWindow(pobjNode.TreeView.FindForm(), lintID);
                    if (lobjWindow != null)
                    {
                        lobjWindow.Text = pstrName;
                    }
                    break;
            }
        }

        /// <summary>
        /// 新しいノードを選び、名前の編集を始める
        /// </summary>
        private static void BeginRename(TreeView pobjTree, TreeNode pobjNode)
        {
            if (pobjNode == null)
            {
                return;
            }
            // EnsureVisible expands the parents and scrolls the tree, so the edit box appears in
            // view. BeginEdit relies on LabelEdit having been turned on when the tree was built.
            pobjNode.EnsureVisible();
            pobjTree.SelectedNode = pobjNode;
            pobjNode.BeginEdit();
        }

        /// <summary>
        /// メイン画面のツリー
        /// </summary>
        private static TreeView MainTree(Form pobjForm)
        {
            // Only the form's direct child controls are searched, so a tree placed inside another
            // container is not found and null is returned.
            foreach (Control lobjControl in pobjForm.Controls)
            {
                if (lobjControl is TreeView)
                {
                    return (TreeView)lobjControl;
                }
            }
            return null;
        }

        /// <summary>
        /// Depth-first search that returns the first node matching both kind and ID. Both must
        /// match because rows in different tables can have the same ID.
        /// </summary>
        private static TreeNode FindNode(TreeNodeCollection pobjNodes, MainTreeNodeKind pobjType, int pintID)
        {
            foreach (TreeNode lobjNode in pobjNodes)
            {
                // The ID is compared as text, so 7 matches a node named "7".
                if (lobjNode.Tag != null && (MainTreeNodeKind)lobjNode.Tag == pobjType && lobjNode.Name == pintID.ToString())
                {
                    return lobjNode;
                }
                TreeNode lobjFound = FindNode(lobjNode.Nodes, pobjType, pintID);
                if (lobjFound != null)
                {
                    return lobjFound;
                }
            }
            return null;
        }

        private static int NextSort(DataTable pobjTable)
        {
            // MAX over an empty table gives DBNull, so the first row gets Sort 1. A table whose
            // largest Sort is 4 gives 5.
            object lobjMax = pobjTable.Compute("MAX(Sort)", "");
            return lobjMax is DBNull ? 1 : Convert.ToInt32(lobjMax) + 1;
        }

        #endregion

        #region 分類

        /// <summary>
        /// 分類を新規作成する
        /// </summary>
        public void W_09525e8bcc9e46df8c9a2f7b85ee8af1_W(Form pobjForm)
        {
            ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORDataTable lobjTable = Common.ERModel.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR;
            ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow lobjRow = (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow)lobjTable.NewRow();
            // The new category gets a default name that the user then edits in place.
            lobjRow.Name = "新しい分類";
            lobjRow.Sort = NextSort(lobjTable);
            // Each new category gets a fresh GUID value.
            lobjRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = Common.CreateGuid();
            // The row is added before the tree is rebuilt, so the rebuilt tree already contains
            // its node.
            lobjTable.Rows.Add(lobjRow);
            FrmMain lobjMain = (FrmMain)pobjForm;
            lobjMain.W_d1981586cda54f8e9b0e0ba7e1f1be3f_W();
            TreeView lobjTree = MainTree(lobjMain);
            // The ID is read from the row after it has been added and is used to find the new node
            // and start the rename.
            BeginRename(lobjTree, FindNode(lobjTree.Nodes, MainTreeNodeKind.W_dc6c378726084d88806e70bb80fc0ef3_W, lobjRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR));
        }

        #endregion

        #region テーブル

        /// <summary>
        /// テーブルを新規作成する（分類なし）
        /// </summary>
        public void W_2190006d6ff34f98929dc3ce73fa2cf8_W(Form pobjForm)
        {
            // -1 means the table is created outside any category.
            NewEntity(pobjForm, -1);
        }

        /// <summary>
        /// 選んだ分類にテーブルを新規作成する
        /// </summary>
        public void W_2190006d6ff34f98929dc3ce73fa2cf8_W(Form pobjForm, TreeNode pobjFolderNode)
        {
            int lintFolderID = -1;
            // Only a category node supplies its ID. A null node, an untagged node or a node of
            // another kind falls back to -1.
            if (pobjFolderNode != null && pobjFolderNode.Tag != null && (MainTreeNodeKind)pobjFolderNode.Tag == MainTreeNodeKind.W_dc6c378726084d88806e70bb80fc0ef3_W)
            {
                lintFolderID = int.Parse(pobjFolderNode.Name);
            }
            NewEntity(pobjForm, lintFolderID);
        }

        private void NewEntity(Form pobjForm, int pintFolderID)
        {
            frmEntityEdit lfrmEntity = new frmEntityEdit();
            lfrmEntity.mW_b12e8b4ddce9497691bbf9d0363fdd34_W = (FrmMain)pobjForm;
            lfrmEntity.ShowDialog(pobjForm);
            // OptionFlag false means the dialog was not confirmed, so no folder is set and no node
            // is added.
            if (!lfrmEntity.OptionFlag)
            {
                return;
            }
            // The dialog's OptionLevel is used as the new table's ID. If no row has that ID,
            // nothing more happens.
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lfrmEntity.OptionLevel);
            if (lobjRow != null)
            {
                // The folder is assigned after the dialog closes, so the chosen category is
                // written over whatever the dialog stored.
                lobjRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = pintFolderID;
                ((FrmMain)pobjForm).W_2190006d6ff34f98929dc3ce73fa2cf8_WTreeNode(lobjRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
            }
        }

        /// <summary>
        /// テーブルを編集する
        /// </summary>
        public void W_7155e79c6fb5456090306b3190482674_W(TreeView pobjTree, int pintEntityID, Form pobjForm)
        {
            frmEntityEdit lfrmEntity = new frmEntityEdit(pintEntityID);
            lfrmEntity.mW_b12e8b4ddce9497691bbf9d0363fdd34_W = (FrmMain)pobjForm;
            lfrmEntity.ShowDialog(pobjForm);
            // The row is read again whatever the dialog returned, because the table may have been
            // changed or removed while the dialog was open.
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintEntityID);
            TreeNode lobjNode = FindNode(pobjTree.Nodes, MainTreeNodeKind.W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W, pintEntityID);
            if (lobjNode == null)
            {
                // If the table has no node in the tree, the method returns before any redraw.
                return;
            }
            if (lobjRow == null)
            {
                // A table that no longer exists loses its node, and the diagrams are not redrawn
                // here.
                lobjNode.Remove();
                return;
            }
            lobjNode.Text = lobjRow.EntityName;
            // Diagrams are redrawn so they show the edited table.
            RedrawDiagrams(pobjForm);
        }

        /// <summary>
        /// テーブルを削除する（カラム・カラムリレーション・図の上の図形も）
        /// </summary>
        public void W_a21b65928dc24de988aa37e95301fdbd_W(Form pobjForm, TreeView pobjTree, int pintEntityID)
        {
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintEntityID);
            // A missing row or any answer other than Yes leaves the model and the tree unchanged.
            if (lobjRow == null || GSCForm.ShowYesNo(string.Format("「{0}」を削除しますか？", lobjRow.EntityName)) != DialogResult.Yes)
            {
                return;
            }
            // Removal goes through Common, which the summary says also clears columns, relations
            // and shapes.
            Common.RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintEntityID);
            TreeNode lobjNode = FindNode(pobjTree.Nodes, MainTreeNodeKind.W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W, pintEntityID);
            if (lobjNode != null)
            {
                lobjNode.Remove();
            }
            // Open diagrams are redrawn after the removal.
            RedrawDiagrams(pobjForm);
        }

        /// <summary>
        /// テーブルをカラムと共に複写し、新しいテーブルの ID を返す
        /// </summary>
        public int CopyTable(int pintEntityID, Form pobjForm)
        {
            ERModelDataSet lobjModel = Common.ERModel;
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjSource = lobjModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Find(pintEntityID);
            if (lobjSource == null)
            {
                // -1 tells the caller there was no table to copy.
                return -1;
            }
            // The key column is skipped, and the table's key is read from the copy after CopyRow
            // has added it.
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjCopy = (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow)CopyRow(lobjSource, "DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR");
            lobjCopy.EntityName = lobjSource.EntityName + "_コピー";
            // The copy already has the source TableName, so the suffix is added only when there is
            // one. For example, ORDERS becomes ORDERS_COPY, and a null name stays null.
            if (!lobjSource.IsNull("TableName"))
            {
                lobjCopy.TableName = lobjSource.TableName + "_COPY";
            }
            int lintNewID = lobjCopy.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            // Columns are copied in ascending order of their sort column, so the copy keeps the
            // source's column order.
            foreach (DataRow lobjColumn in lobjModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintEntityID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC"))
            {
                // The row is not added yet, so its owning-table ID can be switched to the new
                // table first.
                DataRow lobjNewColumn = CopyRow(lobjColumn, "ColumnID", false);
                lobjNewColumn["DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR"] = lintNewID;
                lobjModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Rows.Add(lobjNewColumn);
            }
            return lintNewID;
        }

        /// <summary>
        /// 行を複写する（キー列は新しい番号）。pblnAdd なら表に加える。
        /// </summary>
        private static DataRow CopyRow(DataRow pobjSource, string pstrKeyColumn, bool pblnAdd = true)
        {
            // NewRow starts from the table's column defaults. Only the skipped key column keeps
            // its default.
            DataRow lobjCopy = pobjSource.Table.NewRow();
            foreach (DataColumn lobjColumn in pobjSource.Table.Columns)
            {
                if (lobjColumn.ColumnName != pstrKeyColumn)
                {
                    // Values are assigned as stored, including DBNull.
                    lobjCopy[lobjColumn] = pobjSource[lobjColumn];
                }
            }
            if (pblnAdd)
            {
                // Callers that must change a value before the row joins the table pass false and
                // add it themselves.
                pobjSource.Table.Rows.Add(lobjCopy);
            }
            return lobjCopy;
        }

        #endregion

        #region ドメイン

        /// <summary>
        /// ドメインを新規作成する（グループなし）
        /// </summary>
        public void W_f0473608ca8d4a79ae8cd8457018343e_W(Form pobjForm)
        {
            // -1 means the domain is created outside any group.
            NewDomain(pobjForm, -1);
        }

        /// <summary>
        /// 選んだグループにドメインを新規作成する
        /// </summary>
        public void W_f0473608ca8d4a79ae8cd8457018343e_W(Form pobjForm, TreeNode pobjGroupNode)
        {
            int lintGroupID = -1;
            // Only a domain-group node supplies its ID. Any other node falls back to -1.
            if (pobjGroupNode != null && pobjGroupNode.Tag != null && (MainTreeNodeKind)pobjGroupNode.Tag == MainTreeNodeKind.W_e6d319ec6d3a4719a01e0e3dba07cfe7_W)
            {
                lintGroupID = int.Parse(pobjGroupNode.Name);
            }
            NewDomain(pobjForm, lintGroupID);
        }

        private void NewDomain(Form pobjForm, int pintGroupID)
        {
            // -1 as the first argument asks the dialog for a new domain in the given group.
            FrmDomainEdit lfrmDomain = new FrmDomainEdit(-1, pintGroupID);
            lfrmDomain.ShowDialog(pobjForm);
            // The dialog's OptionLevel is passed on to add the tree node.
            if (lfrmDomain.OptionFlag)
            {
                ((FrmMain)pobjForm).W_f0473608ca8d4a79ae8cd8457018343e_WTreeNode(lfrmDomain.OptionLevel);
            }
        }

        /// <summary>
        /// ドメイングループを新規作成する
        /// </summary>
        public void W_f0473608ca8d4a79ae8cd8457018343e_WGroup(Form pobjForm)
        {
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupDataTable lobjTable = Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroup;
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow lobjRow = (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow)lobjTable.NewRow();
            // The default name comes from Common, and the user then renames the group in place.
            lobjRow.Name = Common.W_5775b8f149814925b95d8df2ed3fc8e5_W;
            lobjRow.Sort = NextSort(lobjTable);
            lobjRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = Common.CreateGuid();
            lobjTable.Rows.Add(lobjRow);
            FrmMain lobjMain = (FrmMain)pobjForm;
            // Only the domain part of the tree is rebuilt, and that happens after the row has been
            // added.
            lobjMain.W_21b9c433cfbe47fd894474bb18a22843_W();
            TreeView lobjTree = MainTree(lobjMain);
            // The new group is found by the ID read from the added row, and the rename starts on
            // it.
            BeginRename(lobjTree, FindNode(lobjTree.Nodes, MainTreeNodeKind.W_e6d319ec6d3a4719a01e0e3dba07cfe7_W, lobjRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR));
        }

        /// <summary>
        /// ドメインを編集する
        /// </summary>
        public void W_b069ca9e08b54a8894362b374cbdfb49_W(TreeView pobjTree, int pintDomainID, Form pobjForm)
        {
            // An existing ID with -1 as the group opens the dialog for editing.
            FrmDomainEdit lfrmDomain = new FrmDomainEdit(pintDomainID, -1);
            lfrmDomain.ShowDialog(pobjForm);
            if (lfrmDomain.OptionFlag)
            {
                ((FrmMain)pobjForm).W_21b9c433cfbe47fd894474bb18a22843_W();
                // The node is found again in the rebuilt tree. If it is not found, the selection
                // is set to null.
                pobjTree.SelectedNode = FindNode(pobjTree.Nodes, MainTreeNodeKind.W_c052eb06d14a453792dbe463a22b4b6a_W, pintDomainID);
            }
        }

        /// <summary>
        /// ドメインを削除する
        /// </summary>
        public void W_330f346956494efd9eed9b2547c5e29d_W(TreeView pobjTree, int pintDomainID)
        {
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow lobjRow = Common.GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow(pintDomainID);
            // Nothing happens without a row and a Yes answer.
            if (lobjRow == null || GSCForm.ShowYesNo(string.Format("「{0}」を削除しますか？", lobjRow.DomainName)) != DialogResult.Yes)
            {
                return;
            }
            // Only the domain row is removed from its own table, and diagrams are not redrawn.
            lobjRow.Table.Rows.Remove(lobjRow);
            TreeNode lobjNode = FindNode(pobjTree.Nodes, MainTreeNodeKind.W_c052eb06d14a453792dbe463a22b4b6a_W, pintDomainID);
            if (lobjNode != null)
            {
                lobjNode.Remove();
            }
        }

        #endregion

        #region ダイアグラム

        /// <summary>
        /// ダイアグラムを新規作成して開く。選んだノードがダイアグラムグループならそのグループに入れる。
        /// </summary>
        public void W_dd5000c1c9f440cd98595c81479a6f1a_W(Form pobjForm, TreeView pobjTree, ContextMenuStrip pobjDiagramMenu)
        {
            // By default the new diagram goes under the third root with no group (-1).
            int lintGroupID = -1;
            TreeNode lobjParent = pobjTree.Nodes[2];
            TreeNode lobjSelected = pobjTree.SelectedNode;
            // A selected diagram-group node makes that group both the group ID and the parent
            // node.
            if (lobjSelected != null && lobjSelected.Tag != null && (MainTreeNodeKind)lobjSelected.Tag == MainTreeNodeKind.ESER_DiagramGroup)
            {
                lintGroupID = int.Parse(lobjSelected.Name);
                lobjParent = lobjSelected;
            }
            FrmDiagramEdit lfrmDiagram = new FrmDiagramEdit(-1, lintGroupID);
            lfrmDiagram.ShowDialog(pobjForm);
            // A cancelled dialog adds nothing and opens nothing.
            if (!lfrmDiagram.OptionFlag)
            {
                return;
            }
            // OptionLevel is used as the new diagram's ID.
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lobjRow = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(lfrmDiagram.OptionLevel);
            // If the dialog stored a different group, the node goes under that group's node, or
            // under the third root when that node is not found.
            if (lobjRow.DiagramGroupID != lintGroupID)
            {
                lobjParent = FindNode(pobjTree.Nodes, MainTreeNodeKind.ESER_DiagramGroup, lobjRow.DiagramGroupID) ?? pobjTree.Nodes[2];
            }
            TreeNode lobjNode = new TreeNode(lobjRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
            lobjNode.Name = lobjRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR.ToString();
            // The image follows DiagramBunRui: 0 gives 12, 2 gives 17, and any other value, such
            // as 1, gives 11.
            lobjNode.ImageIndex = lobjNode.SelectedImageIndex = lobjRow.DiagramBunRui == 0 ? 12 : lobjRow.DiagramBunRui == 2 ? 17 : 11;
            lobjNode.Tag = MainTreeNodeKind.W_a219e90f798846c1a0c75c258a3895a8_W;
            // New diagram nodes get the diagram context menu, like nodes built elsewhere.
            lobjNode.ContextMenuStrip = pobjDiagramMenu;
            lobjParent.Nodes.Add(lobjNode);
            pobjTree.SelectedNode = lobjNode;
            // The new diagram is opened straight away through the same method used for existing
            // ones.
            W_230a1861b43c4c868a45e4b4a84893a1_W(pobjForm, lobjRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
        }

        /// <summary>
        /// ダイアグラムを開く（開いていれば前に出す）
        /// </summary>
        public void W_230a1861b43c4c868a45e4b4a84893a1_W(Form pobjForm, int pintDiagramID)
        {
            // Only one window exists per diagram, so an open one is reused.
            FrmDiagram lobjWindow = FindDiagramWindow(pobjForm, pintDiagramID);
            if (lobjWindow == null)
            {
                // An ID with no diagram row opens nothing.
                if (Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(pintDiagramID) == null)
                {
                    return;
                }
                lobjWindow = new FrmDiagram(pintDiagramID, (FrmMain)pobjForm);
                // The window becomes an MDI child of the main form, which is how FindDiagramWindow
                // finds it later.
                lobjWindow.MdiParent = pobjForm;
                lobjWindow.Text = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(pintDiagramID).DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
                lobjWindow.Show();
            }
            // Both new and existing windows are maximised and activated.
            lobjWindow.WindowState = FormWindowState.Maximized;
            lobjWindow.Activate();
        }

        private static FrmDiagram FindDiagramWindow(Form pobjForm, int pintDiagramID)
        {
            // A null form, for example a tree that is not on any form, means no window is found.
            if (pobjForm == null)
            {
                return null;
            }
            foreach (Form lobjChild in pobjForm.MdiChildren)
            {
                FrmDiagram lobjWindow = lobjChild as FrmDiagram;
                // Disposed windows are skipped, so a closed diagram can be opened again.
                if (lobjWindow != null && !lobjWindow.IsDisposed && lobjWindow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR == pintDiagramID)
                {
                    return lobjWindow;
                }
            }
            return null;
        }

        private static void RedrawDiagrams(Form pobjForm)
        {
            // Every open diagram window is redrawn, whatever its kind.
            foreach (Form lobjChild in pobjForm.MdiChildren)
            {
                FrmDiagram lobjWindow = lobjChild as FrmDiagram;
                if (lobjWindow != null)
                {
                    lobjWindow.W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
                }
            }
        }

        /// <summary>
        /// 選んだダイアグラムを編集する
        /// </summary>
        public void W_e4a625e168e34f84bd0a2ca243b77786_W(TreeView pobjTree, Form pobjForm)
        {
            TreeNode lobjNode = pobjTree.SelectedNode;
            // A node must be selected. Only diagram nodes go further.
            if (lobjNode.Tag == null || (MainTreeNodeKind)lobjNode.Tag != MainTreeNodeKind.W_a219e90f798846c1a0c75c258a3895a8_W)
            {
                return;
            }
            int lintDiagramID = int.Parse(lobjNode.Name);
            // An existing ID with -1 as the group opens the dialog for editing.
            FrmDiagramEdit lfrmDiagram = new FrmDiagramEdit(lintDiagramID, -1);
            lfrmDiagram.ShowDialog(pobjForm);
            if (lfrmDiagram.OptionFlag)
            {
                ((FrmMain)pobjForm).W_1937f9c7379e47e4b076e56129e83bc9_W();
                // The node is found again in the rebuilt tree. If it is not found, the selection
                // is set to null.
                pobjTree.SelectedNode = FindNode(pobjTree.Nodes, MainTreeNodeKind.W_a219e90f798846c1a0c75c258a3895a8_W, lintDiagramID);
                FrmDiagram lobjWindow = FindDiagramWindow(pobjForm, lintDiagramID);
                if (lobjWindow != null)
                {
                    // The title of an open window is updated with the stored name.
                    lobjWindow.Text = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(lintDiagramID).DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
                }
            }
        }

        /// <summary>
        /// 選んだダイアグラムを、その図形・線と共に削除する
        /// </summary>
        public void W_84abe84dd93d46b983d4209b7e3bce91_W(TreeView pobjTree, Form pobjForm)
        {
            TreeNode lobjNode = pobjTree.SelectedNode;
            // A node must be selected. Only diagram nodes go further.
            if (lobjNode.Tag == null || (MainTreeNodeKind)lobjNode.Tag != MainTreeNodeKind.W_a219e90f798846c1a0c75c258a3895a8_W)
            {
                return;
            }
            int lintDiagramID = int.Parse(lobjNode.Name);
            // The confirmation shows the node text, not the name read from the row.
            if (GSCForm.ShowYesNo(string.Format("「{0}」を削除しますか？", lobjNode.Text)) != DialogResult.Yes)
            {
                return;
            }
            FrmDiagram lobjWindow = FindDiagramWindow(pobjForm, lintDiagramID);
            if (lobjWindow != null)
            {
                // The window is closed before its rows are removed.
                lobjWindow.Close();
            }
            // Every table in both data sets that has either diagram-ID column loses its rows with
            // this ID, so shapes, lines and the diagram row all go in one sweep.
            foreach (DataSet lobjSet in new DataSet[] { Common.ERModel, Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel })
            {
                foreach (DataTable lobjTable in lobjSet.Tables)
                {
                    foreach (string lstrColumn in new string[] { DiagramIDColumn, "DiagramID" })
                    {
                        if (lobjTable.Columns.Contains(lstrColumn))
                        {
                            // Select returns an array, so removing rows inside the loop does not
                            // disturb the enumeration.
                            foreach (DataRow lobjRow in lobjTable.Select(lstrColumn + "=" + lintDiagramID))
                            {
                                lobjTable.Rows.Remove(lobjRow);
                            }
                        }
                    }
                }
            }
            // The node is removed only after the data has been removed.
            lobjNode.Remove();
        }

        /// <summary>
        /// 選んだダイアグラムのテーブルとテーブル間のリレーションを、新しい ER 図として複写して開く
        /// </summary>
        public void CopyToERModel(Form pobjForm, TreeView pobjTree, ContextMenuStrip pobjDiagramMenu)
        {
            TreeNode lobjNode = pobjTree.SelectedNode;
            // Does nothing unless a diagram node is selected.
            if (lobjNode == null || lobjNode.Tag == null || (MainTreeNodeKind)lobjNode.Tag != MainTreeNodeKind.W_a219e90f798846c1a0c75c258a3895a8_W)
            {
                return;
            }
            int lintSourceID = int.Parse(lobjNode.Name);
            ERModelDataSet lobjModel = Common.ERModel;
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lobjSource = lobjModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Find(lintSourceID);
            // A node whose row is missing copies nothing.
            if (lobjSource == null)
            {
                return;
            }
            // The key column is skipped when copying, and the new ID is read from the added copy.
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lobjCopy = (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow)CopyRow(lobjSource, DiagramIDColumn);
            // The copy is always kind 0, which is why its node uses image 12, the same mapping
            // used for kind 0 when a diagram is created.
            lobjCopy.DiagramBunRui = 0;
            // The copy gets its own GUID instead of sharing the source's.
            lobjCopy.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = Common.CreateGuid();
            int lintCopyID = lobjCopy.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;

            // Maps each source shape's TableID to the copy's new TableID. Two shapes with the same
            // TableID would make Add throw.
            Dictionary<int, int> lobjTableIDs = new Dictionary<int, int>();
            // Shapes are filtered by the plain DiagramID column, while lines are filtered by
            // DiagramIDColumn.
            foreach (DataRow lobjShape in lobjModel.TableShape.Select("DiagramID=" + lintSourceID))
            {
                // The TableID key is skipped, so each copied shape gets a new TableID, read back
                // after it is added.
                DataRow lobjShapeCopy = CopyRow(lobjShape, "TableID");
                lobjShapeCopy["DiagramID"] = lintCopyID;
                lobjTableIDs.Add((int)lobjShape["TableID"], (int)lobjShapeCopy["TableID"]);
            }
            ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable lobjLines = lobjModel.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR;
            foreach (ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow lobjLine in lobjLines.Select(DiagramIDColumn + "=" + lintSourceID))
            {
                // A line counts only when both ends are marked as nodes. A null flag counts as
                // false.
                bool lblnTables = !lobjLine.IsNull("SourceNodeIsNode") && lobjLine.SourceNodeIsNode && !lobjLine.IsNull("TargetNodeIsNode") && lobjLine.TargetNodeIsNode;
                if (lblnTables && lobjTableIDs.ContainsKey(lobjLine.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID) && lobjTableIDs.ContainsKey(lobjLine.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID))
                {
                    // The line table's own key column comes from its PrimaryKey, so the copy gets
                    // a new key.
                    ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow lobjLineCopy = (ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow)CopyRow(lobjLine, lobjLines.PrimaryKey[0].ColumnName);
                    lobjLineCopy.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = lintCopyID;
                    // Both ends are remapped to the copied shapes, so no copied line points at the
                    // source diagram.
                    lobjLineCopy.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = lobjTableIDs[lobjLine.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID];
                    lobjLineCopy.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = lobjTableIDs[lobjLine.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID];
                }
            }

            TreeNode lobjCopyNode = new TreeNode(lobjCopy.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
            lobjCopyNode.Name = lintCopyID.ToString();
            // Image 12 matches kind 0, which the copy was given above.
            lobjCopyNode.ImageIndex = lobjCopyNode.SelectedImageIndex = 12;
            lobjCopyNode.Tag = MainTreeNodeKind.W_a219e90f798846c1a0c75c258a3895a8_W;
            lobjCopyNode.ContextMenuStrip = pobjDiagramMenu;
            (lobjNode.Parent ?? pobjTree.Nodes[2]).Nodes.Add(lobjCopyNode);
            pobjTree.SelectedNode = lobjCopyNode;
            // The copy is opened and maximised like any other diagram.
            W_230a1861b43c4c868a45e4b4a84893a1_W(pobjForm, lintCopyID);
        }

        #endregion

        #region 出力

        /// <summary>
        /// 設計書（HTML）を作成する
        /// </summary>
        public void W_3eda4c78b9ff4dfdb16735f7c49d87fb_W(Form pobjForm)
        {
            // An empty value from Common shows a warning and stops before any generation starts.
            if (Common.IsEmpty(Common.W_96caa683df7341a7827ff358e51a440b_W))
            {
                Common.ShowWarning(Common.W_d97dfbb638cb410eb0cb86071c87362e_W);
                return;
            }
            // The true or false returned by CreateDocument is not used here.
            HtmlGeneCreater.CreateDocument();
        }

        #endregion
    }
}
