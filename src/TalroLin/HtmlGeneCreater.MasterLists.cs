/*
 * Builds the HTML pages for the master lists: a code list with one detail page per code, a
 * classification list with one entity page per classification plus a page for entities outside
 * those classifications, and a domain list with one page per group plus an overall page. Each
 * builder fills numbered parameter slots on ETemplate objects and renders them into line templates
 * with ESTemplateHelper.GetBodyTemplate. It then substitutes the rendered lines into an outer
 * template at the DETAILPARAM_EACHPAGE marker and writes the result with CreateHtmlPage. Rows come
 * from the mobj row fields and from tables in Common.ERModel, and ShowProgress is called with each
 * item's name as it is processed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

namespace TalroLin
{
    public sealed partial class HtmlGeneCreater : ProgressJobBase
    {
        #region Method
        /// <summary>エンティティ名を1文字ずつ改行した一覧を構成する文字列を作成する。</summary>
        private static string W_89e5c741c8b14adcb81ff7f37bf3278b_W(
            List<ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow> entityRows,
            bool useLastRowTemplate
            )
        {
            // builder collects one rendered template per entity row, and rowcnt is a zero-based
            // index used only to detect the final row.
            StringBuilder builder = new StringBuilder();
            ETemplate ClassMasterItem = new ETemplate();
            int rowcnt = 0;
            foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow DT in entityRows)
            {
                ClassMasterItem = new ETemplate();
                string aaaname = "";
                // The loop stops one short of the end, so every character except the last is
                // followed by a line break. For example, "ABC" becomes "A<br/>B<br/>C", which
                // stacks the name vertically.
                for (int i = 0; i < DT.EntityName.Length - 1; i++)
                {
                    aaaname += DT.EntityName[i] + "<br/>";
                }
                // Without this guard an empty name would index position -1. With it, an empty name
                // leaves aaaname as an empty string.
                if (DT.EntityName.Length > 0)
                {
                    aaaname += DT.EntityName[DT.EntityName.Length - 1];
                }
                // Slot 1 is the only parameter set here, and both templates below read their text
                // from it.
                ClassMasterItem.AddParamXX(1, aaaname);


                // The last-row template is used only when this is the final row and the flag is
                // true. For example, with 3 rows, rowcnt 2 takes this branch. With the flag false,
                // every row uses the template in the else branch.
                if (rowcnt == entityRows.Count - 1 && useLastRowTemplate != false)
                {
                    //末尾の行である場合
                    builder.Append(ESTemplateHelper.GetBodyTemplate(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY5YXajXWPfVKjn9ZJGV3yZY+EndmLvf4v6aGC7bTyduJSU8/yfUSeh8P5Ccq5atxfxJkY+0dxdNQ=="), ClassMasterItem));
                }
                else
                {
                    builder.Append(ESTemplateHelper.GetBodyTemplate(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY5YXajXWPfVKjn9ZJGV3yZY+EndmLvf4v6aGC7bTyduLjCmUTCMLqhvC5pA/ifhJk="), ClassMasterItem));
                }
                rowcnt += 1;
            }
            // An empty entityRows list produces an empty string.
            return builder.ToString();
        }

        /// <summary>項目コード一覧の生成</summary>
        private void CreateCodeMasterList()
        {
            // Holds one line per code for the overall code list page, which is written after all
            // the detail pages.
            List<ETemplate> ClassMasterList = new List<ETemplate>();

            // One-based numbering that shows as the row number on the list page.
            int rowcnt = 1;
            foreach (SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow DT in mobjDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRows)
            {
                //コードのリストから各コードページ作成
                ShowProgress(DT.Name);
                //部品生成
                ETemplate classlist = new ETemplate();
                classlist.AddParamXX(1, rowcnt.ToString());
                // The link target is the same value that CreateHtmlPage uses as the detail page's
                // name below, so the list entry points to that page.
                classlist.AddParamXX(2,
                    Common.AddAHtmlLink(DT.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, FormatHtmlText(DT.Name)));
                classlist.AddParamXX(3, FormatHtmlText(DT.Description));
                ClassMasterList.Add(classlist);
                rowcnt += 1;

                //各文書スキーマのコード値から各コードページ作成
                {
                    // The detail-line numbering restarts at 1 for every code.
                    int DetailKouDepth1_Row = 1;
                    List<ETemplate> NestDetailOfClassList = new List<ETemplate>();
                    // Looks up the rows belonging to this code by
                    // DT.MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR. Each row
                    // becomes one numbered line with its name and description.
                    SettingDataSet.DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow[] Classdt = Common.GetDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRows(DT.MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR);
                    foreach (SettingDataSet.DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow parentdt in Classdt)
                    {
                        // Reassigning classlist creates a fresh object, so the entry already added
                        // to ClassMasterList above is not changed.
                        classlist = new ETemplate();
                        classlist.AddParamXX(1, DetailKouDepth1_Row.ToString());
                        classlist.AddParamXX(2, FormatHtmlText(parentdt.Name));
                        classlist.AddParamXX(3, FormatHtmlText(parentdt.Description));
                        NestDetailOfClassList.Add(classlist);
                        
                        DetailKouDepth1_Row += 1;
                    }

                    //１つ目のTableRow
                    classlist = new ETemplate();
                    // The header template takes the project value, the code name and its
                    // description.
                    classlist.AddParamXX(1, FormatHtmlText(ProjectInfo.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR));
                    classlist.AddParamXX(2, FormatHtmlText(DT.Name));
                    classlist.AddParamXX(3, FormatHtmlText(DT.Description));

                    // The lines are rendered first and then put in place of the
                    // DETAILPARAM_EACHPAGE marker in the outer template. If the outer template
                    // lacks that marker, the lines are dropped.
                    string bodystr = ESTemplateHelper.GetBodyTemplate("EachCodeDetailLine", NestDetailOfClassList);
                    bodystr = ESTemplateHelper.GetBodyTemplate("EachCodeDetail", classlist).Replace(DETAILPARAM_EACHPAGE, bodystr);
                    // The detail page is written with an empty navigator argument and
                    // htmlemptyheader, unlike the list pages, which pass DataModelingNavigator
                    // output.
                    CreateHtmlPage(DT.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, bodystr, "#DATAMODELLING_NAVIGATOR#", "", DT.Name, htmlemptyheader, "");
                }
            }           
            string bodystr1 = ESTemplateHelper.GetBodyTemplate("CodeMasterListLine", ClassMasterList);
            bodystr1 = ESTemplateHelper.GetBodyTemplate("CodeMasterList").Replace(DETAILPARAM_EACHPAGE, bodystr1);
            // Written once after the loop, so the list page is produced after every detail page it
            // links to.
            CreateHtmlPage(Common.W_924cf18a587e40239542261e087e2601_W, bodystr1, "#DATAMODELLING_NAVIGATOR#", DataModelingNavigator(ListTypeEnum.CodeMasterList), "コードマスタ", "", "");
        }
        /// <summary>種別一覧の生成</summary>
        private void CreateSyubetsuList()
        {
            List<ETemplate> syubetsulist = new List<ETemplate>();

            // Records the id of each classification handled in the loop. The leftover page uses
            // these ids to exclude entities that already appear on a classification page.
            List<int> mascata = new List<int>();

            int rowcnt = 1;
            {
                foreach (ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow DT in mobjDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRows)
                {
                    //種別単位(マスター)のページ作成。
                    ShowProgress(DT.Name); 
                    // Passing a row and a null id list makes the helper write that
                    // classification's own page and return its line for the list.
                    ETemplate syubetsulistobj = W_33392fe42b4341ee8e72c308a488eac2_W(rowcnt, DT, null);
                    syubetsulist.Add(syubetsulistobj);
                    rowcnt += 1;
                    mascata.Add(DT.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);
                }
                //種別リストページ生成
                ETemplate syubetsulistobj1 = W_33392fe42b4341ee8e72c308a488eac2_W(rowcnt, null, mascata);
                syubetsulist.Add(syubetsulistobj1);
            }
            string bodystr = ESTemplateHelper.GetBodyTemplate("SyubetsuListLine", syubetsulist);
            bodystr = ESTemplateHelper.GetBodyTemplate("SyubetsuList").Replace(DETAILPARAM_EACHPAGE, bodystr);
            // The classification list page combines the line for each classification and the
            // leftover line.
            CreateHtmlPage(Common.W_ed84d78f270b4aa39e44ae9821e3be21_W, bodystr, "#DATAMODELLING_NAVIGATOR#", DataModelingNavigator(ListTypeEnum.SyubetsuList), "種別一覧");
        }
        /// <summary>種別のHTML生成</summary>
        private ETemplate W_33392fe42b4341ee8e72c308a488eac2_W(
            int rowNumber, ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow objDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow, List<int> classifiedIds)
        {
            // List gathers the entity lines for the page written here, while sb gathers inline
            // entity links for the list line returned to the caller.
            List<ETemplate> List = new List<ETemplate>();
            ETemplate ClassMasterItem = new ETemplate();
            int rowcnt = 1;
            //未分類IDのみの設定
            string titlename = "";
            string syubetsuhtmlname = "";
            // With a row, the title and page name come from that row. With null, they come from
            // constants in Common.
            if (objDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow != null)
            {
                titlename = objDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow.Name;
                syubetsuhtmlname = objDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR;
            }
            else
            {
                titlename = Common.W_5775b8f149814925b95d8df2ed3fc8e5_W;
                syubetsuhtmlname = Common.W_9428d84bdd6943688f895517c214c072_W;
            }
            StringBuilder sb = new StringBuilder();
            if (objDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow != null)
            {
                // The DataTable filter keeps output-enabled entities whose id matches this
                // classification. The id is appended straight into the filter expression.
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] dtklist =
                    (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])((DataTable)Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR).Select(
                            "IsOutput = true AND DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR=" + objDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow drow in dtklist)
                {
                    // Each entity adds an anchor to its own .htm page followed by "、", including
                    // the last entity, for the list's summary column.
                    sb.Append(" <a href=\""+ FormatHtmlText(drow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR) + ".htm\">"+ FormatHtmlText(drow.EntityName) + "</a>、");
                    // Each entity also becomes a numbered line on this classification's page,
                    // built by W_e0af520c2ced46a0b17583ff1b09748b_W.
                    ClassMasterItem = W_e0af520c2ced46a0b17583ff1b09748b_W(rowcnt, titlename, drow);
                    List.Add(ClassMasterItem);
                    rowcnt += 1;
                }
            }
            else
            {
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] dtklistindependence = null;
                // With no collected ids, only entities whose id is -1 are selected. Otherwise,
                // every output-enabled entity whose id is not in the list is selected, using
                // Common.ToInClause to build the list.
                if (classifiedIds.Count == 0)
                {
                    dtklistindependence = (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])((DataTable)Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR).Select("IsOutput = true AND DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR=-1");
                }
                else
                {
                    dtklistindependence = (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[])((DataTable)Common.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR).Select("IsOutput = true AND DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR NOT IN " + Common.ToInClause(classifiedIds));
                }
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow drow in dtklistindependence)
                {                    
                    sb.Append(" <a href=\"" + FormatHtmlText(drow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR) + ".htm\">" + FormatHtmlText(drow.EntityName) + "</a>、");
                    ClassMasterItem = W_e0af520c2ced46a0b17583ff1b09748b_W(rowcnt, titlename, drow);
                    List.Add(ClassMasterItem);
                    rowcnt += 1;
                }
            }
            // The entity lines go into the DETAILPARAM_EACHPAGE marker of the outer page template,
            // in the same way as in the other builders.
            string bodystr = ESTemplateHelper.GetBodyTemplate("EachSyubetsuTableListLine", List);
            bodystr = ESTemplateHelper.GetBodyTemplate("EachSyubetsuTableList").Replace(DETAILPARAM_EACHPAGE, bodystr);
            if (objDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow != null)
            {
                // The page name here matches syubetsuhtmlname, so the link built in slot 2 of the
                // returned line resolves to this page.
                CreateHtmlPage(objDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, bodystr, "#DATAMODELLING_NAVIGATOR#",
                    DataModelingNavigator(ListTypeEnum.SyubetsuList), objDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow.Name);
            }
            else
            {
                CreateHtmlPage(Common.W_9428d84bdd6943688f895517c214c072_W, bodystr, "#DATAMODELLING_NAVIGATOR#",
                    DataModelingNavigator(ListTypeEnum.SyubetsuList), "種別ﾘｽﾄ未分類");
            }
            
            //種別一覧のエンティティ一覧行の部品生成
            ClassMasterItem = new ETemplate();
            // Slots: 1 is the caller's row number, 2 is a link to the page just written, and 3 is
            // the text of the accumulated entity anchors.
            ClassMasterItem.AddParamXX(1, rowNumber.ToString());
            ClassMasterItem.AddParamXX(2, Common.AddAHtmlLink(syubetsuhtmlname, FormatHtmlText(titlename)));
            ClassMasterItem.AddParamXX(3, FormatHtmlText(sb.ToString()));

            return ClassMasterItem;
        }
        /// <summary>種別から含まれるエンティティ</summary>
        private ETemplate W_e0af520c2ced46a0b17583ff1b09748b_W(int 
            pintRowNumber,string syubetsuName, ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow)
        {
            // Fills six slots for one entity line: row number, link to the entity's page,
            // classification name, two further entity fields and Gaiyou. Each text value is passed
            // through FormatHtmlText.
            ETemplate ClassMasterItem = new ETemplate();
            ClassMasterItem.AddParamXX(1, pintRowNumber.ToString());
            ClassMasterItem.AddParamXX(2, Common.AddAHtmlLink(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR,FormatHtmlText(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.EntityName)));
            ClassMasterItem.AddParamXX(3, FormatHtmlText(syubetsuName));
            ClassMasterItem.AddParamXX(4, FormatHtmlText(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME137a7efa51f647d0a1a3019f6e673a91MELVODOR));
            ClassMasterItem.AddParamXX(5, FormatHtmlText(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODOR));
            ClassMasterItem.AddParamXX(6, FormatHtmlText(objDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow.Gaiyou));
            return ClassMasterItem;
        }

        private void CreateDomainList()
        {
            // DomainList collects lines from every group for the overall page. EachGroupDomainList
            // is recreated per group and feeds only that group's page.
            List<ETemplate> DomainList = new List<ETemplate>();
            List<ETemplate> EachGroupDomainList = new List<ETemplate>();

            ETemplate classlist = new ETemplate();
            // colno is not reset between groups, so numbering continues across them. For example,
            // a first group with 3 domains uses 1 to 3, and the next group starts at 4.
            int colno = 1;

            List<int> mascata = new List<int>();
            ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[] dommasterdt;

            //種別グループで作成
            foreach (DataRow drow in ((DataTable)Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroup).Select("", "Sort ASC"))
            {
                // The loop goes through groups in ascending Sort order, so both the group pages
                // and the numbering follow that order.
                ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow groupRow = (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow)drow;
                // Recreated for each group so that each group page shows only its own domains.
                EachGroupDomainList = new List<ETemplate>();
                //ドメインの数だけページ作成
                dommasterdt =
                    (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[])((DataTable)Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR).Select(
                            "IsOutput = true AND DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR=" + groupRow.DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR);
                foreach (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow DT in dommasterdt)
                {
                    //ドメイン単位のページ作成。
                    ShowProgress(DT.DomainName);
                    // The same ETemplate object is added to both lists, so a domain shows the same
                    // line and number on its group page and on the overall page.
                    classlist = GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRowContent(colno, DT);
                    DomainList.Add(classlist);
                    EachGroupDomainList.Add(classlist);
                    colno += 1;
                }
                string bodystr = ESTemplateHelper.GetBodyTemplate("DomainListLine", EachGroupDomainList);
                bodystr = ESTemplateHelper.GetBodyTemplate("DomainList").Replace(DETAILPARAM_EACHPAGE, bodystr);
                // Each group page is named from the group row's page-name field and titled with
                // the group name.
                CreateHtmlPage(groupRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, bodystr, "#DATAMODELLING_NAVIGATOR#", DataModelingNavigator(ListTypeEnum.DomainList), groupRow.Name);
            }
            //未分類IDのみの設定
            if (mascata.Count == 0)
            {
                dommasterdt = (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[])((DataTable)Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR).Select("IsOutput = true AND DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR=-1");
            }
            else
            {
                dommasterdt = (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[])((DataTable)Common.ERModel.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR).Select("IsOutput = true AND DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR NOT IN " + Common.ToInClause(mascata));
            }
            // The domains selected here are added only to the overall list. They get no group page
            // of their own and continue the shared colno numbering.
            foreach (ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow DT in dommasterdt)
            {
                classlist = GetDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRowContent(colno, DT); 
                DomainList.Add(classlist);
                colno += 1;
            }

            string bodystr1 = ESTemplateHelper.GetBodyTemplate("DomainListLine", DomainList);
            bodystr1 = ESTemplateHelper.GetBodyTemplate("DomainList").Replace(DETAILPARAM_EACHPAGE, bodystr1);
            // The overall domain page is written last, after all group pages, and includes every
            // numbered line from all groups and the leftover domains.
            CreateHtmlPage(Common.W_82e637935e33461db15ef662a814bce9_W, bodystr1, "#DATAMODELLING_NAVIGATOR#", DataModelingNavigator(ListTypeEnum.DomainList), "ﾄﾞﾒｲﾝ一覧");
        }

        #endregion

    }
}
