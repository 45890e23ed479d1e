using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalroLin
{
    // このファイルはエンティティ定義画面 frmEntityEdit の一部（読込・行編集・登録・入力チェック）
    public sealed partial class frmEntityEdit : GSCForm
    {
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            cboSrcTable.MaxDropDownItems = 50;
            cboDesTable.MaxDropDownItems = 50;

            ModCommon.CreateColumn(dgvSemi);
            ModCommon.CreateColumn(dgvSrc);
            ModCommon.CreateColumn(dgvDes);
            dgvDes.ReadOnly = true;

            init_cboSrcTable();
            init_cboDesTable();

            colLength.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            //取得位置数(0～255)
            cboPosition.Items.Clear();
            // Items 0 to 255 are added in order, so a position value can be used directly as
            // SelectedIndex.
            for (int i = 0; i < 256; i++)
            {
                cboPosition.Items.Add(i.ToString());
            }

            //Entityのデータタイプ(ユーザー定義)
            cboEntityType.Items.Clear();
            foreach (SettingDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow objEntityDataTypeRow in ModCommon.SettingModel.EntityDataType)
            {
                cboEntityType.Items.Add(objEntityDataTypeRow.TypeName);
            }
            cboEntityType.DropDownWidth = 100;
            cboEntityType.MaxDropDownItems = 30;

            //CodeMaster
            cboCodeMaster.Items.Clear();
            mobjCodeMasterIDList.Clear();
            mobjCodeMasterNameList.Clear();
            foreach (SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow objCodeMasterRow in ModCommon.SettingModel.CodeMaster)
            {
                cboCodeMaster.Items.Add(objCodeMasterRow.Name);
                mobjCodeMasterIDList.Add(objCodeMasterRow.MCodeMasterID);
                mobjCodeMasterNameList.Add(objCodeMasterRow.Name);
            }
            cboCodeMaster.DropDownWidth = 100;
            cboCodeMaster.MaxDropDownItems = 30;

            //データ型
            cboDomain.Items.Clear();
            cboDomain.Items.Add("");
            // A 0 is added with the blank first item so that mobjDomainList indexes line up with
            // cboDomain indexes.
            mobjDomainList.Add(0);
            foreach (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow objDomainRow in ModCommon.ERModel.Domain)
            {
                cboDomain.Items.Add(objDomainRow.DomainName);
                mobjDomainList.Add(objDomainRow.DomainID);
            }

            cboParentEntity.Items.Clear();
            cboParentEntity.Items.Add("");
            // Index 0 of the list pairs with the blank first item, so list positions match combo
            // positions one for one; -1 stands for no parent.
            mobjParentEntityIDList.Add(-1);
            foreach (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow objParentEntityRow in ModCommon.ERModel.ParentEntity)
            {
                cboParentEntity.Items.Add(objParentEntityRow.Name);
                mobjParentEntityIDList.Add(objParentEntityRow.ParentEntityID);
            }

            {
                // The search runs before the guard below, but its result is used only when
                // ParentEntityID is positive; a miss gives -1, which clears the selection.
                int intIndex = mobjParentEntityIDList.FindIndex(delegate(int pintParentEntityID) { return pintParentEntityID == ParentEntityID; });
                if (this.cboParentEntity.Items.Count > 0 && ParentEntityID > 0)
                {
                    cboParentEntity.SelectedIndex = intIndex;
                }

                // A new entity has no stored row yet: the entity number stays disabled, position
                // defaults to 100, and nothing is loaded.
                if (EntityID == 0)
                {
                    txtEntityNo.Enabled = false;
                    cboPosition.SelectedIndex = 100;
                    return;
                }

                var objEntityRow = ModCommon.GetEntityRow(EntityID);
                if (objEntityRow != null)
                {
                    txtEntityName.Text = objEntityRow.EntityName;               //名称
                    txtingLName.Text = objEntityRow.TableName;                   //論理名
                    txtGaiyou.Text = objEntityRow.Gaiyou;                   //概要
                    txtStoredName.Text = objEntityRow.SchemaName; //格納先スキーマ

                    // If the stored parent ID is not in the list, FindIndex gives -1 and the combo
                    // ends up with no selection.
                    cboParentEntity.SelectedIndex = mobjParentEntityIDList.FindIndex(delegate(int pintParentEntityID) { return pintParentEntityID == objEntityRow.ParentEntityID; });//親Entity
                    // Position must lie in 0 to 255, because it is used directly as an index into
                    // the items added above.
                    cboPosition.SelectedIndex = objEntityRow.Position;//位置数
                    txtManagementNo.Text = objEntityRow.ManagementNo;             //管理番号
                    txtKaisetsu.Text = objEntityRow.Description;                   //解説
                    txtEmbedWord.Text = objEntityRow.EmbedWord; //埋め込む単語
                    cboDbType.Text = objEntityRow.DbType;                                                         //EntityのＤＢ型
                    cboDbTypeItem.Text = objEntityRow.DbTypeItem;                                               //EntityのＤＢ型サブ
                    cboWhereEntity.Text = objEntityRow.WhereEntity;             //条件Entity
                    txtNote.Text = objEntityRow.Note;
                    chkEnumerable.Checked = objEntityRow.Enumerable;
                    chkDontUse.Checked = objEntityRow.IsOutput;
                    // The reason label is shown only while the checkbox is unchecked.
                    lblNeedDontUse.Visible = !chkDontUse.Checked;
                    lblNeedDontUse.Text = objEntityRow.NoOutputRiyu;
                    dgvSemi.Rows.Clear();
                    // Only columns whose owning-entity field equals this entity's ID are loaded,
                    // sorted ascending on the second field, so the grid shows them in stored
                    // order.
                    ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[] objRows = (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[])ModCommon.ERModel.EntityColumn.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + objEntityRow.EntityID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");
                    foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow objEntityColumnRow in objRows)
                    {
                        SetEntityColumnRowToForm(objEntityColumnRow);
                    }
                    //種別別背景色表示
                    Set_rowColorByHostEntityID();
                    // Returning here skips the reset below, which runs only when the ID given
                    // matched no stored entity.
                    return;
                }
            }
            // The ID is set to 0 so that later steps treat the form as a new entity.
            EntityID = 0; //一時ＩＤ初期化
            cboPosition.SelectedIndex = 100;
        }

        private void frmEntityEdit_Load(object sender, EventArgs e)
        {
            setWindowMaximize(0);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            //行を追加する
            mobjAction.AddColumn(dgvSemi);
            dgvColor(false);
        }

        private void cmdIns_Click(object sender, EventArgs e)
        {
            setWindowMaximize(1);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            //行を削除する
            if (dgvSemi.CurrentRow is object && dgvSemi.Rows.Count > 0)
            {
                try
                {
                    // The first cell is parsed as an int and recorded in mobjNo; a row whose cell
                    // is empty or not numeric throws here, the error is swallowed, and the row is
                    // still removed.
                    mobjNo.Add(int.Parse(dgvSemi.Rows[dgvSemi.CurrentRow.Index].Cells[0].Value.ToString()));
                }
                catch
                {
                }
                dgvSemi.Rows.RemoveAt(dgvSemi.CurrentRow.Index);
                dgvColor(false);
            }
        }

        private void cmdDel_Click(object sender, EventArgs e)
        {
            setWindowMaximize(2);
        }

