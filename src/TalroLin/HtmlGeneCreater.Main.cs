/*
 * Turns the ER model data set into a set of HTML design pages on disk. Execute sizes the progress
 * steps from the row counts and creates the output folders. It then runs each page stage in a
 * fixed order and stops early whenever the progress dialog's DialogResult becomes Cancel. Each
 * page goes through CreateHtmlPage, which wraps a body in header and footer templates and fills
 * placeholder tokens, and WritePageFile, which saves it under the pages folder.
 * CreateOutputFolders must run first, because every path helper reads the folder paths it stores.
 */
namespace TalroLin {
    using System;
    using System.Windows.Forms;
    using System.Data;
    using System.IO;
    using static ERModelDataSet;
    
    
    /// <summary>
    ///このクラスは、そのER情報からHTMLドキュメント(設計書)を操作します。
    ///</summary>
    public sealed partial class HtmlGeneCreater : ProgressJobBase {
        /// <summary>
        /// Header and footer template names; CreateHtmlPage hands them to
        /// ESTemplateHelper.GetHeaderFooterTemplate, using htmldatamodellingheader and htmlfooter
        /// when the caller passes an empty value.
        /// </summary>
        private const string htmlsystemfurumaiheader = "htmlsystemfurumaiheader";
        private const string htmlgamendesignheader = "htmlgamendesignheader";
        private const string htmldatamodellingheader = "htmldatamodellingheader";
        private const string htmlgamendetailheader = "htmlgamendetailheader";
        private const string htmlfooter = "htmlfooter";
        private const string htmlemptyheader = "htmlemptyheader";

        /// <summary>
        /// Token in the GyomuBunruiList body template that CreateGyomuListPage replaces with the
        /// rendered detail lines.
        /// </summary>
        private const string DETAILPARAM_EACHPAGE = "#DETAILPARAM_EACHPAGE#";

        private const string DETAILROWSPANCOUNT = "#DETAILROWSPANCOUNT#";

        private const string DETAILROWDATA_EACHPAGE = "#DETAILROWDATA_EACHPAGE#";
        
        /// <summary>
        /// Filled in by CreateOutputFolders; GetPagePath, GetImagePath, GetScriptPath and
        /// WritePageFile read its folder fields, so they can only be used after that call.
        /// </summary>
        private DownloadFolderSturct mobjDownloadFolderSturct;
        
        /// <summary>
        /// Total work units, the progress share of one unit, and the running progress value;
        /// decimal keeps fractional steps, so 100 spread over 8 units gives 12.5 per step instead
        /// of a truncated 12.
        /// </summary>
        private decimal mdecTotalCount, mdecProgressStep, mdecProgressValue;
        
        
        /// <summary>
        /// Builds the folder set from W_fbb83a68a3e24297b4b1fca17ef39e94_W and creates any of the
        /// pages, images, script and res folders that do not exist yet. Only then are the script
        /// and res folders passed, along with Common.W_48eac07259a24119b505caf0d83e2c7f_W() and
        /// Common.GetDataFolder(), to Common.W_d2537f32aee544eca4fb6b5a061d52bd_W.
        /// </summary>
        private void CreateOutputFolders() {
            mobjDownloadFolderSturct = Common.W_76916ffa060649ef92c6922d4b2aeb63_W(W_fbb83a68a3e24297b4b1fca17ef39e94_W);
            if ((System.IO.Directory.Exists(mobjDownloadFolderSturct.pages) == false)) {
                System.IO.Directory.CreateDirectory(mobjDownloadFolderSturct.pages);
            }
            if ((System.IO.Directory.Exists(mobjDownloadFolderSturct.images) == false)) {
                System.IO.Directory.CreateDirectory(mobjDownloadFolderSturct.images);
            }
            if ((System.IO.Directory.Exists(mobjDownloadFolderSturct.script) == false)) {
                System.IO.Directory.CreateDirectory(mobjDownloadFolderSturct.script);
            }
            if ((System.IO.Directory.Exists(mobjDownloadFolderSturct.res) == false)) {
                System.IO.Directory.CreateDirectory(mobjDownloadFolderSturct.res);
            }
            Common.W_d2537f32aee544eca4fb6b5a061d52bd_W(Common.W_48eac07259a24119b505caf0d83e2c7f_W(), mobjDownloadFolderSturct.script, true);
            Common.W_d2537f32aee544eca4fb6b5a061d52bd_W(Common.GetDataFolder(), mobjDownloadFolderSturct.res, true);
        }
        
