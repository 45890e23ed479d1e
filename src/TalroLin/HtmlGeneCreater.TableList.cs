/*
 * Builds the table-list pages of the HTML output in two passes over the entity rows held in
 * mobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows. The first pass writes one
 * index page with a numbered line per table. The second pass writes one detail page per table,
 * covering its columns and its CRUD usage, while also collecting every column of every table into
 * a list. That list becomes a single all-in-one page at the end. Each page is rendered by filling
 * ETemplate parameter sets, expanding named body templates through ESTemplateHelper, splicing the
 * results into frame templates with string Replace, and handing the text to CreateHtmlPage.
 */
namespace TalroLin {
    using System;
    using System.Collections.Generic;


    public sealed partial class HtmlGeneCreater : ProgressJobBase
    {
        /// <summary>
        /// Writes the index page first, then one page per table, then the all-in-one column page.
        /// awList is reused: the first pass fills it with index lines, and it is reset before the
        /// second pass starts filling it with column rows.
        /// </summary>
        private void CreateTableList()
        {
            String tString = "";
            // aList holds the column rows of the current table only and is recreated for each
            // table in the second pass; awList holds rows for whichever combined page is being
            // built.
            System.Collections.Generic.List<ETemplate> aList = new System.Collections.Generic.List<ETemplate>();
            System.Collections.Generic.List<ETemplate> awList = new System.Collections.Generic.List<ETemplate>();
            ETemplate addNewRow = new ETemplate();

            // Running row number shown in column 1 of each line. It starts at 1 here and is reset
            // to 1 for each table in the second pass, and again before each table's CRUD rows.
            int lindex = 1;
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow dr in mobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows)
            {
                // Reports the entity name to the progress display before the row is processed.
                ShowProgress(dr.EntityName);
                // Looks up the related row by the entity's reference field; a null result means no
                // match and is handled by the else branch below.
                ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow tByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = Common.GetDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow(dr.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);

                String wDomainName = "";
                String wDomainLink = "";
                if (tByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR != null)
                {
                    wDomainName = tByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.Name;
                    wDomainLink = tByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR;
                }
                else
                {
                    // With no related row, the name falls back to the value of
                    // Common.W_5775b8f149814925b95d8df2ed3fc8e5_W and the link stays empty, so the
                    // index line shows plain text instead of an anchor.
                    wDomainName = Common.W_5775b8f149814925b95d8df2ed3fc8e5_W;
                }

                addNewRow = new ETemplate();
                addNewRow.AddParamXX(1, lindex.ToString());

                // The entity name links to the row's link field and opens in a new window via the
                // "_blank" target. The second pass passes this same field to CreateHtmlPage for
                // the table's own page, so the two uses must stay in step.
                addNewRow.AddParamXX(2, Common.AddAHtmlLink(dr.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, FormatHtmlText(dr.EntityName.ToString()), "_blank"));
                if (Common.IsEmpty(wDomainLink))
                {
                    //URLがない時はFolderNameで置き替える。
                    addNewRow.AddParamXX(3, FormatHtmlText(wDomainName));
                }
                else
                {
                    // FormatHtmlText is applied to the label only, and the link markup from
                    // AddAHtmlLink is added around it afterwards.
                    addNewRow.AddParamXX(3, Common.AddAHtmlLink(wDomainLink, FormatHtmlText(wDomainName)));
                }

                addNewRow.AddParamXX(4, FormatHtmlText(dr.DONT_DISASSEMBLE_ME137a7efa51f647d0a1a3019f6e673a91MELVODOR.ToString()));
                addNewRow.AddParamXX(5, FormatHtmlText(dr.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODOR.ToString()));
                addNewRow.AddParamXX(6, FormatHtmlText(dr.Gaiyou.ToString()));
                awList.Add(addNewRow);
                lindex += 1;
            }
            // Expands the line template once per collected entry. The result is spliced into the
            // list frame at the DETAILPARAM_EACHPAGE placeholder, and the page is written with the
            // data-modelling navigator set to the table-list view.
            tString = ESTemplateHelper.GetBodyTemplate("TableListLine" , awList);
            tString = ESTemplateHelper.GetBodyTemplate("TableList").Replace(DETAILPARAM_EACHPAGE , tString);
            CreateHtmlPage(Common.W_4a135d3540764e0387bc13997313e794_W, tString, "#DATAMODELLING_NAVIGATOR#", DataModelingNavigator(ListTypeEnum.TableList), "ﾃｰﾌﾞﾙﾘｽﾄ");

