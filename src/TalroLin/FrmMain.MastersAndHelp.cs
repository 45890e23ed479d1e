/*
 * Holds the main form's menu and toolbar handlers together with the public actions numbered 41 to
 * 65 that they map to. Each private event handler only passes a fixed command number to
 * ExecuteCommand, and the numbers line up with the numeric suffixes of the public EVVIVAN methods.
 * Those actions open modal dialogs, copy a table and add its node to the main tree, toggle a
 * diagram display setting, or start an external program on a composed URI, a generated report file
 * or a project page. The only shared state touched here is the main tree view, the settings rows
 * returned by Common and the active MDI child.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using BrabeNia;

namespace TalroLin
{
    public sealed partial class FrmMain : GSCForm
    {
        /// <summary>
        /// Action for command 41 hands the work to the mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W member
        /// without arguments, unlike the actions for 42 to 44, which pass this form.
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a941()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_27974062bc33439e83b9931dade40a19_W();
        }

        private void W_d71c5f55737048158664f9c4bc1495db_W(object sender, System.EventArgs e)
        {
            // The menu item and the toolbar button pass the same command number, so both always
            // run the same action through ExecuteCommand.
            ExecuteCommand(41);
        }

        private void W_1202f641740d4a89aa9c0de7737e0550_W(object sender, System.EventArgs e) {
            ExecuteCommand(41);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a942()
        {
            // Passes the form itself, so the callee receives the same FrmMain instance that owns
            // the menus.
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_54f20d492a0a4bbfb47ee775f4722a2a_W(this);
        }

        private void mnuRW_54f20d492a0a4bbfb47ee775f4722a2a_W_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(42);
        }

        private void tbW_54f20d492a0a4bbfb47ee775f4722a2a_W_Click(object sender, System.EventArgs e) {
            ExecuteCommand(42);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a943()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_32d8637902be48f6bea60b3e22240228_W(this);
        }

        private void mnuRW_32d8637902be48f6bea60b3e22240228_W_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(43);
        }

        private void tbW_32d8637902be48f6bea60b3e22240228_W_Click(object sender, System.EventArgs e) {
            ExecuteCommand(43);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a944()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_959d22b533724ee683a272714097671a_W(this);
        }

        private void W_877c1a0f9fe7463d9e236d8edb0f3951_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(44);
        }

        private void W_0288f75ee53f4127be60d1af494b73e6_W(object sender, System.EventArgs e) {
            ExecuteCommand(44);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a945()
        {
            // Like action 41, this delegates with no form argument.
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_7506ffcbad504631961e2c195aebdf59_W();
        }

        private void mnuRW_7506ffcbad504631961e2c195aebdf59_W_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(45);
        }

        private void tbW_7506ffcbad504631961e2c195aebdf59_W_Click(object sender, System.EventArgs e) {
            ExecuteCommand(45);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a946()
        {
            // The message box is shown before anything is launched. Process.Start then receives
            // one string built from three parts: a value that a Common method produces from an
            // encoded literal, a Common field, and a query with subject and body. The subject
            // embeds a Common field and the next value from a Common getter. The body lists
            // headings followed by Common fields.
            ShowMessage("EvviVanを基本設計ツールとして現行開発プロセスに取り込もうとする利用者さんはご連絡ください。（例えば、貴社社内の決まった仕様書規範に合わせるため、EvviVan作成文書への書式変更、成果物追加、コード作成要求など．）\n\nなお、EvviVanは個人開発ソフトのため、製品化納期を保証することができません。予めご了承ください。");
            // In a mailto URI, line breaks inside the subject and body must be written as %0D%0A.
            Process.Start(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaEEHoRcCVhtkU459XU3yhp6VNP6yCXWm4=") + Common.W_d55b204c6f764bb783ab1b5b0761ffb4_W + "?subject=EvviVan 製品化相談_【" + Common.W_25c4003540294c60aae0cc8786b68543_W + "：" + Common.GetNextDONT_DISASSEMBLE_MEaf8a60a59ed740bfa45d24141ca6ac2cMELVODOR() + "】&body=★☆★☆★☆EvviVan 製品化要件★☆★☆★☆%0D%0A%0D%0A【氏名】%0D%0A" + Common.W_c35e23f28842474582dd91fd8377235f_W + "%0D%0A%0D%0A【VIP番号】%0D%0A" + Common.W_25c4003540294c60aae0cc8786b68543_W + "%0D%0A%0D%0A【要件説明】%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A感謝の言葉：%0D%0A皆様からの応援こそが私の最大のエネルギー源です。%0D%0A%0D%0A");
        }

        /// <summary>
        /// Menu and toolbar handlers for command 46 both forward the same number, so they cannot
        /// diverge.
        /// </summary>
        private void W_de92009c846343b78e05777f8d4b5da0_W(object sender, System.EventArgs e)
         {
             ExecuteCommand(46);
         }

         private void W_c5d8f493cb3340c19b7dec8a549ab898_W(object sender, System.EventArgs e)
         {
             ExecuteCommand(46);
         }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a947()
        {
            // This form is shown with CItemID 1. Actions 49 and 55 show the same form with CItemID
            // 2 and 3, so that property alone selects which list it edits.
            new FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR() {CItemID =1}.ShowDialog();
        }

        private void W_928806367786482c8df64471ea147d43_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(47);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a948()
        {
            // Each FrmCodeList action pairs a Common value with a fixed ordinal from 1 to 4.
            // ShowDialog blocks until the list is closed.
            FrmCodeList frm = new FrmCodeList(Common.W_06ba9c97080e41dbbcee66b4bd8b5d84_W,1);
            frm.ShowDialog();
        }

        private void W_71520acea1984ce8adfbedb2dbdc399d_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(48);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a949()
        {
            new FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR(){CItemID=2}.ShowDialog();
        }

        private void W_ae4032987b574f9aba1c75c1f51a0391_W(object sender, System.EventArgs e)
        {
           ExecuteCommand(49);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a950()
        {
            FrmCodeList frm = new FrmCodeList(Common.W_2eb50336b451408393493be0defeb12c_W,2);
            frm.ShowDialog();
        }

        private void W_651a6edea43c4e10ad97765deecda58a_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(50);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a951()
        {
            FrmCodeList frm = new FrmCodeList(Common.W_cdcbd40933ed4c36bd5a709f1c7deda7_W,3);
            frm.ShowDialog();
        }

        private void W_0500e37b2ed6481f8d11f340edf579a0_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(51);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a952()
        {
            FrmCodeList frm = new FrmCodeList(Common.W_96bc2f5b158d4b648ea6236a46f010f4_W,4);
            frm.ShowDialog();
        }

        private void W_853b7328c38b44b4826bbd9628cb64fc_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(52);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a953()
        {
            // Any answer other than No continues, so the copy runs only after confirmation.
            if (ShowYesNo(Common.W_faa106d3f05e45f0829abb7e583d744e_W) == DialogResult.No)
            {
                return;
            }

            // Runs before CopyToERModel, which receives the tree view and a second form member as
            // arguments.
            W_1a1c53699af14a089c36ebcd98a3b7c6_W();

            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.CopyToERModel(this, W_ac196b9d2e6b4325a1f781347fbacf59_W, W_479f8b508bf84d0682c1b542d48c925b_W);
        }

        private void W_4398d79f602a4c2598d30fd5a32176ad_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(53);
        }
        
        /// <summary>
        /// 親ノード配下のテーブルノードを表示名順に並び替え、末尾に並べ直す。
        /// </summary>
        private void SortTableNodesByText(TreeNode parentNode) {
            // A null parent makes the whole method a no-op.
            if (parentNode != null) {
                List<TreeNode> nodeList = new List<TreeNode>();
                foreach (TreeNode eachTableNode in parentNode.Nodes) {
                    // Every child must carry a MainTreeNodeKind in Tag; a null or differently
                    // typed Tag makes the cast throw. Only nodes of the
                    // W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W kind are collected.
                    MainTreeNodeKind nodeType = (MainTreeNodeKind)eachTableNode.Tag;
                    if (nodeType == MainTreeNodeKind.W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W) {
                        nodeList.Add(eachTableNode);
                    }
                }

                // string.CompareTo compares by the current culture, so ordering follows the
                // display text rather than the node Name.
                nodeList.Sort(delegate (TreeNode x, TreeNode y) {
                    return x.Text.CompareTo(y.Text);
                });

                // Detaches every collected node first so the later Add calls reattach nodes that
                // are no longer in the collection.
                foreach (TreeNode eachTableNode in nodeList) {
                    int index = parentNode.Nodes.IndexOf(eachTableNode);
                    if (index > -1) {
                        parentNode.Nodes.RemoveAt(index);
                    }
                }

                // Sorted table nodes are appended after all other children, which keep their
                // original relative order. For example, children [Folder, "B", "A"] become
                // [Folder, "A", "B"].
                foreach (TreeNode eachTableNode in nodeList) {
                    parentNode.Nodes.Add(eachTableNode);
                }
            }
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a954()
        {
            // Declining the confirmation leaves both the model and the tree untouched.
            if (ShowYesNo(Common.W_63da8550ac3e49c2b2690f0ec005e7ec_W) == DialogResult.No) {
                return;
            }

            // Without a selected node nothing is copied.
            if (W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode != null) {
                // The selected node's Name must hold an integer id, or int.Parse throws before
                // CopyTable runs. The returned id is the key of the new copy.
                int pkID = mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.CopyTable(int.Parse(W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode.Name), this);
                // A null row means no tree node is created, even though CopyTable has already run.
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow row = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pkID);
                if (row != null)
                {
                    TreeNode tableNode = new TreeNode();
                    // The Name is set to the row's id as a string, which keeps the int.Parse rule
                    // above true when this new node is selected later.
                    tableNode.Name = row.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR.ToString();
                    tableNode.Text = row.EntityName;
                    // The same image index is used for the normal and selected states, so the icon
                    // does not change on selection.
                    tableNode.ImageIndex = 9;
                    tableNode.SelectedImageIndex = 9;
                    tableNode.Tag = MainTreeNodeKind.W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W;
                    // The new node gets the same context menu field that table nodes use in this
                    // form.
                    tableNode.ContextMenuStrip = W_69fdf1061c904847bda4250407958122_W;

                    // A selected root node has no parent, so the copy exists in the data but no
                    // node is added.
                    if (W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode.Parent != null)
                    {
                        // Inserting right after the selected node is temporary, because the sort
                        // below moves all table nodes to the end in name order.
                        W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode.Parent.Nodes.Insert(W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode.Index + 1, tableNode);
                        SortTableNodesByText(W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode.Parent);
                    }
                }
            }
        }

        private void W_95be9600cdc34db0a6cab0c99fb74e38_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(54);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a955()
        {
            new FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR(){CItemID=3}.ShowDialog();
        }

        private void W_2a033cee4ad046f7b3c6c4134e1657ed_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(55);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a956()
        {
            // The Common action runs, and its completion message is shown, only on Yes.
            if (ShowYesNo(Common.W_8477bab8d03c492faa3e18ec5ad8122a_W) == DialogResult.Yes)
            {
                Common.W_b63ba63a9f2543e7b5912c2341c17528_W();
                ShowMessage(Common.W_d026a225c4064ef599a0e8e6157ae0d2_W);
            }
        }

        private void mnuDLowVDataFormat_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(56);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a957()
        {
            FrmDiagramGroup frm = new FrmDiagramGroup();
            frm.ShowDialog();
            // OptionFlag is read after the modal dialog has closed. Only when it is set does the
            // form run its follow-up method.
            if (frm.OptionFlag) {
                W_1937f9c7379e47e4b076e56129e83bc9_W();
            }
        }

        private void mnuDiagramGroup_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(57);
        }

        private void tbDiagramGroup_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(57);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a958()
        {
            SettingDataSet.ProjectRow pjSysFolderRow = Common.GetProjectRow();
            // The page is expected as index.htm directly inside the folder stored on the project
            // settings row.
            string filePath = Path.Combine(pjSysFolderRow.DONT_DISASSEMBLE_ME763d30866bfa4fcf854d7b89bf79b0b1MELVODOR, "index.htm");
            if (Common.Exists(filePath))
            {
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = Common.W_2008ba8d183c43baafe2c84e48049d8f_W();
                // Wrapping the path in quotes keeps a path with spaces as a single argument.
                si.Arguments = "\"" + filePath + "\"";
                si.WorkingDirectory = Common.W_18d35bfbc5df4b489169b4a7671d5c93_W();
                // Any exception from starting the program is discarded, so a failed launch shows
                // nothing.
                try
                {
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(si);
                }
                catch
                {
                }
            }
            else
            {
                // Only a missing index.htm produces a message; a failed launch does not.
                ShowMessage(Common.W_09e947312a094266b385e9fec760ec8f_W);
            }
        }

        private void W_11a20c59465c4313b6926e70ec7bedc4_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(58);
        }
        
        private void mnuRDocumentView_Click(object sender, System.EventArgs e) {
            ExecuteCommand(58);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a959()
        {
            ProjectReportProgress r = new ProjectReportProgress();
            // Run must finish before its mW_9a6e15a7b82b451493e4e31bbbc15dba_W field is converted
            // and written below.
            r.Run();

            string newFileName = Common.W_80fedd24b3b9457092d4f46ce638c874_W();
            // FileMode.Create overwrites a file that already exists under the generated name.
            Common.WriteFile(newFileName, Common.W_d3df97d2a5da47c4afc76bf733d78451_W(r.mW_9a6e15a7b82b451493e4e31bbbc15dba_W), FileMode.Create);

            // The file is opened only if the write actually left it on disk. The launch uses the
            // same program, working directory and quoting as the document view above.
            if (Common.Exists(newFileName)) {
                ProcessStartInfo si = new ProcessStartInfo();
                si.FileName = Common.W_2008ba8d183c43baafe2c84e48049d8f_W();
                si.Arguments = "\"" + newFileName + "\"";
                si.WorkingDirectory = Common.W_18d35bfbc5df4b489169b4a7671d5c93_W();
                try {
                    System.Diagnostics.Process p = System.Diagnostics.Process.Start(si);
                } catch {
                }
            }
        }

        private void W_0b6b05e0afab4d74b742c5e5e7a71e48_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(59);
        }

        private void W_dd92e9d36049419ea904bd3276035ed2_W(object sender, System.EventArgs e) {
            ExecuteCommand(59);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a960()
        {
            try{
                // The main form is hidden while the tool dialog is modal.
                this.Visible = false;
                FrmTool frm =new FrmTool();
                frm.ShowDialog();
            }
            finally{
                // The finally block restores visibility even if the tool dialog throws.
                this.Visible = true;
            }
        }

        private void W_25910a1a4c0d49bcb9918fdff3c511e0_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(60);
        }
        
        private void W_d9c6b3510fc04c46a187504439eeed26_W(object sender, System.EventArgs e) {
            ExecuteCommand(60);
        }


        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a961()
        {
            // The menu check mark is the source of truth. It is flipped first, and then its new
            // value is copied into the settings row.
            mnuIsColumnDetailShow.Checked = !mnuIsColumnDetailShow.Checked;

            SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow diagramRow = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
            diagramRow.IsShowColumnDetail  = mnuIsColumnDetailShow.Checked;

            // The active child is redrawn so the changed column-detail setting shows at once.
            if (ActiveMdiChild != null){
                FrmDiagram frm = ActiveMdiChild as FrmDiagram;
                frm.Refresh();
            }
        }

        private void mnuIsColumnDetailShow_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(61);
        }
        
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a962()
        {
            FrmBaseOptions frmUsuall = new FrmBaseOptions();
            frmUsuall.ShowDialog();
        }

        private void mnuBaseOptions_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(62);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a963()
        {
            // Passes a Common field to a Common method, with no other state from this form.
            Common.W_08e917ce1afc4cdaa0b8dc7788f9de27_W(Common.W_3663d36ab52a44baba69fdb9db1163e8_W);
        }

        private void tbEvviVanKinoHome_Click(object sender, System.EventArgs e) {
            ExecuteCommand(63);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a964()
        {
            // A new template manager instance is created for each call and shown modally.
            new FrmTemplateManager().ShowDialog();
        }

        private void W_62df3d4e7f6049bd9dd91aaf2fcf0018_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(64);
        }
        
        private void W_43c6d0cc9bab4f82aeaf7a3765b8aab1_W(object sender, System.EventArgs e) {
            ExecuteCommand(64);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a965() {
            ProcessStartInfo si = new ProcessStartInfo();
            si.FileName = Common.W_2008ba8d183c43baafe2c84e48049d8f_W();
            // The whole URL, including the pageid query, is quoted as one argument for the program
            // returned by the Common method. Start failures are ignored as in the other launches.
            si.Arguments = "\"" + Common.W_c1a596118ef34ffd93350a4527386b29_W + "?pageid=komaknowhow\"";
            si.WorkingDirectory = Common.W_18d35bfbc5df4b489169b4a7671d5c93_W();
            try {
                System.Diagnostics.Process p = System.Diagnostics.Process.Start(si);
            } catch {
            }
        }

        private void tbKomaKnowhow_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(65);
        }

    }
}
