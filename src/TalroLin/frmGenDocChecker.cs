/*
 * Builds the detail rows of generated HTML design documents for one form, as lists of
 * TagReplaceKeyValue items whose numbered values fill template cells. GetGamenAction turns the
 * form's action records of the listed types into a filter expression. Each of the three detail
 * builders runs that filter to fetch rows, then emits one item per row (GetDetail, GetDetail2) or
 * one per action detail line (GetDetailGamenAction). The field mobjTemp is shared state: each
 * builder resets it first, and CreateLinkFormHidden reads and extends it so that an identical link
 * text is emitted only once per builder call.
 */
using System.Text;
using System.Collections.Generic;
namespace TalroLin
{
    public sealed partial class HtmlGeneCreater : ProgressJobBase
    {
        #region 詳細生成

        /// <summary>
        /// Returns one item per row that the GetGamenAction filter matches, with cell values 1 to
        /// 14, and fills outLinkFormsString with the hidden link text collected from columns 12 and
        /// 13. When the filter is empty, the result is an empty list and outLinkFormsString is an
        /// empty string, because the assignment at the end runs on every path.
        /// </summary>
        private List<TagReplaceKeyValue> GetDetail(int intFormID, ref string outLinkFormsString)
        {
            // The list must be reset before any CreateLinkFormHidden call. Duplicate link texts
            // are therefore suppressed only within this call, not across calls.
            mobjTemp = new List<string>();
            StringBuilder objLink = new StringBuilder();

            TagReplaceKeyValue objItem = new TagReplaceKeyValue();
            List<TagReplaceKeyValue> objRtn = new List<TagReplaceKeyValue>();

            //入力項目取得SQL 
            string strSql = GetGamenAction(intFormID);
            if (!objEntityCommon.IsEmpty(strSql))
            {
                // Running number shown in cell 1. It starts at 1 and goes up once per fetched row,
                // so the third row shows "3".
                int siNo = 1;
                DesignDataSet.DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRow[] rows = objEntityCommon.GetDONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRows(strSql);
                foreach (var row in rows)
                {
                    //ESStart,ESJumpID,ESEndの設定取得する
                    var drGamenAction = objEntityCommon.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(row.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);

                    objItem = new TagReplaceKeyValue();
                    objItem.AddValue(1, PadRightHalf(siNo.ToString()));
                    //セクション番号＆セクション名
                    objItem.AddValue(2, objEntityCommon.AddDivTitle(PadRightHalf(row.DetailDescription), PadRightHalf(objEntityCommon.GetSectionNo(row.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR))));
                    objItem.AddValue(3, PadRightHalf(DONT_DISASSEMBLE_ME06da6e3f8b7b4958a708b71672649648MELVODOR.GetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnumName((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)drGamenAction.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType)));
                    objItem.AddValue(4, PadRightHalf(objEntityCommon.GetValidTypeNameForHTML(row.ValidType)));
                    objItem.AddValue(5, PadRightHalf(objEntityCommon.GetInputTypeNameForHTML(row.InputType)));
                    //入力可能文字数
                    objItem.AddValue(6, PadRightHalf(objEntityCommon.GetInputTextLengthText(row.DONT_DISASSEMBLE_ME725d4362b2104902b651c75e4ff0f4ccMELVODOR)));
                    //文字キー種別
                    objItem.AddValue(7, PadRightHalf(objEntityCommon.GetItemDataTypeName(row.ItemDataType)));
                    //文字属性
                    objItem.AddValue(8, PadRightHalf(objEntityCommon.GetMojiTypeName(row.MojiType)));
                    //必須入力属性
                    objItem.AddValue(9, PadRightHalf(objEntityCommon.GetMustInputTypeNameForHTML(row.MustInputType)));
                    //ツールチップ
                    objItem.AddValue(10, PadRightHalf(row.DONT_DISASSEMBLE_ME6a42f1ef943b406da90c5908736d25c0MELVODOR));
                    //ヘルプトピックID
                    objItem.AddValue(11, PadRightHalf(row.DONT_DISASSEMBLE_ME76ad776c331e458c910e19fbe1eb2642MELVODOR));

                    //リンクメニュー(フォーム別)
                    objItem.AddValue(12, PadRightHalf(""));
                    ESMasterDataSet.ESDetailRow linkRow = null;
                    // Looks up the input-constraint entry. Without a match, cell 12 stays empty
                    // and no hidden link text is produced.
                    linkRow = objEntityCommon.GetESDetailRow(row.InputConstraitID);

                    if (linkRow != null)
                    {
                        bool hitFlg = false;
                        // The entry counts as a valid link only if its "Bango:Name" key also
                        // appears among the entries that GetESDetailRows(5) returns. For example,
                        // an entry with Bango 12 and Name X matches only if that list holds an
                        // entry that also yields "12:X". The loop stops at the first match.
                        string strKeyLink = linkRow.Bango + ":" + linkRow.Name;
                        var keyrows = objEntityCommon.GetESDetailRows(5);
                        foreach (ESMasterDataSet.ESDetailRow keyrow in keyrows)
                        {
                            string WkKey = keyrow.Bango + ":" + keyrow.Name;
                            if (strKeyLink == WkKey)
                            {
                                hitFlg = true;
                                break;
                            }

                        }
                        if (hitFlg == true)
                        {
                            objItem.SetValue(12, objEntityCommon.AddDivTitle(PadRightHalf(linkRow.Bango + ":" + linkRow.Description), PadRightHalf(linkRow.Bango)));

                            //リンク先Formが今回出力されていないものであれば、リンク用hiddenDivを作成する
                            objLink.Append(CreateLinkFormHidden(linkRow));

                        }


                    }
                    //リンクメニュー(フォーム別)
                    objItem.AddValue(13, PadRightHalf(""));
                    linkRow = objEntityCommon.GetESDetailRow(row.OutputFormatID);
                    if (linkRow != null)
                    {
                        bool hitFlg = false;
                        string strKeyLink = linkRow.Bango + ":" + linkRow.Name;
                        var keyrows = objEntityCommon.GetESDetailRows(6);
                        foreach (ESMasterDataSet.ESDetailRow keyrow in keyrows)
                        {
                            string WkKey = keyrow.Bango + ":" + keyrow.Name;
                            if (strKeyLink == WkKey)
                            {
                                hitFlg = true;
                                break;
                            }

                        }
                        if (hitFlg == true)
                        {
                            objItem.SetValue(13, objEntityCommon.AddDivTitle(PadRightHalf(linkRow.Bango + ":" + linkRow.Description), PadRightHalf(linkRow.Bango)));

                            objLink.Append(CreateLinkFormHidden(linkRow));

                        }

                    }

                    // Cell 14 shows "○" when the row's IsSyokiShow flag is set, and is empty
                    // otherwise.
                    if (row.IsSyokiShow)
                    {
                        objItem.AddValue(14, PadRightHalf("○"));
                    }
                    else
                    {


                        objItem.AddValue(14, PadRightHalf(""));
                    }






                    objRtn.Add(objItem);

                    siNo++;



                }

            }




            // Set after the loop, so the caller receives the hidden texts of all rows joined in
            // row order.
            outLinkFormsString = objLink.ToString();
            return objRtn;

        }