            // Reset so the second pass collects column rows for the all-in-one page instead of
            // index lines.
            awList = new System.Collections.Generic.List<ETemplate>();
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow ddr in mobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows)
            {
                ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR;

                // Same related-row lookup as the first pass. Here the link is explicitly cleared
                // in the fallback case because these locals are declared without initial values.
                bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = Common.GetDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow(ddr.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);

                String wnfDomainName;
                String wnfDomainLink;

                if (bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR != null)
                {
                    wnfDomainName = bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.Name;
                    wnfDomainLink = bByDONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR;
                }
                else
                {
                    wnfDomainName = Common.W_5775b8f149814925b95d8df2ed3fc8e5_W;
                    wnfDomainLink = "";
                }
                // Column numbering restarts for each table; for example, a table with three
                // columns gets rows 1, 2, 3, and the next table starts again at 1.
                lindex = 1;
                aList = new System.Collections.Generic.List<ETemplate>();

                // Selects this table's column rows by matching its key field, sorted ascending by
                // the ordering field named in the sort expression; the filter is built by
                // concatenating the key value into the expression text.
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[] columnRows =
                    (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[])Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select(
                        "DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + ddr.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR,
                        "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");

                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow column in columnRows)
                {
                    // Looks up the column's code-master row. When it is missing, both name and
                    // link stay empty, so parameter 16 (or 13 on the detail page) renders as empty
                    // text.
                    SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow codeMaster = Common.GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow(column.CodeMasterID);
                    String codeMasterName = "";
                    String codeMasterLink = "";
                    if (codeMaster != null)
                    {
                        codeMasterName = codeMaster.Name;
                        codeMasterLink = codeMaster.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR;
                    }

                    //*************************************
                    //*** １テーブル全条件in ROW ***
                    addNewRow = new ETemplate();
                    addNewRow.AddParamXX(1, lindex.ToString());
                    addNewRow.AddParamXX(2, FormatHtmlText(column.ColumnName));
                    addNewRow.AddParamXX(3, FormatHtmlText(column.ColumnNameDB));
                    if (Common.IsEmpty(wnfDomainLink))
                    {
                        //URLがない時はFolderNameで置き替える。
                        addNewRow.AddParamXX(4, FormatHtmlText(wnfDomainName));
                    }
                    else
                    {
                        addNewRow.AddParamXX(4, Common.AddAHtmlLink(wnfDomainLink, FormatHtmlText(wnfDomainName)));
                    }
                    addNewRow.AddParamXX(5, FormatHtmlText(column.ColumnName.ToString()));
                    addNewRow.AddParamXX(6, FormatHtmlText(column.ColumnNameDB.ToString()));
                    addNewRow.AddParamXX(7, FormatHtmlText(column.DataType.ToString()));
                    addNewRow.AddParamXX(8, FormatHtmlText(column.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR.ToString()));
                    addNewRow.AddParamXX(9, FormatHtmlText(column.IsKey.ToString()));
                    addNewRow.AddParamXX(10, FormatHtmlText(column.IsFKey.ToString()));
                    addNewRow.AddParamXX(11, FormatHtmlText(column.IsMust.ToString()));
                    addNewRow.AddParamXX(12, FormatHtmlText(column.IsUnique.ToString()));
                    addNewRow.AddParamXX(13, FormatHtmlText(column.IsAutoIdentity.ToString()));
                    addNewRow.AddParamXX(14, FormatHtmlText(column.IsIndex.ToString()));
                    addNewRow.AddParamXX(15, FormatHtmlText(column.DefaultValue.ToString()));
                    if (Common.IsEmpty(codeMasterLink))
                    {
                        addNewRow.AddParamXX(16, FormatHtmlText(codeMasterName));
                    }
                    else
                    {
                        addNewRow.AddParamXX(16, Common.AddAHtmlLink(codeMasterLink, FormatHtmlText(codeMasterName)));
                    }
                    addNewRow.AddParamXX(17, FormatHtmlText(column.Description.ToString()));
                    // Adds an inline colour style built from the column's draw colour; a colour
                    // value of red, for example, yields "color:red" for the #CSS_STYLE01#
                    // placeholder.
                    addNewRow.Add("#CSS_STYLE01#", "color:" + column.TCDrawColor);
                    awList.Add(addNewRow);

                    // The second template is the detail-page row. It has the same column fields as
                    // the all-in-one row, without the table-level entries, so every parameter
                    // number after 3 is shifted down by three compared with the all-in-one row.
                    addNewRow = new ETemplate();
                    addNewRow.AddParamXX(1, lindex.ToString());
                    addNewRow.AddParamXX(2, FormatHtmlText(column.ColumnName));
                    addNewRow.AddParamXX(3, FormatHtmlText(column.ColumnNameDB));
                    addNewRow.AddParamXX(4, FormatHtmlText(column.DataType.ToString()));
                    addNewRow.AddParamXX(5, FormatHtmlText(column.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR.ToString()));
                    addNewRow.AddParamXX(6, FormatHtmlText(column.IsKey.ToString()));
                    addNewRow.AddParamXX(7, FormatHtmlText(column.IsFKey.ToString()));
                    addNewRow.AddParamXX(8, FormatHtmlText(column.IsMust.ToString()));
                    addNewRow.AddParamXX(9, FormatHtmlText(column.IsUnique.ToString()));
                    addNewRow.AddParamXX(10, FormatHtmlText(column.IsAutoIdentity.ToString()));
                    addNewRow.AddParamXX(11, FormatHtmlText(column.IsIndex.ToString()));
                    addNewRow.AddParamXX(12, FormatHtmlText(column.DefaultValue.ToString()));
                    if (Common.IsEmpty(codeMasterLink))
                    {
                        addNewRow.AddParamXX(13, FormatHtmlText(codeMasterName));
                    }
                    else
                    {
                        addNewRow.AddParamXX(13, Common.AddAHtmlLink(codeMasterLink, FormatHtmlText(codeMasterName)));
                    }
                    addNewRow.AddParamXX(14, FormatHtmlText(column.Description.ToString()));
                    addNewRow.Add("#CSS_STYLE01#", "color:" + column.TCDrawColor);
                    aList.Add(addNewRow);

                    // One counter drives both rows, so a column has the same number on its table
                    // page and on the all-in-one page.
                    lindex += 1;
                }
                // Renders this table's column list now. tString is consumed below when the detail
                // page is assembled, before it is overwritten.
                tString = ESTemplateHelper.GetBodyTemplate("EachTablePageColumnList", aList);

