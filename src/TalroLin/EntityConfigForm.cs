/*
 * Handles the save, delete, name-copy, SQL-assist and column-grid actions of the entity edit form,
 * all working on rows in the shared Common.ERModel data set. Each UI event handler only passes a
 * numeric code to DataAction, and the public numbered methods do the actual work. Saving copies
 * the header fields and every column-grid row into model rows through
 * SetFormToDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow, then refreshes the
 * grid, saves relations and refreshes the parent form. It also fills the Return* properties and
 * Saved for the caller. The form's DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR
 * value is 0 until the first save: at 0, saving inserts a new row and the SQL assist refuses to
 * build SQL.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DtsWingdows.Model;
namespace TalroLin
{
    // このファイルはエンティティ定義画面 frmEntityEdit の一部（保存・削除・SQLアシスト）
    using ProjectDataSet = SettingDataSet;
    using BaseForm = frmEntityEdit;

    public sealed partial class frmEntityEdit : GSCForm
    {
        #region データ設定
        /// <summary>
        /// フォームからエンティティ設定情報をレイアウトします
        /// </summary>
        private void SetFormToDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow)
        {
            // エンティティ情報を指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.EntityName = Common.ChangeHalfWidch(txtEntityName.Text);
            // テーブル名称を指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.TableName = Common.ChangeHalfWidch(txtTableName.Text);
            // 概要説明を指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.Gaiyou = txtGaiyou.Text;
            // スキーマ名を指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.SchemaName = txtSchemaName.Text;

            // 参照するマスタを指定します
            if (m_cboMasterTable.SelectedIndex > -1)
            {
                // The combo box index is used directly as an index into the parallel list, so the
                // list must hold the same items in the same order as the combo box.
                pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = mobjDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODORList[m_cboMasterTable.SelectedIndex];
            }
            else
            {
                // When nothing is selected, -1 is stored. Delete also returns -1 for this value.
                pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = -1;
            }
            // 更新可能権限を指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR = cboDONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR.SelectedIndex;
            // 更新トリガを指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR = txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR.Text;
            // 説明を指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.Description = txtTekiyou.Text;
            // Webバインド用ソースを指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME137a7efa51f647d0a1a3019f6e673a91MELVODOR = txtNamespace.Text;
            // Windowsバインド用ソースを指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODOR = txtwingdowsNamespace.Text;
            // Windows段階選択バインド用ソースを指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODORItem = txtwingdowsNamespaceItem.Text;
            // Windowsバインド用親テーブル名を指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME943d1aa264424da58df0766751aedc17MELVODOR = txtWindowsParentTable.Text;
            // WindowsバインドWhere取得キーを指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME7084815e601946dba27d1ef0c90cd9baMELVODOR = txtWindowsWhereKey.Text;
            // データ特定フラグを指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR = chkDONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR.Checked;
            // 出力対象を指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.IsOutput = chkNoOutput.Checked;
            // 出力対象外理由を指定します
            pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.NoOutputRiyu = txtNoOutputRiyu.Text;

            // 列定義情報を独自セルから設定します
            int j = 1;
            // Grid rows are mapped to column rows in display order, and j gives a 1-based
            // position: the first grid row gets 1, the second 2, and so on. Cell 0 holds the
            // column ID as text.
            foreach (DataGridViewRow objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow in dgvColumns.Rows)
            {
                // After obj is chosen, the flag cells (1, 2 and 7 to 10) go through bool.Parse
                // inside try/catch, so a null or non-boolean cell becomes false. Text cells pass
                // through DecryptString, and the names also pass through ChangeHalfWidch. Cell 17
                // uses int.Parse with no catch, so a non-numeric colour value throws out of this
                // method.
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow obj;
                // Marks a column created during this pass. Only such rows are added to the model
                // table at the end of the loop.
                bool IsSpecialColumn = false;
                // An empty ID cell means a column the user has just added to the grid.
                if (Common.IsNullObject(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[0].Value))
                {
                    IsSpecialColumn = true;
                    obj = Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow();
                    obj.IsSpecialColumn = false;
                    obj.TCDrawColor = ColorTranslator.ToHtml(Color.Black);
                    // The new ID is written back into the grid, so a later save finds this row by
                    // ID instead of creating another one.
                    objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[0].Value = obj.ColumnID.ToString();
                }
                else
                {
                    // Existing columns are edited in place. A non-numeric ID cell makes int.Parse
                    // throw here.
                    obj = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(int.Parse(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[0].Value.ToString()));
                    // If the ID is no longer in the model, a fresh row is built with the same
                    // defaults as a new column.
                    if (Common.IsNullObject(obj))
                    {
                        obj = Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow();
                        obj.IsSpecialColumn = false;
                        obj.TCDrawColor = ColorTranslator.ToHtml(Color.Black);
                    }
                }
                // エンティティConfigを指定します
                obj.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = pobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
                // PKを指定します
                try { obj.IsKey = bool.Parse(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[1].Value.ToString()); }
                catch { obj.IsKey = false; }
                // FKを指定します
                try { obj.IsFKey = bool.Parse(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[2].Value.ToString()); }
                catch { obj.IsFKey = false; }
                // エンティティ項目論理名を指定します
                obj.ColumnName = Common.ChangeHalfWidch(Common.DecryptString(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[3].Value));
                // エンティティ項目物理名を指定します
                obj.ColumnNameDB = Common.ChangeHalfWidch(Common.DecryptString(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[4].Value));
                // C#でのデータ型を指定します
                obj.DataType = Common.DecryptString(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[5].Value);
                // SQLでのデータ型を指定します
                obj.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR = Common.DecryptString(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[6].Value);
                // NULLを指定します
                try { obj.IsMust = bool.Parse(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[7].Value.ToString()); }
                catch { obj.IsMust = false; }
                // UNIQUEを指定します
                try { obj.IsUnique = bool.Parse(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[8].Value.ToString()); }
                catch { obj.IsUnique = false; }
                // Identityを指定します
                try { obj.IsAutoIdentity = bool.Parse(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[9].Value.ToString()); }
                catch { obj.IsAutoIdentity = false; }
                // インデックスを指定します
                try { obj.IsIndex = bool.Parse(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[10].Value.ToString()); }
                catch { obj.IsIndex = false; }
                // 初期値を指定します
                obj.DefaultValue = Common.DecryptString(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[11].Value);

                // コードマスタを指定します
                obj.CodeMasterID = m_objList.Find(
                    delegate(int intValue)
                    {
                        // Code-master IDs are matched by Name against the text of cell 12.
                        // List<int>.Find returns 0 when no ID matches, so an unmatched name stores
                        // CodeMasterID 0.
                        ProjectDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow objRow =
                            Common.GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow(intValue);
                        if (Common.IsNullObject(objRow))
                        {
                            return false;
                        }
                        // An empty code-master cell makes every candidate fail, which also gives
                        // 0.
                        if (Common.IsNullObject(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[12].Value))
                        {
                            return false;
                        }
                        return (objRow.Name == objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[12].Value.ToString());
                    });

                // 論理名を指定します
                obj.Description = Common.DecryptString(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[13].Value);
                // 列カラーを指定します
                obj.ColumnColor = int.Parse(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow.Cells[17].Value.ToString());

                // サンプルデータを指定します
                string strSample = "";
                // Sample values live in a separate grid whose columns are keyed by the column ID.
                try
                {
                    // Columns are looked up as "col" plus the ID, for example "col15" for ColumnID
                    // 15. With no such column, the sample stays "".
                    if (dgvSampleDatas.Columns["col" + obj.ColumnID] != null)
                    {

                        foreach (DataGridViewRow objChildRow in dgvSampleDatas.Rows)
                        {
                            string strColValue = "";
                            if (Common.IsNullObject(objChildRow.Cells["col" + obj.ColumnID].Value))
                            {
                                strColValue = "";
                            }
                            else
                            {
                                // Commas inside a value are replaced by the token #KM#, so "1,000"
                                // is stored as "1#KM#000". The separator between rows is added
                                // separately below.
                                strColValue =objChildRow.Cells["col" + obj.ColumnID].Value.ToString().Replace(",", "#KM#");
                            }
                            // The first value starts the string and each later value is joined
                            // with the separator, so "a", "", "b" becomes a, then nothing, then b
                            // between two separators. The first grid row is found by its index,
                            // so a leading empty value still keeps its place.
                            if (objChildRow.Index == 0)
                            {
                                strSample =strColValue;
                            }
                            else
                            {
                                // The first entry of Common.StringSeperator is the separator
                                // placed between row values.
                                strSample +=Common.StringSeperator[0]+strColValue;
                            }
                        }

                    }
                }
                catch (Exception objExcpt)
                {
                    // An exception is only logged. Whatever was joined before the failure is still
                    // assigned below.
                    Common.WriteLog(objExcpt.Message);
                }

                obj.SampleData = strSample;

                // エンティティ項目の表示順序を指定します
                obj.DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR = j;
                // Rows that already existed are already in the table, so only newly created rows
                // need to be added.
                if (IsSpecialColumn)
                {
                    Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(obj);
                }
                j++;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存します。
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
        {
            // When validation fails, nothing is written and the column tab is brought to the front
            // instead.
            if (DataValidated())
            {
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow;

                // A value of 0 means the entity has never been saved, so a new model row is
                // created.
                if (DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR == 0)
                {
                    objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow =
                        Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow();
                    // A new entity gets a fresh GUID and a generated name of "SYS_IDX_" followed
                    // by a GUID with its hyphens removed.
                    objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = Common.CreateGuid();
                    objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_MEc2713ed3ceaf4522a56f570177c3213bMELVODOR = "SYS_IDX_" + Common.CreateGuid().Replace("-", "");
                    objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR = false;
                    // 出力対象のチェックボックスを有効状態で初期化します
                    objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.IsOutput = true;
                    objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.NoOutputRiyu = "";

                    // The row is filled from the form before it is added, so it enters the table
                    // with all its fields set.
                    SetFormToDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow);
                    Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow);
                    // Keeping the new row's value makes the next save take the update branch and
                    // lets delete act on this entity.
                    DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
                    btnDell.Enabled = true;
                }
                else
                {
                    // 既存ColmnIDで削除
                    foreach (int objColumn in m_cColmnID)
                    {
                        // Column rows whose IDs were collected in m_cColmnID are removed from the
                        // model before the grid is written back. The list is then replaced so the
                        // same IDs are not removed again on the next save.
                        Common.RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(objColumn);
                    }
                    m_cColmnID = new List<int>();

                    // The update branch reuses the model row that already exists for this entity.
                    objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow =
                        Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                    SetFormToDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow);
                }
                // After the rows are written, the grid, relations and parent form are refreshed,
                // focus returns to the entity name, and SetButtonEnabled(true) is called.
                RefreshColumnGrid();
                // リレーション情報を保存します
                W_bdb4d325208c454fa245ba85d5f20d57_W();
                // 親フォームを呼びます
                
                BaseForm.RefreshParentForm(Common.CurrentModel);
                // フォーカスを設定します
                txtEntityName.Focus();
                // 保存できないように制御します
                SetButtonEnabled(true);

                // Any exception here is swallowed. If it happens before the last step, Saved keeps
                // its previous value.
                try
                {
                    // These Return* values expose the saved entity's name, identifiers and output
                    // settings to whoever opened the form.
                    ReturnEntityName = objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.EntityName;
                    ReturnDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
                    ReturnDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR;
                    ReturnIsOutput = chkNoOutput.Checked;
                    ReturnNoOutputRiyu = txtNoOutputRiyu.Text;
                    Saved = true;

                }
                catch { }
            }
            else
            {
                // Shows the column tab when validation fails.
                tabControl.SelectTab(tabTColumns);
            }
        }
        /// <summary>
        /// クリックのイベント実装メソッドです。
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The Ctrl+S handler below uses the same code, 6.
            DataAction(6);
        }
        #endregion

        #region 削除
        /// <summary>
        /// 削除します。
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a97()
        {
            // Nothing happens unless the user answers Yes.
            if (BaseForm.ShowMessageBoxWarningYesNo(Common.MSG_DELETE_CONFIRM) == DialogResult.Yes)
            {
                // Only the diagram relations for this entity are removed here. The form then
                // reports deletion through the return values.
                DiagramHelper.RemoveRelations(m_DiaformDiagram, DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);

                // An empty name and -1 identifiers mark the entity as deleted for the caller.
                // Saved is set to true before the form closes.
                ReturnEntityName = "";
                ReturnDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = -1;
                ReturnDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = -1;
                SetButtonEnabled(true);
                Saved = true;
                Close();
            }
        }
        /// <summary>
        /// クリックのイベント実装メソッドです。
        /// </summary>
        private void btnDell_Click(object sender, System.EventArgs e)
        {
            // Delete is routed through DataAction with code 7.
            DataAction(7);
        }
        #endregion

        /// <summary>
        /// 物理名に論理名をコピーします
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a98()
        {
            // 物理名に論理名をｺﾋﾟｰします
            if (txtEntityName.Text.StartsWith(txtTableName.Text) ||
                Common.IsNullObject(txtTableName.Text))
            {
                // The table name is overwritten only when it is empty or is a prefix of the entity
                // name. For example, with table "Cust" and entity "Customer" the table becomes
                // "Customer", but with table "Order" it is left unchanged.
                txtTableName.Text = txtEntityName.Text;
                // SetButtonEnabled(false) is the same call every edit path in this file makes
                // after changing form content.
                SetButtonEnabled(false);
            }
        }

        private void txtEntityName_Leave(object sender, System.EventArgs e)
        {
            // Leaving the entity name box triggers the name-copy action through code 8.
            DataAction(8);
        }

        #region SQLアシスト
        /// <summary>
        /// エンティティのSQLを生成します　
        /// </summary>
        private string CreateWhereASSQL()
        {
            // The database type stored in the project settings row decides which SqlBuilder
            // produces the SQL.
            ProjectDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow objRow = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
            SqlBuilder objSqlBuilder = SqlBuilderFactory.GetSqlBuilder((DatabaseType)objRow.DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR);
            // An unsaved entity, with value 0, has no model row to build from. The user is warned
            // and "" is returned.
            if (DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR != 0)
            {
                return objSqlBuilder.CreateSelectSql(DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
            }
            else
            {
                Common.ShowWarning(Common.DO_NOT_SAVE);
                return "";
            }
        }
        /// <summary>
        /// SQLアシストを表示します
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a99()
        {
            // SQL is regenerated only when the tab at index 1 is the selected one.
            if (tabControl.SelectedIndex == 1)
            {
                txtSql.Text = CreateWhereASSQL();
            }
        }
        /// <summary>
        /// ページ切り替え時の処理実装メソッドです
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Every tab change goes through DataAction with code 9.
            DataAction(9);
        }

        /// <summary>
        /// 更新トリガのSQLアシストを実行します
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a910()
        {
            // An empty trigger box is filled without asking. A non-empty one is overwritten only
            // after a Yes to the overwrite prompt. For an unsaved entity, the generated text is
            // "", so the box is cleared after the warning.
            if (Common.IsNullObject(txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR.Text))
            {
                txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR.Text = CreateWhereASSQL();
                txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR.Focus();
                SetButtonEnabled(false);
            }
            else
            {
                if (BaseForm.ShowMessageBoxWarningYesNo(Common.MSG_OVERWRITE_CONFIRM) == DialogResult.Yes)
                {
                    txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR.Text = CreateWhereASSQL();
                    txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR.Focus();
                    SetButtonEnabled(false);
                }
            }

        }

        /// <summary>
        /// 更新トリガのSQLアシストを実行します
        /// </summary>
        private void btnSQLAsist_Click_1(object sender, System.EventArgs e)
        {
            // The trigger SQL-assist button uses code 10.
            DataAction(10);
        }
        #endregion

        #region データグリッドビューのイベント（項目編集系）
        /// <summary>
        /// 表検索グリッドのContextMenuStrip実装用メソッド
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a911()
        {
            // The menu is shown for the cell recorded by the last CellClick, not for the current
            // cell.
            m_gridAction.ShowContextMenu(m_intColumnIndex, m_intRowIndex, dgvColumns, cmsClipboard);

            // Header clicks give index -1, so only a real cell marks the form as edited.
            if (m_intColumnIndex > -1 && m_intRowIndex > -1)
            {
                SetButtonEnabled(false);
            }
        }
        //セルイベント実装用メソッド
        private void dgvColumns_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // These indexes are stored for the context-menu action started through code 11.
            m_intColumnIndex = e.ColumnIndex;
            m_intRowIndex = e.RowIndex;
            DataAction(11);
        }
        /// <summary>
        /// 表検索グリッドのペースト処理
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a912()
        {
            // The code-master combo index chosen by the user selects which stored search column
            // index is used for the paste.
            int P_int_ColIndex = m_intLastSearchColumnIndex[m_intCodeMasterSelectedIndex];

            m_gridAction.PasteCodeMaster(dgvColumns.CurrentCell.ColumnIndex, dgvColumns.CurrentCell.RowIndex, dgvColumns, P_int_ColIndex);

            SetButtonEnabled(false);
        }
        /// <summary>
        /// （テーブル編集）データグリッド内の物理列名にCodemaster候補に存在する名称が入力された時の処理です
        /// </summary>
        private void dgvColumns_cboEditor_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only selections after the first combo item count, because the index must be above 0.
            if (dgvColumns.CurrentCell.ColumnIndex == cEntityColumnCodeMaster && ((ComboBox)sender).SelectedIndex > 0)
            {
                m_intCodeMasterSelectedIndex = ((ComboBox)sender).SelectedIndex;
                DataAction(12);
            }
        }

        /// <summary>
        /// （テーブル編集）データグリッドのComboBoxイベントを関連付けます
        /// </summary>
        private void dgvColumns_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // DataGridView can reuse the same editing control, so the handler is detached before
            // it is attached to avoid running it twice.
            if (dgvColumns.CurrentCell.ColumnIndex == cEntityColumnCodeMaster)
            {
                //イベントハンドラを追加
                ((ComboBox)e.Control).SelectionChangeCommitted -= new
                    EventHandler(dgvColumns_cboEditor_SelectionChangeCommitted);
                ((ComboBox)e.Control).SelectionChangeCommitted += new
                    EventHandler(dgvColumns_cboEditor_SelectionChangeCommitted);
            }
        }

        /// <summary>
        /// フォーム上でCtrl+S入力時のｲﾍﾞﾝﾄ処理です
        /// </summary>
        private void EntityConfigForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.S:
                        // Ctrl+S triggers the same save code as the save button.
                        DataAction(6);                   
                        return;
                }
            }
        }
        #endregion

        #region 更新トリガのクリップボートコントロールイベント処理
        //SQLの実行します処理
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a913()
        {
            // Runs the trigger text against the table name currently typed in the form, whether or
            // not it has been saved.
            m_gridAction.ExecuteSql(txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR.Text, txtTableName.Text);
        }
        #endregion

        #region 備考入力支援
        /// <summary>
        /// 備考入力支援を起動します。
        /// </summary>
        private void btnTekiyouNyuuryoku_Click(object sender, EventArgs e)
        {
            // The remarks input helper is started through code 13.
            DataAction(13);
        }

        /// <summary>
        /// 説明欄でCtrl+A入力時のｲﾍﾞﾝﾄ処理です
        /// </summary>
        private void txtTekiyou_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.A:
                        // Ctrl+A selects all text in the description box.
                        txtTekiyou.SelectAll();
                        break;
                }
            }
            // Every key press in the description box, including Ctrl+A, calls
            // SetButtonEnabled(false).
            SetButtonEnabled(false);
        }
        #endregion
    }
}
