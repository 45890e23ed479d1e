/*
 * Builds one HTML page for a CRUD output row. The page has a header of item groups and a board of
 * items across the top, then one line per detail row whose cells show, per item column, which of
 * the C, R, U and D flags that detail's object has for the item. The main method gathers the
 * distinct output items used by the detail rows. It orders them by group sort order, with
 * ungrouped items last, and keeps that order in objItemRowListSort. Get未登録CRUDCellHTML walks that
 * same list for every line, so header, board and cells follow one column order. Page fields and
 * the rendered lines are filled into named templates and handed to CreateHtmlPage under the output
 * row's key.
 */
using System.Collections.Generic;

namespace TalroLin {
    public sealed partial class HtmlGeneCreater : ProgressJobBase {
        /// <summary>
        /// Renders the page for pOutputRow. When the row has no detail rows, the page is still
        /// created, with an item total of 0, empty header and board HTML and no lines.
        /// </summary>
        void W_7901edc54ea741eea89c21d3285b9646_W(ERModelDataSet.CRUDOutputListRow pOutputRow) {
            System.Collections.Generic.List<ETemplate> objLineList = new System.Collections.Generic.List<ETemplate>();
            ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow objOwnerRow = null;
            System.Collections.Generic.List<int> intItemIdList = new System.Collections.Generic.List<int>();
            string strMapHTML = "";
            ETemplate objLine = new ETemplate();
            System.Text.StringBuilder objMapHeaderHTML = new System.Text.StringBuilder();
            System.Text.StringBuilder objMapBoardItemHTML = new System.Text.StringBuilder();
            // Detail rows are fetched by the output row's key, and each one names an object
            // through GyoMuObjID. Every later step walks this array.
            ERModelDataSet.CRUDOutputDetailRow[] objDetailRowList = Common.W_7e892f17bd3f4da19098003d15bcb344_WByDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR(pOutputRow.DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR);
            if (objDetailRowList.Length > 0) {
                foreach (ERModelDataSet.CRUDOutputDetailRow objDetailRow in objDetailRowList) {
                    // The CRUD rows of every detail's object are scanned to find which items the
                    // page needs columns for.
                    ERModelDataSet.CRUDRow[] objCrudList = Common.GetW_f8adae7c854c4271a9c2d14e89ca2004_Ws(objDetailRow.GyoMuObjID);
                    foreach (ERModelDataSet.CRUDRow objCrud in objCrudList) {
                        // Each item id is kept at most once. The FindIndex check skips ids already
                        // collected, so an item used by several details still counts as one
                        // column.
                        if (intItemIdList.FindIndex(delegate(int pintItemId) { return pintItemId == objCrud.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR; }) == -1) {
                            ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objItemRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(objCrud.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                            // Only ids whose item row exists and is marked IsOutput are kept. A
                            // rejected id is not remembered, so it is looked up again each time it
                            // reappears.
                            if (objItemRow != null && objItemRow.IsOutput) {
                                intItemIdList.Add(objCrud.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                            }
                        }
                    }
                }
                // objItemRowList holds the item rows for the kept ids. intItemIdList.Count is
                // later shown as the page's item total.
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] objItemRowList = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows(intItemIdList, true);
                List<ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow> objItemRowListSort = new List<ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow>();
                List<ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow> objItemRowStoreList = new List<ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow>();
                // Group rows are sorted by their Sort column ascending, and this order sets the
                // left-to-right order of the grouped item columns.
                ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow[] objGroupRowList = (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow[])Common.ERModel.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR.Select("", "Sort ASC");
                int intGroupCount = 0;
                // This first pass only counts groups that own at least one item, so the second
                // pass can tell which non-empty group is last. Example: groups A, B, C in sort
                // order holding 2, 0 and 1 items give intGroupCount 2.
                foreach (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow objGroupRow in objGroupRowList) {
                    objItemRowStoreList = new List<ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow>();
                    foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objItemRow in objItemRowList) {
                        if (objItemRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR == objGroupRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR) {
                            objItemRowStoreList.Add(objItemRow);
                        }
                    }
                    if (objItemRowStoreList.Count > 0) {
                        intGroupCount++;
                    }
                }
                int intGroupIndex = 0;
                // The second pass emits a header cell and a board block for each non-empty group
                // and appends that group's items to objItemRowListSort in the same order. Items
                // whose group value is neither -1 nor any group row's value never reach the
                // header, board or cells, though they still count in the item total.
                foreach (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow objGroupRow in objGroupRowList) {
                    objItemRowStoreList = new List<ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow>();
                    foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objItemRow in objItemRowList) {
                        if (objItemRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR == objGroupRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR) {
                            objItemRowStoreList.Add(objItemRow);
                        }
                    }
                    if (objItemRowStoreList.Count > 0) {
                        objItemRowListSort.AddRange(objItemRowStoreList);
                        objLine = new ETemplate();
                        // The header cell carries the group's item count and its name. The group's
                        // Color is substituted into the rendered header text afterwards.
                        objLine.AddParamXX(1, objItemRowStoreList.Count.ToString());
                        objLine.AddParamXX(2, FormatHtmlText(objGroupRow.Name));
                        bool IsNoBorder = false;
                        // Continuing the example, C has intGroupIndex 1, which equals
                        // intGroupCount - 1, so it is the last group block. It drops its border
                        // only when no item has the ungrouped value -1, because otherwise the
                        // ungrouped block follows it.
                        if (intGroupIndex == intGroupCount - 1) {
                            bool IsUngroupedExists = false;
                            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objUngroupedRow in objItemRowList) {
                                if (objUngroupedRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR == -1) {
                                    IsUngroupedExists = true;
                                    break;
                                }
                            }
                            if (!IsUngroupedExists) {
                                IsNoBorder = true;
                            }
                        }
                        // A border-less block uses a different header template from the bordered
                        // EachCRUDDetailBunRuiList.
                        if (IsNoBorder) {
                            objMapHeaderHTML.Append(ESTemplateHelper.GetBodyTemplate(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY5YXajXWPfVKjn9ZJGV3yZF1Y1RjF4OvRPu19fBhKzUpAZ0ZP3+J/qUPB9WHXm/FDyX3CQYuF9DA=="), objLine).Replace(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aawsbYvBF11NzavoBtZJc81yYmargSR+bCzRMPFy40QmWPP9EGo5ihKsj52zHO5C3bbcsCtlHqPC0iajQoDpAJj"), objGroupRow.Color));
                        } else {
                            objMapHeaderHTML.Append(ESTemplateHelper.GetBodyTemplate("EachCRUDDetailBunRuiList", objLine).Replace(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aawsbYvBF11NzavoBtZJc81yYmargSR+bCzRMPFy40QmWPP9EGo5ihKsj52zHO5C3bbcsCtlHqPC0iajQoDpAJj"), objGroupRow.Color));
                        }
                        // Board items for the group are rendered with the same border flag as its
                        // header cell, so the header and the board end the same way.
                        objMapBoardItemHTML.Append(W_89e5c741c8b14adcb81ff7f37bf3278b_W(objItemRowStoreList, IsNoBorder));
                        intGroupIndex++;
                    }
                }
                // Items with group value -1 form one final block after every group, so their
                // columns come last in objItemRowListSort and therefore last in each line's cells.
                objItemRowStoreList = new List<ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow>();
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objItemRow2 in objItemRowList) {
                    if (objItemRow2.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR == -1) {
                        objItemRowStoreList.Add(objItemRow2);
                    }
                }
                // This block appears only when at least one ungrouped item exists. It is labeled
                // with a fixed name from Common and its item count, colored #FFFFFF, and always
                // rendered without a border since nothing follows it.
                if (objItemRowStoreList.Count > 0) {
                    objItemRowListSort.AddRange(objItemRowStoreList);
                    objLine = new ETemplate();
                    objLine.AddParamXX(1, objItemRowStoreList.Count.ToString());
                    objLine.AddParamXX(2, FormatHtmlText(Common.W_5775b8f149814925b95d8df2ed3fc8e5_W));
                    objMapHeaderHTML.Append(ESTemplateHelper.GetBodyTemplate(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY5YXajXWPfVKjn9ZJGV3yZF1Y1RjF4OvRPu19fBhKzUpAZ0ZP3+J/qUPB9WHXm/FDyX3CQYuF9DA=="), objLine).Replace(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aawsbYvBF11NzavoBtZJc81yYmargSR+bCzRMPFy40QmWPP9EGo5ihKsj52zHO5C3bbcsCtlHqPC0iajQoDpAJj"), "#FFFFFF"));
                    objMapBoardItemHTML.Append(W_89e5c741c8b14adcb81ff7f37bf3278b_W(objItemRowStoreList, true));
                }
                //マップで生成したCRUD出力サービスの名称・説明＋機能名称を出力
                for (int i = 0; i < objDetailRowList.Length; i++) {
                    string strColor = "";
                    // Each detail row becomes one line. The object behind it may be missing, and
                    // then the label and the owner column both fall back to empty strings.
                    DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow objObjectRow = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(objDetailRowList[i].GyoMuObjID);
                    // Builds the function label from the object type: the text plus a type marker
                    // for two types, the system form name plus a marker for the third, and an
                    // empty label for any other type or for an object that is gone.
                    switch (objObjectRow == null ? DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.None : (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)objObjectRow.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType) {
                        case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.W_c1985ac90bba446ca5c3fce77b983f05_W:
                            strColor = Common.GetKinouDisplayName(objObjectRow.Text) + "(作)";
                            break;
                        case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.W_81b6b59e1e6646d6bddb83073f75c813_W:
                            strColor = Common.GetKinouDisplayName(objObjectRow.Text) + "(機)";
                            break;
                        case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.W_93be9c7a35df440bb82d80db521c50a2_W:
                            strColor = Common.GetSystemFormDONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR(objObjectRow.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR) + "(画)";
                            break;
                        default:
                            strColor = "";
                            break;
                    }
                    //Line作成
                    objOwnerRow = null;
                    // The owner row is looked up only when the object exists. objOwnerRow is reset
                    // on every iteration so a previous line's owner never carries over.
                    if (objObjectRow != null) {
                        objOwnerRow = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(objObjectRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                    }
                    objLine = new ETemplate();
                    // Lines are numbered from 1 in detail-row order.
                    objLine.AddParamXX(1, (i + 1).ToString());
                    objLine.AddParamXX(2, FormatHtmlText(objOwnerRow == null ? "" : objOwnerRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR));
                    objLine.AddParamXX(3, FormatHtmlText(strColor));
                    // Cells are built against objItemRowListSort, not objItemRowList, so they
                    // follow the grouped column order of the header and board.
                    objLine.AddParamXX(4, FormatHtmlText(Get未登録CRUDCellHTML(objItemRowListSort, objDetailRowList[i])));
                    objLineList.Add(objLine);
                }

            }
            // Page-level fields are the ProjectInfo value, the output name and description, the
            // distinct item total, and the header and board HTML accumulated above.
            objLine = new ETemplate();
            objLine.AddParamXX(1, FormatHtmlText(ProjectInfo.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR));
            objLine.AddParamXX(2, FormatHtmlText(pOutputRow.Name));
            objLine.AddParamXX(3, FormatHtmlText(pOutputRow.Description));
            objLine.AddParamXX(4, intItemIdList.Count.ToString());
            objLine.AddParamXX(5, FormatHtmlText(objMapHeaderHTML.ToString()));
            objLine.AddParamXX(6, FormatHtmlText(objMapBoardItemHTML.ToString()));
            // All lines are rendered together with the EachCRUDDetailLine template first, because
            // their HTML is what replaces DETAILPARAM_EACHPAGE in the EachCRUDDetail page text.
            strMapHTML = ESTemplateHelper.GetBodyTemplate("EachCRUDDetailLine", objLineList);
            strMapHTML = ESTemplateHelper.GetBodyTemplate("EachCRUDDetail", objLine).Replace(DETAILPARAM_EACHPAGE, strMapHTML);
            // The page is written under the output row's key, titled with the output name, and
            // uses htmlemptyheader.
            CreateHtmlPage(pOutputRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, strMapHTML, "#DATAMODELLING_NAVIGATOR#", "", pOutputRow.Name, htmlemptyheader, "");
        }
        /// <summary>
        /// Returns one line's cell HTML: one cell per item in pobjItemRowList, in that order. A
        /// cell shows the flags of the detail's CRUD row for that item, or is blank when the
        /// detail's object has no CRUD row for it.
        /// </summary>
        private static string Get未登録CRUDCellHTML(List<ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow> pobjItemRowList, ERModelDataSet.CRUDOutputDetailRow pDetailRow) {
            string strCellHTML = "";
            ETemplate objCellLine = new ETemplate();
            System.Text.StringBuilder objCellLineHTML = new System.Text.StringBuilder();
            ERModelDataSet.CRUDRow[] objCrudList = Common.GetW_f8adae7c854c4271a9c2d14e89ca2004_Ws(pDetailRow.GyoMuObjID);
            // The list is a copy of objCrudList in the same order, so an index found in the list
            // also addresses objCrudList.
            List<ERModelDataSet.CRUDRow> objCrudListSort = new List<ERModelDataSet.CRUDRow>(objCrudList);
            int intIndex = 0;
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objItemRow in pobjItemRowList) {
                // A FindIndex result of -1 means the detail's object has no CRUD row for this item
                // column.
                if (objCrudListSort.FindIndex(delegate(ERModelDataSet.CRUDRow pCrud) { return pCrud.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR == objItemRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR; }) == -1) {
                    strCellHTML = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZDjyz8RdO8V/RcjCLVl/CifbBojCW8k2g=");
                    System.Text.StringBuilder objEmptyHTML = new System.Text.StringBuilder();
                    objEmptyHTML.Append(" <table cellpadding=\"2\" cellspacing=\"0\" border=\"0\" width=\"100%\">");
                    objEmptyHTML.Append(" \t<tr>");
                    objEmptyHTML.Append(" \t\t<td align=\"center\">&nbsp;</td>");
                    objEmptyHTML.Append(" \t\t<td align=\"center\">&nbsp;</td>");
                    objEmptyHTML.Append(" \t\t<td align=\"center\">&nbsp;</td>");
                    objEmptyHTML.Append(" \t\t<td align=\"center\">&nbsp;</td>");
                    objEmptyHTML.Append(" \t</tr>");
                    objEmptyHTML.Append(" </table>");
                    // The blank cell has the same four centered columns as a filled cell, so empty
                    // and filled cells keep one layout.
                    strCellHTML = objEmptyHTML.ToString();
                } else {
                    //該当CRUD出力に存在していたら
                    ERModelDataSet.CRUDRow objCrudRow = objCrudList[objCrudListSort.FindIndex(delegate(ERModelDataSet.CRUDRow pCrud) { return pCrud.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR == objItemRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR; })];
                    // Each of the four columns starts from the same Common default text and is
                    // replaced by its letter when the matching flag is set. Example: IsCreate and
                    // IsRead true with IsUpdate and IsDelete false give C, R and the default
                    // twice.
                    string strWriteCrud = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZDjyz8RdO8V/RcjCLVl/CifbBojCW8k2g=");
                    string strReadCrud = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZDjyz8RdO8V/RcjCLVl/CifbBojCW8k2g=");
                    string strUpdateCrud = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZDjyz8RdO8V/RcjCLVl/CifbBojCW8k2g=");
                    string strDeleteCrud = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZDjyz8RdO8V/RcjCLVl/CifbBojCW8k2g=");
                    if (objCrudRow.IsCreate) {
                        strWriteCrud = "C";
                    }
                    if (objCrudRow.IsRead) {
                        strReadCrud = "R";
                    }
                    if (objCrudRow.IsUpdate) {
                        strUpdateCrud = "U";
                    }
                    if (objCrudRow.IsDelete) {
                        strDeleteCrud = "D";
                    }
                    System.Text.StringBuilder objCrudHTML = new System.Text.StringBuilder();
                    objCrudHTML.Append(" <table cellpadding=\"2\" cellspacing=\"0\" border=\"0\" width=\"100%\">");
                    objCrudHTML.Append(" \t<tr>");
                    objCrudHTML.Append(" \t\t<td align=\"center\">" + strWriteCrud + "</td>");
                    objCrudHTML.Append(" \t\t<td align=\"center\">" + strReadCrud + "</td>");
                    objCrudHTML.Append(" \t\t<td align=\"center\">" + strUpdateCrud + "</td>");
                    objCrudHTML.Append(" \t\t<td align=\"center\">" + strDeleteCrud + "</td>");
                    objCrudHTML.Append(" \t</tr>");
                    objCrudHTML.Append(" </table>");
                    strCellHTML = objCrudHTML.ToString();
                }
                objCellLine = new ETemplate();
                objCellLine.AddParamXX(1, strCellHTML);
                // Only the final item's cell uses the NoBorder template, which matches the last
                // board block. Example: three items give bordered cells at indexes 0 and 1 and a
                // border-less cell at index 2.
                if (intIndex == pobjItemRowList.Count - 1) {
                    objCellLineHTML.Append(ESTemplateHelper.GetBodyTemplate("EachCRUDDetailLineCellNoBorder", objCellLine));
                } else {
                    objCellLineHTML.Append(ESTemplateHelper.GetBodyTemplate("EachCRUDDetailLineCell", objCellLine));
                }
                intIndex++;
            }
            // With no items at all, the line still gets one bordered cell holding the Common
            // default text, so no line renders without cells.
            if (pobjItemRowList.Count == 0) {
                objCellLine = new ETemplate();
                objCellLine.AddParamXX(1, Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZDjyz8RdO8V/RcjCLVl/CifbBojCW8k2g="));
                objCellLineHTML.Append(ESTemplateHelper.GetBodyTemplate("EachCRUDDetailLineCell", objCellLine));
            }
            return objCellLineHTML.ToString();
        }
    }
}
