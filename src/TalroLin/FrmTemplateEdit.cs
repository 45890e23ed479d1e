/*
 * Edits one header, footer or body template row, picked by a parent id and an input type, in a
 * dialog linked to a template designer form. Loading fills the name, draw order and content editor
 * from the row and collects the names of the other rows of the same kind. Saving checks the name
 * against those names, writes the fields back, and asks the designer to rebuild its tree only when
 * the order or body group changed. Buttons and Ctrl shortcuts insert constant names, parameter
 * names or numbered placeholders at the editor caret. Each event handler goes through
 * ExecuteCommand with a number instead of doing the work itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalroLin
{
    public partial class FrmTemplateEdit : GSCForm
    {
        #region プロパティ

        /// <summary>
        /// Body group id as last loaded or saved. Save compares against it to decide whether the
        /// body tree needs rebuilding.
        /// </summary>
        public int DefaultTBodyGroupID { get { return this.defaultTBodyGroupID; } set { this.defaultTBodyGroupID = value; } }

        /// <summary>
        /// Draw order as last loaded or saved. Save compares against it to decide whether the
        /// designer tree needs rebuilding.
        /// </summary>
        public int DefaultTDocOrder { get { return this.defaultTDocOrder; } set { this.defaultTDocOrder = value; } }

        #endregion プロパティ

        #region 変数
        /// <summary>
        /// Id of the row being edited. The same id is used to fetch the row when loading and again
        /// when saving, so the form never holds the row itself.
        /// </summary>
        public int InstrTParentID = -1;

        /// <summary>
        /// Chooses the kind of row being edited: 0 header, 1 footer, 2 body. Any other value makes
        /// both load and save skip their switch.
        /// </summary>
        public int InstrInputType = -1;


        /// <summary>
        /// 詳細要素被ぶさり防止チェック用
        /// </summary>
        private System.Collections.Generic.List<string> InstrHoldUpName = new System.Collections.Generic.List<string>();

        /// <summary>
        /// インプット要素登録用
        /// </summary>
        private System.Collections.Generic.List<int> InstrBodyGroupID = new System.Collections.Generic.List<int>();


        /// <summary>
        /// Stays -1 until a body row is loaded.
        /// </summary>
        private int defaultTBodyGroupID = -1;

        private int defaultTDocOrder = -1;

        /// <summary>
        /// Placeholder text set by a Ctrl+digit key press and consumed, then cleared, by the insert
        /// command.
        /// </summary>
        private string partsStr = "";

        /// <summary>
        /// Designer form that is notified after a save. It is null when the parameterless
        /// constructor is used.
        /// </summary>
        private FrmTemplateManager TheDesign;
        #endregion 変数

        #region 初期化処理

        public FrmTemplateEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs the id and the kind before loading runs, since loading reads both.
        /// </summary>
        public FrmTemplateEdit(int intTParentID, int inputType, FrmTemplateManager design)
        {
            InitializeComponent();

            this.InstrTParentID = intTParentID;
            this.InstrInputType = inputType;
            this.TheDesign = design;
        }

        /// <summary>
        /// テキストボックスに表示項目内容を表示します。
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            // エディタ文法修正
            ESTemplateHelper.TEInit(txtContent);


            //元情報設定
            cboBodyGroup.Items.Clear();
            // The blank first entry is paired with -1 so that combo indexes and InstrBodyGroupID
            // indexes stay parallel. For example, the second real group sits at combo index 2 and
            // at list index 2.
            cboBodyGroup.Items.Add("");
            InstrBodyGroupID.Add(-1);
            {
                DsESTemplate.TBodyGroupRow[] rows = Common.W_87bb39a9c23e40d1a25923910d2f7738_W();
                foreach (DsESTemplate.TBodyGroupRow row in rows)
                {
                    cboBodyGroup.Items.Add(row.Name);
                    InstrBodyGroupID.Add(row.TBodyGroupID);
                }
            }

            //ユーザパーツ表示を消しておきます
            this.btnTBodyParam.Visible = false;
            // Body-only controls are hidden first and are shown again only in the body case.
            this.btnTParamEdit.Visible = false;
            this.cboBodyGroup.Visible = false;

            switch (this.InstrInputType)
            {
                case 0://ヘッダ
                    // Header and footer hide the group combo, so the OK button takes its place.
                    btnOK.Left = cboBodyGroup.Left;

                    DsESTemplate.THeaderRow headerRow = Common.W_b47b194e8ff04525b23cae2073a25220_W(this.InstrTParentID);
                    if (headerRow != null)
                    {
                        txtName.Text = headerRow.Name;
                        this.Text = headerRow.Name;

                        // Shows the row's draw order. Save writes this control's value back.
                        numDrawCount.Value = (Decimal)headerRow.ShowTOrder;

                        //エディタに内容を反映する
                        this.txtContent.Text = headerRow.Content;

                        // Remembering the loaded order lets save tell whether the order moved.
                        DefaultTDocOrder = headerRow.ShowTOrder;
                    }

                    //ヘッダ
                    // 他要素との被ぶさりチェック用
                    {
                        DsESTemplate.THeaderRow[] _rows = Common.W_8fb89ed9a1c74a13ba2eb2622b4ad80f_W();
                        foreach (DsESTemplate.THeaderRow _row in _rows)
                        {
                            // Every header except the one being edited is added as a name to
                            // avoid. When no row was found, all names are added.
                            if (headerRow == null || _row.TDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR != headerRow.TDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR)
                            {
                                InstrHoldUpName.Add(_row.Name);
                            }
                        }
                    }

                    break;
                case 1://フッタ
                    btnOK.Left = cboBodyGroup.Left;

                    DsESTemplate.TFooterRow footerRow = Common.W_f53df78db93040af8a860e756fac642c_W(this.InstrTParentID);
                    if (footerRow != null)
                    {
                        txtName.Text = footerRow.Name;
                        this.Text = footerRow.Name;

                        numDrawCount.Value = (Decimal)footerRow.ShowTOrder;

                        //エディタに内容を反映する
                        this.txtContent.Text = footerRow.Content;

                        DefaultTDocOrder = footerRow.ShowTOrder;
                    }

                    //フッタ
                    //被ぶさりチェック用
                    {
                        DsESTemplate.TFooterRow[] _rows = Common.W_016428d4624740c69a1e50530f7c53d4_W();
                        foreach (DsESTemplate.TFooterRow _row in _rows)
                        {
                            if (footerRow == null || _row.TFooterID != footerRow.TFooterID)
                            {
                                InstrHoldUpName.Add(_row.Name);
                            }
                        }
                    }

                    break;
                case 2://ボディ
                    //ユーザパーツ表示
                    this.btnTBodyParam.Visible = true;
                    this.btnTParamEdit.Visible = true;
                    this.cboBodyGroup.Visible = true;
                    DsESTemplate.TBodyRow bodyRow = Common.W_0fc9f9cf01be4706a100c910d262718e_W(this.InstrTParentID);
                    if (bodyRow != null)
                    {
                        txtName.Text = bodyRow.Name;
                        this.Text = bodyRow.Name;

                        numDrawCount.Value = (Decimal)bodyRow.ShowTOrder;

                        //エディタに内容を反映する
                        this.txtContent.Text = bodyRow.Content;

                        // If the row's group is not in the list, FindIndex returns -1, which
                        // leaves the combo with no selection.
                        cboBodyGroup.SelectedIndex = InstrBodyGroupID.FindIndex(id => id == bodyRow.TBodyGroupID);

                        DefaultTBodyGroupID = bodyRow.TBodyGroupID;

                        DefaultTDocOrder = bodyRow.ShowTOrder;
                    }

                    //ボディ
                    //被ぶさりチェック用
                    {
                        DsESTemplate.TBodyRow[] _rows = Common.W_d16cbfa89846498d890899ef6cfb1a56_W();
                        foreach (DsESTemplate.TBodyRow _row in _rows)
                        {
                            if (bodyRow == null || _row.TBodyID != bodyRow.TBodyID)
                            {
                                InstrHoldUpName.Add(_row.Name);
                            }
                        }
                    }

                    break;
            }
        }



        #endregion

        private void W_46df8d161245434abc2085ae3de7162f_W_Load(object sender, EventArgs e)
        {
            ExecuteCommand(0);
        }

        /// <summary>
        /// Saves the edited fields into the row and tells the designer. Validation failures return
        /// early, with focus on the name box, and nothing is written.
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            if (Common.IsEmpty(txtName.Text))
            {
                GSCForm.ShowMessage(string.Format(Common.W_45d742df07b84d7f9868af919276b3ad_W, "名称"));
                txtName.Focus();
                return;
            }
            // Exact, case-sensitive match against the sibling names collected during loading.
            // Keeping the row's current name therefore passes.
            if (InstrHoldUpName.FindIndex(name => name == txtName.Text) > -1)
            {
                Common.ShowWarning(Common.W_243d740dfb74444db92d327df32a9307_W);
                txtName.Focus();
                return;
            }

            switch (this.InstrInputType)
            {
                case 0://ヘッダ
                    DsESTemplate.THeaderRow headerRow = Common.W_b47b194e8ff04525b23cae2073a25220_W(this.InstrTParentID);
                    if (headerRow != null)
                    {
                        headerRow.Name = txtName.Text;
                        this.Text = headerRow.Name;
                        // The numeric control's decimal value is truncated to int.
                        headerRow.ShowTOrder = (int)numDrawCount.Value;

                        //エディタに内容を反映する
                        headerRow.Content = txtContent.Text;

                        // The tree is rebuilt only when the order changed. Updating the remembered
                        // order afterwards stops a second unchanged save from rebuilding again.
                        if (headerRow.ShowTOrder != DefaultTDocOrder)
                        {
                            TheDesign.ResetHeaderTree();
                            DefaultTDocOrder = headerRow.ShowTOrder;
                        }
                    }
                    break;
                case 1://フッタ
                    DsESTemplate.TFooterRow footerRow = Common.W_f53df78db93040af8a860e756fac642c_W(this.InstrTParentID);
                    if (footerRow != null)
                    {
                        footerRow.Name = txtName.Text;
                        this.Text = footerRow.Name;
                        footerRow.ShowTOrder = (int)numDrawCount.Value;

                        //エディタに内容を反映する
                        footerRow.Content = txtContent.Text;

                        if (footerRow.ShowTOrder != DefaultTDocOrder)
                        {
                            TheDesign.ResetFooterTree();
                            DefaultTDocOrder = footerRow.ShowTOrder;
                        }
                    }
                    break;
                case 2://ボディ
                    DsESTemplate.TBodyRow bodyRow = Common.W_0fc9f9cf01be4706a100c910d262718e_W(this.InstrTParentID);
                    if (bodyRow != null)
                    {
                        bodyRow.Name = txtName.Text;
                        this.Text = bodyRow.Name;
                        bodyRow.ShowTOrder = (int)numDrawCount.Value;

                        //エディタに内容を反映する
                        bodyRow.Content = txtContent.Text;
                        // The combo index maps back to a group id through the parallel list. The
                        // blank entry gives -1.
                        bodyRow.TBodyGroupID = InstrBodyGroupID[cboBodyGroup.SelectedIndex];

                        // Body rows are placed by group and order, so a change in either one
                        // rebuilds the body tree.
                        if (bodyRow.TBodyGroupID != DefaultTBodyGroupID || bodyRow.ShowTOrder != DefaultTDocOrder)
                        {
                            TheDesign.ResetBodyTree();

                            DefaultTBodyGroupID = bodyRow.TBodyGroupID;
                            DefaultTDocOrder = bodyRow.ShowTOrder;
                        }
                    }
                    break;
            }

            // Runs after the row is updated, whatever the kind, even when no row was found.
            ESTemplateHelper.W_ca4c9a5d873c45db99e6c108a62010af_W();

            if (TheDesign != null)
            {
                // Passes id, kind and new name so the designer can update its display of this row.
                // The status message then adds the local save time.
                TheDesign.W_07c54f52a8994a19977cff1b7d5d3a96_W(this.InstrTParentID, this.InstrInputType, txtName.Text);
                TheDesign.SetMsg(Common.W_5cf616951c53449d8db24d8d802591da_W + "【" + System.DateTime.Now.ToLocalTime().ToString() + "】");
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            // Collects every constant name so the user can pick one to insert.
            List<string> giffNames = new List<string> { };
            DsESTemplate.TConstRow[] rows = Common.W_bd1b4acc13004806a634f096a6ceff3d_W();
            foreach (DsESTemplate.TConstRow row in rows)
            {
                giffNames.Add(row.Name);
            }

            // Opens modally. Text is inserted only when the dialog sets OptionFlag, so cancelling
            // changes nothing.
            FrmNameSelect dialog = new FrmNameSelect(giffNames);
            dialog.ShowDialog();

            if (dialog.OptionFlag)
            {
                ESTemplateHelper.TEInsertContent(txtContent, dialog.OptionText);
                txtContent.Focus();
            }
        }

        private void btnTConst_Click(object sender, EventArgs e)
        {
            ExecuteCommand(2);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            // Clears the designer's status message when this form closes.
            if (this.TheDesign != null)
            {
                this.TheDesign.SetMsg("");
            }
        }

        private void W_46df8d161245434abc2085ae3de7162f_W_FormClosing(object sender, FormClosingEventArgs e)
        {
            ExecuteCommand(3);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            List<string> giffNames = new List<string> { };
            // Asks for parameters with parent id -1, unlike the per-row list further down, which
            // uses this row's id.
            DsESTemplate.TParamRow[] rows = Common.GetTParamRows(-1);
            foreach (DsESTemplate.TParamRow row in rows)
            {
                giffNames.Add(row.Name);
            }

            FrmNameSelect dialog = new FrmNameSelect(giffNames);
            dialog.ShowDialog();

            if (dialog.OptionFlag)
            {
                ESTemplateHelper.TEInsertContent(txtContent, dialog.OptionText);
                txtContent.Focus();
            }
        }

        /// <summary>
        /// 共通変数ボタンのクリックイベント
        /// </summary>
        private void btnTParam_Click(object sender, EventArgs e)
        {
            ExecuteCommand(4);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            if (!Common.IsEmpty(this.partsStr))
            {
                ESTemplateHelper.TEInsertContent(txtContent, this.partsStr);
                txtContent.Focus();
                // Cleared after inserting, so a later run inserts nothing until another shortcut
                // sets it again.
                this.partsStr = "";
            }
        }

        /// <summary>
        /// Ctrl+digit builds a placeholder from the digit's character, since Keys.D0 to Keys.D9
        /// match the codes of '0' to '9'. Ctrl+S saves.
        /// </summary>
        private void W_46df8d161245434abc2085ae3de7162f_W_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.D0:
                    if (e.Control)
                    {
                        // Ctrl+0 gives "#PARAM_10#", so 0 stands for the tenth placeholder.
                        this.partsStr = "#PARAM_1" + ((char)e.KeyCode) + "#";
                        ExecuteCommand(5);
                    }
                    break;

                case Keys.D1:
                case Keys.D2:
                case Keys.D3:
                case Keys.D4:
                case Keys.D5:
                case Keys.D6:
                case Keys.D7:
                case Keys.D8:
                case Keys.D9:
                    if (e.Control)
                    {
                        // Ctrl+3 gives "#PARAM_03#". Digits 1 to 9 get a leading zero.
                        this.partsStr = "#PARAM_0" + ((char)e.KeyCode) + "#";
                        ExecuteCommand(5);
                    }
                    break;

                case Keys.S:
                    if (e.Control)
                    {
                        ExecuteCommand(1);
                    }
                    break;
            }
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
        {
            List<string> giffNames = new List<string> { };
            // Lists only the parameters tied to this row's id.
            DsESTemplate.TParamRow[] rows = Common.GetTParamRows(this.InstrTParentID);
            foreach (DsESTemplate.TParamRow row in rows)
            {
                giffNames.Add(row.Name);
            }

            FrmNameSelect dialog = new FrmNameSelect(giffNames);
            dialog.ShowDialog();

            if (dialog.OptionFlag)
            {
                // Inserts straight into the editor document at the caret offset, not through
                // ESTemplateHelper.TEInsertContent as the other pickers do.
                this.txtContent.ActiveTextAreaControl.Document.Insert(this.txtContent.ActiveTextAreaControl.Caret.Offset, dialog.OptionText);
                txtContent.Focus();
            }
        }

        /// <summary>
        /// 個体変数ボタンのクリックイベント
        /// </summary>
        private void btnTBodyParam_Click(object sender, EventArgs e)
        {
            ExecuteCommand(6);
        }

        /// <summary>
        /// ユーザパーツに変数を設定する
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a97()
        {
            // Opens the parameter editor for this row modally. Nothing is reloaded here after it
            // closes.
            FrmTParamEdit e = new FrmTParamEdit(this.InstrTParentID);
            e.ShowDialog();
        }

        private void btnTParamEdit_Click(object sender, EventArgs e)
        {
            ExecuteCommand(7);
        }
    }
}