                // Appends an entry with no parameters after each table's columns in the all-in-one
                // list, so the list has one such entry per table.
                addNewRow = new ETemplate();
                awList.Add(addNewRow);

                String tableNote = W_e7de1f9c1f164c59968fdb4c3d6c8ab4_W(ddr);

                // pageRow carries the table-level header values (project, names, schema, domain,
                // descriptions and note) for the EachTablePage template.
                ETemplate pageRow = new ETemplate();
                pageRow.AddParamXX(1, FormatHtmlText(ProjectInfo.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR));
                pageRow.AddParamXX(2, FormatHtmlText(ddr.EntityName));
                pageRow.AddParamXX(3, FormatHtmlText(ddr.TableName));
                pageRow.AddParamXX(4, FormatHtmlText(ddr.Gaiyou));
                pageRow.AddParamXX(5, FormatHtmlText(ddr.SchemaName));
                pageRow.AddParamXX(6, FormatHtmlText(wnfDomainName));
                pageRow.AddParamXX(7, FormatHtmlText(ddr.DONT_DISASSEMBLE_ME137a7efa51f647d0a1a3019f6e673a91MELVODOR));
                pageRow.AddParamXX(8, FormatHtmlText(ddr.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODOR));
                pageRow.AddParamXX(9, FormatHtmlText(ddr.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODORItem));
                pageRow.AddParamXX(10, FormatHtmlText(ddr.DONT_DISASSEMBLE_ME943d1aa264424da58df0766751aedc17MELVODOR));
                pageRow.AddParamXX(11, FormatHtmlText(ddr.DONT_DISASSEMBLE_ME7084815e601946dba27d1ef0c90cd9baMELVODOR));
                pageRow.AddParamXX(12, FormatHtmlText(ddr.Description));
                pageRow.AddParamXX(13, FormatHtmlText(tableNote));
                pageRow.AddParamXX(14, FormatHtmlText(W_8a33da190cb646cb9601ea8cad7b50e7_W(ddr.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR)));
                // The line break is appended after formatting, so it is kept as markup rather than
                // passed through FormatHtmlText.
                pageRow.AddParamXX(15, FormatHtmlText(ddr.DONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR) + "<br/>");

