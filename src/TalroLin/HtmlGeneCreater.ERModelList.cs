/*
 * Generates HTML documentation pages from data-model rows: one page per model row plus a numbered
 * index page that links to all of them. CreateERModelList walks the model rows in order. For each
 * row it reports progress, has W_2669819b492b45258f17a8e3d4e8420b_W write the row's diagram to a
 * PNG, builds the row's own page from the EachModelPage and accessory templates, and queues one
 * index line. The index page is written only after the loop, so it lists every model. The
 * row-content method separately fills an eleven-parameter template for a single row, using lookups
 * from Common.
 */
namespace TalroLin
{
    public sealed partial class HtmlGeneCreater : ProgressJobBase
    {
        private ETemplate GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRowContent(int rowNumber,ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow)
        {
            // Fallback group name, kept when no group row is found for the row's key; in that case
            // groupLink stays empty.
            string groupName = Common.W_5775b8f149814925b95d8df2ed3fc8e5_W;
            string groupLink = "";
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow groupRow = Common.GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR);
            if (groupRow!=null) {
                groupName = groupRow.Name;
                groupLink = groupRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR;
            }
            // Fallback data-type name, used when the DataTypeID lookup returns null.
            string dataTypeName = Common.W_8375dc2843fb4d849de38680e229dd9e_W;
            SettingDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow dataTypeRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.DataTypeID);
            if (dataTypeRow!=null) {
                dataTypeName = dataTypeRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
            }
            ETemplate content = new ETemplate();
            content.AddParamXX(1,rowNumber.ToString());
            content.AddParamXX(2,FormatHtmlText(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.DomainName));
            content.AddParamXX(3,FormatHtmlText(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.ColumnName));
            // The group cell is plain escaped text when the group has no link, and an anchor
            // wrapping the escaped name otherwise.
            if (Common.IsEmpty(groupLink)) {
                content.AddParamXX(4,FormatHtmlText(groupName));
            }
            else {
                content.AddParamXX(4,Common.AddAHtmlLink(groupLink, FormatHtmlText(groupName)));
            }
            content.AddParamXX(5,FormatHtmlText(dataTypeName));
            content.AddParamXX(6,FormatHtmlText(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR));
            // Parameters 7 to 11 are the row's values converted with ToString and then escaped, so
            // parameter slots 1 to 11 line up with the placeholders of the row template.
            content.AddParamXX(7,FormatHtmlText(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.IsMust.ToString()));
            content.AddParamXX(8,FormatHtmlText(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.IsUnique.ToString()));
            content.AddParamXX(9,FormatHtmlText(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.IsAutoIdentity.ToString()));
            content.AddParamXX(10,FormatHtmlText(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.DefaultValue.ToString()));
            content.AddParamXX(11,FormatHtmlText(pobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow.DomainDescription.ToString()));
            return content;
        }
        private void W_2669819b492b45258f17a8e3d4e8420b_W(ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow pobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow)
        {
            // The diagram object is built from the model row's key, and its parameterless call
            // runs before the save call that receives the image path.
            DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR diagram = new DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR(pobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
            diagram.W_e4dc12c7d2904134bfeac3102561e565_W();
            // The image file name is the row's page-name field plus ".png". For example, a field
            // value of "model1" gives GetImagePath("model1.png").
            diagram.W_2669819b492b45258f17a8e3d4e8420b_W(GetImagePath(pobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR + ".png"));
        }
        private void CreateERModelList()
        {
            // This initial value is replaced inside the loop and again after it before any page
            // uses body.
            string body = "ER図一覧";
            int modelNumber = 1;
            System.Collections.Generic.List<ETemplate> listLines = new System.Collections.Generic.List<ETemplate>();
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow modelRow in mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_DataModel)
            {
                // Progress is reported per model with its display name, before the diagram and
                // page work for that model.
                ShowProgress(modelRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
                W_2669819b492b45258f17a8e3d4e8420b_W(modelRow);
                ETemplate line = new ETemplate();
                // Index line: a 1-based running number, a link to the model page named by the same
                // field later passed to CreateHtmlPage, and the description.
                line.AddParamXX(1,modelNumber.ToString());
                line.AddParamXX(2,Common.AddAHtmlLink(modelRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, FormatHtmlText(modelRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR)));
                line.AddParamXX(3,FormatHtmlText(modelRow.Description.ToString()));
                listLines.Add(line);
                // The line variable is reused for the model page's header template, filled with
                // the project field, model name, description and page-name field.
                line = new ETemplate();
                line.AddParamXX(1,FormatHtmlText(ProjectInfo.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR));
                line.AddParamXX(2,FormatHtmlText(modelRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR));
                line.AddParamXX(3,FormatHtmlText(modelRow.Description));
                line.AddParamXX(4,FormatHtmlText(modelRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR));
                System.Collections.Generic.List<ETemplate> accessoryLines = new System.Collections.Generic.List<ETemplate>();
                ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow[] accessoryRows = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRows(modelRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                // With no accessory rows, accessoryLines stays empty and the accessory template
                // below is still rendered with the empty list.
                if (accessoryRows.Length>0) {
                    int accessoryNumber = 1;
                    foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow accessoryRow in accessoryRows) {
                        ETemplate accessoryLine = new ETemplate();
                        accessoryLine.AddParamXX(1,accessoryNumber.ToString());
                        // Each accessory link escapes both its URL and its text and opens in a new
                        // window via the "_blank" target. Numbering restarts at 1 for each model.
                        accessoryLine.AddParamXX(2,Common.AddAHtmlLink(FormatHtmlText(accessoryRow.URLPath), FormatHtmlText(accessoryRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR), "_blank"));
                        accessoryLine.AddParamXX(3,FormatHtmlText(accessoryRow.Description));
                        accessoryLines.Add(accessoryLine);
                        accessoryNumber += 1;
                    }
                }
                // The accessory block must be rendered first, because the next line substitutes it
                // into the DETAILPARAM_EACHPAGE placeholder of the model page template.
                body = ESTemplateHelper.GetBodyTemplate("EachModelPageAccessoryLine", accessoryLines);
                body = ESTemplateHelper.GetBodyTemplate("EachModelPage", line).Replace(DETAILPARAM_EACHPAGE, body);
                CreateHtmlPage(modelRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, body, "#DATAMODELLING_NAVIGATOR#", "", modelRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR, htmlemptyheader, "");
                // Incremented only after the page is written, so the index numbers run 1, 2, 3 in
                // iteration order.
                modelNumber++;
            }
            // Index lines are joined only after every model page has been created, so the list
            // holds one line per model row.
            body = ESTemplateHelper.GetBodyTemplate("ERListLine", listLines);
            body = ESTemplateHelper.GetBodyTemplate("ERList").Replace(DETAILPARAM_EACHPAGE, body);
            // The index page uses the ERModelList navigator and a fixed title, while model pages
            // pass an empty navigator string and htmlemptyheader.
            CreateHtmlPage(Common.W_657c0cd334794a29b85ffac78d4a0096_W, body, "#DATAMODELLING_NAVIGATOR#", DataModelingNavigator(ListTypeEnum.ERModelList), "ER図一覧", "", "");
        }
    }
}