        /// <summary>
        /// Path.Combine joins the ID under the pages folder, so "abc" with a pages folder of
        /// "out/pages" gives "out/pages/abc"; a rooted ID would replace the folder entirely.
        /// </summary>
        private string GetPagePath(string pstrPageID) {
            return System.IO.Path.Combine(mobjDownloadFolderSturct.pages, pstrPageID);
        }
        
        private string GetImagePath(string pstrImageID) {
            return System.IO.Path.Combine(mobjDownloadFolderSturct.images, pstrImageID);
        }
        
        private string GetScriptPath(string pstrScriptID) {
            return System.IO.Path.Combine(mobjDownloadFolderSturct.script, pstrScriptID);
        }
        
        /// <summary>
        /// Converts line breaks to &lt;br/&gt; and replaces the "#nbsp;#" token. CRLF is handled
        /// before a lone LF, so "a\r\nb" becomes "a&lt;br/&gt;b" with no stray carriage return. A
        /// null content throws from Replace.
        /// </summary>
        private string FormatHtmlText(string content) {
            string result = "";
            result = content.Replace("\r\n", "<br/>").Replace("\n", "<br/>").Replace("#nbsp;#", Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZDjyz8RdO8V/RcjCLVl/CifbBojCW8k2g="));
            // Boolean text is matched against the whole string only: exactly "True" becomes a
            // bullet mark and exactly "False" becomes empty, while "true" or "True " pass through
            // unchanged.
            switch (result) {
                case "True":
                    result = "●";
                    break;
                case "False":
                    result = "";
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Creates the page's parent directory first, because the suffixed page path may point
        /// below the pages folder; CreateDirectory does nothing when that directory already exists.
        /// </summary>
        private void WritePageFile(string pstrPageID, string pEncodingContent) {
            // The page suffix is a hidden string, passed on undecoded, and may hold folder separators.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(GetPagePath(pstrPageID + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"))));
            // FileMode.Create overwrites a page left by an earlier run instead of failing.
            Common.WriteFile(GetPagePath((pstrPageID 
                            + Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76"))), 
                        pEncodingContent, System.IO.FileMode.Create);
        }
        
        /// <summary>
        /// Most general page builder; the shorter overloads forward to it with empty header and
        /// footer names and a null parameter set.
        /// </summary>
        private void CreateHtmlPage(
                    string pstrPageID, string pEncodingContent, string pstrNAVIGATOR, string pstrSUBNAVIGATOR, string pEncodingTitle, string header, 
                    string footer, ETemplate pHTMLContentsStruct) {
            if (Common.IsEmpty(header)) {
                header = htmldatamodellingheader;
            }
            if (Common.IsEmpty(footer)) {
                footer = htmlfooter;
            }
            string pBodyContent;
            // The body is wrapped in the header and footer first, so that tokens inside the header
            // and footer templates are also reached by the replacements below.
            pBodyContent = ESTemplateHelper.GetHeaderFooterTemplate(header, footer, pEncodingContent);
            pBodyContent = pBodyContent.Replace(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2Iob8zDpjJid/BHXlOV/MTfUuWy9J+y1o/O9g5SQahahBt+DiEkJa7/UCJnnzJQidA=="), pstrNAVIGATOR);
            pBodyContent = pBodyContent.Replace(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2Iob8zDpjJid/BHXlOV/MTeT97ZbsIo2qhUTJXHikCN8y6AmVBjcuioYUvrNPPSzNtVvMhuP0ykZ"), pstrSUBNAVIGATOR);
            // With an empty title the title token is left in the page as it stands.
            if ((GESExtensions.IsEmpty(pEncodingTitle) == false)) {
                // Title formatting
                pBodyContent = pBodyContent.Replace(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHMZ9ru1t4AU4m33+AOV/z3gXlOvRKYT3a"), pEncodingTitle);
            }
            if ((pHTMLContentsStruct != null)) {
                // Template parameters are applied last, in list order, each replacing every
                // occurrence of its Name with its Content.
                foreach (TParam p in pHTMLContentsStruct.Params) {
                    pBodyContent = pBodyContent.Replace(p.Name, p.Content);
                }
            }
            WritePageFile(pstrPageID, pBodyContent);
        }
        
        private void CreateHtmlPage(
                    string pstrPageID, string pEncodingContent, string pstrNAVIGATOR, string pstrSUBNAVIGATOR, 
                    string pEncodingTitle, string header, string footer) {
            CreateHtmlPage(pstrPageID, pEncodingContent, pstrNAVIGATOR, pstrSUBNAVIGATOR, 
                    pEncodingTitle, header, footer, null);
        }
        
        /// <summary>
        /// Passing empty header and footer makes the page fall back to htmldatamodellingheader and
        /// htmlfooter.
        /// </summary>
        private void CreateHtmlPage(
                    string pstrPageID, string pEncodingContent, string pstrNAVIGATOR, string pstrSUBNAVIGATOR, 
                    string pEncodingTitle) {
            CreateHtmlPage(pstrPageID, pEncodingContent, pstrNAVIGATOR, pstrSUBNAVIGATOR, 
                    pEncodingTitle, "", "");
        }
        
        private void ShowProgress(string pEncodingTitle) {
            // The base method receives the step, the current value and the label, and its return
            // value becomes the new running progress value.
            mdecProgressValue = base.W_1523c6d051c148f7b8c523e27565dfd6_W(mdecProgressStep, mdecProgressValue, pEncodingTitle);
        }

        /// <summary>
        ///作成処理
        ///</summary>
        public override void Execute() {
            // Whatever happens afterwards, the finally block calls
            // W_e12a0f6f62c24707abd5f57fbddfba77_W on every exit, including the early returns for
            // cancel.
            W_5e5b4b7428114669ab93d9e5636ff0ca_W(Common.W_a33fb63a63944cbfa32bb9b21f8296bd_W);
            try {
                // Create body templates
                ESTemplateHelper.Connect();
				// Six fixed units plus one per row in each of eleven row arrays; with every array
				// empty the total is 6.
				this.mdecTotalCount = (6 + mobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows.Length + mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_DataModel.Length + mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_GamenFlow.Length + mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_Furumai.Length + mobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRows.Length + mobjDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRows.Length + mobjDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRows.Length + mW_d71af4a84f7c4c458b512334d13928c6_WRows.Length + mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_FGD.Length + mW_e9c2707da1894bffa7b35aa7d57542e7_Ws.Length + mW_e21c09d7361e454782241b8cd39a6c24_Ws.Length);
                // No data
                if (mdecTotalCount == 0) {
                    W_832b5bff0aba4d61a219002f71e9c569_W(W_77ecdd8dd15f40edbee420801f589ce8_W());
                    return;
                }
                // Progress
				int tempProgress = W_77ecdd8dd15f40edbee420801f589ce8_W();
                // An int divided by a decimal gives a decimal step, so if
                // W_77ecdd8dd15f40edbee420801f589ce8_W() returns 100 and the total is 8, each
                // ShowProgress call advances the value by 12.5.
                mdecProgressStep = (tempProgress / mdecTotalCount);
                mdecProgressValue = 0;
                W_832b5bff0aba4d61a219002f71e9c569_W(0);
                ShowProgress(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveuyVkgq4YIFNRyNBJJGerVvS8m64EqRDgtsfGnqNpLraiFrRCl3DRcpP6erE0kgJZTOOMJaqfJSjqePFclfAuQKxEks/eIhGfSQ=="));
                // Create directory
                CreateOutputFolders();
                // The dialog's DialogResult is checked after every stage; on Cancel the remaining
                // stages are skipped and OptionFlag stays unset.
                if ((W_4fee939ca2fa4573ad516659ba02ad33_W.DialogResult == System.Windows.Forms.DialogResult.Cancel)) {
                    return;
                }
                ShowProgress(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYSi03jh8Zsyo2umaznkvq9boBxkCZevdH1Wer0+7Mt88F0DFEuQcGQ"));
                CreateIndexPage();
                if ((W_4fee939ca2fa4573ad516659ba02ad33_W.DialogResult == System.Windows.Forms.DialogResult.Cancel)) {
                    return;
                }
                CreateFurumaiPages();
                if ((W_4fee939ca2fa4573ad516659ba02ad33_W.DialogResult == System.Windows.Forms.DialogResult.Cancel)) {
                    return;
                }
                W_95927faf33894e9f9aa88a96b59034e5_W();
                if ((W_4fee939ca2fa4573ad516659ba02ad33_W.DialogResult == System.Windows.Forms.DialogResult.Cancel)) {
                    return;
                }
                HtmlCreateDatamodeling();
                if ((W_4fee939ca2fa4573ad516659ba02ad33_W.DialogResult == System.Windows.Forms.DialogResult.Cancel)) {
                    return;
                }
                ShowProgress(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abbvML6U67DWr0PC7vo/Ntt/GHX2ci2fPNs2NeeLq55pAJGq75nFcYL"));
                ApplyPageTemplates();
                if ((W_4fee939ca2fa4573ad516659ba02ad33_W.DialogResult == System.Windows.Forms.DialogResult.Cancel)) {
                    return;
                }
                // Created flag
                this.OptionFlag = true;
                // This point is reached only when every stage has finished without a cancel or an
                // exception, and only then is OptionFlag set.
                W_ec9c7ff0b4b9477aa63769d8b7f32978_W(W_77ecdd8dd15f40edbee420801f589ce8_W(), Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7cZLfxfET+1Tx33nvTc9P7xV6dyihrtDMaZPz8tWL6n"));
            }
            catch (System.Exception ex) {
                // The exception is shown and not rethrown, so a caller of Execute sees a normal
                // return after a failure.
                Common.ShowException(ex);
            }
            finally {
                W_e12a0f6f62c24707abd5f57fbddfba77_W();
            }
        }
        
        /// <summary>
        /// Writes the HyoShi body template as the first page without any header or footer. It then
        /// writes index.htm in the root output folder, holding a script that redirects to ./pages/
        /// plus the same page ID with ".htm".
        /// </summary>
        private void CreateIndexPage() {
            // Create index page
            string IndexContentsTemplate;
            IndexContentsTemplate = ESTemplateHelper.GetBodyTemplate("HyoShi");
            WritePageFile(Common.W_584da603c5c0452ba94a12891fd7c559_W, IndexContentsTemplate);
            // Create script
            System.Text.StringBuilder sbScript = new System.Text.StringBuilder();
            sbScript.Append((" <script language=\"javascript\"> " 
                            + (" window.location.href = \"./pages/" 
                            + (Common.W_584da603c5c0452ba94a12891fd7c559_W + ".htm\";"))));
            sbScript.Append(" </script> ");
            // The redirect path is relative, so the browser resolves it against the folder that
            // holds index.htm.
            string strIndexFile = System.IO.Path.Combine(W_fbb83a68a3e24297b4b1fca17ef39e94_W, "index.htm");
            // Create index file
            Common.WriteFile(strIndexFile, sbScript.ToString(), System.IO.FileMode.Create);
        }
        
        /// <summary>
        /// The same label serves as the progress text and as the category, before the business list
        /// page and W_0287acc664b5497b9f6a5397d9c57a87_W run in that order.
        /// </summary>
        private void CreateFurumaiPages() {
            ShowProgress("振舞い");
            SetCategory("振舞い");
            CreateGyomuListPage();
            W_0287acc664b5497b9f6a5397d9c57a87_W();
        }
        
        /// <summary>
        /// Builds a menu table with a 2px spacer cell first and an empty cell last. For the two
        /// list types the current page's link gets menubaractive_systemfurumai and the other gets
        /// menubarnormal; any other enum value yields only the two edge cells. The link targets are
        /// #..._PAGEID# tokens, not final file names.
        /// </summary>
        private string CreateSystemFurumaiNavigator(ListTypeEnum pNavigatorType) {
            HtmlNavigator Navigator_objN = new HtmlNavigator();
            // Add first
            Navigator_objN.NaviLine("width:2px;", "", "", "", "");
            switch (pNavigatorType) {
                case ListTypeEnum.GyomuList:
                    Navigator_objN.NaviLine("", "menubaractive_systemfurumai", "#GYOMULIST_PAGEID#.htm", "", "ｼｽﾃﾑ化業務");
                    Navigator_objN.NaviLine("", "menubarnormal", "#GYOMUFLOWLIST_PAGEID#.htm", "", "ｼｽﾃﾑ業務ﾌﾛｰ");
                    break;
                case ListTypeEnum.GyomuFlowList:
                    Navigator_objN.NaviLine("", "menubarnormal", "#GYOMULIST_PAGEID#.htm", "", "ｼｽﾃﾑ化業務");
                    Navigator_objN.NaviLine("", "menubaractive_systemfurumai", "#GYOMUFLOWLIST_PAGEID#.htm", "", "ｼｽﾃﾑ業務ﾌﾛｰ");
                    break;
            }
            // Add last
            Navigator_objN.NaviLine("", "", "", "", "");
            // Create HTML for system navigation table
            return Navigator_objN.ToHtml("3", "0", "0", Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHH3Xur+4fO7YRaw6eOd45E7qnRVK0ZGHrY5snBKk6ks8CW9ZWNeouMg=="));
        }
        
        /// <summary>
        /// Emits one summary line per diagram group in Sort order, then one final line for rows not
        /// linked to any of those groups. The lines are then placed into the list page.
        /// </summary>
        private void CreateGyomuListPage() {
            string returnText = "";
            string bodyContentTemplate = "業務一覧";
            ETemplate header = new ETemplate();
            System.Collections.Generic.List<ETemplate> structs = new System.Collections.Generic.List<ETemplate>();
            System.Collections.Generic.List<int> listDiagramGroupID = new System.Collections.Generic.List<int>();
            int cnt = 1;
            // String concatenation turns 1 + " ) AND " into "1 ) AND ", so a group with ID 5 is
            // filtered by " ( DiagramBunRui=1 ) AND DiagramGroupID=5".
            string targetCondition = (" ( DiagramBunRui=" + (1 + " ) AND "));
            ESDiagramGroupRow tempDiagramGroupRow;
            DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[] GyomuStageMapRows;
            foreach (System.Data.DataRow dr in Common.ERModel.ESDiagramGroup.Select("", "Sort ASC")) {
                tempDiagramGroupRow = ((ESDiagramGroupRow)(dr));
                GyomuStageMapRows = ((DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])(Common.ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select((targetCondition + ("DiagramGroupID=" + tempDiagramGroupRow.DiagramGroupID)), "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC")));
                returnText = OutputBunRuiGyomuList(GyomuStageMapRows, tempDiagramGroupRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR);
                // DiagramGroupID Record
                listDiagramGroupID.Add(tempDiagramGroupRow.DiagramGroupID);
                // Header
                header = new ETemplate();
                // The four line parameters are the running number, a link for the group, the row
                // count and the formatted list; FormatHtmlText turns the list's newlines into
                // <br/>. Only the link text goes through FormatHtmlText, and the link target is
                // passed as it is.
                header.AddParamXX(1, FormatHtmlText(cnt.ToString()));
                header.AddParamXX(2, Common.AddAHtmlLink(tempDiagramGroupRow.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR, FormatHtmlText(tempDiagramGroupRow.Name)));
                header.AddParamXX(3, FormatHtmlText(GyomuStageMapRows.Length.ToString()));
                header.AddParamXX(4, FormatHtmlText(returnText));
                structs.Add(header);
                cnt = (cnt + 1);
            }
            // With no groups at all, "1=1" gathers every row of this category into the final line;
            // otherwise it takes only the rows whose DiagramGroupID is outside the recorded IDs.
            if ((listDiagramGroupID.Count == 0)) {
                GyomuStageMapRows = ((DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])(Common.ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select((targetCondition + "1=1"), "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC")));
            }
            else {
                GyomuStageMapRows = ((DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[])(Common.ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Select((targetCondition + ("DiagramGroupID NOT IN " + Common.ToInClause(listDiagramGroupID))), "DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC")));
            }
            returnText = OutputBunRuiGyomuList(GyomuStageMapRows, Common.W_5331af6915e34fa7bf17a2e1ba5a5524_W_NoBunrui);
            // The final line is always added, even with zero rows, and carries the next number:
            // with three groups the lines are numbered 1 to 4.
            header = new ETemplate();
            header.AddParamXX(1, FormatHtmlText(cnt.ToString()));
            header.AddParamXX(2, Common.AddAHtmlLink(Common.W_5331af6915e34fa7bf17a2e1ba5a5524_W_NoBunrui, FormatHtmlText(Common.W_5775b8f149814925b95d8df2ed3fc8e5_W)));
            header.AddParamXX(3, FormatHtmlText(GyomuStageMapRows.Length.ToString()));
            header.AddParamXX(4, FormatHtmlText(returnText));
            structs.Add(header);
            // Each ETemplate is first rendered through the line template, and that text then fills
            // the DETAILPARAM_EACHPAGE token of the list page body.
            bodyContentTemplate = ESTemplateHelper.GetBodyTemplate("GyomuBunruiListLine", structs);
            bodyContentTemplate = ESTemplateHelper.GetBodyTemplate("GyomuBunruiList").Replace(DETAILPARAM_EACHPAGE, bodyContentTemplate);
            // The first navigator token becomes the literal "#SYSTEMFURUMAI_NAVIGATOR#" text and
            // the second becomes the built menu HTML; the empty footer falls back to htmlfooter.
            CreateHtmlPage(Common.W_5331af6915e34fa7bf17a2e1ba5a5524_W, bodyContentTemplate, 
                    "#SYSTEMFURUMAI_NAVIGATOR#", CreateSystemFurumaiNavigator(ListTypeEnum.GyomuList), 
                    "業務一覧", htmlsystemfurumaiheader, 
                    "");
        }
    }
}