        /// <summary>
        /// Builds a row filter from the form's action records. Only records whose type is one of
        /// the eleven enum members listed in the switch contribute their ID. Every other type
        /// value, including an int not defined in the enum, hits default and is skipped by
        /// continue.
        /// </summary>
        private static string GetGamenAction(int intFormID)
        {
            List<int> sectionIDs = new List<int>();
            var rows = objEntityCommon.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRows(intFormID, "");

            foreach (var row in rows)
            {
                switch ((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)(row.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType))
                {
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Unknown:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DisplayUpdate:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.ButtonFocus:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Operation:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.AIEvent:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.GroupShow:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Input:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Output:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.TagLink:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.TagChange:
                        break;
                    case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.ScreenMessage:
                        break;
                    default:
                        // continue bypasses the Add below. The listed cases break out of the
                        // switch and fall through to the Add.
                        continue;
                }
                sectionIDs.Add(row.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);
            }

            // If no ID was collected, the joined text is expected to be empty. It is then returned
            // unchanged, and each caller's IsEmpty check skips the query.
            string idRtn = objEntityCommon.JoinIDs(sectionIDs);
            if (!objEntityCommon.IsEmpty(idRtn))
            {
                // The joined IDs are appended verbatim after IN. Only records whose IsOutput flag
                // is also true are selected.
                idRtn = "IsOutput = True And DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR IN " + idRtn;
            }

            return idRtn;
        }


