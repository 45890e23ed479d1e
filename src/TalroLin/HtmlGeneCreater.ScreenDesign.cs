/*
 * Builds the screen-design HTML pages: the form lists, the screen-flow pages, and the tab bar for
 * a screen's detail pages. OutputReportList goes through report groups in Sort order and turns
 * each output form into two row templates through CreateReportListLine: one numbered within its
 * group, one numbered across all groups. It writes each group's page, then collects the output
 * forms of no handled group into a last group with a null group row. It then writes the all-in-one
 * list and the per-group summary list. OutGamenFlowList writes one page per screen row plus a list
 * page, and GetGamenDetailNavigator returns the tab bar with one tab marked active.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Web;
using System.Data;

namespace TalroLin
{
    /// <summary>
    /// 画面デザイン書出力クラス
    /// </summary>
    public sealed partial class HtmlGeneCreater : ProgressJobBase
    {
        #region その他共通のサブ関数/イベントハンドラー

        /// <summary>帳票一覧を出力する時に利用するBodyタグを返す。
        /// </summary>
        /// <param name="pobjTDesignReportRow"></param>
        /// <param name="pintPageIndex"></param>
        /// <param name="strReportGroupName"></param>
        /// <returns></returns>
        private ETemplate CreateReportListLine
            (DesignDataSet.TDesignFormRow pobjTDesignReportRow, int pintPageIndex, string strReportGroupName)
        {
            //モデルの帳票Rowsを登録する
            ShowProgress(pobjTDesignReportRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
            
            // Cells are numbered 1 to 8, in the order the ReportListLine template uses them: 1 the
            // row number, 2 the linked name, 3 the value the list is sorted by, 4 the group name,
            // 5 another form value, 6 the business name, 7 the business ID, 8 the description.
            // Every value except the number and the link goes through
            // FormatHtmlText before it goes into the HTML.
            ETemplate objReportListLine = new ETemplate();
            // The caller chooses the number: OutputReportList passes either the counter that
            // restarts for each group or the running counter across all groups.
            objReportListLine.AddParamXX(1, pintPageIndex.ToString());
            // The link target is the row's
            // DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR value, and the escaped
            // DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR value is the link text.
            objReportListLine.AddParamXX(2, Common.AddAHtmlLink(pobjTDesignReportRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, FormatHtmlText(pobjTDesignReportRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR), "_blank"));
            objReportListLine.AddParamXX(3, FormatHtmlText(pobjTDesignReportRow.DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR));
            objReportListLine.AddParamXX(4, FormatHtmlText(strReportGroupName));
            objReportListLine.AddParamXX(5, FormatHtmlText(pobjTDesignReportRow.DONT_DISASSEMBLE_MEc3df556302434c2aac6baf0705a3a6edMELVODOR));
            //業務ID
            //この帳票の所属機能IDから業務名、業務IDを取り出す
            ERModelDataSet.GMSpecificRow gyomuRow = Common.W_306a440b9f3f45ddbd721639fb600e56_W(pobjTDesignReportRow.SyozokuKinoID);
            // A failed lookup still fills cells 6 and 7, each with the escaped empty string, so
            // both cells are set on every path.
            if (gyomuRow == null)
            {
                objReportListLine.AddParamXX(6, FormatHtmlText(""));
                objReportListLine.AddParamXX(7, FormatHtmlText(""));
            }
            else
            {
                objReportListLine.AddParamXX(6, FormatHtmlText(gyomuRow.GyoMuMeiSyo));
                objReportListLine.AddParamXX(7, FormatHtmlText(gyomuRow.GyoMuID));
            }
            // Cell 8 is added after the branch, so it follows cells 6 and 7 whichever branch ran.
            objReportListLine.AddParamXX(8, FormatHtmlText(pobjTDesignReportRow.Description));
            return objReportListLine;
        }

        /// <summary>帳票一覧
        /// </summary>
        private void OutputReportList()
        {
            // Holds the body of the all-in-one page first, and later the body of the summary page.
            string strReportListLines = "";
            string strReportLinks = "";

            // Replaced with a new list for each group, so each group page gets only that group's
            // rows.
            List<ETemplate> listReportListLine = new List<ETemplate>();
            // Never reset, so it gathers a row for every form across all groups and the remainder.
            List<ETemplate> listReportListLineAllInOne = new List<ETemplate>();
            // Gets one summary row per group, plus one trailing row for the remainder.
            List<ETemplate> listReportBunRuiListLine = new List<ETemplate>();
            // Holds the IDs of handled groups, so the remainder query can exclude them.
            List<int> listOutputedReportGroup = new List<int>();
            
            //表記順
            int pageIndex4List = 1;
            //Table内 通し番号
			int serialNo = 1;
			//全ページAllInOne 通し番号
			int serialNoAll = 1;

            // Reused for each group's query and then for the remainder query, which is why it is
            // declared outside the loop.
            DesignDataSet.TDesignFormRow[] objReportArray;

            // With an empty filter, Select returns every TReportGroup row, sorted by Sort
            // ascending. Example: groups A with 2 forms and B with 3 give A rows numbered 1,2 and
            // B rows 1,2,3 on their own pages. In the all-in-one list they are 1..5. The summary
            // serials are A=1, B=2 and remainder=3.
            foreach (DataRow dr in Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TReportGroup.Select("", "Sort ASC"))
            {
                DesignDataSet.TReportGroupRow objReportGroupRow = (DesignDataSet.TReportGroupRow)dr;

                // The filter joins the integer group ID and the literal 1 into the text. Only
                // IsOutput=True rows match, and they are sorted by
                // DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR and then by
                // DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR.
                objReportArray
                    = (DesignDataSet.TDesignFormRow[])Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm.Select(
                    "IsOutput=True And DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR=" + objReportGroupRow.ReportGroupID + " AND DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR=" + 1
                    , "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR ASC, DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC"
                    );

                // Resets the per-group list, number and links before the forms of the next group
                // are added.
                listReportListLine = new List<ETemplate>();
                pageIndex4List = 1;
                strReportLinks = "";

                foreach (DesignDataSet.TDesignFormRow hyo in objReportArray)
                {
                    listReportListLine.Add(CreateReportListLine(hyo, pageIndex4List, objReportGroupRow.Name));
                    // The same form row is turned into a second, separate template. It differs
                    // only in its number, serialNoAll, which keeps counting across groups.
                    listReportListLineAllInOne.Add(CreateReportListLine(hyo, serialNoAll, objReportGroupRow.Name));

                    // Every link gets a trailing "、", so the string ends with a separator. With
                    // two forms it reads link1、link2、.
                    strReportLinks = strReportLinks + Common.AddAHtmlLink(hyo.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, hyo.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR, "_blank") + "、";

                    pageIndex4List++;
                    serialNoAll++;
                }

                // A group page is written even when the group has no output forms and the list is
                // empty.
                OutReportListEachPage(listReportListLine, objReportGroupRow);

                // objReportArray.Length is the form count on the summary row and can be zero.
                // strReportLinks holds the links built above.
                listReportBunRuiListLine.Add(CreateReportBunruiListLine
                    (serialNo, objReportArray.Length, objReportGroupRow, strReportLinks));


                // The group ID is recorded even for a group with no forms, so its forms are never
                // picked up again as remainder.
                listOutputedReportGroup.Add(objReportGroupRow.ReportGroupID);
                serialNo++;
            }

            //そのほかの帳票
            if (listOutputedReportGroup.Count == 0)
            {
                //なし
                objReportArray = (DesignDataSet.TDesignFormRow[])Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm.Select(
                       "IsOutput=True And  DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR=" + 1, "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR ASC, DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
            }
            else
            {
                //ほかにあり
                objReportArray = (DesignDataSet.TDesignFormRow[])Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm.Select(
                       "IsOutput=True And DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR NOT IN " + Common.ToInClause(listOutputedReportGroup) + " AND DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR=" + 1
                       , "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR ASC, DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
            }

            // objReportArray now holds the output forms outside every handled group. When
            // TReportGroup had no rows, it holds every output form instead. Because zero groups
            // take that separate branch, ToInClause is never called with an empty list.
            listReportListLine = new List<ETemplate>();
            
            
            // The remainder page numbers its rows from 1, while serialNoAll goes on from the
            // groups. In the example above, the remainder forms would be numbered from 6 in the
            // all-in-one list.
            pageIndex4List = 1;

            strReportLinks = "";

            foreach (DesignDataSet.TDesignFormRow hyo in objReportArray)
            {
                // No group row exists here, so the group-name cell gets
                // Common.W_5775b8f149814925b95d8df2ed3fc8e5_W in both templates.
                listReportListLine.Add(CreateReportListLine(hyo, pageIndex4List, Common.W_5775b8f149814925b95d8df2ed3fc8e5_W));
                listReportListLineAllInOne.Add(CreateReportListLine(hyo, serialNoAll, Common.W_5775b8f149814925b95d8df2ed3fc8e5_W));
                strReportLinks = strReportLinks + Common.AddAHtmlLink(hyo.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, hyo.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR, "_blank") + "、";
                pageIndex4List++;

                serialNoAll++;
            }

            // A null group row marks this page as the remainder page.
            OutReportListEachPage(listReportListLine, null);

            // serialNo was not incremented after the last group, so this row's serial is the group
            // count plus one. The row is added even when no remainder forms exist, with a count of
            // 0.
            listReportBunRuiListLine.Add(CreateReportBunruiListLine
                    (serialNo, objReportArray.Length, null, strReportLinks));







            //ReportListAllInOne.html作成
            //帳票一覧ページの中身を作る
            strReportListLines = ESTemplateHelper.GetBodyTemplate("ReportListLine", listReportListLineAllInOne);
            // The row lines are built first and then put in place of DETAILPARAM_EACHPAGE in the
            // ReportList wrapper. The #ES_REPORTLIST_ALLINONE# placeholder then gets the
            // all-in-one page name.
            strReportListLines = ESTemplateHelper.GetBodyTemplate("ReportList").Replace(DETAILPARAM_EACHPAGE, strReportListLines)
                .Replace("#ES_REPORTLIST_ALLINONE#", Common.Page_ReportListAllInOne);//ReportListAllInOnepage

            //帳票ﾘｽﾄを出力する
            CreateHtmlPage(Common.Page_ReportListAllInOne, strReportListLines, "#GAMENDESIGN_NAVIGATOR#",
                    GetGamenDesignSubNavigator(ListTypeEnum.ReportList),
                    "帳票ﾘｽﾄAllInOne", htmlgamendesignheader, "");

            //ReportBunruiList.html作成
            //帳票一覧ページの中身を作る
            strReportListLines = ESTemplateHelper.GetBodyTemplate("ReportBunruiListLine", listReportBunRuiListLine);
            // The summary page repeats the same two-step build with its own templates and page
            // name, but keeps the same title and sub-navigator as the all-in-one page.
            strReportListLines = ESTemplateHelper.GetBodyTemplate("ReportBunruiList").Replace(DETAILPARAM_EACHPAGE, strReportListLines)
                .Replace("#ES_REPORTLIST_ALLINONE#", Common.Page_ReportListAllInOne);//ReportListAllInOnepage

            //帳票ﾘｽﾄを出力する
            CreateHtmlPage(Common.Page_ReportBunRuiList, strReportListLines, "#GAMENDESIGN_NAVIGATOR#",
                    GetGamenDesignSubNavigator(ListTypeEnum.ReportList),
                    "帳票ﾘｽﾄAllInOne", htmlgamendesignheader, "");
        }

        /// <summary>画面遷移図ﾘｽﾄ
        /// </summary>
        private void OutGamenFlowList()
        {
            //一覧の作成
            string strLines = "";
            // The same title is used for the list page written after the loop.
            string strPageNameTitle = "";
            strPageNameTitle = "画面遷移図";

            // Numbers the list rows from 1, in the order the screen rows are iterated.
            int pageIndex4List = 1;

            List<ETemplate> GamenFlowListLine = new List<ETemplate>();

            // For each screen, two templates are built: a row for the list page and the header of
            // the screen's own page. That page is written before the next screen is processed.
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow gamenRow in this.mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_GamenFlow)
            {
                //モデルの画面Rowsを登録する
                ShowProgress(gamenRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
                //登録した画面RowsのImage名等をセットする
                W_2669819b492b45258f17a8e3d4e8420b_W(gamenRow);

                
                //GamenLineを一行出力する
                //画面遷移一覧ページの一行の作成
                ETemplate objGamenFlowListLine = new ETemplate();
                // List row cells: 1 the number, 2 the link to the screen's page, 3 the escaped
                // description.
                objGamenFlowListLine.AddParamXX(1, pageIndex4List.ToString());
                objGamenFlowListLine.AddParamXX(2, Common.AddAHtmlLink(gamenRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, FormatHtmlText(gamenRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR)));
                objGamenFlowListLine.AddParamXX(3, FormatHtmlText(gamenRow.Description.ToString()));

                GamenFlowListLine.Add(objGamenFlowListLine);

                //GamenFlowの一行分を出力する
                objGamenFlowListLine = new ETemplate();
                // The page template gets four escaped cells: 1 a ProjectInfo value, 2 the screen's
                // link-text field, 3 the description, 4 its link-target field.
                objGamenFlowListLine.AddParamXX(1, FormatHtmlText(ProjectInfo.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR));
                objGamenFlowListLine.AddParamXX(2, FormatHtmlText(gamenRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR));
                objGamenFlowListLine.AddParamXX(3, FormatHtmlText(gamenRow.Description));
                objGamenFlowListLine.AddParamXX(4, FormatHtmlText(gamenRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR));

                // The accessory rows are looked up by the screen row's
                // DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR value.
                ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow[] objeachDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_GamenFlowacc =
                    Common.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRows(gamenRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR);

                List<ETemplate> GamenFlowLineAccessoryLine = new List<ETemplate>();
                // With no accessory rows, the list stays empty and the accessory-line template
                // gets an empty list. The screen's page is still written.
                if (objeachDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_GamenFlowacc.Length > 0)
                {
                    // Accessory numbering restarts at 1 for each screen.
                    int accNo = 1;
                    
                    foreach (ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow objGamenFlowLineAccessoryRow in objeachDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_GamenFlowacc)
                    {
                        ETemplate objGamenFlowLineAccessoryLine = new ETemplate();
                        objGamenFlowLineAccessoryLine.AddParamXX(1, accNo.ToString());
                        // Both the URL path and the name are passed through
                        // FormatHtmlText before the link is built, and the
                        // link opens in a new window.
                        objGamenFlowLineAccessoryLine.AddParamXX(2, Common.AddAHtmlLink(FormatHtmlText(objGamenFlowLineAccessoryRow.URLPath), FormatHtmlText(objGamenFlowLineAccessoryRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR), "_blank"));
                        // Cell 3 is the escaped description of the accessory row.
                        objGamenFlowLineAccessoryLine.AddParamXX(3, FormatHtmlText(objGamenFlowLineAccessoryRow.Description));

                        GamenFlowLineAccessoryLine.Add(objGamenFlowLineAccessoryLine);

                        accNo++;
                    }
                }


                //画面遷移図ﾍﾟｰｼﾞの中身を作る
                strLines = ESTemplateHelper.GetBodyTemplate("EachModelPageGamenFlowAccessoryLine", GamenFlowLineAccessoryLine);
                //ボディ部分に画面一覧を張り付けテンプレートから画面遷移図ﾍﾟｰｼﾞを作る
                strLines = ESTemplateHelper.GetBodyTemplate("EachModelPageGamenFlow", objGamenFlowListLine).Replace(DETAILPARAM_EACHPAGE, strLines);

                //個別機能画面遷移図を出力する
                CreateHtmlPage(gamenRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, strLines, "#GAMENDESIGN_NAVIGATOR#", "", gamenRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR, htmlemptyheader, "");

                // Incremented only after the screen's page has been written, so the list number of
                // the next screen is one higher.
                pageIndex4List++;
            }


            //画面遷移一覧ページの中身を作る
            strLines = ESTemplateHelper.GetBodyTemplate("GamenFlowListLine", GamenFlowListLine);
            // Built after the loop, so the list page holds a row for every screen in the
            // collection. An empty collection still writes the page with no rows.
            strLines = ESTemplateHelper.GetBodyTemplate("GamenFlowList").Replace(DETAILPARAM_EACHPAGE, strLines);


            //画面遷移図ﾘｽﾄを出力する
            CreateHtmlPage(Common.Page_GamenFlowList, strLines, "#GAMENDESIGN_NAVIGATOR#"
                    , GetGamenDesignSubNavigator(ListTypeEnum.GamenFlowList), strPageNameTitle, htmlgamendesignheader, "");
        }
        #endregion

        /// <summary><para>ヘッダーのナビゲーションページを取得する。</para>
        /// <para>このナビゲーションだけで使う特定のリンク先作成する</para>
        /// </summary>
        /// <param name="pNavigatorType"></param>
        /// <param name="pstrGamenLayoutFileName"></param>
        /// <param name="pstrGamenIOItemFileName"></param>
        /// <param name="pstrGamenActionFileName"></param>
        /// <returns></returns>
        private string GetGamenDetailNavigator(ListTypeEnum pNavigatorType
            , string pstrGamenLayoutFileName
            , string pstrGamenIOItemFileName
            , string pstrGamenActionFileName)
        {
            // The bar is built from rows in order: a 2px spacer row, the three tabs, then an empty
            // row.
            HtmlNavigator DivBody = new HtmlNavigator();

            DivBody.NaviLine
                ("width:2px;"
                , ""
                , ""
                , ""
                , "");
            

            // Exactly one of the three tabs gets the class menubaractive_gamendesign, according to
            // pNavigatorType, and the other two get menubarnormal. Each link target is the given
            // file name plus the same suffix from Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W. Any
            // other enum value adds no tab rows, only the spacer and trailing rows.
            switch (pNavigatorType)
            {
                case ListTypeEnum.GamenLayout:
                    DivBody.NaviLine
                            ("", "menubaractive_gamendesign", pstrGamenLayoutFileName + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "レイアウト");
                    DivBody.NaviLine
                            ("", "menubarnormal", pstrGamenIOItemFileName + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "入出力定義書");
                    DivBody.NaviLine
                            ("", "menubarnormal", pstrGamenActionFileName + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "アクション");
                    break;
                case ListTypeEnum.GamenIOItem:
                    DivBody.NaviLine
                            ("", "menubarnormal", pstrGamenLayoutFileName + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "レイアウト");
                    DivBody.NaviLine
                            ("", "menubaractive_gamendesign", pstrGamenIOItemFileName + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "入出力定義書");
                    DivBody.NaviLine
                            ("", "menubarnormal", pstrGamenActionFileName + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "アクション");
                    break;
                case ListTypeEnum.GamenAction:
                    DivBody.NaviLine
                            ("", "menubarnormal", pstrGamenLayoutFileName + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "レイアウト");
                    DivBody.NaviLine
                            ("", "menubarnormal", pstrGamenIOItemFileName + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "入出力定義書");
                    DivBody.NaviLine
                            ("", "menubaractive_gamendesign", pstrGamenActionFileName + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "アクション");
                    break;
            }
            // The empty trailing row closes the bar after whichever tabs were added.
            DivBody.NaviLine
                ("", "", "", "", "");

            // ToHtml gets "3", "0", "0" and a further string from the same helper, and its result
            // is returned unchanged.
            return DivBody.ToHtml
                    ("3"
                    , "0"
                    , "0"
                    , Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHH3Xur+4fO7YRaw6eOd45E7qnRVK0ZGHrY5snBKk6ks8CW9ZWNeouMg==")
                    );
        }



    }
}
