/*
 * Rebuilds and extends three root branches of the tree view W_ac196b9d2e6b4325a1f781347fbacf59_W
 * from tables in Common.ERModel, and compares a stored settings version with a current one. Each
 * rebuild method clears a fixed root child (index 0, 1 or 2) and adds one folder node per grouping
 * row, in Sort order. It fills each folder with the rows that carry that folder's ID, then puts
 * every row whose grouping ID matched no folder directly under the root, using a NOT IN filter
 * from ToInClause. The row builders set each node's Name to the row's ID as a string, and the
 * public single-row add methods later int.Parse that Name to find the right folder. The methods
 * index Nodes[0] to Nodes[2] directly, so those root nodes must already exist when any of them
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalroLin
{
    public sealed partial class FrmMain:GSCForm
    {
        private MainTreeController mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W = new MainTreeController();
        private DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum mobjDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum = (DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum)3;

        public FrmMain()
        {
            //この呼び出しは、Windows フォーム デザイナで必要です。
            W_52d501fba5de44da8d70ebcaf3dd9806_W();
        }

        /// <summary>
        /// Adds no behaviour of its own: every command index goes straight to the GSCForm
        /// implementation.
        /// </summary>
        public override void ExecuteCommand(int pintCmdIndex)
        {
            base.ExecuteCommand(pintCmdIndex);
        }

        /// <summary>
        /// Replaces, rather than appends to, the Text of W_963be4150f934ae5bdcc104b1b02ece5_W with
        /// the given string.
        /// </summary>
        private void W_846279af6e1a4d86bd01e586cd5651d1_W(string content)
        {
            W_963be4150f934ae5bdcc104b1b02ece5_W.Text = content;
        }

        /// <summary>
        /// Turns a list of IDs into the parenthesised, comma-separated form that DataTable.Select
        /// accepts after NOT IN.
        /// </summary>
        private string ToInClause(List<int> pobjIDList)
        {
            // An empty list yields an empty string rather than "()". Every caller in this file
            // checks Count first, so the NOT IN filters never receive this value.
            if (pobjIDList.Count == 0) return "";
            System.Text.StringBuilder lstr = new System.Text.StringBuilder();
            foreach (int i in pobjIDList)
            {
                lstr.Append("," + i.ToString());
            }
            // Each ID was appended with a leading comma, so Substring(1) drops only the first one:
            // [4, 7] gives ",4,7", then "4,7", then "(4,7)".
            return "(" + lstr.ToString().Substring(1) + ")";
        }

        /// <summary>
        /// Builds one leaf under the given parent for a row of this type, with the row ID as Name
        /// and DomainName as Text. It is called for folder members and for ungrouped rows during a
        /// rebuild, and for a single row by the public overload.
        /// </summary>
        private void W_f0473608ca8d4a79ae8cd8457018343e_WTreeNode(System.Windows.Forms.TreeNode pobjParentNode, global::TalroLin.ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow pobjDomainRow)
        {
            TreeNode lobjERModelChildNode = new TreeNode();
            lobjERModelChildNode.Name = pobjDomainRow.W_d0c22887315c4b9ca1d5e94b1a346e6a_W.ToString();
            lobjERModelChildNode.Text = pobjDomainRow.DomainName;
            // A freshly created TreeNode has no NodeFont, so this always installs the font from
            // Common before a style is derived from it below.
            if (lobjERModelChildNode.NodeFont == null) lobjERModelChildNode.NodeFont = Common.GetESObjDONT_DISASSEMBLE_MEfc87f5e538b74316b1ad78f5e528eb3aMELVODOR("MS UI Gothic", 9, 0);
            // Rows with IsOutput false are shown in italics, with NoOutputRiyu as the tooltip. The
            // other branch clears the tooltip, so both properties are always set explicitly.
            if (!pobjDomainRow.IsOutput)
            {
                lobjERModelChildNode.NodeFont = new System.Drawing.Font(lobjERModelChildNode.NodeFont, System.Drawing.FontStyle.Italic);
                lobjERModelChildNode.ToolTipText = pobjDomainRow.NoOutputRiyu;
            }
            else
            {
                lobjERModelChildNode.NodeFont = new System.Drawing.Font(lobjERModelChildNode.NodeFont, System.Drawing.FontStyle.Regular);
                lobjERModelChildNode.ToolTipText = "";
            };
            lobjERModelChildNode.ImageIndex = 8;
            lobjERModelChildNode.SelectedImageIndex = 8;
            lobjERModelChildNode.Tag = MainTreeNodeKind.W_c052eb06d14a453792dbe463a22b4b6a_W;
            lobjERModelChildNode.ContextMenuStrip = CtxMnuEdit;
            pobjParentNode.Nodes.Add(lobjERModelChildNode);
        }

        /// <summary>
        /// Adds one node for the row with this ID without rebuilding branch 0. A grouping ID of -1
        /// places it directly under the root, the same place the full rebuild puts ungrouped rows.
        /// </summary>
        public void W_f0473608ca8d4a79ae8cd8457018343e_WTreeNode(int pintDomainID)
        {
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow lobjRow = Common.GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow(pintDomainID);
            if (lobjRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR == -1)
            {
                W_f0473608ca8d4a79ae8cd8457018343e_WTreeNode(W_ac196b9d2e6b4325a1f781347fbacf59_W.Nodes[0], lobjRow);
            }
            else
            {
                // Scans only the direct children of root 0 and stops at the first folder whose
                // Name matches. If no folder matches, nothing is added until the next full
                // rebuild.
                foreach (TreeNode node in W_ac196b9d2e6b4325a1f781347fbacf59_W.Nodes[0].Nodes)
                {
                    // Relies on every child of root 0 having a numeric Name. Both the folders and
                    // the ungrouped leaves get their row IDs as Name, so the parse succeeds for
                    // them.
                    if (int.Parse(node.Name) == lobjRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR)
                    {
                        W_f0473608ca8d4a79ae8cd8457018343e_WTreeNode(node, lobjRow);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Same placement logic as the overload above, but for root 1 and the entity rows. When
        /// Common returns no row for the ID, the call does nothing.
        /// </summary>
        public void W_2190006d6ff34f98929dc3ce73fa2cf8_WTreeNode(int pintEntityID)
        {
            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntityRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintEntityID);
            if (lobjEntityRow != null)
            {
                if (lobjEntityRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR == -1)
                {
                    W_2190006d6ff34f98929dc3ce73fa2cf8_WTreeNode(W_ac196b9d2e6b4325a1f781347fbacf59_W.Nodes[1], lobjEntityRow);
                }
                else
                {
                    foreach (TreeNode node in W_ac196b9d2e6b4325a1f781347fbacf59_W.Nodes[1].Nodes)
                    {
                        if (int.Parse(node.Name) == lobjEntityRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR)
                        {
                            W_2190006d6ff34f98929dc3ce73fa2cf8_WTreeNode(node, lobjEntityRow);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds an entity leaf the way the builder above does, but with image 9, a different Tag
        /// kind and the W_69fdf1061c904847bda4250407958122_W context menu.
        /// </summary>
        private void W_2190006d6ff34f98929dc3ce73fa2cf8_WTreeNode(System.Windows.Forms.TreeNode pobjParentNode, global::TalroLin.ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow pobjEntityRow)
        {
            TreeNode lobjERModelChildNode = new TreeNode();
            lobjERModelChildNode.Name = pobjEntityRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR.ToString();
            lobjERModelChildNode.Text = pobjEntityRow.EntityName;
            if (lobjERModelChildNode.NodeFont == null) lobjERModelChildNode.NodeFont = Common.GetESObjDONT_DISASSEMBLE_MEfc87f5e538b74316b1ad78f5e528eb3aMELVODOR("MS UI Gothic", 9, 0);
            if (!pobjEntityRow.IsOutput)
            {
                lobjERModelChildNode.NodeFont = new System.Drawing.Font(lobjERModelChildNode.NodeFont, System.Drawing.FontStyle.Italic);
                lobjERModelChildNode.ToolTipText = pobjEntityRow.NoOutputRiyu;
            }
            else
            {
                lobjERModelChildNode.NodeFont = new System.Drawing.Font(lobjERModelChildNode.NodeFont, System.Drawing.FontStyle.Regular);
                lobjERModelChildNode.ToolTipText = "";
            };
            lobjERModelChildNode.ImageIndex = 9;
            lobjERModelChildNode.SelectedImageIndex = 9;
            lobjERModelChildNode.Tag = MainTreeNodeKind.W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W;
            lobjERModelChildNode.ContextMenuStrip = W_69fdf1061c904847bda4250407958122_W;
            pobjParentNode.Nodes.Add(lobjERModelChildNode);
        }

        /// <summary>
        /// Clears and refills root 1. Folders come from the
        /// DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR table, and the entity rows
        /// go into them by matching ID.
        /// </summary>
        public void W_d1981586cda54f8e9b0e0ba7e1f1be3f_W()
        {
            List<int> lobjIDList = new List<int>();

            #region ドメイン
            TreeNode lobjDomainNode = W_ac196b9d2e6b4325a1f781347fbacf59_W.Nodes[1];//"ドメイン";
            lobjDomainNode.Nodes.Clear();
            // An empty filter selects every row, and "Sort ASC" fixes the folder order shown in
            // the tree.
            foreach (System.Data.DataRow lDMRow in Common.ERModel.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR.Select("", "Sort ASC"))
            {
                ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow lDomainRow = (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow)lDMRow;
                TreeNode lobjERModelChildNode = new TreeNode();
                lobjERModelChildNode.Name = lDomainRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.ToString();
                lobjERModelChildNode.Text = lDomainRow.Name;
                lobjERModelChildNode.ImageIndex = 3;
                lobjERModelChildNode.SelectedImageIndex = 4;
                lobjERModelChildNode.Tag = MainTreeNodeKind.W_dc6c378726084d88806e70bb80fc0ef3_W;
                lobjERModelChildNode.ContextMenuStrip = CtxMnuEntity;
                lobjDomainNode.Nodes.Add(lobjERModelChildNode);
                // The filter is built by concatenating the folder's integer ID, so for ID 5 it
                // reads "DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR=5". The rows
                // are ordered by EntityName.
                foreach (global::TalroLin.ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lRow in (global::TalroLin.ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Select("DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR=" + lDomainRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.ToString(), "EntityName ASC"))
                {
                    W_2190006d6ff34f98929dc3ce73fa2cf8_WTreeNode(lobjERModelChildNode, lRow);
                }
                // Recording each folder ID lets the second pass pick up the rows that belong to no
                // folder, including rows with -1.
                lobjIDList.Add(lDomainRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);
            }
            global::TalroLin.ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] drARs;
            // With no folders the NOT IN clause would be empty and invalid, so every entity row is
            // placed at the root instead.
            if (lobjIDList.Count == 0)
            {
                drARs = (global::TalroLin.ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Select("", "EntityName ASC");
            }
            else
            {
                // For folder IDs 2 and 5 the filter becomes "... NOT IN (2,5)", so only rows
                // outside those folders are added at the root.
                drARs = (global::TalroLin.ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Select("DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR NOT IN " + ToInClause(lobjIDList), "EntityName ASC");
            }
            foreach (global::TalroLin.ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lRow in drARs)
            {
                W_2190006d6ff34f98929dc3ce73fa2cf8_WTreeNode(lobjDomainNode, lRow);
            }
            #endregion
        }

        /// <summary>
        /// Clears and refills root 0 the same way, with folders from the Group table and rows from
        /// the table used by the domain-node builder.
        /// </summary>
        public void W_21b9c433cfbe47fd894474bb18a22843_W()
        {
            List<int> lobjIDList = new List<int>();

            #region グループ
            TreeNode lobjGroupNode = W_ac196b9d2e6b4325a1f781347fbacf59_W.Nodes[0];//"グループ";
            lobjGroupNode.Nodes.Clear();
            foreach (System.Data.DataRow ldrRow in Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroup.Select("", "Sort ASC"))
            {
                ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow lGroupRow = (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow)ldrRow;
                TreeNode lobjERModelChildNode = new TreeNode();
                lobjERModelChildNode.Name = lGroupRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR.ToString();
                lobjERModelChildNode.Text = lGroupRow.Name;
                lobjERModelChildNode.ImageIndex = 5;
                lobjERModelChildNode.SelectedImageIndex = 6;
                lobjERModelChildNode.Tag = MainTreeNodeKind.W_e6d319ec6d3a4719a01e0e3dba07cfe7_W;
                lobjERModelChildNode.ContextMenuStrip = W_3eb27bc45b3d4bd797890e31a3b59ff8_W;
                lobjGroupNode.Nodes.Add(lobjERModelChildNode);
                // No sort argument is passed here or in the leftover queries below, so member
                // order follows the DataTable's own row order.
                foreach (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow lRow in (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR.Select("DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR=" + lGroupRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR.ToString()))
                {
                    W_f0473608ca8d4a79ae8cd8457018343e_WTreeNode(lobjERModelChildNode, lRow);
                }
                lobjIDList.Add(lGroupRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR);
            }
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[] rows;
            if (lobjIDList.Count == 0)
            {
                rows = (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR.Select("");
            }
            else
            {
                // Same leftover pass as for root 1. For group IDs 1 and 3 it reads "... NOT IN
                // (1,3)".
                rows = (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR.Select("DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR NOT IN " + ToInClause(lobjIDList));
            }
            foreach (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow lRow in rows)
            {
                W_f0473608ca8d4a79ae8cd8457018343e_WTreeNode(lobjGroupNode, lRow);
            }
            #endregion
        }

        /// <summary>
        /// Builds a diagram leaf and returns it, unlike the two other builders. Its Text comes from
        /// the same column the rebuild sorts on, so siblings appear ordered by their displayed
        /// text.
        /// </summary>
        private System.Windows.Forms.TreeNode W_dda6faaac2614ea4bdb3ad628d01866e_W(System.Windows.Forms.TreeNode pobjParentNode, global::TalroLin.ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow pobjDiagramRow)
        {
            TreeNode lobjERModelChildNode = new TreeNode();
            lobjERModelChildNode.Name = pobjDiagramRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR.ToString();
            lobjERModelChildNode.Text = pobjDiagramRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
            if (lobjERModelChildNode.NodeFont == null) lobjERModelChildNode.NodeFont = Common.GetESObjDONT_DISASSEMBLE_MEfc87f5e538b74316b1ad78f5e528eb3aMELVODOR("MS UI Gothic", 9, 0);
            if (!pobjDiagramRow.IsOutput)
            {
                lobjERModelChildNode.NodeFont = new System.Drawing.Font(lobjERModelChildNode.NodeFont, System.Drawing.FontStyle.Italic);
                lobjERModelChildNode.ToolTipText = pobjDiagramRow.NoOutputRiyu;
            }
            else
            {
                lobjERModelChildNode.NodeFont = new System.Drawing.Font(lobjERModelChildNode.NodeFont, System.Drawing.FontStyle.Regular);
                lobjERModelChildNode.ToolTipText = "";
            }
            // Picks the icon from DiagramBunRui: 0 uses image 12, 2 uses image 17, and 1 and any
            // other value use image 11.
            switch (pobjDiagramRow.DiagramBunRui)
            {
                case 0:
                    lobjERModelChildNode.ImageIndex = 12;
                    lobjERModelChildNode.SelectedImageIndex = 12;
                    break;
                case 1:
                    lobjERModelChildNode.ImageIndex = 11;
                    lobjERModelChildNode.SelectedImageIndex = 11;
                    break;
                case 2:
                    lobjERModelChildNode.ImageIndex = 17;
                    lobjERModelChildNode.SelectedImageIndex = 17;
                    break;
                default:
                    lobjERModelChildNode.ImageIndex = 11;
                    lobjERModelChildNode.SelectedImageIndex = 11;
                    break;
            }
            lobjERModelChildNode.Tag = MainTreeNodeKind.W_a219e90f798846c1a0c75c258a3895a8_W;
            lobjERModelChildNode.ContextMenuStrip = W_479f8b508bf84d0682c1b542d48c925b_W;
            pobjParentNode.Nodes.Add(lobjERModelChildNode);
            return lobjERModelChildNode;
        }

        /// <summary>
        /// Clears and refills root 2, with ESDiagramGroup rows as folders and diagram rows matched
        /// to them by DiagramGroupID.
        /// </summary>
        public void W_1937f9c7379e47e4b076e56129e83bc9_W()
        {
            List<int> lobjIDList = new List<int>();

            #region 図
            TreeNode lobjDiagramNode = W_ac196b9d2e6b4325a1f781347fbacf59_W.Nodes[2];//"図";
            lobjDiagramNode.Nodes.Clear();
            // The trailing AND means every query below must append one more condition. Because
            // only DiagramBunRui 0, 1 and 2 are selected, the default case in the builder is never
            // reached from this method.
            string lstrFilter = " ( DiagramBunRui=1 OR DiagramBunRui=2 OR DiagramBunRui=0 ) AND ";

            foreach (System.Data.DataRow ldrRow in Common.ERModel.ESDiagramGroup.Select("", "Sort ASC"))
            {
                ERModelDataSet.ESDiagramGroupRow lDiagramGroupRow = (ERModelDataSet.ESDiagramGroupRow)ldrRow;
                TreeNode lobjERModelChildNode = new TreeNode();
                lobjERModelChildNode.Name = lDiagramGroupRow.DiagramGroupID.ToString();
                lobjERModelChildNode.Text = lDiagramGroupRow.Name;
                lobjERModelChildNode.ImageIndex = 15;
                lobjERModelChildNode.SelectedImageIndex = 16;
                lobjERModelChildNode.Tag = MainTreeNodeKind.ESER_DiagramGroup;
                lobjERModelChildNode.ContextMenuStrip = W_dd42e06b2b8a46bb827184017a3ae6eb_W;
                lobjDiagramNode.Nodes.Add(lobjERModelChildNode);
                // For group 7 the full filter is the classification clause followed by
                // "DiagramGroupID=7".
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lRow in (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select(lstrFilter + "DiagramGroupID=" + lDiagramGroupRow.DiagramGroupID, "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC"))
                {
                    W_dda6faaac2614ea4bdb3ad628d01866e_W(lobjERModelChildNode, lRow);
                }
                // Recording each group ID lets the leftover pass place the diagrams outside these
                // groups at the root.
                lobjIDList.Add(lDiagramGroupRow.DiagramGroupID);
            }
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[] drDiagramRows;
            if (lobjIDList.Count == 0)
            {

                // "1=1" completes the dangling AND when there are no groups, so every diagram of
                // the three classifications is placed at the root.
                drDiagramRows = (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select(lstrFilter + "1=1", "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
            }
            else
            {
                // For groups 1 and 4 the filter ends "DiagramGroupID NOT IN (1,4)", while still
                // keeping the classification restriction.
                drDiagramRows = (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select(lstrFilter + "DiagramGroupID NOT IN " + ToInClause(lobjIDList), "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
            }
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow lRow in drDiagramRows)
            {
                W_dda6faaac2614ea4bdb3ad628d01866e_W(lobjDiagramNode, lRow);
            }
            #endregion
        }
        /// <summary>
        /// ERDBVersion不一致の場合、再定義を行いERDBVersionを再設定する
        /// </summary>
        private void W_e2e5f9bc937f4ee0b68491d6f94a3e34_W()
        {
            // When no configuration row is returned, the whole version check is skipped.
            SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow lObjConfigRow = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
            if (lObjConfigRow != null)
            {
                // The value obtained here is what gets stored whenever the stored version is
                // missing or differs.
                string lobjERDBVersion = W_91837a828d9642488553c368f859775d_W.W_036ca7a1d3464e6591ca094e7d69d767_W();
                string mobjERDBVersion = "";
                // Reading a strongly typed DataSet column that holds DBNull throws a
                // StrongTypingException, so this try covers a version that was never set.
                try
                {
                    mobjERDBVersion = lObjConfigRow.ERDBVersion;
                }
                catch
                {
                    //DBバージョンが初期化されていなかった場合への対応(ルート変更対応)
                    lObjConfigRow.ERDBVersion = lobjERDBVersion;
                    // After the stored value is filled in, the local mobjERDBVersion still keeps
                    // its initial value, and the comparison below uses that value.
                    Common.W_2234e8c6668f4978a6b315308b00e5d7_W();
                }
                if (lobjERDBVersion != mobjERDBVersion)
                {
                    // "#ENTERKEY#" placeholders in the message text are turned into CR LF line
                    // breaks before it is shown.
                    GSCForm.ShowMessage(Common.W_947508deb9064460beec7728839905de_W.Replace("#ENTERKEY#", "\r\n"));
                    // Runs between the two messages. The new version is written only after this
                    // call returns, so if it throws, the stored value stays unchanged and the
                    // check repeats on the next run.
                    Common.W_b63ba63a9f2543e7b5912c2341c17528_W();
                    GSCForm.ShowMessage(Common.W_4551f257fbff47878212c87912d010c0_W);
                    // Recording the current version and then calling
                    // Common.W_2234e8c6668f4978a6b315308b00e5d7_W repeats the order used in the
                    // catch block above.
                    lObjConfigRow.ERDBVersion = lobjERDBVersion;
                    Common.W_2234e8c6668f4978a6b315308b00e5d7_W();
                }
            }
        }
    }
}