        #endregion 詳細生成

        #region 詳細生成 イノベーション版（DB版である）

        /// <summary>
        /// Same row source and running number as GetDetail, but fills cells 1 to 6 from bound
        /// entity and column data instead of input attributes. It returns no link text.
        /// </summary>
        private List<TagReplaceKeyValue> GetDetail2(int intFormID)
        {
            mobjTemp = new List<string>();
            StringBuilder objLink = new StringBuilder();

            TagReplaceKeyValue objItem = new TagReplaceKeyValue();
            List<TagReplaceKeyValue> objRtn = new List<TagReplaceKeyValue>();

            //入力項目取得SQL 
            string strSql = GetGamenAction(intFormID);
            if (!objEntityCommon.IsEmpty(strSql))
            {
                int siNo = 1;
                DesignDataSet.DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRow[] rows =
                    objEntityCommon.GetDONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRows(strSql);
                foreach (var row in rows)
                {
                    //ESStart,ESJumpID,ESEndの設定取得する
                    var drGamenAction = objEntityCommon.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(row.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);

                    objItem = new TagReplaceKeyValue();
                    objItem.AddValue(1, PadRightHalf(siNo.ToString()));
                    //セクション番号＆セクション名
                    objItem.AddValue(2, objEntityCommon.AddDivTitle(PadRightHalf(row.DetailDescription), PadRightHalf(objEntityCommon.GetSectionNo(row.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR))));
                    objItem.AddValue(3, PadRightHalf(DONT_DISASSEMBLE_ME06da6e3f8b7b4958a708b71672649648MELVODOR.GetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnumName((DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)drGamenAction.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType)));
                    // Read separately from the setting used for cell 5, so the entity cell and the
                    // column cell can use different name styles.
                    NameDisplayType nameDisplayType = objEntityCommon.GetDONT_DISASSEMBLE_MEf8012dab542b4c82a70812dd62b64b71MELVODOR();
                    //↓ここから★
                    EntityDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow rowEntity1 = objEntityCommon.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(row.BindDataDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                    if (rowEntity1 != null)
                    {
                        // Logical, physical, or both joined with "／". For example, EntityName A
                        // with TableName B gives "A／B".
                        switch (nameDisplayType)
                        {
                            case NameDisplayType.LogicalName:

                                objItem.AddValue(4, PadRightHalf(rowEntity1.EntityName));

                                break;
                            case NameDisplayType.PhysicalName:

                                objItem.AddValue(4, PadRightHalf(rowEntity1.TableName));

                                break;
                            case NameDisplayType.LogicalAndPhysicalName:

                                objItem.AddValue(4, PadRightHalf(rowEntity1.EntityName + "／" + rowEntity1.TableName));

                                break;
                        }

                    }
                    else
                    {
                        // With no bound entity row, cell 4 is empty, which keeps the cell
                        // numbering aligned for the template.
                        objItem.AddValue(4, PadRightHalf(""));
                    }
                    //↑ここまで★
                    nameDisplayType = objEntityCommon.GetDONT_DISASSEMBLE_ME4ac89976a86b4fef920e9eed77d9af8fMELVODOR();
                    //↓ここから★
                    EntityDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow rowEntity2 = objEntityCommon.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(row.BindDataColumnID);
                    if (rowEntity2 != null)

                    {
                        // Same three name styles as cell 4, applied to the column's ColumnName and
                        // ColumnNameDB.
                        switch (nameDisplayType)
                        {
                            case NameDisplayType.LogicalName:

                                objItem.AddValue(5, PadRightHalf(rowEntity2.ColumnName));

                                break;
                            case NameDisplayType.PhysicalName:

                                objItem.AddValue(5, PadRightHalf(rowEntity2.ColumnNameDB));

                                break;
                            case NameDisplayType.LogicalAndPhysicalName:

                                objItem.AddValue(5, PadRightHalf(rowEntity2.ColumnName + "／" + rowEntity2.ColumnNameDB));

                                break;
                        }

                    }
                    else
                    {
                        objItem.AddValue(5, PadRightHalf(""));
                    }
                    //↑ここまで★
                    objItem.AddValue(6, PadRightHalf(row.BindDataMemo));
                    objRtn.Add(objItem);
                    siNo++;
                }
            }
            return objRtn;

        }


        #endregion 詳細生成 イノベーション版（DB版である）

        /// <summary>
        /// 仮の実装　リンク用hiddenDivを作成する
        /// </summary>
        /// <param Name="drDetail"></param>
        /// <returns></returns>
        private string CreateLinkFormHidden(ESMasterDataSet.ESDetailRow drDetail)
        {
            string strRtn = "【" + drDetail.Bango + ":" + drDetail.Name + "】\r\n#nbsp;##nbsp;##nbsp;#" + drDetail.Description + "\r\n";
            // Compares the text against those already recorded in mobjTemp for the current builder
            // call. Only a first occurrence is recorded and returned.
            if (mobjTemp.FindIndex(delegate (string bufItem)
                {
                    return bufItem == strRtn;
                }) == -1)
            {
                mobjTemp.Add(strRtn);
                return strRtn;

            }
            else
            {
                // An empty string lets callers append the result without checking, so repeated
                // links add nothing.
                return "";
            }
        }


        #region 詳細生成 イノベーション版（明細より取得）画面アクションの場合
        /// <summary>
        /// 画面アクションセクション取得 
        /// </summary>
        /// <param Name="intFormID"></param>
        /// <returns></returns>
        private List<TagReplaceKeyValue> GetDetailGamenAction(int intFormID)
        {
            mobjTemp = new List<string>();
            StringBuilder objLink = new StringBuilder();

            TagReplaceKeyValue objItem = new TagReplaceKeyValue();
            TagReplaceKeyValue objItemAction = new TagReplaceKeyValue();

            List<TagReplaceKeyValue> objRtn = new List<TagReplaceKeyValue>();

            //セクション取得SQL 
            string strSql = GetGamenAction(intFormID);
            if (!objEntityCommon.IsEmpty(strSql))
            {
                int siNo = 1;

                var rows = objEntityCommon.GetDONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRows(strSql);

                // Holds the detail-row count of the current action line, which becomes the
                // header's row span.
                int ALLLineCount = 0;
                string Wk;
                string Wk2;

                foreach (var row in rows)
                {
                    //明細行数取得
                    var rowsLine = objEntityCommon.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRows(row.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);

                    foreach (var rowLine in rowsLine)
                    {
                        #region １行分明細作成-----------------------------
                        objItem = new TagReplaceKeyValue();

                        var rowLine2 = objEntityCommon.GetDONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORRows(rowLine.GamenActionDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR);
                        // The row span equals the number of detail rows, with a minimum of 1. With
                        // zero detail rows, a single blank detail row is still rendered below, so
                        // the header spans one row.
                        ALLLineCount = rowLine2.Length;
                        if (ALLLineCount == 0)
                        {
                            ALLLineCount = 1;
                        }

                        // The row-span tag is set only on the header item. It is consumed when the
                        // header template is rendered, and is not part of the returned items.
                        objItem.AddTagValue(DETAILROWSPANCOUNT, ALLLineCount.ToString());

                        //SIO
                        objItem.AddValue(1, PadRightHalf(siNo.ToString()));
                        //コード
                        objItem.AddValue(2, PadRightHalf(rowLine.ActionID));
                        //アクション区分
                        objItem.AddValue(3, PadRightHalf(rowLine.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR));
                        //アクション名
                        objItem.AddValue(4, PadRightHalf(rowLine.EventName));
                        //アクション概要
                        objItem.AddValue(5, PadRightHalf(rowLine.Gaiyo));

                        //ヘッダー明細作成


                        Wk = GenTemplate.GetBodyTemplate("GamenActionLineActionHeader", objItem);




                        // For example, with three detail rows, three items are returned: the first
                        // holds header plus detail, and the other two hold only their detail
                        // fragment, matching the header's row span of 3.
                        if (rowLine2.Length > 0)
                        {
                            bool firstRowFlag = true;

                            foreach (var bufRow in rowLine2)
                            {
                                if (firstRowFlag == true)
                                {
                                    firstRowFlag = false;
                                }
                                else
                                {
                                    // Clearing Wk after the first row keeps the header from
                                    // repeating in the spanned rows.
                                    Wk = "";

                                }
                                // A new item per detail row, so cells from the header or a
                                // previous detail row do not carry over.
                                objItem = new TagReplaceKeyValue();

                                objItem.AddValue(1, PadRightHalf(bufRow.InputData));
                                //説明
                                objItem.AddValue(2, PadRightHalf(bufRow.Description));
                                //処理内容
                                objItem.AddValue(3, PadRightHalf(bufRow.OutputData));

                                objItem.AddValue(4, PadRightHalf(""));

                                DesignDataSet.TDesignFormRow drLink = objEntityCommon.GetDesignFormRow(bufRow.DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR);
                                // Cell 4 becomes a link that opens in a new window only when the
                                // referenced design form is found. Otherwise it stays empty.
                                if (drLink != null)
                                {
                                    objItem.SetValue(4, objEntityCommon.AddAHtmlLink(drLink.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, PadRightHalf(drLink.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR), "_blank"));
                                }


                                //明細行読み込み
                                Wk2 = GenTemplate.GetBodyTemplate("GamenActionLineActionDetail", objItem);


                                objItemAction = new TagReplaceKeyValue();
                                objItemAction.AddTagValue(DETAILROWDATA_EACHPAGE, Wk + Wk2);

                                objRtn.Add(objItemAction);

                            }


                        }
                        else
                        {
                            // No detail rows: a blank detail row is rendered so the header still
                            // emits exactly one fragment.
                            objItem = new TagReplaceKeyValue();
                            objItem.AddValue(1, PadRightHalf(""));
                            //説明
                            objItem.AddValue(2, PadRightHalf(""));
                            //処理内容
                            objItem.AddValue(3, PadRightHalf(""));

                            objItem.AddValue(4, PadRightHalf(""));

                            //データがないかもしれない
                            //明細行読み込み
                            Wk2 = GenTemplate.GetBodyTemplate("GamenActionLineActionDetail", objItem);


                            objItemAction = new TagReplaceKeyValue();
                            objItemAction.AddTagValue(DETAILROWDATA_EACHPAGE, Wk + Wk2);

                            objRtn.Add(objItemAction);
                        }

                        #endregion---------------------------------------------------------


                        // Counted once per action line, after all of its detail fragments have
                        // been added.
                        siNo++;

                    }


                }

            }

            return objRtn;

        }

        #endregion 詳細生成 イノベーション版（明細より取得）




    }

}
