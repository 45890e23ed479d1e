/*
 * Handles column editing on the entity edit form, working on the grid
 * W_7200e5fced894fe59921cb3c0b2dfbb4_W, where cells 3 and 4 hold the two name columns. Each event
 * handler only passes a number (25 to 32) to ExecuteCommand, and the public EVVIVAN methods do the
 * work. The work covers importing rows from an .xls template, converting two text boxes to
 * half-width, opening dialogs for special columns and column colours, toggling a control's
 * visibility, and bulk renaming of names. The special-column and colour dialogs need
 * DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR to be nonzero and receive it in
 * their constructors.
 */
#pragma warning disable 1591

namespace TalroLin
{
    public sealed partial class frmEntityEdit : GSCForm
    {
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a925()
        {
            // The import starts only after a Yes to this first question; any other answer leaves
            // the grid untouched.
            if (GSCForm.ShowYesNo(Common.W_ca4f0938789c4b72af53c567d9fd2895_W) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            // checkMessageFlg makes the overwrite question appear at most once per import, and
            // isAppendMessageReturn keeps that answer for every later row. Until the first match
            // both stay at their defaults, so earlier rows are appended.
            bool checkMessageFlg = true;
            bool isAppendMessageReturn = false;

            //読込ファイル選択ダイアログを表示          
            string filePath = Common.FileSelectOnly("ﾃｰﾌﾞﾙ取込Excelﾃﾝﾌﾟﾚｰﾄ|*.xls");
            // An empty path returns at once, before any file is read.
            if (Common.IsEmpty(filePath))
            {
                return;
            }
            //Excelファイル読み込み
            System.Data.DataSet dsReadExcel = Common.W_93c766c82dcb433fb19bf4d17a1c25c5_W(filePath, "data");
            //読み込みデータあり
            if (dsReadExcel != null && dsReadExcel.Tables.Count > 0)
            {
                //物理名リスト作成              
                System.Collections.Generic.List<string> physicalNameList = new System.Collections.Generic.List<string>();
                System.Collections.Generic.List<string> logicalNameList = new System.Collections.Generic.List<string>();
                // The name lists are built once, before the loop, in grid row order, so a list
                // index is also a grid row index. Rows added during this import are not in the
                // lists, so two identical names in the file are not matched against each other.
                foreach (System.Windows.Forms.DataGridViewRow dr in this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.Rows)
                {
                    physicalNameList.Add(Common.ToStr(dr.Cells[3].Value).Trim());
                    logicalNameList.Add(Common.ToStr(dr.Cells[4].Value).Trim());
                }

                for (int r = 0; r < dsReadExcel.Tables[0].Rows.Count; r++)
                {
                    System.Data.DataRow row = dsReadExcel.Tables[0].Rows[r];

                    //物理名が存在する場合
                     System.Windows.Forms.DataGridViewRow dataGridRow = null;
                     // Both sides are trimmed before comparing, so " ID " in the file matches "ID"
                     // in column 3 of the grid.
                     int foundIndex = physicalNameList.FindIndex(delegate(string n) { return n == row[3].ToString().Trim(); });
                     int foundIndexB = logicalNameList.FindIndex(delegate(string n) { return n == row[4].ToString().Trim(); });
                     // A match on either name column is enough to trigger the one-time overwrite
                     // question.
                     if (foundIndex > -1 || foundIndexB > -1)
                     {
                         if (checkMessageFlg)
                         {
                             checkMessageFlg = false;
                             if (GSCForm.ShowYesNo(Common.W_c2710b4139dd496aac388c48f66e016e_W)== System.Windows.Forms.DialogResult.Yes)
                             {
                                 isAppendMessageReturn = true;
                             }
                             else
                             {
                                 isAppendMessageReturn = false;
                             }
                         }
                     }

                    //処理Flgがtrueのとき、グリッドに既存のデータがあるかどうかを判定した物理名がある行を取得する
                    if (isAppendMessageReturn)
                    {
                        // With overwrite chosen, a match on column 3 wins over a match on column
                        // 4. If a file row matches grid row 2 by column 3 and grid row 5 by column
                        // 4, row 2 is updated.
                        if (foundIndex > -1)
                        {
                            dataGridRow = this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.Rows[foundIndex];
                        }
                        else if (foundIndexB > -1)
                        {
                            dataGridRow = this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.Rows[foundIndexB];
                        }
                        else
                        {
                            // Even with overwrite chosen, a file row with no match is still
                            // appended as a new grid row.
                            dataGridRow = mW_06761250b2464ccf9805a581ca7edd37_WAction.AddColumn(this.W_7200e5fced894fe59921cb3c0b2dfbb4_W);
                        }
                    }
                    //物理名が存在しないとき、グリッドに行を追加する
                    else
                    {
                        // If overwrite was declined, or no match has been seen yet, every file row
                        // becomes a new row, including duplicates.
                        dataGridRow = mW_06761250b2464ccf9805a581ca7edd37_WAction.AddColumn(this.W_7200e5fced894fe59921cb3c0b2dfbb4_W);
                    }
                     
                    //テーブルデータのプロパティを入れる
                    if (Common.IsEmpty(row[1]))
                    {
                        dataGridRow.Cells[1].Value = false;
                    }
                    else
                    {
                        dataGridRow.Cells[1].Value = true;
                    }
                    if (Common.IsEmpty(row[2]))
                    {
                        dataGridRow.Cells[2].Value = false;
                    }
                    else
                    {
                        dataGridRow.Cells[2].Value = true;
                    }
                    dataGridRow.Cells[3].Value = row[3].ToString();
                    dataGridRow.Cells[4].Value = row[4].ToString();

                    // Column 5 is set only when W_b9c05f8809d246b18bc232a5a7c0e832_W accepts the
                    // file text. Otherwise the cell keeps the value the row already had.
                    if (this.W_b9c05f8809d246b18bc232a5a7c0e832_W(row[5].ToString()))
                    {
                        dataGridRow.Cells[5].Value = this.W_c8bffac55f604cc8ba4bad9e7e51b791_W;
                    }

                    // Both the ASCII period and the full-width period become commas, so "10.2" and
                    // "10．2" are both stored as "10,2".
                    dataGridRow.Cells[6].Value = row[6].ToString().Replace(".", ",").Replace("．", ",");

                    if (Common.IsEmpty(row[7].ToString()))
                    {
                        dataGridRow.Cells[7].Value = false;
                    }
                    else
                    {
                        dataGridRow.Cells[7].Value = true;
                    }

                    if (Common.IsEmpty(row[8].ToString()))
                    {
                        dataGridRow.Cells[8].Value = false;
                    }
                    else
                    {
                        dataGridRow.Cells[8].Value = true;
                    }
                    if (Common.IsEmpty(row[9].ToString()))
                    {
                        dataGridRow.Cells[9].Value = false;
                    }
                    else
                    {
                        dataGridRow.Cells[9].Value = true;
                    }
                    if (Common.IsEmpty(row[W_c4e4ab3472c24c7ebfc0543e4d570f85_W].ToString()))
                    {
                        dataGridRow.Cells[W_c4e4ab3472c24c7ebfc0543e4d570f85_W].Value = false;
                    }
                    else
                    {
                        dataGridRow.Cells[W_c4e4ab3472c24c7ebfc0543e4d570f85_W].Value = true;
                    }

                    dataGridRow.Cells[W_fe84a5d46dfc4cf7817426e089af526b_W].Value = row[W_fe84a5d46dfc4cf7817426e089af526b_W].ToString();
                    // List.Find returns null when nothing matches, so an unknown code name clears
                    // the cell. Any exception from the lookup or the assignment is swallowed,
                    // leaving the cell as it was.
                    try
                    {
                        string foundCodeName = this.mobjCodeMasterNameList.Find(delegate(string n) { return n == row[W_a20654dbbcf94a7aa3de9fb76657b1f6_W].ToString(); });
                        dataGridRow.Cells[W_a20654dbbcf94a7aa3de9fb76657b1f6_W].Value = foundCodeName;
                    }
                    catch {
                    }

                    dataGridRow.Cells[W_32d2f9007f704ac9beaa0a0f9da2acad_W].Value = row[W_32d2f9007f704ac9beaa0a0f9da2acad_W].ToString();

                } //--- For Loop

                // This runs once, after all file rows are applied, not per row.
                GSCForm.ShowMessage(Common.W_88e9b1ddd2c445879aa213e5c025b59f_W);
                this.W_7022f2bc441243f987be59e93f9c975b_W(false);
            }
            else
            {
                // Shown when the read returned null or a DataSet without tables. The grid is not
                // changed.
                GSCForm.ShowMessage(Common.W_18fc714dbcf443ca8a3a901d6a7616dd_W);
            }
        }
        private void W_ea80161bdc90425faae9088f234c0e7c_W(object sender, System.EventArgs e)
        {
            // Forwards command 25 to ExecuteCommand.
            this.ExecuteCommand(25);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a926()
        {
            // Passes the text through Common.ChangeHalfWidch and writes the result back into the
            // same box.
            this.W_5f07a167427648b38ba34278182336f6_W.Text = Common.ChangeHalfWidch(this.W_5f07a167427648b38ba34278182336f6_W.Text);
        }
        private void W_5f07a167427648b38ba34278182336f6_W_Leave(object sender, System.EventArgs e)
        {
            // Leaving the box forwards command 26, so the conversion runs on every exit from the
            // box.
            this.ExecuteCommand(26);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a927()
        {
            // Same write-back conversion, for the second text box.
            this.W_e1fea51389ae48b882171c0a70ef722b_W.Text = Common.ChangeHalfWidch(this.W_e1fea51389ae48b882171c0a70ef722b_W.Text);
        }
        private void W_e1fea51389ae48b882171c0a70ef722b_W_Leave(object sender, System.EventArgs e)
        {
            // Leaving this box forwards command 27.
            this.ExecuteCommand(27);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a928()
        {
            // A zero value shows a warning and opens no dialog, because the dialog is built from
            // this value.
            if (DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR == 0)
            {
                Common.ShowWarning(Common.W_380df326ac414857933c4e6be716575a_W);
                return;
            }

            FrmSpecialColumn form = new FrmSpecialColumn(DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
            // Shown modally, and nothing is read back from it afterwards.
            form.ShowDialog();
        }
        private void btnSpecailColumn_Click(object sender, System.EventArgs e)
        {
            this.ExecuteCommand(28);
        }

        private void W_7200e5fced894fe59921cb3c0b2dfbb4_W_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a929()
        {
        }

        private void W_5ba1a4b5a43e4c56ba18b6a81979d5df_W(object sender, System.EventArgs e)
        {
            this.ExecuteCommand(29);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a930()
        {
            // The control's visibility is always the inverse of the check box, so checking it
            // hides the control.
            W_76e2c3b4c0394791801b88f0c0702a76_W.Visible = !this.W_7b457b87cdb2449cba177a0a79800206_W.Checked;
        }

        private void W_7b457b87cdb2449cba177a0a79800206_W_CheckedChanged(object sender, System.EventArgs e)
        {
            this.ExecuteCommand(30);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a931()
        {
            if (DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR == 0)
            {
                Common.ShowWarning(Common.W_380df326ac414857933c4e6be716575a_W);
                return;
            }

            FrmColumnColor form = new FrmColumnColor(DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
            form.ShowDialog();
            // The grid is recoloured only when the dialog sets OptionFlag. Otherwise the existing
            // colours stay.
            if (form.OptionFlag)
            {
                foreach (System.Windows.Forms.DataGridViewRow row in this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.Rows)
                {
                    // Rows with an empty column 0 are skipped. For the rest, column 0 must parse
                    // as an int, or int.Parse throws.
                    if (!Common.IsEmpty(row.Cells[0].Value))
                    {
                        ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow objCREColumn = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(int.Parse(row.Cells[0].Value.ToString()));
                        if ((objCREColumn) != null)
                        {
                            // TCDrawColor is read as an HTML colour, so "#FF0000" gives red. Rows
                            // whose record lookup returns null keep their current colour.
                            row.DefaultCellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(objCREColumn.TCDrawColor);
                        }
                    }
                }
            }
        }
        private void btnColumnColor_Click(object sender, System.EventArgs e)
        {
            this.ExecuteCommand(31);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a932()
        {
            FrmColumnNameBulkChange form = new FrmColumnNameBulkChange();
            form.ShowDialog();
            // Renaming happens only when the dialog sets OptionFlag.
            if (form.OptionFlag)
            {
                string strLogicColumns = form.ReturnLogicColumns;
                string strPhysicalColumns = form.ReturnPhysicalColumns;
                // The two texts are read line by line in step, so line n of one list pairs with
                // line n of the other.
                System.IO.StringReader sr = new System.IO.StringReader(strLogicColumns);
                System.IO.StringReader srP = new System.IO.StringReader(strPhysicalColumns);

                string dr = sr.ReadLine();
                string drP = srP.ReadLine();
                // The loop is driven by the logical list. If the physical list is shorter, drP
                // becomes null; the direct assignments then clear the target cell and the
                // physical-to-logical branches match no row.
                while (dr != null)
                {
                    foreach (System.Windows.Forms.DataGridViewRow row in this.W_7200e5fced894fe59921cb3c0b2dfbb4_W.Rows)
                    {
                        // The direction flag is re-read for each grid row, but it is constant for
                        // the whole run.
                        if (form.ReturnIsLogicToPhysics)
                        {
                            //論理名から物理名
                            if (!form.ReturnIsMojiCaseDistinction)
                            {
                                //大文字/小文字を区別しない
                                if (row.Cells[3].Value.ToString().ToUpper() == dr.ToUpper()) 
                                {
                                    row.Cells[4].Value = drP;
                                    // Only the first matching grid row is changed for each line
                                    // pair. Later rows with the same name keep their old value.
                                    break;
                                }
                            }
                            else
                            {
                                //大文字/小文字を区別する
                                if (row.Cells[3].Value.ToString() == dr) 
                                {
                                    row.Cells[4].Value = drP;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            //物理名から論理名
                            if (!form.ReturnIsMojiCaseDistinction)
                            {
                                //大文字/小文字を区別しない
                                if (drP != null && row.Cells[4].Value.ToString().ToUpper() == drP.ToUpper()) 
                                {
                                    row.Cells[3].Value = dr;
                                    break;
                                }
                            }
                            else
                            {
                                //大文字/小文字を区別する
                                if (row.Cells[4].Value.ToString() == drP) 
                                {
                                    row.Cells[3].Value = dr;
                                    break;
                                }
                            }
                        }
                    }
                    // Both readers advance together even when no row matched, so the pairing stays
                    // aligned.
                    dr = sr.ReadLine();
                    drP = srP.ReadLine();
                }
            }
        }
        private void W_65e0951bb04344c9a1f0205b8060fe90_W(object sender, System.EventArgs e)
        {
            // Forwards command 32 to ExecuteCommand.
            this.ExecuteCommand(32);
        }
    }
}
