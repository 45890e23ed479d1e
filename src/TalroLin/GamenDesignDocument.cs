/*
 * Generates the screen-design HTML pages for forms: one list page per screen group, a page for
 * forms in no group, an all-in-one list of every form, and a group summary page. OutputFormList
 * walks the groups in Sort order and selects each group's forms from the design model. It builds
 * one row per form with CreateFormListLine, writes the group page through OutFormListEachPage, and
 * collects a summary row with CreateFormBunruiListLine. Every page gets a sub-navigator from
 * GetGamenDesignSubNavigator. Report pages have matching helpers built from the same templates,
 * with report names in place of form names.
 */
using System;
using System.Collections.Generic;

using System.Data;

namespace TalroLin
{
	public sealed partial class HtmlGeneCreater : ProgressJobBase
	{
		/// <summary>
		/// Builds the sub-navigator from a 2px spacer entry, three link entries (screen list,
		/// report list, screen flow) and an empty closing entry. Only the entry matching pPageType
		/// gets class "menubaractive_gamendesign"; the other two get "menubarnormal". For a page
		/// type not handled by the switch, only the spacer and the closing entry are added. Each
		/// link target is the page constant followed by the same decrypted suffix.
		/// </summary>
		private string GetGamenDesignSubNavigator(GamenDesignPageType pPageType)
		{
			HtmlNavigator objnavigator = new HtmlNavigator();
			// Spacer entry placed before the links, added whatever the page type.
			objnavigator.AddSub("width:2px;", "", "", "", "");
			switch (pPageType)
			{
				case GamenDesignPageType.FormList:
					//個別
					objnavigator.AddSub("", "menubaractive_gamendesign", DocumentCommon.Page_FormBunRuiList + DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "画面一覧");
					objnavigator.AddSub("", "menubarnormal", DocumentCommon.Page_ReportBunRuiList + DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "帳票一覧");
					objnavigator.AddSub("", "menubarnormal", DocumentCommon.Page_GamenFlowList + DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "画面遷移図");
					break;
				case GamenDesignPageType.ReportList:
					//個別
					objnavigator.AddSub("", "menubarnormal", DocumentCommon.Page_FormBunRuiList + DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "画面一覧");
					objnavigator.AddSub("", "menubaractive_gamendesign", DocumentCommon.Page_ReportBunRuiList + DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "帳票一覧");
					objnavigator.AddSub("", "menubarnormal", DocumentCommon.Page_GamenFlowList + DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "画面遷移図");
					break;
				case GamenDesignPageType.GamenFlowList:
					//個別
					objnavigator.AddSub("", "menubarnormal", DocumentCommon.Page_FormBunRuiList + DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "画面一覧");
					objnavigator.AddSub("", "menubarnormal", DocumentCommon.Page_ReportBunRuiList + DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "帳票一覧");
					objnavigator.AddSub("", "menubaractive_gamendesign", DocumentCommon.Page_GamenFlowList + DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"), "", "画面遷移図");
					break;
			}
			//共通
			objnavigator.AddSub("", "", "", "", "");
			// The navigator is rendered only after every entry is added, so entries appear in
			// insertion order: spacer, the three links, then the closing entry.
			return objnavigator.ToHtml("3", "0", "0", DocumentCommon.DecryptString("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHH3Xur+4fO7YRaw6eOd45E7qnRVK0ZGHrY5snBKk6ks8CW9ZWNeouMg=="));
		}
		
		/// <summary>
		/// Renders one list page: the rows are expanded through the "FormListLine" template and
		/// inserted into the "FormList" template. A null group row means the unclassified page,
		/// which is written under Page_FormBunRuiList_NoBunrui.
		/// </summary>
		private void OutFormListEachPage(List<TemplateLineParam> pobjFormListLineList, DesignDataSet.TGamenGroupRow pobjTGamenGroupRow)
		{
			string strContents = "";
			
			strContents = HtmlTemplate.GetBodyTemplate("FormListLine", pobjFormListLineList);
			
			// The row block must be built first because it replaces the DETAILPARAM_EACHPAGE
			// marker in the outer template.
			strContents = HtmlTemplate.GetBodyTemplate("FormList").Replace(DETAILPARAM_EACHPAGE, strContents);
			// Lets each group page link to the all-in-one page.
			strContents = strContents.Replace("#ES_FORMLIST_ALLINONE#", DocumentCommon.Page_FormListAllInOne);
			
			///if NoBunrui
			if (pobjTGamenGroupRow == null)
			{
				// The return is required: without it, execution would reach the next call and
				// dereference the null group row.
				OutputHtmlPage(DocumentCommon.Page_FormBunRuiList_NoBunrui, strContents, "#GAMENDESIGN_NAVIGATOR#" , GetGamenDesignSubNavigator(GamenDesignPageType.FormList), "画面ﾘｽﾄ", htmlgamendesignheader, "");
				return;
			}
			
			OutputHtmlPage(pobjTGamenGroupRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, strContents, "#GAMENDESIGN_NAVIGATOR#" , GetGamenDesignSubNavigator(GamenDesignPageType.FormList), "画面ﾘｽﾄ", htmlgamendesignheader, "");
		}
		
		/// <summary>
		/// Builds one summary row with four slots: 1 is the group's sequence number, 2 is a link to
		/// the group page (or to the unclassified page, labelled NoBunruiName, when the row is
		/// null), 3 is the form count and 4 is the joined list of form links.
		/// </summary>
		private TemplateLineParam CreateFormBunruiListLine(int pintBunruiSortNum, int pintDesignFormCount, DesignDataSet.TGamenGroupRow pobjTGamenGroupRow, string pstrFormLinks)
		{
			TemplateLineParam objFormList = new TemplateLineParam();
			
			///画面分類通し番号
			objFormList.SetParam(1, HtmlEncode(pintBunruiSortNum.ToString()));

			///if NoBunrui
			if (pobjTGamenGroupRow == null)
			{
				objFormList.SetParam(2, DocumentCommon.AddAHtmlLink(DocumentCommon.Page_FormBunRuiList_NoBunrui, HtmlEncode(DocumentCommon.NoBunruiName)));
			}
			else
			{
				objFormList.SetParam(2, DocumentCommon.AddAHtmlLink(pobjTGamenGroupRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, HtmlEncode(pobjTGamenGroupRow.Name)));
			}
			///画面個数

			objFormList.SetParam(3, HtmlEncode(pintDesignFormCount.ToString()));
			///Ex1:画面ﾘﾝｸ集 Ex2:●画面１ｽRP

			objFormList.SetParam(4, HtmlEncode(pstrFormLinks));
			return objFormList;
		}
		
		/// <summary>
		/// Reports progress with a value from the form row, then fills eight slots: sequence
		/// number, a link that opens the detail page in a new window ("_blank"), two more form
		/// fields, the group name passed in, the form type, business name and business ID, and the
		/// description.
		/// </summary>
		private TemplateLineParam CreateFormListLine(DesignDataSet.TDesignFormRow pobjDesignFormRow, int pintSortNum, string pstrBunruiName)
		{
			ReportProgress(pobjDesignFormRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);

			TemplateLineParam objFormList = new TemplateLineParam();
			
			///通し番号
			objFormList.SetParam(1, pintSortNum.ToString());
			///リンク
			
			//個別詳細画面リンク
			objFormList.SetParam(2, DocumentCommon.AddAHtmlLink(pobjDesignFormRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, HtmlEncode(pobjDesignFormRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR), "_blank"));
			///画面名
			objFormList.SetParam(3, HtmlEncode(pobjDesignFormRow.DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR));
			///Ex1:FormList_FormBurui Ex2:●画面分類１
			objFormList.SetParam(4, HtmlEncode(pstrBunruiName));
			///画面ﾀｲﾌﾟ
			objFormList.SetParam(5, HtmlEncode(pobjDesignFormRow.DONT_DISASSEMBLE_MEc3df556302434c2aac6baf0705a3a6edMELVODOR));
			///業務名
			//所属機能IDで機能名を特定する。
			GyoMuDataSet.GMSpecificRow objGMSpecificRow = DocumentCommon.GetGMSpecificRow(pobjDesignFormRow.SyozokuKinoID);
			// When no business row matches SyozokuKinoID, slots 6 and 7 are filled with empty
			// encoded text, so the row keeps all eight slots.
			if (objGMSpecificRow == null) {
				objFormList.SetParam(6, HtmlEncode(""));
				///業務ID
				objFormList.SetParam(7, HtmlEncode(""));
			} else {
				objFormList.SetParam(6, HtmlEncode(objGMSpecificRow.GyoMuMeiSyo));
				///業務ID
				objFormList.SetParam(7, HtmlEncode(objGMSpecificRow.GyoMuID));
			}
			///説明
			objFormList.SetParam(8, HtmlEncode(pobjDesignFormRow.Description));
			
			return objFormList;
		}
		
		
		
		/// <summary>
		/// Writes every form list page in one pass. Three counters number the rows. BunruiSortNum
		/// counts summary rows, FormSortNum restarts at 1 for each group, and allinone keeps
		/// running across all groups and the unclassified pass. intOKGroupIDList collects the IDs
		/// of the groups processed, so the unclassified query can exclude them afterwards.
		/// </summary>
		private void OutputFormList()
		{
			string strContents = "";

			List<TemplateLineParam> objFormListLineList = new List<TemplateLineParam>();
			List<TemplateLineParam> objFormListAllInOneLineList = new List<TemplateLineParam>();
			List<TemplateLineParam> objFormBunruiListLineList = new List<TemplateLineParam>();
			
			///NoBunrui(未分類を検出)
			List<int> intOKGroupIDList = new List<int>();

			///分類別通し番号初期化
			int BunruiSortNum = 1;
			
			///分類付きForm
			//画面分類順
			int allinone = 1;
			DesignDataSet.TDesignFormRow[] objTDesignFormRowArray;
			// Every group row is visited, including groups with no matching forms. Those groups
			// still get a page, with an empty table, and a summary row with a count of 0.
			foreach (DataRow currentrow in ((DataTable)DocumentCommon.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TGamenGroup).Select("", "Sort ASC"))
			{
				DesignDataSet.TGamenGroupRow objTGamenGroupRow = (DesignDataSet.TGamenGroupRow)currentrow;

				//if 分類付きForm
				objTDesignFormRowArray = (DesignDataSet.TDesignFormRow[])((DataTable)DocumentCommon.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm).Select("IsOutput=True And DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR=" + objTGamenGroupRow.DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR +  " AND DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR=" + 0, "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR ASC, DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
				//End If
				
				//ForeachForm
				//分類付きから出力する
				objFormListLineList = new List<TemplateLineParam>();
					
				//個別通し番号初期化
				int FormSortNum = 1;
				// Reset for each group, so the link string holds only this group's forms. Each
				// link is followed by "、", which leaves a trailing separator: two forms give
				// "linkA、linkB、".
				strContents = "";
				// The array holds only forms with IsOutput true that belong to this group and pass
				// the zero filter. They are sorted ascending by two columns.
				foreach (DesignDataSet.TDesignFormRow objDesignFormRow in objTDesignFormRowArray)
				{
					// Each form yields two rows, one numbered within its group and one numbered
					// for the all-in-one page. For example, if group 1 has 2 forms and group 2 has
					// 3, group 2's page shows 1–3 while the all-in-one page shows 3–5 for the same
					// forms.
					objFormListLineList.Add(CreateFormListLine(objDesignFormRow, FormSortNum, objTGamenGroupRow.Name));
					objFormListAllInOneLineList.Add(CreateFormListLine(objDesignFormRow, allinone, objTGamenGroupRow.Name));
					
					strContents = strContents + DocumentCommon.AddAHtmlLink(objDesignFormRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, objDesignFormRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR, "_blank") + "、";
					
					FormSortNum = FormSortNum + 1;
					allinone = allinone + 1;
				}
				//分類別出力

				OutFormListEachPage(objFormListLineList, objTGamenGroupRow);
				
				// The count comes from the selected array, so it always matches the number of rows
				// on the group page.
				objFormBunruiListLineList.Add(CreateFormBunruiListLine(BunruiSortNum, objTDesignFormRowArray.Length, objTGamenGroupRow, strContents));
				//NoBunurui検出用リスト
				intOKGroupIDList.Add(objTGamenGroupRow.DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR);
				
				//Next
				BunruiSortNum = BunruiSortNum + 1;
				
			}

			///NoBunrui出力
			//分類別のRow出力
			if (intOKGroupIDList.Count == 0)
			{
				///分類付きFormが無かった
				objTDesignFormRowArray = (DesignDataSet.TDesignFormRow[])((DataTable)DocumentCommon.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm).Select("IsOutput=True And  DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR=" + 0, "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR ASC, DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
			}
			else
			{
				///分類付きあり
				objTDesignFormRowArray = (DesignDataSet.TDesignFormRow[])((DataTable)DocumentCommon.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm).Select("IsOutput=True And DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR NOT IN " + DocumentCommon.ToInClause(intOKGroupIDList) + " AND DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR=" + 0, "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR ASC, DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
			}
			
			//End If

			objFormListLineList = new List<TemplateLineParam>();
			
			///個別通し番号初期化
			int FormSortNum1 = 1;
			// The array used here was chosen just above. With no groups, every output form passing
			// the zero filter counts as unclassified, whatever its group ID. Otherwise the group
			// IDs in intOKGroupIDList are excluded through ToInClause. Because every group visited
			// was added to that list, the remaining forms are those whose group ID matches no
			// group row.
			strContents = "";
			
			//Foreach未分類
			foreach (DesignDataSet.TDesignFormRow objDesignFormRow in objTDesignFormRowArray)
			{
				// allinone continues from the grouped pass, so unclassified forms appear after all
				// grouped forms on the all-in-one page.
				objFormListLineList.Add(CreateFormListLine(objDesignFormRow, FormSortNum1, DocumentCommon.NoBunruiName));
				objFormListAllInOneLineList.Add(CreateFormListLine(objDesignFormRow, allinone, DocumentCommon.NoBunruiName));
				
				strContents = strContents + DocumentCommon.AddAHtmlLink(objDesignFormRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, objDesignFormRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR, "_blank") + "、";
				FormSortNum1 = FormSortNum1 + 1;
				allinone = allinone + 1;
			}
				//Next
			OutFormListEachPage(objFormListLineList, null);

			//本番Page_FormListや各Page_FormBunruiList出力用
			
			//分類別出力	
			objFormBunruiListLineList.Add(CreateFormBunruiListLine(BunruiSortNum, objTDesignFormRowArray.Length, null, strContents));
			//画面Form出力用
			
			strContents = HtmlTemplate.GetBodyTemplate("FormListLine", objFormListAllInOneLineList);
			// Built the same way as a group page but from the accumulated list of all forms. Its
			// title is "画面ﾘｽﾄAllInOne", to tell it apart from the per-group pages.
			strContents = HtmlTemplate.GetBodyTemplate("FormList").Replace(DETAILPARAM_EACHPAGE, strContents);
			strContents = strContents.Replace("#ES_FORMLIST_ALLINONE#", DocumentCommon.Page_FormListAllInOne);
			OutputHtmlPage(DocumentCommon.Page_FormListAllInOne, strContents, "#GAMENDESIGN_NAVIGATOR#" , GetGamenDesignSubNavigator(GamenDesignPageType.FormList), "画面ﾘｽﾄAllInOne", htmlgamendesignheader, "");

			// The unclassified summary row was appended last, numbered one past the last group. It
			// is always added, even when no form is unclassified and its count is 0.
			strContents = HtmlTemplate.GetBodyTemplate("FormBunruiListLine", objFormBunruiListLineList);
			strContents = HtmlTemplate.GetBodyTemplate("FormBunruiList").Replace(DETAILPARAM_EACHPAGE, strContents);
			strContents = strContents.Replace("#ES_FORMLIST_ALLINONE#", DocumentCommon.Page_FormListAllInOne);
			// The summary page uses the FormList navigator state, like the list pages, so the
			// screen-list entry stays active.
			OutputHtmlPage(DocumentCommon.Page_FormBunRuiList, strContents, "#GAMENDESIGN_NAVIGATOR#" , GetGamenDesignSubNavigator(GamenDesignPageType.FormList), "画面分類ﾘｽﾄ", htmlgamendesignheader, "");
		}
		
		///MaesNo 画Mn05
		private void OutReportListEachPage(List<TemplateLineParam> pobjReportListLineList, DesignDataSet.TReportGroupRow pobjTReportGroupRow)
		{
			string strContents = "";
			
			// Mirrors OutFormListEachPage, using the "ReportListLine" and "ReportList" templates
			// and the report all-in-one placeholder. Its navigator marks the report-list entry as
			// active.
			strContents = HtmlTemplate.GetBodyTemplate("ReportListLine", pobjReportListLineList);
			
			strContents = HtmlTemplate.GetBodyTemplate("ReportList").Replace(DETAILPARAM_EACHPAGE, strContents);
			strContents = strContents.Replace("#ES_REPORTLIST_ALLINONE#", DocumentCommon.Page_ReportListAllInOne);
			//if NoBunrui
			if (pobjTReportGroupRow == null)
			{
				// The return keeps the null report group row from being dereferenced below. The
				// unclassified report page is written under Page_ReportBunRuiList_NoBunrui.
				OutputHtmlPage(DocumentCommon.Page_ReportBunRuiList_NoBunrui, strContents, "#GAMENDESIGN_NAVIGATOR#" , GetGamenDesignSubNavigator(GamenDesignPageType.ReportList), "帳票ﾘｽﾄ", htmlgamendesignheader, "");
				return;
			}
			
			OutputHtmlPage(pobjTReportGroupRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, strContents, "#GAMENDESIGN_NAVIGATOR#" , GetGamenDesignSubNavigator(GamenDesignPageType.ReportList), "帳票ﾘｽﾄ", htmlgamendesignheader, "");
		}
		
		/// <summary>
		/// Same four-slot layout as CreateFormBunruiListLine. Slot 2 links to the report group
		/// page, or to the unclassified report page when the group row is null, and slot 4 takes
		/// the joined link string passed in.
		/// </summary>
		private TemplateLineParam CreateReportBunruiListLine(int pintBunruiSortNum, int pintDesignReportCount, DesignDataSet.TReportGroupRow pobjTReportGroupRow, string pstrFormLinks)
		{
			TemplateLineParam objFormList = new TemplateLineParam();
			
			///画面分類通し番号
			objFormList.SetParam(1, HtmlEncode(pintBunruiSortNum.ToString()));
			
			//if NoBunrui
			if (pobjTReportGroupRow == null)
			{
				objFormList.SetParam(2, DocumentCommon.AddAHtmlLink(DocumentCommon.Page_ReportBunRuiList_NoBunrui, HtmlEncode(DocumentCommon.NoBunruiName)));
			}
			else
			{
				objFormList.SetParam(2, DocumentCommon.AddAHtmlLink(pobjTReportGroupRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, HtmlEncode(pobjTReportGroupRow.Name)));
			}
			///画面個数

			objFormList.SetParam(3, HtmlEncode(pintDesignReportCount.ToString()));
			///Ex1:画面ﾘﾝｸ集 Ex2:●画面１ｽRP

			objFormList.SetParam(4, HtmlEncode(pstrFormLinks));
			return objFormList;
		}
	}
}
