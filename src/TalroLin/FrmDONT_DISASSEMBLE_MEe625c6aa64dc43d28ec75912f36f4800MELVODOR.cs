/*
 * Maintains the detail rows of a chosen category in a grid: a combo box lists the categories, the
 * grid shows each detail's hidden ID, name and description, and the bottom buttons add, delete,
 * move and save rows. Each UI event handler here calls the inherited InvokeMethod with a number,
 * and the public methods below carry that same digit as the last character of their names. CItemID
 * must be set before the form loads, because it picks the data source: -1 reads one pair of
 * tables, and any other value reads the ESC tables and relabels the form. The combo items and the
 * ID list are kept in step by index. mintIndex records which category the grid currently holds, so
 * edits are saved back before another category is loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace TalroLin
{
    public partial class FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR : baseForm
    {
        /// <summary>
        /// Shared helper for row moves, additions, deletions and writing the grid back under a
        /// category ID; each of these grid operations in this form is delegated to it.
        /// </summary>
        FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_BaseFunc mobjBaseFunc = new FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_BaseFunc();

        /// <summary>
        /// Chooses the data source and the labels. -1 (the default) uses the non-ESC row and update
        /// calls, and any other value uses the ESC category and detail calls. In the load method,
        /// 1, 2 and 3 also rename the combo label and the grid headers. The settings dialog below
        /// is given this same value before it is shown.
        /// </summary>
        public int CItemID = -1;//1:メッセージ分類、2:辞書分類
        /// <summary>
        /// Index of the category whose rows are in the grid now, or -1 when none. The
        /// selection-change method saves the grid to this index before reloading, so it lags one
        /// step behind the combo's SelectedIndex.
        /// </summary>
        private int mintIndex = -1;
        /// <summary>
        /// Category IDs in the same order as cmbBunRuiMenTen.Items, so item i's ID is at position
        /// i. Both are rebuilt together at every fill; changing one without the other would make
        /// loads and saves hit the wrong category.
        /// </summary>
        List<int> mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList = new List<int>();

        public FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR()
        {
            InitializeComponent();
        }

        #region イベント

        private void FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_Load(object sender, EventArgs e)
        {
            // Passes 0, matching the method that fills the combo, the grid and the labels.
            InvokeMethod(0);
        }

        private void dgdDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 4 is colSelectButton (the order is ID, name, description, hidden column,
            // button). The button column is only made visible when CItemID is 3, and 8 matches the
            // method that copies a document and writes its link.
            switch (e.ColumnIndex)
            {
                case 4://ドキュメント
                    InvokeMethod(8);

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// OKボタンをクリックするイベント
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void _btnOK_Click(object sender, EventArgs e)
        {
            // Passes 2, matching the method that saves the grid for the selected category and
            // closes with IsShow set, or alerts when nothing is selected.
            InvokeMethod(2);
        }

        /// <summary>
        /// 分類設定画面を表示し、分類一覧を再読込する
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // The settings dialog is shown modally with the same CItemID, so it edits the same
            // category table this form reads.
            FrmDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR frm = new FrmDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR();
            frm.CItemID = CItemID;
            frm.ShowDialog();

            // The dialog's IsShow decides whether to reload; only then are the combo, the ID list
            // and the grid rebuilt.
            if (frm.IsShow)
            {
                // The selected category name is kept so that the same category can be reselected
                // by name after the list is rebuilt.
                string SelectedCode = "";
                if (cmbBunRuiMenTen.SelectedIndex > -1)
                {
                    SelectedCode = cmbBunRuiMenTen.SelectedItem.ToString();
                }

                mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList = new List<int>();
                cmbBunRuiMenTen.Items.Clear();

                // With mintIndex at -1, the selection-change method skips its save step, since the
                // old index may no longer point at the same category in the rebuilt list.
                mintIndex = -1;

                if (CItemID == -1)
                {
                    var rows = DoNotEdit.GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRows();
                    foreach (var itemRows in rows)
                    {
                        mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList.Add(itemRows.MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR);
                        cmbBunRuiMenTen.Items.Add(itemRows.Name);
                    }
                }
                else
                {
                    var tdrs = DoNotEdit.GetESCBunRuiRows(CItemID);
                    foreach (var itemRows in tdrs)
                    {
                        mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList.Add(itemRows.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);
                        cmbBunRuiMenTen.Items.Add(itemRows.Name);

                    }
                }

                if (cmbBunRuiMenTen.Items.Count > 0)
                {
                    // Assigning a name that is no longer in the list leaves SelectedIndex at -1.
                    // For example, reselecting a category deleted in the dialog yields -1, and the
                    // grid is cleared below.
                    cmbBunRuiMenTen.SelectedItem = SelectedCode;
                }

                // Removes rows left over from a category that is no longer selected.
                if (cmbBunRuiMenTen.SelectedIndex == -1)
                {
                    dgdDetail.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// 設定ボタンをクリックするイベント
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void _btnDaiBunRuiMenTen_Click(object sender, EventArgs e)
        {
            InvokeMethod(1);
        }

        /// <summary>
        /// 追加をクリックするイベント
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void _btnTAddColumn_Click(object sender, EventArgs e)
        {
            InvokeMethod(5);
        }

        /// <summary>
        /// 削除をクリックするイベント
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void _btnTDelColumn_Click(object sender, EventArgs e)
        {
            InvokeMethod(6);
        }

        /// <summary>
        /// 上移動をクリックするイベント
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void _btnTUpColumn_Click(object sender, EventArgs e)
        {
            InvokeMethod(3);
        }

        /// <summary>
        /// 下移動をクリックするイベント
        /// </summary>
        /// <param name="sender">イベントを発生させたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void _btnTDownColumn_Click(object sender, EventArgs e)
        {
            InvokeMethod(4);
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ロード処理
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            // Title label and grid styling come from the shared helpers before any data is added.
            DoNotEdit.SetTitleLabel(lblTitle);
            DoNotEdit.SetDataGridView(dgdDetail);

            // The combo and the ID list are rebuilt in step, from the source chosen by CItemID.
            mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList = new List<int>();
            cmbBunRuiMenTen.Items.Clear();

            if (CItemID == -1)
            {
                var rows = DoNotEdit.GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRows();
                foreach (var itemRows in rows)
                {
                    mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList.Add(itemRows.MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR);
                    cmbBunRuiMenTen.Items.Add(itemRows.Name);
                }
            }
            else
            {
                var tdrs = DoNotEdit.GetESCBunRuiRows(CItemID);
                foreach (var itemRows in tdrs)
                {
                    mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList.Add(itemRows.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);
                    cmbBunRuiMenTen.Items.Add(itemRows.Name);
                }
            }
            

            // The first category is selected by default. Assigning SelectedIndex raises
            // SelectedIndexChanged, which is wired to InvokeMethod(7). mintIndex is then set, so
            // the next selection change saves into this category.
            if (cmbBunRuiMenTen.Items.Count > 0)
            {
                cmbBunRuiMenTen.SelectedIndex = 0;
                mintIndex = cmbBunRuiMenTen.SelectedIndex;
            }

            // The grid is cleared and refilled for the selected category; nothing is added when
            // the combo is empty.
            dgdDetail.Rows.Clear();
            if (cmbBunRuiMenTen.SelectedIndex > -1)
            {
                if (CItemID == -1)
                {
                    var rows = DoNotEdit.GetDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRows(mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList[cmbBunRuiMenTen.SelectedIndex]);
                    foreach (var itemRows in rows)
                    {
                        // A new row is added, then fetched back by its last index before its cells
                        // are filled. Cells 0 to 2 are the hidden ID, the name and the
                        // description; the hidden fourth column and the button column stay empty.
                        DataGridViewRow dw = new DataGridViewRow();
                        dgdDetail.Rows.Add(dw);
                        dw = dgdDetail.Rows[dgdDetail.Rows.Count - 1];

                        dw.Cells[0].Value = itemRows.MDetailID;
                        dw.Cells[1].Value = itemRows.Name;
                        dw.Cells[2].Value = itemRows.Description;
                    }
                }
                else
                {
                    var tdrs = DoNotEdit.GetESCDetailRows(mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList[cmbBunRuiMenTen.SelectedIndex]);
                    foreach (var itemRows in tdrs)
                    {
                        DataGridViewRow dw = new DataGridViewRow();
                        dgdDetail.Rows.Add(dw);
                        dw = dgdDetail.Rows[dgdDetail.Rows.Count - 1];

                        dw.Cells[0].Value = itemRows.DetailID;
                        dw.Cells[1].Value = itemRows.Name;
                        dw.Cells[2].Value = itemRows.Description;
                    }

                }
            }
            // Any CItemID other than -1 takes the form caption and the title from its own record.
            // Values 1, 2 and 3 also rename the combo label and the name and description headers,
            // and 3 shows the select button column and widens the form to 650.
            if (CItemID > -1)
            {
                var dr = DoNotEdit.GetDONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODOR(this.CItemID);
                this.Text = dr.Name;
                lblTitle.Text = dr.Description;
                switch (CItemID)
                {
                    case 1:
                        lblNM.Text = "ﾒｯｾｰｼﾞ分類";
                        colCode.HeaderText = "ﾒｯｾｰｼﾞID";
                        colDescription.HeaderText = "ﾒｯｾｰｼﾞ内容";
                        break;
                    case 2:
                        lblNM.Text = "辞書分類";
                        colCode.HeaderText = "名称";
                        colDescription.HeaderText = "項目内容";
                        break;
                    case 3:
                        lblNM.Text = "資料分類";
                        colCode.HeaderText = "資料名称";
                        colDescription.HeaderText = "URL(『http://...』絶対パス或は『/pages/.』相対パスなど)";                      
                        colSelectButton.Visible = true;
                        this.Width = 650;
                        break;
                    default:
                        break;
                }

            }
        }

        /// <summary>
        /// 大分類メンテナンスの登録
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            // Without a selected category there is no ID to save under, so an alert is shown and
            // the form stays open.
            if (cmbBunRuiMenTen.SelectedIndex > -1)
            {
                if (CItemID == -1)
                {
                    mobjBaseFunc.UpdateDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR(dgdDetail, mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList[cmbBunRuiMenTen.SelectedIndex]);
                }
                else
                {
                    mobjBaseFunc.UpdateESCDetail(dgdDetail, mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList[cmbBunRuiMenTen.SelectedIndex]);
                }


                // IsShow tells the caller that the grid was written back; it is set before Close.
                this.IsShow = true;
                this.Close();
            }
            else
            {
                DoNotEdit.TransAlert(DoNotEdit.csAlert_IfnotSelectedDaiBunRui);
            }
        }

        

        /// <summary>
        /// 上移動
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            // Only the grid is passed; no category ID is involved in moving a row.
            mobjBaseFunc.UpRow(dgdDetail);
        }

        /// <summary>
        /// 下移動
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            mobjBaseFunc.DownRow(dgdDetail);
        }

        /// <summary>
        /// 行追加
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            // Adding needs a selected category; otherwise the same alert as the save method is
            // shown. CItemID is passed along with the grid.
            if (cmbBunRuiMenTen.SelectedIndex == -1)
            {
                DoNotEdit.TransAlert(DoNotEdit.csAlert_IfnotSelectedDaiBunRui);
            }
            else
            {
                mobjBaseFunc.AddRow(dgdDetail, CItemID);
            }
        }

        /// <summary>
        /// 行削除
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
        {
            // Deletion passes CItemID but, unlike adding, does not check for a selected category
            // first.
            mobjBaseFunc.RemoveRowDetail(dgdDetail, CItemID);
        }


        #endregion

        /// <summary>
        /// Handles a combo selection change (suffix 7). It first writes the grid back to the
        /// category at mintIndex, the one the rows were loaded for, and then loads the newly
        /// selected category. For example, switching from item 0 to item 2 saves the grid under
        /// list[0], loads list[2] and sets mintIndex to 2.
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a97()
        {
            if (mintIndex > -1)
            {
                if (CItemID == -1)
                {
                    mobjBaseFunc.UpdateDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR(dgdDetail, mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList[mintIndex]);

                }
                else
                {
                    mobjBaseFunc.UpdateESCDetail(dgdDetail, mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList[mintIndex]);
                }

            }

            // Same refill as in the load method; a selection of -1 leaves the grid empty.
            dgdDetail.Rows.Clear();
            if (cmbBunRuiMenTen.SelectedIndex > -1)
            {
                if (CItemID == -1)
                {
                    var rows = DoNotEdit.GetDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRows(mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList[cmbBunRuiMenTen.SelectedIndex]);
                    foreach (var itemRows in rows)
                    {
                        DataGridViewRow dw = new DataGridViewRow();
                        dgdDetail.Rows.Add(dw);
                        dw = dgdDetail.Rows[dgdDetail.Rows.Count - 1];

                        dw.Cells[0].Value = itemRows.MDetailID;
                        dw.Cells[1].Value = itemRows.Name;
                        dw.Cells[2].Value = itemRows.Description;
                    }
                }
                else
                {
                    var tdrs = DoNotEdit.GetESCDetailRows(mobjMDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODORList[cmbBunRuiMenTen.SelectedIndex]);
                    foreach (var itemRows in tdrs)
                    {
                        DataGridViewRow dw = new DataGridViewRow();
                        dgdDetail.Rows.Add(dw);
                        dw = dgdDetail.Rows[dgdDetail.Rows.Count - 1];

                        dw.Cells[0].Value = itemRows.DetailID;
                        dw.Cells[1].Value = itemRows.Name;
                        dw.Cells[2].Value = itemRows.Description;
                    }

                }
            }

            // Recorded last, so it names the category whose rows were just loaded.
            mintIndex = cmbBunRuiMenTen.SelectedIndex;
        }

        private void _cmbBunRuiMenTen_SelectedIndexChanged(object sender, EventArgs e)
        {
            InvokeMethod(7);
        }

        private void FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form directly; no save method is called here and IsShow is not
            // set.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR_Resize(object sender, EventArgs e)
        {
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a98()
        {
            // The file picker starts at doc_path; an empty result ends the method without changes.
            string FilePath = DoNotEdit.FileSelectOnly(DoNotEdit.doc_path);

            if (!DoNotEdit.IsEmptyNew(FilePath))
            {
                if (DoNotEdit.FileExists(FilePath))
                {
                    // Without a current row there is no cell to hold the link, so nothing is
                    // copied.
                    if (dgdDetail.CurrentRow != null)
                    {
                        DataGridViewRow dgv = dgdDetail.CurrentRow;
                        FileInfo fi = new FileInfo(FilePath);
                        // The description cell gets a relative link built from the file name only:
                        // C:\docs\manual.pdf becomes "../" + contents_dir + "/manual.pdf". The
                        // link is written before the overwrite question, so answering No keeps the
                        // new link but copies nothing.
                        dgv.Cells[2].Value = "../" + DoNotEdit.contents_dir + "/" + fi.Name;
                        if (DoNotEdit.FileExists(Path.Combine(DoNotEdit.getConentsPath(), fi.Name)))
                        {
                            if (DoNotEdit.MsgConfirm(DoNotEdit.confirm_overwrite_linktarget) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // Copies the file into the contents folder under the same name, replacing
                        // any existing file once the user has agreed or when none existed.
                        File.Copy(FilePath, Path.Combine(DoNotEdit.getConentsPath(), fi.Name), true);
                    }
                }
            }
        }
    }
}
