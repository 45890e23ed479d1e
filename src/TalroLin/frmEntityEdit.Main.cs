/*
 * Loads one entity's columns into a grid, fills the source and destination pickers used to define
 * column relations, and loads and saves those relations through the shared model in Common. Grid
 * rows are created by the frmEntityEditAction helper, and each picker is paired with a list of IDs
 * kept at the same index. The relation loader records one key per relation it shows. The relation
 * saver removes every recorded relation from the model, re-adds one relation per grid row and
 * records the new keys, so old relations are removed only if the loader ran first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.IO.Ports;

using Microsoft.Win32;


namespace TalroLin
{
    public sealed partial class frmEntityEdit : GSCForm
    {
        List<int> mobjDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODORList = new List<int>();
        List<int> W_9c952efa9e7d41ab92702985b4931502_W = new List<int>();
        List<int> W_f611ce37e6d44d37aff29b65f4fff196_W = new List<int>();
        /// <summary>
        /// Code master rows whose compared value appears in this list get their name shown in the
        /// column grid; all others show an empty cell.
        /// </summary>
        List<int> W_450b1f06fa9644f5b98472d0bd0cf99c_W = new List<int>();
        List<string> mobjCodeMasterNameList = new List<string>();
        /// <summary>
        /// Creates the rows for both the column grid and the relation grid; each call adds a row to
        /// the given grid and returns it for the caller to fill by cell position.
        /// </summary>
        frmEntityEditAction mW_06761250b2464ccf9805a581ca7edd37_WAction = new frmEntityEditAction();

        public frmEntityEdit()
        {
            W_52d501fba5de44da8d70ebcaf3dd9806_W();
        }

        /// <summary>
        /// Runs the same setup as the parameterless constructor, then stores the entity ID; the
        /// picker loader shows the entity's own table and columns only when this ID is above zero.
        /// </summary>
        public frmEntityEdit(int pintEntityID)
        {
            W_52d501fba5de44da8d70ebcaf3dd9806_W();
            DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = pintEntityID;
        }

        /// <summary>
        /// Receives the exact item text matched by the data type lookup below, so the grid shows
        /// the list's own spelling; it is reset to empty at the start of each lookup.
        /// </summary>
        string W_c8bffac55f604cc8ba4bad9e7e51b791_W = "";
        /// <summary>
        /// Returns true on the first list item that equals the given type after trimming and
        /// upper-casing both. Example: a stored type " varchar" matches the item "VARCHAR", which
        /// is copied to the field above; with no match the field stays empty and false is returned.
        /// </summary>
        private bool W_b9c05f8809d246b18bc232a5a7c0e832_W(string pstrDataType)
        {
            W_c8bffac55f604cc8ba4bad9e7e51b791_W = "";
            // Items are enumerated as strings, so the list must hold only string items or the loop
            // cast fails.
            foreach (string row in W_969e286485d0400ab532c11d94fbbc01_W.Items)
            {
                if (row.Trim().ToUpper() == pstrDataType.Trim().ToUpper())
                {
                    W_c8bffac55f604cc8ba4bad9e7e51b791_W = row;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gives the display name for a code master ID, or an empty string when the row is missing
        /// or fails the list filter, which leaves the grid cell blank.
        /// </summary>
        private string W_9c2a8cc9e0be4762be98b490abd06916_W(int pintCodeMasterID)
        {
            SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow objCodeMasterRow = Common.GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow(pintCodeMasterID);
            if (objCodeMasterRow == null)
            {
                return "";
            }
            // FindIndex returns -1 when no entry in the allowed list equals the row's compared
            // value.
            if (W_450b1f06fa9644f5b98472d0bd0cf99c_W.FindIndex(pintID => objCodeMasterRow.MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR == pintID) == -1)
            {
                return "";
            }
            return objCodeMasterRow.Name;
        }

        /// <summary>
        /// Adds one grid row for the given column and copies its settings into cells by fixed
        /// position; the positions, including the named index fields and the literal 17, must match
        /// the columns the action helper builds.
        /// </summary>
        private void SetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRowToForm(ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow pobjEntityColumnRow)
        {
            System.Windows.Forms.DataGridViewRow objItemRow = mW_06761250b2464ccf9805a581ca7edd37_WAction.AddColumn(W_7200e5fced894fe59921cb3c0b2dfbb4_W);
            // The stored draw color is HTML color text, for example "#FF0000", which becomes red
            // text for the whole row.
            objItemRow.DefaultCellStyle.ForeColor = System.Drawing.ColorTranslator.FromHtml(pobjEntityColumnRow.TCDrawColor);
            objItemRow.Cells[0].Value = pobjEntityColumnRow.ColumnID;
            objItemRow.Cells[1].Value = pobjEntityColumnRow.IsKey;
            objItemRow.Cells[2].Value = pobjEntityColumnRow.IsFKey;
            objItemRow.Cells[3].Value = pobjEntityColumnRow.ColumnName;
            objItemRow.Cells[4].Value = pobjEntityColumnRow.ColumnNameDB;
            // When the stored data type is not in the list, the data type cell is left unset and a
            // warning naming the column is shown; the rest of the row still loads.
            if (W_b9c05f8809d246b18bc232a5a7c0e832_W(pobjEntityColumnRow.DataType))
            {
                objItemRow.Cells[5].Value = W_c8bffac55f604cc8ba4bad9e7e51b791_W;
            }
            else
            {
                Common.ShowWarning("[" + pobjEntityColumnRow.ColumnName + "]" + Common.W_2dc135a0bff2458690127eaa861b858f_W);
            }
            //IsNullNabled
            objItemRow.Cells[6].Value = pobjEntityColumnRow.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR;
            objItemRow.Cells[7].Value = pobjEntityColumnRow.IsMust;
            objItemRow.Cells[8].Value = pobjEntityColumnRow.IsUnique;
            objItemRow.Cells[9].Value = pobjEntityColumnRow.IsAutoIdentity;
            objItemRow.Cells[W_c4e4ab3472c24c7ebfc0543e4d570f85_W].Value = pobjEntityColumnRow.IsIndex;
            objItemRow.Cells[W_fe84a5d46dfc4cf7817426e089af526b_W].Value = pobjEntityColumnRow.DefaultValue;
            // Blank unless the code master passes the filter in the name lookup above.
            objItemRow.Cells[W_a20654dbbcf94a7aa3de9fb76657b1f6_W].Value = W_9c2a8cc9e0be4762be98b490abd06916_W(pobjEntityColumnRow.CodeMasterID);
            objItemRow.Cells[W_32d2f9007f704ac9beaa0a0f9da2acad_W].Value = pobjEntityColumnRow.Description;
            objItemRow.Cells[17].Value = pobjEntityColumnRow.ColumnColor;
            // Reading the domain ID from a typed DataSet row throws when the field holds no value;
            // the catch writes -1 into the row itself, so the domain lookup below reads -1 instead
            // of throwing again.
            try
            {
                objItemRow.Cells[W_1893d6cab3e546a1acd595eb5d6a09b3_W].Value = pobjEntityColumnRow.W_d0c22887315c4b9ca1d5e94b1a346e6a_W;
            }
            catch
            {
                pobjEntityColumnRow.W_d0c22887315c4b9ca1d5e94b1a346e6a_W = -1;
                objItemRow.Cells[W_1893d6cab3e546a1acd595eb5d6a09b3_W].Value = "-1";
            }
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow objDomainRow = Common.GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow(pobjEntityColumnRow.W_d0c22887315c4b9ca1d5e94b1a346e6a_W);
            // When no domain row is found the domain name cell stays empty.
            if (objDomainRow != null)
            {
                objItemRow.Cells[W_af179b4d3e714b09a9d411b6a5c18d55_W].Value = objDomainRow.DomainName;
            }
        }

        int mW_f51ee1ea405b4993bbb8a1691d00b226_W = -1;
        int mW_67d566d58b4e455b93124b385e579acd_W = -1;
        int W_4d0e5cc73c1c4d8da9b4e4f2de8a01ce_W = -1;

        /// <summary>
        /// Column IDs kept at the same index as the names in lstSrcColumns.
        /// </summary>
        List<int> W_572afbdabf254a2db145713c62372391_W = new List<int>();
        /// <summary>
        /// Entity IDs kept at the same index as the names in cboDesTable.
        /// </summary>
        List<int> W_c79a3375b904458db54646883a2bb708_W = new List<int>();
        List<int> W_b75c9ebd7afe4fbc93e899375ef65337_W = new List<int>();
        /// <summary>
        /// Relation keys recorded by the loader or last save, each made of four IDs; the saver
        /// removes these relations before re-adding the grid rows.
        /// </summary>
        List<string> W_4003ff788f134e5db2f83d1897815c38_W = new List<string>();
        /// <summary>
        /// Fills the source pickers with the edited entity and its columns, then fills the
        /// destination table picker with every other entity, selecting the first item of each.
        /// </summary>
        private void W_034b647ad2a94b908bbf137781c28e21_W()
        {
            // With no entity ID above zero the source table and column pickers are left as they
            // were, while the destination picker is still rebuilt.
            if (DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR > 0)
            {
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objEntityRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                if (objEntityRow != null)
                {
                    cboSrcTable.Items.Clear();
                    cboSrcTable.Items.Add(objEntityRow.EntityName);
                    cboSrcTable.SelectedIndex = 0;

                    lstSrcColumns.Items.Clear();
                    // Recreated together with the list so that index i of lstSrcColumns maps to
                    // the column ID at index i here.
                    W_572afbdabf254a2db145713c62372391_W = new List<int>();
                    foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow objEntityColumnRow in (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[]) Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + objEntityRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC"))
                    {
                        lstSrcColumns.Items.Add(objEntityColumnRow.ColumnName);
                        W_572afbdabf254a2db145713c62372391_W.Add(objEntityColumnRow.ColumnID);
                    }
                    if (lstSrcColumns.Items.Count > 0)
                    {
                        lstSrcColumns.SelectedIndex = 0;
                    }
                }
            }

            // The combo and its ID list are cleared together so their indexes stay aligned.
            cboDesTable.Items.Clear();
            W_c79a3375b904458db54646883a2bb708_W = new List<int>();

            List<int> objGroupIDList = new List<int>();
            // Entities are listed group by group, groups in Sort order and names ascending within
            // each group, skipping the entity being edited so it cannot be its own destination.
            foreach (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow objGroupRow in (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow[]) Common.ERModel.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR.Select("", "Sort ASC"))
            {
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objEntityRow in (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Select("DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR=" + objGroupRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR, "EntityName ASC"))
                {
                    if (objEntityRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR != DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR)
                    {
                        cboDesTable.Items.Add(objEntityRow.EntityName);
                        W_c79a3375b904458db54646883a2bb708_W.Add(objEntityRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                    }
                }
                objGroupIDList.Add(objGroupRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);
            }

            //그 외 row
            if (objGroupIDList.Count == 0)
            {
                // With no groups at all, every entity other than the edited one is listed by name.
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objEntityRow in (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[]) Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Select("", "EntityName ASC"))
                {
                    if (objEntityRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR != DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR)
                    {
                        cboDesTable.Items.Add(objEntityRow.EntityName);
                        W_c79a3375b904458db54646883a2bb708_W.Add(objEntityRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                    }
                }
            }
            else
            {
                // Entities whose group ID is outside the collected groups are appended last.
                // Example: with groups 1 and 2, an entity in group 5 appears after all entities of
                // groups 1 and 2.
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objEntityRow in (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[]) Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Select("DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR NOT IN " + Common.ToInClause(objGroupIDList), "EntityName ASC"))
                {
                    if (objEntityRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR != DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR)
                    {
                        cboDesTable.Items.Add(objEntityRow.EntityName);
                        W_c79a3375b904458db54646883a2bb708_W.Add(objEntityRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                    }
                }
            }

            if (cboDesTable.Items.Count > 0)
            {
                cboDesTable.SelectedIndex = 0;
            }

            DoAction(23);
        }
    
        /// <summary>
        /// Rebuilds the relation grid from the model for the edited entity and records a key for
        /// each relation shown.
        /// </summary>
        private void W_10dc213ef0bc451196d1de6bb29bdab0_W()
        {
            //기존 row 지우고 다시 before - row 조정으로는 문제를 완전히 해결 못함
            W_dac6d322e6744a6b869efa855e0a96ee_W.Rows.Clear();
            // Reset along with the grid so the keys describe only the rows now shown.
            W_4003ff788f134e5db2f83d1897815c38_W = new List<string>();
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow ere in Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRows(DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR))
            {
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow srcEntityRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(ere.SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow srcColumnRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(ere.SrcColumnID);

                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow desEntityRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(ere.DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow desColumnRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(ere.DesColumnID);

                // A relation whose source or destination entity or column no longer resolves is
                // removed from the model and not shown, so the grid holds only resolvable
                // relations.
                if (srcEntityRow == null || srcColumnRow == null || desEntityRow == null || desColumnRow == null)
                {
                    Common.RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow(ere.SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR, ere.SrcColumnID, ere.DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR, ere.DesColumnID);
                    continue;
                }

                System.Windows.Forms.DataGridViewRow objItemRow = mW_06761250b2464ccf9805a581ca7edd37_WAction.AddColumnRelation(W_dac6d322e6744a6b869efa855e0a96ee_W);
                // Cells 0 to 3 hold the IDs that the save method parses back; cells 4 to 7 only
                // display names.
                objItemRow.Cells[0].Value = ere.SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
                objItemRow.Cells[1].Value = ere.SrcColumnID;
                objItemRow.Cells[2].Value = ere.DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
                objItemRow.Cells[3].Value = ere.DesColumnID;

                objItemRow.Cells[4].Value = srcEntityRow.EntityName;
                objItemRow.Cells[5].Value = srcColumnRow.ColumnName;
                objItemRow.Cells[6].Value = desEntityRow.EntityName;
                objItemRow.Cells[7].Value = desColumnRow.ColumnName;
                // The relation line color is kept as the background of cell 8 and turned back into
                // HTML text on save.
                objItemRow.Cells[8].Style.BackColor = System.Drawing.ColorTranslator.FromHtml(ere.CRLineColor);
                // Example key: a relation from entity 3, column 12 to entity 7, column 40 is
                // recorded as "3,12,7,40".
                W_4003ff788f134e5db2f83d1897815c38_W.Add(ere.SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR + "," + ere.SrcColumnID + "," + ere.DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR + "," + ere.DesColumnID);
            }
        }

        /// <summary>
        /// Replaces the relations recorded by the last load or save with the current grid rows,
        /// then records the new keys.
        /// </summary>
        private void W_bdb4d325208c454fa245ba85d5f20d57_W()
        {
            foreach (string strKey in W_4003ff788f134e5db2f83d1897815c38_W)
            {
                // Keys are split with Common.StringSeperator; only a key that splits into exactly
                // four parts is removed, any other key is skipped.
                string[] str = strKey.Split(Common.StringSeperator);
                if (str.Length == 4)
                {
                    Common.RemoveDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow(int.Parse(str[0]), int.Parse(str[1]), int.Parse(str[2]), int.Parse(str[3]));
                }
            }
            // Rebuilt from the grid so that a second save removes what this save added.
            W_4003ff788f134e5db2f83d1897815c38_W = new List<string>();
            foreach (System.Windows.Forms.DataGridViewRow objItemRow in W_dac6d322e6744a6b869efa855e0a96ee_W.Rows)
            {
                // Each grid row must hold integer text in cells 0 to 3, as the loader writes, or
                // int.Parse throws and the remaining rows are not saved.
                Common.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow(
                    int.Parse(objItemRow.Cells[0].Value.ToString()),
                    int.Parse(objItemRow.Cells[1].Value.ToString()),
                    int.Parse(objItemRow.Cells[2].Value.ToString()),
                    int.Parse(objItemRow.Cells[3].Value.ToString()),
                    System.Drawing.ColorTranslator.ToHtml(objItemRow.Cells[8].Style.BackColor));
                // Uses the same four-ID comma format as the loader's keys.
                W_4003ff788f134e5db2f83d1897815c38_W.Add(int.Parse(objItemRow.Cells[0].Value.ToString()) + "," + int.Parse(objItemRow.Cells[1].Value.ToString()) + "," + int.Parse(objItemRow.Cells[2].Value.ToString()) + "," + int.Parse(objItemRow.Cells[3].Value.ToString()));
            }
        }

        public int ReturnDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = -1;

        public bool W_5aae09e380f04478ad5c185291454507_W = true;

        public string W_b466652bdec64d8ca0e68ec8969f0765_W = "";

        bool mblnSaveFlg = true;
        int mW_f51ee1ea405b4993bbb8a1691d00b226_WCR = -1;
        int mW_67d566d58b4e455b93124b385e579acd_WCR = -1;
    }
}
