
namespace TalroLin {
    public sealed partial class frmEntityEdit : GSCForm {

        private void txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.Control) {
                switch (e.KeyCode) {
                    case System.Windows.Forms.Keys.A:
                        txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR.SelectAll();
                        break;
                }
            }
            SetSaveFlag(false);
        }

        private void txtSql_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.Control) {
                switch (e.KeyCode) {
                    case System.Windows.Forms.Keys.A:
                        txtSql.SelectAll();
                        break;
                }
            }
            SetSaveFlag(false);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a914() {
            if (GSCForm.ShowYesNo(Common.W_c3fe856c9ef74f589dccb71d692889c5_W) != System.Windows.Forms.DialogResult.Yes) {
                return;
            }

            var filename = Common.FileSelectOnly("テキストファイル|*.csv;*.txt");
            if (Common.IsEmpty(filename))
                return;

            string text = Common.ReadFile(filename);
            var sr = new System.IO.StringReader(text);

            string lineTEST = sr.ReadLine();

            while (lineTEST != null) {
                if (!Common.IsEmpty(lineTEST)) {
                    string[] items = lineTEST.Split(',');

                    if (items.Length != 4 && items.Length != 5) {
                        Common.ShowWarning(Common.W_84a23efae9ea4a58b1da50559ff2173c_W);
                        return;
                    }
                    var dr = mW_06761250b2464ccf9805a581ca7edd37_WAction.AddColumn(W_7200e5fced894fe59921cb3c0b2dfbb4_W);

                    dr.Cells[3].Value = items[0];
                    dr.Cells[4].Value = items[1];
                    if (W_b9c05f8809d246b18bc232a5a7c0e832_W(items[2])) {
                        items[2] = W_c8bffac55f604cc8ba4bad9e7e51b791_W;
                        dr.Cells[5].Value = items[2];
                    }
                    if (items.Length == 4) {
                        dr.Cells[6].Value = items[3];
                    } else if (items.Length == 5) {
                        dr.Cells[6].Value = items[3] + "," + items[4];
                    }


                }

                lineTEST = sr.ReadLine();
            }

            SetSaveFlag(false);
        }


        private void btnImport_Click(object sender, System.EventArgs e) {
            ExecuteCommand(W_af179b4d3e714b09a9d411b6a5c18d55_W);
        }

        private void SetSaveFlag(bool saveFlag) {
            mblnSaveFlg = saveFlag;
        }

        private void frmEntityEdit_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            if (mblnSaveFlg == false) {
                if (GSCForm.ShowYesNo(Common.W_abdb027c93fc491393d8f17f3cc89b2e_W) == System.Windows.Forms.DialogResult.Yes) {

                    if (W_2801df5364464d76907aea40ed8efbcf_W()) {
                        ExecuteCommand(6);
                    } else {
                        e.Cancel = true;
                    }
                }
            }
        }


        private void LoadSampleData() {
            var newCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            W_9d58324508dc44aa907df87e40ca9970_W.Columns.Clear();
            W_9d58324508dc44aa907df87e40ca9970_W.Rows.Clear();

            var drs = (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[])Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");

            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow dr in drs) {
                newCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
                newCol.HeaderText = dr.ColumnName;
                newCol.Name = "col" + dr.ColumnID;

                W_9d58324508dc44aa907df87e40ca9970_W.Columns.Add(newCol);
            }


            System.Windows.Forms.DataGridViewRow ndr = new System.Windows.Forms.DataGridViewRow();

            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow dr in drs) {
                try {
                    if (!Common.IsEmpty(dr.SampleData)) {
                        var sampledatas = dr.SampleData.Split(Common.StringSeperator);

                        if (sampledatas.Length > W_9d58324508dc44aa907df87e40ca9970_W.Rows.Count) {
                            var def = sampledatas.Length - W_9d58324508dc44aa907df87e40ca9970_W.Rows.Count;
                  
                            for (int i = 0; i < def; i++) {
                                W_9d58324508dc44aa907df87e40ca9970_W.Rows.Add();
                            }
                        }

                        int rowid = 0;
                        foreach (var sampledata in sampledatas) {
                            ndr = W_9d58324508dc44aa907df87e40ca9970_W.Rows[rowid];
                            ndr.Cells["col" + dr.ColumnID].Value = sampledata.Replace("#KM#", ",");
                            rowid++;
                        }
                    }
                } catch (System.Exception ex ) {
                    Common.WriteLog(ex);
                }
            }
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a915() {
            if (DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR == 0) {
                Common.ShowWarning(Common.W_380df326ac414857933c4e6be716575a_W);
                return;
            }

            LoadSampleData();
            SetSaveFlag(false);
        }

        private void btnLoadSample_Click(object sender, System.EventArgs e) {
            ExecuteCommand(W_1893d6cab3e546a1acd595eb5d6a09b3_W);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a916() {
            if (W_9d58324508dc44aa907df87e40ca9970_W.Columns.Count == 0) {
                Common.ShowWarning(Common.W_2356f901866141258842fe6f6f47aa15_W);
                return;
            }

            var dr = new System.Windows.Forms.DataGridViewRow();
            dr.Height = 20;
            W_9d58324508dc44aa907df87e40ca9970_W.Rows.Add(dr);

            dr = W_9d58324508dc44aa907df87e40ca9970_W.Rows[W_9d58324508dc44aa907df87e40ca9970_W.Rows.Count - 1];

  
            SetSaveFlag(false);
        }

        private void btnAddSampleRow_Click(object sender, System.EventArgs e) {
            ExecuteCommand(Column_SampleData);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a917() {
            if (W_9d58324508dc44aa907df87e40ca9970_W.Columns.Count == 0) {
                Common.ShowWarning(Common.W_2356f901866141258842fe6f6f47aa15_W);
                return;
            }

            if (W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow != null && W_9d58324508dc44aa907df87e40ca9970_W.Rows.Count > 0) {
                W_9d58324508dc44aa907df87e40ca9970_W.Rows.RemoveAt(W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow.Index);

              
                SetSaveFlag(false);
            }
        }

        private void btnDelSampleRow_Click(object sender, System.EventArgs e) {
            ExecuteCommand(17);
        }

        void MoveRow(System.Windows.Forms.DataGridView dgv, int pintSrcRowIndex, int pintDesRowIndex) {
            // 移動 する対象 の 行 の 情報 を 取得 し、 Clone 
            System.Windows.Forms.DataGridViewRow dr = dgv.Rows[pintSrcRowIndex];
            System.Windows.Forms.DataGridViewRow dr1 = (System.Windows.Forms.DataGridViewRow)dgv.Rows[pintSrcRowIndex].Clone();

            for (int i = 0; i < dr.Cells.Count; i++) {
                dr1.Cells[i].Value = dr.Cells[i].Value;
            }

            // 移動 する 前の 対象行 を 削除
            dgv.Rows.RemoveAt(pintSrcRowIndex);

            // 複製 した 行 を pintDesRowIndex の 位置 に 挿入
            dgv.Rows.Insert(pintDesRowIndex, dr1);

            // カレントセル の 移動
            dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, pintDesRowIndex];
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a918() {
            if (W_9d58324508dc44aa907df87e40ca9970_W.Columns.Count == 0) {
                Common.ShowWarning(Common.W_2356f901866141258842fe6f6f47aa15_W);
                return;
            }

            if (W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow != null && W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow.Index > 0) {
                int desRowIndex = W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow.Index - 1;
                MoveRow(W_9d58324508dc44aa907df87e40ca9970_W, W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow.Index, desRowIndex);
            }
            SetSaveFlag(false);
        }

        private void btnUp_Click(object sender, System.EventArgs e) {
            ExecuteCommand(18);
        }


        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a919() {
            if (W_9d58324508dc44aa907df87e40ca9970_W.Columns.Count == 0) {
                Common.ShowWarning(Common.W_2356f901866141258842fe6f6f47aa15_W);
                return;
            }

            if (W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow != null && W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow.Index < W_9d58324508dc44aa907df87e40ca9970_W.Rows.Count - 1) {
                int desRowIndex = W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow.Index + 1;
                MoveRow(W_9d58324508dc44aa907df87e40ca9970_W, W_9d58324508dc44aa907df87e40ca9970_W.CurrentRow.Index, desRowIndex);
            }
            SetSaveFlag(false);
        }

        private void btnDown_Click(object sender, System.EventArgs e) {
            ExecuteCommand(19);
        }

        private void pnlButton_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {

        }


        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a920() {
            if (lstSrcColumns.SelectedIndex < 0 || W_cda257edcb3b45af86351ecc870c6d22_W.SelectedIndex < 0 || cboSrcTable.SelectedIndex < 0 || cboDesTable.SelectedIndex < 0) {
                Common.ShowWarning(Common.W_2139b44cf30c44d0b422e58f4ae845d8_W);
                return;
            }

            int srcTableID = DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            int srcColumnID = W_572afbdabf254a2db145713c62372391_W[lstSrcColumns.SelectedIndex];
            int desTableID = W_c79a3375b904458db54646883a2bb708_W[cboDesTable.SelectedIndex];
            int desColumnID = W_b75c9ebd7afe4fbc93e899375ef65337_W[W_cda257edcb3b45af86351ecc870c6d22_W.SelectedIndex];
            #region 存在 性 チェック
            foreach (System.Windows.Forms.DataGridViewRow row in W_dac6d322e6744a6b869efa855e0a96ee_W.Rows) {
                if (int.Parse(row.Cells[0].Value.ToString()) == srcTableID &&
                    int.Parse(row.Cells[1].Value.ToString()) == srcColumnID &&
                    int.Parse(row.Cells[2].Value.ToString()) == desTableID &&
                    int.Parse(row.Cells[3].Value.ToString()) == desColumnID) {
                    Common.ShowWarning(Common.W_52e5deed269b4284bd34b84c4c133d63_W);
                    return;
                } else if (int.Parse(row.Cells[0].Value.ToString()) == desTableID &&
                    int.Parse(row.Cells[1].Value.ToString()) == desColumnID &&
                    int.Parse(row.Cells[2].Value.ToString()) == srcTableID &&
                    int.Parse(row.Cells[3].Value.ToString()) == srcColumnID) {
                    Common.ShowWarning(Common.W_52e5deed269b4284bd34b84c4c133d63_W);
                    return;
                }
            }
            #endregion

            var dr = mW_06761250b2464ccf9805a581ca7edd37_WAction.AddColumnRelation(W_dac6d322e6744a6b869efa855e0a96ee_W);

            dr.Cells[0].Value = srcTableID;
            dr.Cells[1].Value = srcColumnID;
            dr.Cells[2].Value = desTableID;
            dr.Cells[3].Value = desColumnID;
            dr.Cells[4].Value = cboSrcTable.SelectedItem.ToString();
            dr.Cells[5].Value = lstSrcColumns.SelectedItem.ToString();
            dr.Cells[6].Value = cboDesTable.SelectedItem.ToString();
            dr.Cells[7].Value = W_cda257edcb3b45af86351ecc870c6d22_W.SelectedItem.ToString();
            dr.Cells[8].Style.BackColor = DiagramStyles.W_934a073a5c104cf3ad1facfe953d9a8e_W.Color;

            SetSaveFlag(false);
        }

        private void btnAddCR_Click(object sender, System.EventArgs e) {
            ExecuteCommand(20);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a921() {
            if (W_dac6d322e6744a6b869efa855e0a96ee_W.Rows.Count == 0) {
                Common.ShowWarning(Common.W_7adc8e7c9e9b4197a5babf4541679196_W);
                return;
            }

            if (W_dac6d322e6744a6b869efa855e0a96ee_W.CurrentRow != null && W_dac6d322e6744a6b869efa855e0a96ee_W.Rows.Count > 0) {
                if (GSCForm.ShowYesNo(Common.W_cc86481259c048b193a3d7a43348f3c2_W) == System.Windows.Forms.DialogResult.Yes) {
                    W_dac6d322e6744a6b869efa855e0a96ee_W.Rows.RemoveAt(W_dac6d322e6744a6b869efa855e0a96ee_W.CurrentRow.Index);
               
                    SetSaveFlag(false);
                }
            } else {
                Common.ShowWarning(Common.W_7adc8e7c9e9b4197a5babf4541679196_W);
            }
        }

        private void btnDelCR_Click(object sender, System.EventArgs e) {
            ExecuteCommand(21);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a922() {
            if (W_dac6d322e6744a6b869efa855e0a96ee_W.Rows.Count == 0) {
                //予め無い時は自動で抜ける
                return;
            }

            //削除してもいいですか???
            if (Common.ShowYesNo(Common.W_8fa8fd1f9e6944a5b62b55509b2b2727_W) == System.Windows.Forms.DialogResult.Yes) {
                W_dac6d322e6744a6b869efa855e0a96ee_W.Rows.Clear();
                
                SetSaveFlag(false);
            }
        }

        private void btnClearCR_Click(object sender, System.EventArgs e) {
            ExecuteCommand(22);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a923() {
            W_cda257edcb3b45af86351ecc870c6d22_W.Items.Clear();
            W_b75c9ebd7afe4fbc93e899375ef65337_W = new System.Collections.Generic.List<int>();
            if (cboDesTable.SelectedIndex > -1) {
                var drs = (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[])Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + W_c79a3375b904458db54646883a2bb708_W[cboDesTable.SelectedIndex], "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow dr in drs) {
                    W_cda257edcb3b45af86351ecc870c6d22_W.Items.Add(dr.ColumnName);
                    W_b75c9ebd7afe4fbc93e899375ef65337_W.Add(dr.ColumnID);
                }
            }
            if (W_cda257edcb3b45af86351ecc870c6d22_W.Items.Count > 0) {
                W_cda257edcb3b45af86351ecc870c6d22_W.SelectedIndex = 0;

                
            }
        }

        private void cboDesTable_SelectedIndexChanged(object sender, System.EventArgs e) {
            ExecuteCommand(23);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a924() {
            var ci = mW_f51ee1ea405b4993bbb8a1691d00b226_WCR;

            switch (ci) {
                case 9:
                    break;
                default:
                    return;
            }


            W_dac6d322e6744a6b869efa855e0a96ee_W.Rows[mW_67d566d58b4e455b93124b385e579acd_WCR].Cells[8].Style.BackColor = Common.SelectColor(W_dac6d322e6744a6b869efa855e0a96ee_W.Rows[mW_67d566d58b4e455b93124b385e579acd_WCR].Cells[8].Style.BackColor);
        }

        private void dgvColumnRelation_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
            mW_f51ee1ea405b4993bbb8a1691d00b226_WCR = e.ColumnIndex;
            mW_67d566d58b4e455b93124b385e579acd_WCR = e.RowIndex;
            ExecuteCommand(24);
        }
    }
}