#if ENTITY_EDIT_MOVEROW_OLD_LAYOUT // 旧レイアウト（列定数 colCheck1Index…）用。行移動は全セルを写す MoveRow(DataGridView, int, int) を使う
        private void MoveRow(int intSrcRowIndex, int pintDesRowIndex)
        {
            // The row is rebuilt rather than moved, because Clone copies the layout but not cell
            // values. Each value is copied by hand, so any new column needs its own line here or
            // its value is lost on a move.
            DataGridViewRow sourceRow = dgvSemi.Rows[intSrcRowIndex];
            // deep copy the row in order to make a valid clone of it.
            DataGridViewRow copy = (DataGridViewRow)dgvSemi.Rows[intSrcRowIndex].Clone();
            // copy the cell value to the clone row.
            copy.Cells[0].Value = sourceRow.Cells[0].Value;
            copy.Cells[1].Value = sourceRow.Cells[1].Value;
            copy.Cells[2].Value = sourceRow.Cells[2].Value;
            copy.Cells[3].Value = sourceRow.Cells[3].Value;
            copy.Cells[4].Value = sourceRow.Cells[4].Value;
            copy.Cells[5].Value = sourceRow.Cells[5].Value;
            copy.Cells[6].Value = sourceRow.Cells[6].Value;
            copy.Cells[7].Value = sourceRow.Cells[7].Value;
            copy.Cells[8].Value = sourceRow.Cells[8].Value;
            copy.Cells[9].Value = sourceRow.Cells[9].Value;
            copy.Cells[colCheck1Index].Value = sourceRow.Cells[colCheck1Index].Value;
            copy.Cells[colCodeMasterIndex].Value = sourceRow.Cells[colCodeMasterIndex].Value;
            copy.Cells[colEnumrableIndex].Value = sourceRow.Cells[colEnumrableIndex].Value;
            copy.Cells[colFKIndex].Value = sourceRow.Cells[colFKIndex].Value;
            copy.Cells[colNonOutputIndex].Value = sourceRow.Cells[colNonOutputIndex].Value;
            copy.Cells[colNonOutputRiyuIndex].Value = sourceRow.Cells[colNonOutputRiyuIndex].Value;
            // replace the old row with the copy at the destination index.
            dgvSemi.Rows.RemoveAt(intSrcRowIndex);
            dgvSemi.Rows.Insert(pintDesRowIndex, copy);
            // The current cell keeps its column and follows the moved row.
            dgvSemi.CurrentCell = dgvSemi[dgvSemi.CurrentCell.ColumnIndex, pintDesRowIndex];
            dgvColor(false);
        }
