/*
 * Generates HTML documentation pages from design data: for each screen form it writes a layout
 * page, an IO item page and an action page, and for data modeling it writes a set of list pages
 * that share one tab navigator. Each table's rows are gathered into ERFileCorp objects and
 * rendered through a per-line template. The rendered lines are spliced into a page template by
 * replacing DETAILPARAM_EACHPAGE, and WriteToBrowser saves the page together with a navigator
 * fragment. OutGamenLayout walks a class-level collection of form rows, while
 * HtmlCreateDatamodeling sets the status and category and then calls each list builder in turn.
 */
using System;
using System.Collections.Generic;

namespace TalroLin
{
	public sealed partial class HtmlGeneCreater : ProgressJobBase
		{
        #region Gamenレイアウト
        /// <summary>
        /// Writes three linked pages for every form row, and the shared GamenTree navigator lets
        /// the reader switch among them.
        /// </summary>
        public void OutGamenLayout()
        {
					string FilePath = "";
					string ImagePathAbsolute = "";
					string Ret = "";
					string idlistpath="";
					string GamenPath ="";
					string TemplateName = "画面レイアウト";
					int LineNo = 0;
					List<ERFileCorp> L2 = new List<ERFileCorp>();
					// Each form row is handled on its own; L2, LineNo and TemplateName are
					// reassigned for each form and each page, so nothing carries over between
					// forms.
					foreach(DesignData.TDesignFormRow Row in mW_e21c09d7361e454782241b8cd39a6c24_Ws) 
					{
						// Shows the form's name as progress status before its pages are built.
						ShowStatus(Row.Name);
            TemplateName = HtmlTemplate.GetBodyTemplate("GamenLayout");
						Ret = Row.ID;
						// The three page identifiers derive from Row.ID: the layout page uses the
						// ID itself, the IO item page appends "IOItem", and the action page
						// appends a fixed suffix. All three are passed to GamenTree so each page
						// can link to the other two.
						idlistpath = Row.ID+"IOItem";
						GamenPath = Row.ID+"EVVIVAN9fb120489d164d36a3e6ce982b3e48a9";
            // PageFileCorp collects the header parameters and is passed unchanged to all three
            // WriteToBrowser calls, so the three pages share the same header values.
            ERFileCorp PageFileCorp = new ERFileCorp();
						// The header parameter keys come from CmnLib.Decrypt at run time, and each
						// value goes through Tag before it is stored.
						PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9SDg9xPqmFtWuPDF0KMNM+vxaWGZcZMg6ttyfesOxRH3"), Tag(Row.FormNo));
						PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9c46rCj+eM9PtOk54JY4kd2qB9aAULhM2Q=="), Tag(Row.Name));
						DesignData.TGamenGroupRow Row0301 = CmnLib.GetTGamenGroupRow(Row.GamenGroupID);
						// When no screen group row is found, an empty tagged value is still added
						// under the same key, so the header slot is always filled.
						if (Row0301 == null) { PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9cuxmuFnWuN4pbjlDteBxLBpysoTTPJHzb6N+h/k6KF4"),Tag("")); }
						else { PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9cuxmuFnWuN4pbjlDteBxLBpysoTTPJHzb6N+h/k6KF4"),Tag(Row0301.Name)); }

						ModelData.GMSpecificRow Row0302 = CmnLib.GetGMSpecificRow(Row.SyozokuKinoID);
						// Same pattern as the group lookup: a missing specific row gives an empty
						// value instead of skipping the parameter.
						if (Row0302 == null) { PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9Y1tYykq98VbcQYAXfHqqnBN64RNBKVyer0Bw0visIzT"),Tag("")); }
						else { PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9Y1tYykq98VbcQYAXfHqqnBN64RNBKVyer0Bw0visIzT"),Tag(Row0302.GyoMuMeiSyo)); }

						PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9cuxmuFnWuN47STZ+YuzexrhMq2BS0kH/Q=="), Tag(Row.Creator));

						PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9RgkhVMAtl7GRnYhxa6xw39dP01GVeyjGg=="), Tag(Row.Description));

						// Only FormKind.Gamen and FormKind.Report add a kind parameter; any other
						// FormType value falls through and adds none.
						switch ((FormKind)Row.FormType)
						{
							case FormKind.Gamen:
								PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9SvnvHuRPFmQk4oOtbn8qkWVWtsYO9OcP+gPQlAVFF4l"), Tag("画面"));
								break;
							case FormKind.Report:
								PageFileCorp.AddHeaderParam(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abyWixz5gnm9SvnvHuRPFmQk4oOtbn8qkWVWtsYO9OcP+gPQlAVFF4l"), Tag(CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abH/0p1CNTwhv+qDKDCSErFZysfb2A/OyVcOF5vDsocdw==")));
								break;
						}
						// Item 1 of this ERFileCorp holds the image markup, or an empty string,
						// and item 2 holds the description; the layout body template is filled
						// from it.
						ERFileCorp ERFileCorp = new ERFileCorp();
						FilePath = Row.DFormImagePath;
						// The image is copied into the save directory under the form ID plus
						// ".png", so its name follows the page ID rather than the source file
						// name.
						ImagePathAbsolute = CombovertorFilenameSaveDir(Row.ID+".png");
						//画像がある場合
						if (!CmnLib.IsEmpty(FilePath) && CmnLib.IsFileExists(FilePath))
						{
							CmnLib.CopyFile(FilePath,ImagePathAbsolute,true);
							ERFileCorp.SetItem(1, CmnLib.AddImage(ImagePathAbsolute,CmnLib.FDOptions().GamenBorder.ToString()));
						}
						else 
						{
							ERFileCorp.SetItem(1, "");
						}
						ERFileCorp.SetItem(2, Tag(Row.Description));

						// Layout lines are gathered in order: header, then body, then footer.
						L2=CreateERDesignList(Row.HeaderLayout);
						L2.AddRange(CreateERDesignList(Row.BodyLayout));
						L2.AddRange(CreateERDesignList(Row.FooterLayout));
						// Numbering runs across all three sections; with 2 header lines and 3 body
						// lines, the body lines get numbers 3 to 5. InsertItem places the number
						// at position 1 in front of the existing items.
						LineNo = 1;
						foreach (ERFileCorp L3 in L2)
						{
							L3.InsertItem(1,LineNo.ToString());
							LineNo++;
						}
						TemplateName = HtmlTemplate.GetBodyTemplate("GamenLayoutLine",L2);
						// The rendered line block replaces DETAILPARAM_EACHPAGE in the layout
						// body, which is filled from the image and description item.
						TemplateName = HtmlTemplate.GetBodyTemplate("GamenLayout", ERFileCorp).Replace(DETAILPARAM_EACHPAGE, TemplateName);
						// The layout page is saved under Row.ID, and GamenTree marks the layout
						// entry as the current one.
						WriteToBrowser(Ret, TemplateName, "#GAMENDESIGN_NAVIGATOR#",GamenTree(TEMPLATETYPE.GamenLayout,Ret,idlistpath,GamenPath), Row.Name, htmlgamendetailheader, "", PageFileCorp);
						{
							string Biko2="";
							// FilePath is passed by ref to CreateIOItemList. After each of the
							// three calls, whatever the callee leaves in FilePath is appended to
							// Biko2, which fills the #GamenIOItem_Biko# note on the IO item page.
							L2=CreateIOItemList(Row.HeaderLayout,ref FilePath);
							Biko2+= FilePath;
							L2.AddRange(CreateIOItemList(Row.BodyLayout,ref FilePath));
							Biko2+= FilePath;
							L2.AddRange(CreateIOItemList(Row.FooterLayout,ref FilePath));
							Biko2+= FilePath;
							LineNo = 1;
							// Numbering starts again at 1, so IO item numbers do not continue from
							// the layout page.
							foreach (ERFileCorp L3 in L2)
							{
								L3.InsertItem(1,LineNo.ToString());
								LineNo++;
							}
							TemplateName = HtmlTemplate.GetBodyTemplate("GamenIOItemLine",L2);
							TemplateName = HtmlTemplate.GetBodyTemplate("GamenIOItem").Replace(DETAILPARAM_EACHPAGE, TemplateName).Replace("#GamenIOItem_Biko#",Tag(Biko2));
							WriteToBrowser(idlistpath, TemplateName, "#GAMENDESIGN_NAVIGATOR#",GamenTree(TEMPLATETYPE.GamenIOItem,Ret,idlistpath,GamenPath), Row.Name, htmlgamendetailheader, "", PageFileCorp);
							// Action lines are built from the same three layout sections in the
							// same order, and LineNo starts again at 1.
							L2=CreateActionList(Row.HeaderLayout);
							L2.AddRange(CreateActionList(Row.BodyLayout));
							L2.AddRange(CreateActionList(Row.FooterLayout));
							LineNo = 1;
							foreach (ERFileCorp L3 in L2)
							{
								L3.InsertItem(1,LineNo.ToString());
								LineNo++;
							}
							TemplateName = HtmlTemplate.GetBodyTemplate("GamenActionLine",L2);
							TemplateName = HtmlTemplate.GetBodyTemplate("GamenAction").Replace(DETAILPARAM_EACHPAGE, TemplateName);
							// The action page is saved under GamenPath, and GamenTree marks the
							// action entry as the current one.
							WriteToBrowser(GamenPath, TemplateName, "#GAMENDESIGN_NAVIGATOR#", GamenTree(TEMPLATETYPE.GamenAction,Ret,idlistpath,GamenPath), Row.Name, htmlgamendetailheader, "", PageFileCorp);
						}
					}
        }
        #endregion Gamenレイアウト
        #region HtmlCreateDatamodeling()
        /// <summary>
        /// Sets the status and category first, then builds the six data modeling pages in the same
        /// order as the navigator tabs.
        /// </summary>
        void HtmlCreateDatamodeling()
        {
						ShowStatus("データモデリング");
						base.SetCategory("データモデリング");
            CreateTableList();
            CreateERModelList();
            CreateDomainList();
            CreateSyubetsuList();
						CreateCodeMasterList();
            CreateCRUDList();
        }
        #endregion HtmlCreateDatamodeling()
        #region DataModelingナビゲータ作成
        /// <summary>
        /// Builds the tab bar shared by the data modeling pages; the tab that matches pTemplateType
        /// gets the class "menubaractive" and the other tabs get "menubarnormal".
        /// </summary>
        private string DataModelingNavigator(TEMPLATETYPE pTemplateType)
        {
            HTMLNavigator HTMLNavigati = new HTMLNavigator();
						// A 2px spacer cell comes before the tabs and an empty cell comes after
						// them. A template type that has no case here produces only these two
						// cells.
						HTMLNavigati.NaviLine("width:2px;","","","","");
            switch (pTemplateType)
            {
                case TEMPLATETYPE.TableList:
										HTMLNavigati.NaviLine("","menubaractive","#TABLELIST_PAGEID#.htm","","テーブル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#ERMODELLIST_PAGEID#.htm","","モデル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#DOMAINLIST_PAGEID#.htm","","ドメイン一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#SYUBETSULIST_PAGEID#.htm","","種別一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#CODEMASTERLIST_PAGEID#.htm","","コードマスタ");
										HTMLNavigati.NaviLine("","menubarnormal","#CRUD_PAGEID#.htm","","CRUD表");
                    break;
                case TEMPLATETYPE.ERModelList:
										HTMLNavigati.NaviLine("","menubarnormal","#TABLELIST_PAGEID#.htm","","テーブル一覧");
										HTMLNavigati.NaviLine("","menubaractive","#ERMODELLIST_PAGEID#.htm","","モデル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#DOMAINLIST_PAGEID#.htm","","ドメイン一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#SYUBETSULIST_PAGEID#.htm","","種別一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#CODEMASTERLIST_PAGEID#.htm","","コードマスタ");
										HTMLNavigati.NaviLine("","menubarnormal","#CRUD_PAGEID#.htm","","CRUD表");
                    break;
                case TEMPLATETYPE.DomainList:
										HTMLNavigati.NaviLine("","menubarnormal","#TABLELIST_PAGEID#.htm","","テーブル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#ERMODELLIST_PAGEID#.htm","","モデル一覧");
										HTMLNavigati.NaviLine("","menubaractive","#DOMAINLIST_PAGEID#.htm","","ドメイン一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#SYUBETSULIST_PAGEID#.htm","","種別一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#CODEMASTERLIST_PAGEID#.htm","","コードマスタ");
										HTMLNavigati.NaviLine("","menubarnormal","#CRUD_PAGEID#.htm","","CRUD表");
                    break;
                case TEMPLATETYPE.SyubetsuList:
										HTMLNavigati.NaviLine("","menubarnormal","#TABLELIST_PAGEID#.htm","","テーブル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#ERMODELLIST_PAGEID#.htm","","モデル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#DOMAINLIST_PAGEID#.htm","","ドメイン一覧");
										HTMLNavigati.NaviLine("","menubaractive","#SYUBETSULIST_PAGEID#.htm","","種別一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#CODEMASTERLIST_PAGEID#.htm","","コードマスタ");
										HTMLNavigati.NaviLine("","menubarnormal","#CRUD_PAGEID#.htm","","CRUD表");
                    break;
                case TEMPLATETYPE.CodeMasterList:
										HTMLNavigati.NaviLine("","menubarnormal","#TABLELIST_PAGEID#.htm","","テーブル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#ERMODELLIST_PAGEID#.htm","","モデル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#DOMAINLIST_PAGEID#.htm","","ドメイン一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#SYUBETSULIST_PAGEID#.htm","","種別一覧");
										HTMLNavigati.NaviLine("","menubaractive","#CODEMASTERLIST_PAGEID#.htm","","コードマスタ");
										HTMLNavigati.NaviLine("","menubarnormal","#CRUD_PAGEID#.htm","","CRUD表");
                    break;
				        case TEMPLATETYPE.CRUDList:
										HTMLNavigati.NaviLine("","menubarnormal","#TABLELIST_PAGEID#.htm","","テーブル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#ERMODELLIST_PAGEID#.htm","","モデル一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#DOMAINLIST_PAGEID#.htm","","ドメイン一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#SYUBETSULIST_PAGEID#.htm","","種別一覧");
										HTMLNavigati.NaviLine("","menubarnormal","#CODEMASTERLIST_PAGEID#.htm","","コードマスタ");
										HTMLNavigati.NaviLine("","menubaractive","#CRUD_PAGEID#.htm","","CRUD表");
                    break;
            }
						HTMLNavigati.NaviLine("","","","","");
            // The fixed arguments and a decrypted string are passed to ToHtml to render the
            // navigator table.
            return HTMLNavigati.ToHtml("3", "0", "0", CmnLib.Decrypt("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHH3Xur+4fO7YRaw6eOd45E7qnRVK0ZGHrY5snBKk6ks8CW9ZWNeouMg=="));
        }
        #endregion DataModelingナビゲータ作成
        #region CRUD一覧
        /// <summary>
        /// Lists every CRUD output row with its line number, a link to the row's ID and a
        /// description, then writes the list page.
        /// </summary>
        void CreateCRUDList()
        {
						string Ret = "CRUD表";
            ERFileCorp ERFileCorp = new ERFileCorp();
            List<ERFileCorp> L2 = new List<ERFileCorp>();
            int LineNO = 1;
            // LineNO starts at 1 and increases by one for each row, so the numbers follow the
            // order of the collection.
            foreach (ModelData.CRUDOutputListRow Row in mW_d71af4a84f7c4c458b512334d13928c6_WRows)
            {
                // A new ERFileCorp is created for each row; reusing one object would make every
                // entry in L2 refer to the same line.
                ERFileCorp = new ERFileCorp();
                ERFileCorp.SetItem(1, LineNO.ToString());
                ERFileCorp.SetItem(2, CmnLib.AddAHtmlLink(Row.ID, Tag(Row.Name)));
                ERFileCorp.SetItem(3, Tag(Row.Description));
                L2.Add(ERFileCorp);
                LineNO++;
                // The detail page for a row is written while the loop runs, so all detail pages
                // exist before the list page that links to them is written.
                CreateCRUDDetail(Row);
            }
            // Ret first takes the rendered lines and then the whole page, after the lines replace
            // DETAILPARAM_EACHPAGE.
            Ret = HtmlTemplate.GetBodyTemplate("CRUDListLine", L2);
            Ret = HtmlTemplate.GetBodyTemplate("CRUDList").Replace(DETAILPARAM_EACHPAGE, Ret);
            // The list page is written to the fixed CRUD list file name, with the CRUD tab marked
            // active in the navigator.
            WriteToBrowser(CmnLib.DATAMODELING_CRUDLISTHTML, Ret, "#DATAMODELLING_NAVIGATOR#", DataModelingNavigator(TEMPLATETYPE.CRUDList), "CRUD表");

        }
        #endregion CRUD一覧
		}
}
