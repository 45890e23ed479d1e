/*
 * Builds HTML pages from model data by filling ESTemplateHelper templates with ETemplate
 * parameters and writing each result through CreateHtmlPage. OutputBunRuiGyomuList turns category
 * rows into one nested list page and, along the way, calls W_070a2a407cb04f9993eefe8b7fb4f230_W
 * for every linked specific row. That method writes a detail page whose lines come from
 * W_4c5ebe873c94459fa81da9f099215060_W. W_0287acc664b5497b9f6a5397d9c57a87_W writes one page per
 * row of the field mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_Furumai
 * plus a list page. W_95927faf33894e9f9aa88a96b59034e5_W runs four output calls. Progress text is
 * reported through ShowProgress as rows are processed.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace TalroLin
{
    public sealed partial class HtmlGeneCreater : ProgressJobBase
    {
        /// <summary>
        /// Builds a three-level table and returns the links for the category rows. For each
        /// category it selects diagram rows, and for each diagram row it selects detail rows. Each
        /// header is glued onto the first line below it, so a header appears once per group. The
        /// method returns each category link followed by "、", including after the last one. For
        /// example, two categories give "link1、link2、".
        /// </summary>
        private string OutputBunRuiGyomuList(ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[] pobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow, string pstrDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR)
        {
            bool blnFirstRow = true;
            string strTemp = "";
            string strLinkString = "";
            string strTitle = "業務一覧";
            ETemplate objDictionary = new ETemplate();
            List<ETemplate> lstDictionary = new List<ETemplate>();
            List<string> lstSyoGyomuRow = new List<string>();
            List<string> lstDaiGyomuRow = new List<string>();
            List<string> lstGyomuTan = new List<string>();
            int intGyomuCount = 0;
            // Numbers the categories from 1 for the category header lines. It is reset at the end
            // and reused to number the flattened lines.
            int intIndex = 1;
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow tempRow in pobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow)
            {
                ShowProgress(tempRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
                // Reset for each category so the count passed to the category header covers only
                // this category's lines.
                intGyomuCount = 0;

                strLinkString = strLinkString + Common.AddAHtmlLink(tempRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, tempRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR) + "、";
                // DataTable.Select keeps rows whose key column equals this category's key and
                // whose type is one of the two enum values. The rows are ordered ascending by two
                // columns, which fixes the order of the diagram groups in the output.
                DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow[] tempTRows = (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow[])Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Select("DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR= " + tempRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR + " AND (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType= " + ((int)DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.画面フロー図) + " OR DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType=" + ((int)DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.帳票処理フロー図) + ")", "DONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR ASC, DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR ASC");
                // A fresh list per category, so lines from the previous category are not repeated
                // under the next header.
                lstSyoGyomuRow = new List<string>();
                string strSyoGyomuRow;
                foreach (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow tTRow in tempTRows)
                {
                    // Every detail row found adds one line to the category count. A diagram with
                    // zero detail rows is counted later as one placeholder line.
                    ERModelDataSet.GMSyoKinoDetailRow[] tempRows = Common.W_2f0544bdf33e4248b8d41ae0683d633f_W(tTRow.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);
                    
                    intGyomuCount += tempRows.Length;

                    // Rebuilt for each diagram row, so only that diagram's detail lines are
                    // prefixed with its header.
                    lstDaiGyomuRow = new List<string>();
                    string strDaiGyomuRow;
                    foreach (ERModelDataSet.GMSyoKinoDetailRow tempDetail in tempRows)
                    {
                        ShowProgress(tempDetail.GMGaiyo);
                        // Stays empty when the lookup returns null, so the column renders blank
                        // rather than failing.
                        string strChack = "";
                        SettingDataSet.ESDetailRow objDetailRow = Common.W_a19c4201805344f1b621a4227f46d892_W(tempDetail.GMFlowTimingID);
                        if (objDetailRow != null)
                        {
                            strChack = objDetailRow.Name;
                        }

                        StringBuilder stbTantousha = new StringBuilder();
                        string strTantousha = "";
                        // The user field may hold several IDs joined by Common.StringSeperator.
                        // Each piece is trimmed and parsed with int.Parse. Found rows are joined
                        // as "Bango:Name" with commas and no leading comma. A piece that fails to
                        // parse, such as an empty string, throws and is dropped silently by the
                        // empty catch. For example, "3, x ,5" with both numeric IDs found gives
                        // "B3:N3,B5:N5".
                        string[] tempstrAry = tempDetail.GMFlowSystemUserID.Split(Common.StringSeperator);
                        foreach (string tempstr in tempstrAry)
                        {
                            try
                            {
                                objDetailRow = Common.W_a19c4201805344f1b621a4227f46d892_W(int.Parse(tempstr.Trim()));
                                
                                if (objDetailRow != null)
                                {
                                    string strtemp = objDetailRow.Bango + ":" + objDetailRow.Name;

                                    if (Common.IsEmpty(stbTantousha.ToString()))
                                    {
                                        stbTantousha.Append(strtemp.Trim());
                                    }
                                    else
                                    {
                                        stbTantousha.Append("," + strtemp.Trim());
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        strTantousha = stbTantousha.ToString();

                        objDictionary = new ETemplate();
                        // Six slots in a fixed order fill the "GyomuListLineSyo" template. The
                        // placeholder row further down uses the same six slots with empty values,
                        // so both kinds of line have the same columns.
                        objDictionary.AddParamXX(1, FormatHtmlText(tempDetail.GMGaiyo));
                        objDictionary.AddParamXX(2, FormatHtmlText(tempDetail.DesignID));
                        objDictionary.AddParamXX(3, FormatHtmlText(strChack));
                        objDictionary.AddParamXX(4, FormatHtmlText(strTantousha));
                        objDictionary.AddParamXX(5, FormatHtmlText(tempDetail.GMDescription));
                        objDictionary.AddParamXX(6, FormatHtmlText(tempDetail.GMBunRui));
                        strDaiGyomuRow = ESTemplateHelper.GetBodyTemplate("GyomuListLineSyo", objDictionary);
                        lstDaiGyomuRow.Add(strDaiGyomuRow);
                    }
                    objDictionary = new ETemplate();
                    // objCountDictionary is the same object as objDictionary. The count in slot 1
                    // and the name in slot 2 therefore end up in one ETemplate, which renders the
                    // diagram header.
                    ETemplate objCountDictionary = objDictionary;
                    int intKey = 1;
                    // Slot 1 shows only the number of detail rows. It stays 0 for a diagram with
                    // no details, even though the category count is incremented for its
                    // placeholder line.
                    int tempInt = tempRows.Length;
                    objCountDictionary.AddParamXX(intKey, FormatHtmlText(tempInt.ToString()));
                    {
                        // When a specific row exists for the diagram key, the diagram name becomes
                        // a link. The target page is generated immediately, so every linked page
                        // is written during this pass. Without a specific row, the name is plain
                        // text.
                        ERModelDataSet.GMSpecificRow tempGMRRow = Common.W_306a440b9f3f45ddbd721639fb600e56_W(tTRow.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);
                        if (tempGMRRow != null)
                        {
                            objDictionary.AddParamXX(2, Common.AddAHtmlLink(tempGMRRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, FormatHtmlText(Common.GetKinouDisplayName(tTRow.Text))));
                            W_070a2a407cb04f9993eefe8b7fb4f230_W(tempGMRRow);
                        }
                        else
                        {
                            objDictionary.AddParamXX(2, FormatHtmlText(Common.GetKinouDisplayName(tTRow.Text)));
                        }

                        strSyoGyomuRow = ESTemplateHelper.GetBodyTemplate("GyomuListLineTyu", objDictionary);
                        // The header is prefixed to the first detail line only. Later lines are
                        // added bare, so each diagram contributes exactly as many lines as it has
                        // detail rows.
                        if (lstDaiGyomuRow.Count > 0)
                        {
                            blnFirstRow = true;
                            foreach (string tempDaiRow in lstDaiGyomuRow)
                            {
                                if (blnFirstRow)
                                {
                                    lstSyoGyomuRow.Add(strSyoGyomuRow + tempDaiRow);
                                    blnFirstRow = false;
                                }
                                else
                                {
                                    lstSyoGyomuRow.Add(tempDaiRow);
                                }
                            }
                        }
                        else
                        {
                            // A diagram with no detail rows still takes one line. It is counted so
                            // the category total matches the number of lines, and the header is
                            // joined to a line of six empty cells. For example, diagrams with 3
                            // and 0 details give a count of 4 and four list entries.
                            intGyomuCount += 1;
                            objDictionary = new ETemplate();
                            objDictionary.AddParamXX(1, FormatHtmlText(""));
                            objDictionary.AddParamXX(2, FormatHtmlText(""));
                            objDictionary.AddParamXX(3, FormatHtmlText(""));
                            objDictionary.AddParamXX(4, FormatHtmlText(""));
                            objDictionary.AddParamXX(5, FormatHtmlText(""));
                            objDictionary.AddParamXX(6, FormatHtmlText(""));
                            lstSyoGyomuRow.Add(strSyoGyomuRow + ESTemplateHelper.GetBodyTemplate("GyomuListLineSyo", objDictionary));
                        }
                    }
                }
                //分類
                objDictionary = new ETemplate();
                // Category header slots are the running index, the line count computed above, and
                // the escaped category name.
                objDictionary.AddParamXX(1, intIndex.ToString());
                objDictionary.AddParamXX(2, intGyomuCount.ToString());
                objDictionary.AddParamXX(3, FormatHtmlText(tempRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR));

                // The list is empty only when no diagram rows matched the filter. In that case a
                // single "GyomuListLineSpace" line carries the category header with a count of 0.
                if (lstSyoGyomuRow.Count > 0)
                {
                    strTemp = ESTemplateHelper.GetBodyTemplate("GyomuListLineDai", objDictionary);
                    blnFirstRow = true;
                    foreach (string tempSyoRow in lstSyoGyomuRow)
                    {
                        if (blnFirstRow)
                        {
                            // As in the diagram step, only the first line of the category carries
                            // the category header.
                            lstGyomuTan.Add(strTemp + tempSyoRow);
                            blnFirstRow = false;
                        }
                        else
                        {
                            lstGyomuTan.Add(tempSyoRow);
                        }
                    }
                }
                else
                {
                    strTemp = ESTemplateHelper.GetBodyTemplate("GyomuListLineSpace", objDictionary);
                    lstGyomuTan.Add(strTemp);
                }

                intIndex += 1;
            }

            intIndex = 1;
            // Every flattened line gets its own ETemplate with a running number in slot 1. The
            // line's HTML goes under the "#BUNRUIGYOMULIST_TR#" key, and the line template is
            // rendered once per entry.
            foreach (string tempRow in lstGyomuTan)
            {
                objDictionary = new ETemplate();
                objDictionary.AddParamXX(1, intIndex.ToString());
                objDictionary.Add("#BUNRUIGYOMULIST_TR#", tempRow);
                lstDictionary.Add(objDictionary);

                intIndex += 1;
            }
            // strTitle is reused as page content here. The rendered lines replace
            // DETAILPARAM_EACHPAGE in the "GyomuList" template. The page is written under the file
            // name passed in, with the navigator for ListTypeEnum.GyomuList.
            strTitle = ESTemplateHelper.GetBodyTemplate("GyomuListLine", lstDictionary);
            strTitle = ESTemplateHelper.GetBodyTemplate("GyomuList").Replace(DETAILPARAM_EACHPAGE, strTitle);
            CreateHtmlPage(pstrDONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, strTitle, "#SYSTEMFURUMAI_NAVIGATOR#", CreateSystemFurumaiNavigator(ListTypeEnum.GyomuList), "業務一覧", htmlsystemfurumaiheader, "");
        
            return strLinkString;
        }

        /// <summary>
        /// Writes the detail page for one specific row. Detail rows are fetched three times for the
        /// row's key, with kind arguments 1, 2 and 3. Each row is rendered into a line by
        /// W_4c5ebe873c94459fa81da9f099215060_W. The three blocks are put into the page under
        /// separate keys, next to eight header values taken from the project info and the row
        /// itself.
        /// </summary>
        private void W_070a2a407cb04f9993eefe8b7fb4f230_W(ERModelDataSet.GMSpecificRow pobjGMSpecificRow)
        {
            string strTemp = "業務説明書出力";
            ETemplate objDictionary = new ETemplate();
            ERModelDataSet.GMSpecificDetailRow[] objDetailRows = null;
            StringBuilder stbTemp = new StringBuilder();
            //基本部
            objDetailRows = Common.W_3a58530ab161459d99ac7a6ae536f490_W(pobjGMSpecificRow.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR, 1);
            // Each rendered line is followed by a newline, so an empty result gives an empty
            // block.
            foreach (ERModelDataSet.GMSpecificDetailRow tempDetailRow in objDetailRows)
            {
                stbTemp.AppendLine(W_4c5ebe873c94459fa81da9f099215060_W(tempDetailRow));
            }

            //通常
            {
                StringBuilder stbTsuujou = new StringBuilder();
                // Same key, kind 2; the lines are kept in their own builder for the "Daitai" key.
                objDetailRows = Common.W_3a58530ab161459d99ac7a6ae536f490_W(pobjGMSpecificRow.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR, 2);
                foreach (ERModelDataSet.GMSpecificDetailRow tempDetailRow in objDetailRows)
                {
                    stbTsuujou.AppendLine(W_4c5ebe873c94459fa81da9f099215060_W(tempDetailRow));
                }

                //例外
                {
                    StringBuilder stbReiGai = new StringBuilder();
                    // Same key, kind 3; the lines are kept in their own builder for the "Reigai"
                    // key.
                    objDetailRows = Common.W_3a58530ab161459d99ac7a6ae536f490_W(pobjGMSpecificRow.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR, 3);
                    foreach (ERModelDataSet.GMSpecificDetailRow tempDetailRow in objDetailRows)
                    {
                        stbReiGai.AppendLine(W_4c5ebe873c94459fa81da9f099215060_W(tempDetailRow));
                    }
                    // The "GyomuSpecificLine" template is fetched without parameters. This
                    // unfilled text is what replaces DETAILPARAM_EACHPAGE in the rendered page
                    // below.
                    strTemp = ESTemplateHelper.GetBodyTemplate("GyomuSpecificLine");
                    objDictionary = new ETemplate();
                    objDictionary.AddParamXX(1, FormatHtmlText(ProjectInfo.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR));
                    objDictionary.AddParamXX(2, FormatHtmlText(pobjGMSpecificRow.GyoMuID));
                    objDictionary.AddParamXX(3, FormatHtmlText(pobjGMSpecificRow.GyoMuMeiSyo));
                    objDictionary.AddParamXX(4, FormatHtmlText(pobjGMSpecificRow.JizenJyoken));
                    objDictionary.AddParamXX(5, FormatHtmlText(pobjGMSpecificRow.JigoJyoken));
                    objDictionary.AddParamXX(6, FormatHtmlText(pobjGMSpecificRow.InputData));
                    objDictionary.AddParamXX(7, FormatHtmlText(pobjGMSpecificRow.OutputData));
                    objDictionary.AddParamXX(8, FormatHtmlText(pobjGMSpecificRow.GyoMuGaiyo));
                    // Named keys carry the three section blocks. The numbered slots hold the
                    // project value and the row's fields, each escaped with FormatHtmlText.
                    objDictionary.Add("#DETAILPARAM_EACHPAGE_Base#", stbTemp.ToString());
                    objDictionary.Add("#DETAILPARAM_EACHPAGE_Daitai#", stbTsuujou.ToString());
                    objDictionary.Add("#DETAILPARAM_EACHPAGE_Reigai#", stbReiGai.ToString());
                    strTemp = ESTemplateHelper.GetBodyTemplate("GyomuSpecific", objDictionary).Replace(DETAILPARAM_EACHPAGE, strTemp);
                    // Unlike the list pages, this page is written with an empty navigator and
                    // htmlemptyheader, using the specific row's own file name.
                    CreateHtmlPage(pobjGMSpecificRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, strTemp, "#SYSTEMFURUMAI_NAVIGATOR#", "", "業務説明書出力", htmlemptyheader, "");
                }
            }
        }

        /// <summary>
        /// Renders one detail row into a six-slot "GyomuSpecificLine" line. Each lookup that
        /// returns null leaves its slot empty. Unlike the list method, the user field is looked up
        /// as a single ID, not split.
        /// </summary>
        private string W_4c5ebe873c94459fa81da9f099215060_W(ERModelDataSet.GMSpecificDetailRow pobjGMSpecificDetailRow)
        {
            SettingDataSet.ESDetailRow objDetailRow = null;
            string strChack = "";
            string strTantousha = "";
            string mssage = "";
            string rensaOrihamiName = "";
            string status1 = "";
            string status2 = "";

            objDetailRow = Common.W_a19c4201805344f1b621a4227f46d892_W(pobjGMSpecificDetailRow.GMFlowTimingID);
            //チャック
            if (objDetailRow != null)
            {
                strChack = objDetailRow.Name;
            }
            else
            {
                strChack = "";
            }

            //担当者
            objDetailRow = Common.W_a19c4201805344f1b621a4227f46d892_W(pobjGMSpecificDetailRow.GMFlowSystemUserID);
            if (objDetailRow != null)
            {
                strTantousha = objDetailRow.Name;
            }
            else
            {
                strTantousha = "";
            }

            //メッセージ
            SettingDataSet.ESCDetailRow tempEScDetailRow = Common.W_f33669fb6143402d86a3179accbcb6d7_W(pobjGMSpecificDetailRow.GMFlowMessageID);
            if (tempEScDetailRow != null)
            {
                mssage = tempEScDetailRow.Name + ":" + tempEScDetailRow.Description;
            }
            else
            {
                mssage = "";
            }
            //対象処理名
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum tempTYPE = (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)pobjGMSpecificDetailRow.GMFlowKanrenSyoriType;
            // Only the two layout types and the one flow-diagram type give a related name. Layout
            // types use the form row's name column; the diagram type uses the diagram's display
            // name. Every other type, or a failed lookup, leaves the name empty.
            switch (tempTYPE)
            {
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.帳票レイアウト:
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.帳票レイアウトサブ:
                    {
                        DesignDataSet.TDesignFormRow objTranRow = Common.W_d0efca617105476dac181c90c892411b_W(pobjGMSpecificDetailRow.GMFlowKanrenSyoriID);
                        if (objTranRow != null)
                        {
                            rensaOrihamiName = objTranRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
                        }
                    }
                    break;
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.帳票処理フロー図:
                    {
                        DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow tempRow = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(pobjGMSpecificDetailRow.GMFlowKanrenSyoriID);
                        if (tempRow != null)
                        {
                            rensaOrihamiName = Common.GetKinouDisplayName(tempRow.Text);
                        }
                    }
                    break;
                default:
                    rensaOrihamiName = "";
                    break;
            }

            // The description goes into status1 when the action equals the first Common value, and
            // into status2 when it equals the second.
            if (pobjGMSpecificDetailRow.GMFlowAction == Common.W_96e2094b51714995ae695e52786ed5bb_W)
            {
                status1 = pobjGMSpecificDetailRow.GMDescription;
                status2 = "";
            }
            else if (pobjGMSpecificDetailRow.GMFlowAction == Common.W_4274d6cf239b416c88cbc057fb57bb08_W)
            {
                status1 = "";
                status2 = pobjGMSpecificDetailRow.GMDescription;
            }
            else
            {
                // Any other action puts the same text in both slots. That text is the value
                // returned by Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W for the fixed argument,
                // followed by the description.
                status1 = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxNJDo3KZRNrIx6Gv8/wGBKi8rqdrksk0en+bxF5dgCn6EEF94wonrrxS6LJvaVuqvA==") + pobjGMSpecificDetailRow.GMDescription;
                status2 = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxNJDo3KZRNrIx6Gv8/wGBKi8rqdrksk0en+bxF5dgCn6EEF94wonrrxS6LJvaVuqvA==") + pobjGMSpecificDetailRow.GMDescription;
            }
            ETemplate objTemp = new ETemplate();
            objTemp.AddParamXX(1, FormatHtmlText(status1));
            objTemp.AddParamXX(2, FormatHtmlText(status2));
            objTemp.AddParamXX(3, FormatHtmlText(mssage));
            objTemp.AddParamXX(4, FormatHtmlText(rensaOrihamiName));
            objTemp.AddParamXX(5, FormatHtmlText(strChack));
            objTemp.AddParamXX(6, FormatHtmlText(strTantousha));
            return ESTemplateHelper.GetBodyTemplate("GyomuSpecificLine", objTemp);
        }

        /// <summary>
        /// For each row of
        /// mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_Furumai, in stored
        /// order, this calls W_2669819b492b45258f17a8e3d4e8420b_W first. It then adds a numbered,
        /// linked list entry and writes the row's own page with its accessory table. After the
        /// loop, the list page is written to the file name held in
        /// Common.W_0e62f60f2bee4a3ca0ea4d4f6b00533e_W.
        /// </summary>
        private void W_0287acc664b5497b9f6a5397d9c57a87_W()
        {
            string strTitle = "業務フロー一覧";
            int intIndex = 1;
            List<ETemplate> lstDictionary = new List<ETemplate>();
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow objFurumaiRow in mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_Furumai)
            {
                ShowProgress(objFurumaiRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
                //詳細
                W_2669819b492b45258f17a8e3d4e8420b_W(objFurumaiRow);
                //一覧
                ETemplate objTemp = new ETemplate();
                // The list entry has three slots: the running index, a link to the row's page, and
                // its description.
                objTemp.AddParamXX(1, intIndex.ToString());
                objTemp.AddParamXX(2, Common.AddAHtmlLink(objFurumaiRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, FormatHtmlText(objFurumaiRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR)));
                objTemp.AddParamXX(3, FormatHtmlText(objFurumaiRow.Description.ToString()));
                lstDictionary.Add(objTemp);

                objTemp = new ETemplate();
                // A separate ETemplate for the row's own page, with four slots: project value,
                // name, description and file name.
                objTemp.AddParamXX(1, FormatHtmlText(ProjectInfo.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR));
                objTemp.AddParamXX(2, FormatHtmlText(objFurumaiRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR));
                objTemp.AddParamXX(3, FormatHtmlText(objFurumaiRow.Description));
                objTemp.AddParamXX(4, FormatHtmlText(objFurumaiRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR));
                List<ETemplate> lstAccessoryRow = new List<ETemplate>();
                ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow[] tempAccessoryRows = Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRows(objFurumaiRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);
                // With no accessory rows, lstAccessoryRow stays empty and the accessory line
                // template below is rendered from an empty list.
                if (tempAccessoryRows.Length > 0)
                {
                    int accessoryIndex = 1;
                    foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow objAccessoriRow in tempAccessoryRows)
                    {
                        ETemplate objAccessoryTemp = new ETemplate();
                        objAccessoryTemp.AddParamXX(1, accessoryIndex.ToString());
                        // Accessory links open in a new window via "_blank". Both the URL and the
                        // label pass through FormatHtmlText before the link is built.
                        objAccessoryTemp.AddParamXX(2, Common.AddAHtmlLink(FormatHtmlText(objAccessoriRow.URLPath), FormatHtmlText(objAccessoriRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR), "_blank"));
                        objAccessoryTemp.AddParamXX(3, FormatHtmlText(objAccessoriRow.Description));
                        lstAccessoryRow.Add(objAccessoryTemp);
                        accessoryIndex += 1;
                    }
                }
                // strTitle is reused as content. The accessory lines replace DETAILPARAM_EACHPAGE
                // in the rendered row page.
                strTitle = ESTemplateHelper.GetBodyTemplate("EachModelPageFurumaiAccessoryLine", lstAccessoryRow);
                strTitle = ESTemplateHelper.GetBodyTemplate("EachModelPageFurumai", objTemp).Replace(DETAILPARAM_EACHPAGE, strTitle);
                CreateHtmlPage(objFurumaiRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, strTitle, "#SYSTEMFURUMAI_NAVIGATOR#", "", objFurumaiRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR, htmlemptyheader, "");
                // The list numbers follow the order of
                // mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_Furumai.
                intIndex += 1;
            }

            strTitle = ESTemplateHelper.GetBodyTemplate("GyomuFlowListLine", lstDictionary);
            // The collected entries fill "GyomuFlowListLine", and the result replaces
            // DETAILPARAM_EACHPAGE in "GyomuFlowList".
            strTitle = ESTemplateHelper.GetBodyTemplate("GyomuFlowList").Replace(DETAILPARAM_EACHPAGE, strTitle);
            CreateHtmlPage(Common.W_0e62f60f2bee4a3ca0ea4d4f6b00533e_W, strTitle, "#SYSTEMFURUMAI_NAVIGATOR#", CreateSystemFurumaiNavigator(ListTypeEnum.GyomuFlowList), "業務フロー一覧", htmlsystemfurumaiheader, "");
        }

        /// <summary>
        /// Sets the progress text and the base category to "画面設計", then runs the four output calls
        /// in a fixed order. The category is set before the calls start.
        /// </summary>
        private void W_95927faf33894e9f9aa88a96b59034e5_W()
        {
            ShowProgress("画面設計");
            base.SetCategory("画面設計");
            OutputFormList();
            OutputReportList();
            OutGamenFlowList();
            OutGamenLayout();
        }
    }
}