                System.Collections.Generic.List<ETemplate> crudList = new System.Collections.Generic.List<ETemplate>();
                ETemplate crudRow = new ETemplate();
                // crudIndex starts at 1000 and rises with lindex, so it always equals 999 plus the
                // row number; the third access row gets crudIndex 1002 and lindex 3.
                int crudIndex = 1000;
                lindex = 1;
                String ownerName = "";
                String functionTypeName = "";
                String functionText = "";

                ERModelDataSet.CRUDRow[] accessRows = Common.GetW_f8adae7c854c4271a9c2d14e89ca2004_WsByDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR(ddr.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                foreach (ERModelDataSet.CRUDRow access in accessRows)
                {
                    // Cleared on every access row so that values from the previous row do not
                    // carry over when the function or owner lookup fails.
                    ownerName = "";
                    functionTypeName = "";
                    functionText = "";
                    DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow functionRow = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(access.DONT_DISASSEMBLE_ME918671cd21d840ffbd2ce6bda464d54bMELVODOR);
                    if (functionRow != null)
                    {
                        ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow ownerRow = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(functionRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                        if (ownerRow != null)
                        {
                            ownerName = ownerRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
                        }
                        // Maps the function type to its display label; a type other than Screen,
                        // Batch or Report leaves functionTypeName empty.
                        switch ((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)functionRow.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType)
                        {
                            case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Screen:
                                functionTypeName = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYWgPMBPKKg3RrEwoD+mbco2XMgBfDFAaAB/L1uv481Anmrd6QiTeBD");
                                break;
                            case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Batch:
                                functionTypeName = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mM3XHXwtRjyOCAaEEo3u4erHLsMZZxAXhQ==");
                                break;
                            case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Report:
                                functionTypeName = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mHWDueACHFf7Wip1ElhCVBjPjMzM4ozkVg==");
                                break;
                        }
                        functionText = Common.GetKinouDisplayName(functionRow.Text);
                    }
                    // A CRUD row is still emitted when the function row is missing, showing empty
                    // owner, type and function text with the four access flags.
                    crudRow = new ETemplate();
                    crudRow.AddParamXX(1, crudIndex.ToString());
                    crudRow.AddParamXX(2, lindex.ToString());
                    crudRow.AddParamXX(3, FormatHtmlText(ownerName));
                    crudRow.AddParamXX(4, FormatHtmlText(functionTypeName));
                    crudRow.AddParamXX(5, FormatHtmlText(functionText));
                    crudRow.AddParamXX(6, FormatHtmlText(access.IsCreate.ToString()));
                    crudRow.AddParamXX(7, FormatHtmlText(access.IsRead.ToString()));
                    crudRow.AddParamXX(8, FormatHtmlText(access.IsUpdate.ToString()));
                    crudRow.AddParamXX(9, FormatHtmlText(access.IsDelete.ToString()));
                    crudList.Add(crudRow);
                    crudIndex += 1;
                    lindex += 1;
                }

                String crudString = ESTemplateHelper.GetBodyTemplate("EachTablePageCRUDList", crudList);
                // The right-hand side is evaluated before assignment, so the column list held in
                // tString is spliced into DETAILPARAM_EACHPAGE and the CRUD list into
                // #CRUDDETAILPARAM_EACHPAGE#.
                tString = ESTemplateHelper.GetBodyTemplate("EachTablePage", pageRow).Replace(DETAILPARAM_EACHPAGE, tString).Replace("#CRUDDETAILPARAM_EACHPAGE#", crudString);
                // Writes the table's page under the same link field used by the index page's
                // anchor, with an empty navigator and the htmlemptyheader header.
                CreateHtmlPage(ddr.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, tString, "#DATAMODELLING_NAVIGATOR#", "", ddr.EntityName, htmlemptyheader, "");
            }
            // Expands the all-in-one rows collected across all tables using the line template and
            // its alternate template. The result is placed into the frame template and written as
            // one page with no navigator.
            tString = ESTemplateHelper.GetBodyTemplate("TableColumnAllInOneLine" , "TableColumnAllInOneLineAlt", awList);
            tString = ESTemplateHelper.GetBodyTemplate("TableColumnAllInOneFrame").Replace(DETAILPARAM_EACHPAGE , tString);
            CreateHtmlPage(Common.W_ee74a8d777f744f78c42244c7adbf5af_W, tString, "#DATAMODELLING_NAVIGATOR#", "", "ﾃｰﾌﾞﾙﾘｽﾄAllInOne", "", "");
        }
    }
}
