namespace TalroLin {
    using System;
    using System.Collections.Generic;


    public sealed partial class W_2af0602d120245fcbb0dff08783304fb_W : W_0059d731bf9e4190a04a44a940ffc294_W
    {
        /// <summary>
        /// Writes three kinds of page from the same table rows: the table list, one page per table,
        /// and the all-in-one column overview. The first loop fills the list. The second loop
        /// builds each table page and, at the same time, gathers rows for the overview, which is
        /// written last.
        /// </summary>
        private void W_95f1491e56e04e89926ad3266ffc4d18_WList()
        {
            String tString = "";
            System.Collections.Generic.List<W_a89352d341ed48499b3271bce00998e7_W> aList = new System.Collections.Generic.List<W_a89352d341ed48499b3271bce00998e7_W>();
            System.Collections.Generic.List<W_a89352d341ed48499b3271bce00998e7_W> awList = new System.Collections.Generic.List<W_a89352d341ed48499b3271bce00998e7_W>();
            W_a89352d341ed48499b3271bce00998e7_W addNewRow = new W_a89352d341ed48499b3271bce00998e7_W();

            // Row counter for the table list. It counts from 1 in table order. It is reset to 1
            // for each table's columns and again for its function rows, so the numbers always
            // start at 1 within each list.
            int lindex = 1;
            foreach (W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow dr in mobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows)
            {
                W_1baf8e6e093743da8b47a899f9cc1699_W(dr.EntityName);
                W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow tByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = W_9a698b2a397e4aae969fed47543a572b_W.GetDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow(dr.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);

                String wDomainName = "";
                String wDomainLink = "";
                // When the table has no matching domain row, the name falls back to the shared
                // default and the link stays empty, so the cell below is written as plain text
                // instead of a link.
                if (tByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR != null)
                {
                    wDomainName = tByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.Name;
                    wDomainLink = tByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR;
                }
                else
                {
                    wDomainName = W_9a698b2a397e4aae969fed47543a572b_W.W_5775b8f149814925b95d8df2ed3fc8e5_W;
                }

                addNewRow = new W_a89352d341ed48499b3271bce00998e7_W();
                addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(1, lindex.ToString());

                // The entity name links to the table's own page, which is written later in the
                // second loop to the same link value. The page opens in a new window.
                addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(2, W_9a698b2a397e4aae969fed47543a572b_W.AddAHtmlLink(dr.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, W_46c5e91bf3fe479aa16507442a9b5075_W(dr.EntityName.ToString()), "_blank"));
                if (W_9a698b2a397e4aae969fed47543a572b_W.W_2e3542761ab64e769347fa515c5050bb_W(wDomainLink))
                {
                    //URLがない時はFolderNameで置き替える。
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(3, W_46c5e91bf3fe479aa16507442a9b5075_W(wDomainName));
                }
                else
                {
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(3, W_9a698b2a397e4aae969fed47543a572b_W.AddAHtmlLink(wDomainLink, W_46c5e91bf3fe479aa16507442a9b5075_W(wDomainName)));
                }

                addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(4, W_46c5e91bf3fe479aa16507442a9b5075_W(dr.DONT_DISASSEMBLE_ME137a7efa51f647d0a1a3019f6e673a91MELVODOR.ToString()));
                addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(5, W_46c5e91bf3fe479aa16507442a9b5075_W(dr.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODOR.ToString()));
                addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(6, W_46c5e91bf3fe479aa16507442a9b5075_W(dr.Gaiyou.ToString()));
                awList.Add(addNewRow);
                lindex += 1;
            }
            // Each row is expanded through the line template. The joined text then replaces the
            // placeholder in the frame template. Placeholders are filled in this order, line rows
            // first and then the frame.
            tString = W_1275bf22154e457390f8cb6488d38eed_W.GetBodyTemplate("TableListLine" , awList);
            tString = W_1275bf22154e457390f8cb6488d38eed_W.GetBodyTemplate("TableList").Replace(DETAILPARAM_EACHPAGE , tString);
            W_d2520d72f7be4a0b95c5090b49623b0d_W(W_9a698b2a397e4aae969fed47543a572b_W.W_4a135d3540764e0387bc13997313e794_W, tString, "#DATAMODELLING_NAVIGATOR#", W_10cf0c6c460b41be822961dee6b0e65a_W(W_dab381ad59d2485cacbe95303b795fb8_W.TableList), "ﾃｰﾌﾞﾙﾘｽﾄ");

            // The list built above has already been written, so the same variable is reused here
            // to collect rows for the all-in-one overview across all tables.
            awList = new System.Collections.Generic.List<W_a89352d341ed48499b3271bce00998e7_W>();
            foreach (W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow ddr in mobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows)
            {
                W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR;

                bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = W_9a698b2a397e4aae969fed47543a572b_W.GetDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow(ddr.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);

                String wnfDomainName;
                String wnfDomainLink;

                if (bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR != null)
                {
                    wnfDomainName = bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.Name;
                    wnfDomainLink = bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR;
                }
                else
                {
                    wnfDomainName = W_9a698b2a397e4aae969fed47543a572b_W.W_5775b8f149814925b95d8df2ed3fc8e5_W;
                    // Set explicitly here because this pair is declared without an initial value,
                    // and both branches must assign it before it is used.
                    wnfDomainLink = "";
                }
                lindex = 1;
                // A fresh column list for each table, so one page never shows another table's
                // columns.
                aList = new System.Collections.Generic.List<W_a89352d341ed48499b3271bce00998e7_W>();

                W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[] columnRows =
                    (W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[])W_9a698b2a397e4aae969fed47543a572b_W.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select(
                        "DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + ddr.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR,
                        "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");

                foreach (W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow column in columnRows)
                {
                    W_5a475265683c48dd974e1f174fb0043e_W.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow codeMaster = W_9a698b2a397e4aae969fed47543a572b_W.GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow(column.CodeMasterID);
                    String codeMasterName = "";
                    String codeMasterLink = "";
                    // A column with no code master gets an empty name and link, so the code master
                    // cell ends up as an empty plain-text cell.
                    if (codeMaster != null)
                    {
                        codeMasterName = codeMaster.Name;
                        codeMasterLink = codeMaster.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR;
                    }

                    //*************************************
                    //*** １テーブル全条件in ROW ***
                    addNewRow = new W_a89352d341ed48499b3271bce00998e7_W();
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(1, lindex.ToString());
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(2, W_46c5e91bf3fe479aa16507442a9b5075_W(column.ColumnName));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(3, W_46c5e91bf3fe479aa16507442a9b5075_W(column.ColumnNameDB));
                    if (W_9a698b2a397e4aae969fed47543a572b_W.W_2e3542761ab64e769347fa515c5050bb_W(wnfDomainLink))
                    {
                        //URLがない時はFolderNameで置き替える。
                        addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(4, W_46c5e91bf3fe479aa16507442a9b5075_W(wnfDomainName));
                    }
                    else
                    {
                        addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(4, W_9a698b2a397e4aae969fed47543a572b_W.AddAHtmlLink(wnfDomainLink, W_46c5e91bf3fe479aa16507442a9b5075_W(wnfDomainName)));
                    }
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(5, W_46c5e91bf3fe479aa16507442a9b5075_W(column.ColumnName.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(6, W_46c5e91bf3fe479aa16507442a9b5075_W(column.ColumnNameDB.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(7, W_46c5e91bf3fe479aa16507442a9b5075_W(column.DataType.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(8, W_46c5e91bf3fe479aa16507442a9b5075_W(column.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(9, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsKey.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(10, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsFKey.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(11, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsMust.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(12, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsUnique.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(13, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsAutoIdentity.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(14, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsIndex.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(15, W_46c5e91bf3fe479aa16507442a9b5075_W(column.DefaultValue.ToString()));
                    if (W_9a698b2a397e4aae969fed47543a572b_W.W_2e3542761ab64e769347fa515c5050bb_W(codeMasterLink))
                    {
                        addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(16, W_46c5e91bf3fe479aa16507442a9b5075_W(codeMasterName));
                    }
                    else
                    {
                        addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(16, W_9a698b2a397e4aae969fed47543a572b_W.AddAHtmlLink(codeMasterLink, W_46c5e91bf3fe479aa16507442a9b5075_W(codeMasterName)));
                    }
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(17, W_46c5e91bf3fe479aa16507442a9b5075_W(column.Description.ToString()));
                    // The column's draw colour becomes an inline style on the row, so the colour
                    // in the documentation follows the model.
                    addNewRow.W_c90526f56c3b427691d11ae72e454ffa_W("#CSS_STYLE01#", "color:" + column.TCDrawColor);
                    awList.Add(addNewRow);

                    // A second row for the same column, for this table's own page. It leaves out
                    // the domain slot and the repeated name slots, so its numbering is shorter
                    // than the overview row's.
                    addNewRow = new W_a89352d341ed48499b3271bce00998e7_W();
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(1, lindex.ToString());
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(2, W_46c5e91bf3fe479aa16507442a9b5075_W(column.ColumnName));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(3, W_46c5e91bf3fe479aa16507442a9b5075_W(column.ColumnNameDB));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(4, W_46c5e91bf3fe479aa16507442a9b5075_W(column.DataType.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(5, W_46c5e91bf3fe479aa16507442a9b5075_W(column.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(6, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsKey.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(7, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsFKey.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(8, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsMust.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(9, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsUnique.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(10, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsAutoIdentity.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(11, W_46c5e91bf3fe479aa16507442a9b5075_W(column.IsIndex.ToString()));
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(12, W_46c5e91bf3fe479aa16507442a9b5075_W(column.DefaultValue.ToString()));
                    if (W_9a698b2a397e4aae969fed47543a572b_W.W_2e3542761ab64e769347fa515c5050bb_W(codeMasterLink))
                    {
                        addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(13, W_46c5e91bf3fe479aa16507442a9b5075_W(codeMasterName));
                    }
                    else
                    {
                        addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(13, W_9a698b2a397e4aae969fed47543a572b_W.AddAHtmlLink(codeMasterLink, W_46c5e91bf3fe479aa16507442a9b5075_W(codeMasterName)));
                    }
                    addNewRow.W_20f6c15dc7ef4559b68b5528674a934f_W(14, W_46c5e91bf3fe479aa16507442a9b5075_W(column.Description.ToString()));
                    addNewRow.W_c90526f56c3b427691d11ae72e454ffa_W("#CSS_STYLE01#", "color:" + column.TCDrawColor);
                    aList.Add(addNewRow);

                    lindex += 1;
                }
                // This text is held until the page template is filled below, where it replaces the
                // column placeholder.
                tString = W_1275bf22154e457390f8cb6488d38eed_W.GetBodyTemplate("EachTablePageColumnList", aList);

                // An empty row after each table's columns separates the tables in the overview.
                addNewRow = new W_a89352d341ed48499b3271bce00998e7_W();
                awList.Add(addNewRow);

                // Computed before the page row so it can fill slot 13.
                String tableNote = W_e7de1f9c1f164c59968fdb4c3d6c8ab4_W(ddr);

                W_a89352d341ed48499b3271bce00998e7_W pageRow = new W_a89352d341ed48499b3271bce00998e7_W();
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(1, W_46c5e91bf3fe479aa16507442a9b5075_W(W_a3a127e13ab04eda91e878491e106419_W.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(2, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.EntityName));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(3, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.TableName));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(4, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.Gaiyou));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(5, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.SchemaName));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(6, W_46c5e91bf3fe479aa16507442a9b5075_W(wnfDomainName));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(7, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.DONT_DISASSEMBLE_ME137a7efa51f647d0a1a3019f6e673a91MELVODOR));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(8, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODOR));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(9, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODORItem));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(10, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.DONT_DISASSEMBLE_ME943d1aa264424da58df0766751aedc17MELVODOR));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(11, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.DONT_DISASSEMBLE_ME7084815e601946dba27d1ef0c90cd9baMELVODOR));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(12, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.Description));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(13, W_46c5e91bf3fe479aa16507442a9b5075_W(tableNote));
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(14, W_46c5e91bf3fe479aa16507442a9b5075_W(W_8a33da190cb646cb9601ea8cad7b50e7_W(ddr.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR)));
                // The line break is added after escaping so that it stays markup and is not shown
                // as text.
                pageRow.W_20f6c15dc7ef4559b68b5528674a934f_W(15, W_46c5e91bf3fe479aa16507442a9b5075_W(ddr.DONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR) + "<br/>");

                System.Collections.Generic.List<W_a89352d341ed48499b3271bce00998e7_W> crudList = new System.Collections.Generic.List<W_a89352d341ed48499b3271bce00998e7_W>();
                W_a89352d341ed48499b3271bce00998e7_W crudRow = new W_a89352d341ed48499b3271bce00998e7_W();
                // This index starts at 1000 for every table, so it is unique only within one table
                // page. The row number beside it counts from 1.
                int crudIndex = 1000;
                lindex = 1;
                String ownerName = "";
                String functionTypeName = "";
                String functionText = "";

                W_c9bb0b8fdb28472c9f039e96cd316641_W.W_f8adae7c854c4271a9c2d14e89ca2004_W[] accessRows = W_9a698b2a397e4aae969fed47543a572b_W.GetW_f8adae7c854c4271a9c2d14e89ca2004_WsByDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR(ddr.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                foreach (W_c9bb0b8fdb28472c9f039e96cd316641_W.W_f8adae7c854c4271a9c2d14e89ca2004_W access in accessRows)
                {
                    // Cleared on each pass, so a missing function row gives empty cells instead of
                    // the previous function's values.
                    ownerName = "";
                    functionTypeName = "";
                    functionText = "";
                    W_55b204ce908342fbb8b6c8eec0109970_W.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow functionRow = W_9a698b2a397e4aae969fed47543a572b_W.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(access.DONT_DISASSEMBLE_ME918671cd21d840ffbd2ce6bda464d54bMELVODOR);
                    // The access row is listed even when its function cannot be found. Only the
                    // owner, type and text are left empty.
                    if (functionRow != null)
                    {
                        W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow ownerRow = W_9a698b2a397e4aae969fed47543a572b_W.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(functionRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                        if (ownerRow != null)
                        {
                            ownerName = ownerRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
                        }
                        // Only the three listed types get a type name. Any other value leaves the
                        // cell empty.
                        switch ((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)functionRow.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType)
                        {
                            case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Screen:
                                functionTypeName = W_9a698b2a397e4aae969fed47543a572b_W.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYWgPMBPKKg3RrEwoD+mbco2XMgBfDFAaAB/L1uv481Anmrd6QiTeBD");
                                break;
                            case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Batch:
                                functionTypeName = W_9a698b2a397e4aae969fed47543a572b_W.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mM3XHXwtRjyOCAaEEo3u4erHLsMZZxAXhQ==");
                                break;
                            case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Report:
                                functionTypeName = W_9a698b2a397e4aae969fed47543a572b_W.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mHWDueACHFf7Wip1ElhCVBjPjMzM4ozkVg==");
                                break;
                        }
                        functionText = W_9a698b2a397e4aae969fed47543a572b_W.W_8be7c08098bb489e9b1acf553cf089c2_W(functionRow.Text);
                    }
                    crudRow = new W_a89352d341ed48499b3271bce00998e7_W();
                    crudRow.W_20f6c15dc7ef4559b68b5528674a934f_W(1, crudIndex.ToString());
                    crudRow.W_20f6c15dc7ef4559b68b5528674a934f_W(2, lindex.ToString());
                    crudRow.W_20f6c15dc7ef4559b68b5528674a934f_W(3, W_46c5e91bf3fe479aa16507442a9b5075_W(ownerName));
                    crudRow.W_20f6c15dc7ef4559b68b5528674a934f_W(4, W_46c5e91bf3fe479aa16507442a9b5075_W(functionTypeName));
                    crudRow.W_20f6c15dc7ef4559b68b5528674a934f_W(5, W_46c5e91bf3fe479aa16507442a9b5075_W(functionText));
                    // The four flags are written as their boolean text, one per slot, in create,
                    // read, update, delete order.
                    crudRow.W_20f6c15dc7ef4559b68b5528674a934f_W(6, W_46c5e91bf3fe479aa16507442a9b5075_W(access.IsCreate.ToString()));
                    crudRow.W_20f6c15dc7ef4559b68b5528674a934f_W(7, W_46c5e91bf3fe479aa16507442a9b5075_W(access.IsRead.ToString()));
                    crudRow.W_20f6c15dc7ef4559b68b5528674a934f_W(8, W_46c5e91bf3fe479aa16507442a9b5075_W(access.IsUpdate.ToString()));
                    crudRow.W_20f6c15dc7ef4559b68b5528674a934f_W(9, W_46c5e91bf3fe479aa16507442a9b5075_W(access.IsDelete.ToString()));
                    crudList.Add(crudRow);
                    crudIndex += 1;
                    lindex += 1;
                }

                String crudString = W_1275bf22154e457390f8cb6488d38eed_W.GetBodyTemplate("EachTablePageCRUDList", crudList);
                // The column list must replace its placeholder before the CRUD list fills its own.
                // The page template takes a single row, not a list.
                tString = W_1275bf22154e457390f8cb6488d38eed_W.GetBodyTemplate("EachTablePage", pageRow).Replace(DETAILPARAM_EACHPAGE, tString).Replace("#CRUDDETAILPARAM_EACHPAGE#", crudString);
                // Each table page is written to the table's link value, with an empty navigator
                // and the empty header.
                W_d2520d72f7be4a0b95c5090b49623b0d_W(ddr.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, tString, "#DATAMODELLING_NAVIGATOR#", "", ddr.EntityName, htmlemptyheader, "");
            }
            // The overview uses two line templates. The second is passed as an alternate to the
            // first, and the empty separator rows go through the same templates.
            tString = W_1275bf22154e457390f8cb6488d38eed_W.GetBodyTemplate("TableColumnAllInOneLine" , "TableColumnAllInOneLineAlt", awList);
            tString = W_1275bf22154e457390f8cb6488d38eed_W.GetBodyTemplate("TableColumnAllInOneFrame").Replace(DETAILPARAM_EACHPAGE , tString);
            // Written only after every table page, because the overview rows are collected inside
            // the second loop.
            W_d2520d72f7be4a0b95c5090b49623b0d_W(W_9a698b2a397e4aae969fed47543a572b_W.W_ee74a8d777f744f78c42244c7adbf5af_W, tString, "#DATAMODELLING_NAVIGATOR#", "", "ﾃｰﾌﾞﾙﾘｽﾄAllInOne", "", "");
        }
    }
}