#endif

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            //行を上へ移動
            if (dgvSemi.CurrentRow != null && dgvSemi.CurrentRow.Index > 0)
            {
                int intIndex = dgvSemi.CurrentRow.Index - 1;
                MoveRow(dgvSemi.CurrentRow.Index, intIndex);
                dgvColor(false);
            }
        }

        private void cmdJou_Click(object sender, EventArgs e)
        {
            setWindowMaximize(3);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            //行を下へ移動
            if (dgvSemi.CurrentRow != null && dgvSemi.CurrentRow.Index < dgvSemi.Rows.Count - 1)
            {
                int intIndex = dgvSemi.CurrentRow.Index + 1;
                MoveRow(dgvSemi.CurrentRow.Index, intIndex);
                dgvColor(false);
            }
        }

        private void cmdGe_Click(object sender, EventArgs e)
        {
            setWindowMaximize(4);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            //登録する
            if (EntityID == 0)
            {
                this.Close();
                return;
            }

            //取得
            var objEntityRow = ModCommon.GetEntityRow(EntityID);
            if (objEntityRow != null)
            {
                strEntityName = objEntityRow.EntityName;
                ReturnEntityID = objEntityRow.EntityID;//遷移の際判定用
                ReturnParentEntityID = objEntityRow.ParentEntityID;//親ＩＤ
                ReturnDontUse = chkDontUse.Checked; //非公開
                ReturnDontUseRiyu = lblNeedDontUse.Text; //非公開理由
                // blnUpdate is set only on this path, after the return values are filled in from
                // the stored row and the checkbox.
                blnUpdate = true;

                this.Close();
                return;
            }
            this.Close();
        }

        private void cmdTou_Click(object sender, EventArgs e)
        {
            setWindowMaximize(5);
        }
        #region 入力ﾁｪｯｸ

        private bool CheckInput()
        {
            int r;
            List<string> objName = new List<string>();         //物理名重複チェック
            List<string> objRname = new List<string>();        //論理名重複チェック
            bool blnCheckFlg;

            if (ModCommon.IsEmpty(txtEntityName.Text) == true)
            {
                ModCommon.MessageBoxShow(ModCommon.MSG_ENTITY_NAME_EMPTY);
                txtEntityName.Focus(); return false;
            }

            if (ModCommon.IsEmpty(txtingLName.Text) == true)
            {
                ModCommon.MessageBoxShow(ModCommon.MSG_TABLE_NAME_EMPTY);
                txtingLName.Focus(); return false;
            }

            //ＥＮＴＩＴＹが存在するかチェック
            var objRows = (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])ModCommon.ERModel.Entity.Select("Trim(TableName) = '" + txtingLName.Text.Trim().Replace("'", "''") + "'");
            if (objRows.Length > 0)
            {
                // A match is allowed only when it is this same entity being edited; a new entity,
                // with ID 0, may never reuse an existing table name.
                if (EntityID == 0 || objRows[0].EntityID != EntityID)
                {
                    ModCommon.MessageBoxShow(ModCommon.MSG_TABLE_EXISTS); txtingLName.Focus();
                    return false;
                }
            }

            // Checking stops at the first bad row: the message is shown, the current cell moves to
            // the failing cell, and false is returned.
            blnCheckFlg = true;
            r = 0;

            foreach (DataGridViewRow dgrow in dgvSemi.Rows)
            {
                //カラム物理名空白チェック
                if (ModCommon.IsEmpty(dgrow.Cells[3].Value) == true)
                {
                    ModCommon.MessageBoxShow(ModCommon.MSG_COLUMN_NAME_EMPTY);
                    dgvSemi.CurrentCell = dgvSemi[3, r];
                    blnCheckFlg = false;
                    break;
                }

                //カラム論理名空白チェック
                if (ModCommon.IsEmpty(dgrow.Cells[4].Value) == true)
                {
                    ModCommon.MessageBoxShow(ModCommon.MSG_COLUMN_LNAME_EMPTY);
                    dgvSemi.CurrentCell = dgvSemi[4, r];
                    blnCheckFlg = false;
                    break;
                }

                //カラム物理名重複チェック
                if (objName.Contains(dgrow.Cells[3].Value.ToString().Trim()) == true)
                {
                    ModCommon.MessageBoxShow(ModCommon.MSG_COLUMN_DUPLICATE);
                    dgvSemi.CurrentCell = dgvSemi[3, r];
                    blnCheckFlg = false;
                    break;
                }
                else
                {
                    objName.Add(dgrow.Cells[3].Value.ToString().Trim());
                }

                //カラム論理名重複チェック
                if (objRname.Contains(dgrow.Cells[4].Value.ToString().Trim()) == true)
                {
                    ModCommon.MessageBoxShow(ModCommon.MSG_COLUMN_DUPLICATE);
                    dgvSemi.CurrentCell = dgvSemi[4, r];
                    blnCheckFlg = false;
                    break;
                }
                else
                {
                    objRname.Add(dgrow.Cells[4].Value.ToString().Trim());
                }

                //データ型空白チェック
                if (ModCommon.IsEmpty(dgrow.Cells[5].Value) == true)
                {
                    ModCommon.MessageBoxShow(ModCommon.MSG_DATATYPE_EMPTY);
                    dgvSemi.CurrentCell = dgvSemi[5, r];
                    blnCheckFlg = false;
                    break;
                }

                //長さが入力されている場合の数値チェック
                if (ModCommon.IsEmpty(dgrow.Cells[6].Value) == false)
                {
                    var strValue = dgrow.Cells[6].Value.ToString();
                    // More than one comma is rejected. A single comma is removed before parsing,
                    // so "1,000" passes as 1000, and so does "10,2" as 102.
                    if (strValue.IndexOf(',') != strValue.LastIndexOf(','))
                    {
                        ModCommon.MessageBoxShow(ModCommon.MSG_LENGTH_INVALID);
                        dgvSemi.CurrentCell = dgvSemi[6, r];
                        blnCheckFlg = false;
                        break;
                    }
                    else
                    {
                        strValue = strValue.Replace(",", "");
                        try
                        {
                            // int.Parse rejects text that is not numeric and values beyond the
                            // Int32 range; a sign or surrounding spaces still pass.
                            int.Parse(strValue);
                        }
                        catch
                        {
                            ModCommon.MessageBoxShow(ModCommon.MSG_LENGTH_INVALID);
                            dgvSemi.CurrentCell = dgvSemi[6, r];
                            blnCheckFlg = false;
                            break;
                        }
                    }
                }

                // r follows the row index of the foreach, so the focus moves to the row that
                // failed.
                r += 1;
            }

            return blnCheckFlg;
        }
        #endregion
    }
}
