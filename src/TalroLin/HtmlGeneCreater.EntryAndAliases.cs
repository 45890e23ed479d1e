/*
 * Starts HTML design-document generation and gives the rest of the partial class extra names for
 * its members. The static entry point creates an instance, copies one value from the project row
 * into it, runs it, and returns its OptionFlag. Most of the other private members are one-line
 * forwards or read-only properties, so code elsewhere in the class can use either name for the
 * same member or field. The top navigator builds a three-tab bar in which the caller's index picks
 * the active tab.
 */
using System.Collections.Generic;

namespace TalroLin
{
    /// <summary>
    /// HTMLドキュメント(設計書)出力：入口と、各部分が別名で呼ぶメンバーのつなぎ。
    /// </summary>
    public sealed partial class HtmlGeneCreater : ProgressJobBase
    {
        /// <summary>
        /// 設計書を作成する（メインウィンドウのコマンド19から、ツリーコントローラ経由で呼ぶ）。
        /// 出力先はプロジェクトのシステムフォルダで、そこの index.htm をコマンド58が開く。
        /// 最後まで作成できたら true を返す。
        /// </summary>
        public static bool CreateDocument()
        {
            HtmlGeneCreater objCreater = new HtmlGeneCreater();
            // The project-row value is copied into the instance before Run is called, so it is
            // already set when the job starts.
            objCreater.W_fbb83a68a3e24297b4b1fca17ef39e94_W = Common.GetProjectRow().DONT_DISASSEMBLE_ME763d30866bfa4fcf854d7b89bf79b0b1MELVODOR;
            // OptionFlag is read as soon as Run returns, so the result is whatever the job has set
            // by that point.
            objCreater.Run();
            return objCreater.OptionFlag;
        }

        #region 別名で呼ばれるメンバー
        /// <summary>
        /// Tag and HtmlEncode both return exactly what FormatHtmlText returns for the same content.
        /// </summary>
        private string Tag(string content) { return FormatHtmlText(content); }
        private string HtmlEncode(string content) { return FormatHtmlText(content); }

        /// <summary>
        /// Forwards all seven arguments unchanged to the seven-argument CreateHtmlPage.
        /// </summary>
        private void OutputHtmlPage(string pstrPageID, string pEncodingContent, string pstrNAVIGATOR, string pstrSUBNAVIGATOR, string pEncodingTitle, string header, string footer) { CreateHtmlPage(pstrPageID, pEncodingContent, pstrNAVIGATOR, pstrSUBNAVIGATOR, pEncodingTitle, header, footer); }
        /// <summary>
        /// This overload also passes the contents structure on to CreateHtmlPage.
        /// </summary>
        private void WriteToBrowser(string pstrPageID, string pEncodingContent, string pstrNAVIGATOR, string pstrSUBNAVIGATOR, string pEncodingTitle, string header, string footer, ERFileCorp pHTMLContentsStruct) { CreateHtmlPage(pstrPageID, pEncodingContent, pstrNAVIGATOR, pstrSUBNAVIGATOR, pEncodingTitle, header, footer, pHTMLContentsStruct); }
        /// <summary>
        /// This five-argument overload passes no header or footer and calls the five-argument
        /// CreateHtmlPage.
        /// </summary>
        private void WriteToBrowser(string pstrPageID, string pEncodingContent, string pstrNAVIGATOR, string pstrSUBNAVIGATOR, string pEncodingTitle) { CreateHtmlPage(pstrPageID, pEncodingContent, pstrNAVIGATOR, pstrSUBNAVIGATOR, pEncodingTitle); }

        /// <summary>
        /// ShowStatus and ReportProgress are two names for ShowProgress, with the same argument.
        /// </summary>
        private void ShowStatus(string pEncodingTitle) { ShowProgress(pEncodingTitle); }
        private void ReportProgress(string pEncodingTitle) { ShowProgress(pEncodingTitle); }

        /// <summary>
        /// Returns GetImagePath for the image ID, so the saved path comes from that method alone.
        /// </summary>
        private string CombovertorFilenameSaveDir(string pstrImageID) { return GetImagePath(pstrImageID); }
        /// <summary>
        /// Read-only alias of mobjDownloadFolderSturct; it returns the same object, not a copy.
        /// </summary>
        private DownloadFolderSturct mobjW_2d5da98660ee4316af1d2674eeaf9c4f_W { get { return mobjDownloadFolderSturct; } }

        /// <summary>
        /// Forwards the navigator type and the three page file names unchanged to
        /// GetGamenDetailNavigator.
        /// </summary>
        private string GamenTree(ListTypeEnum pNavigatorType, string pstrGamenLayoutFileName, string pstrGamenIOItemFileName, string pstrGamenActionFileName) { return GetGamenDetailNavigator(pNavigatorType, pstrGamenLayoutFileName, pstrGamenIOItemFileName, pstrGamenActionFileName); }

        /// <summary>
        /// Hands the CRUD output row to the member that writes its detail page.
        /// </summary>
        private void CreateCRUDDetail(ERModelDataSet.CRUDOutputListRow pOutputRow) { W_7901edc54ea741eea89c21d3285b9646_W(pOutputRow); }


        // 作成対象の行（HtmlPageGenerator.cs の各フィールド）
        private ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow[] mobjDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows { get { return mobjTableRows; } }
        /// <summary>
        /// Each of these properties returns the field's own array reference, so a change to an
        /// element through the alias also shows in the field.
        /// </summary>
        private ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[] mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_DataModel { get { return mobjDiagramRows_DataModel; } }
        private ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[] mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_GamenFlow { get { return mobjDiagramRows_GamenFlow; } }
        private ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[] mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_Furumai { get { return mobjDiagramRows_Furumai; } }
        private ERModelDataSet.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow[] mobjDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows_FGD { get { return mobjDiagramRows_FGD; } }
        private ERModelDataSet.DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow[] mobjDONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRows { get { return mobjDomainRows; } }
        private ERModelDataSet.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow[] mobjDONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRows { get { return mobjCategoryRows; } }
        private SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow[] mobjDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRows { get { return mobjPageSettingRows; } }
        private ERModelDataSet.CRUDOutputListRow[] mW_d71af4a84f7c4c458b512334d13928c6_WRows { get { return mobjCRUDOutputListRows; } }
        private ERModelDataSet.GMSyoKinoDetailRow[] mW_e9c2707da1894bffa7b35aa7d57542e7_Ws { get { return mobjGMSyoKinoDetailRows; } }
        private DesignDataSet.TDesignFormRow[] mW_e21c09d7361e454782241b8cd39a6c24_Ws { get { return mobjTDesignFormRows; } }

        // 画面レイアウトの3ページ（レイアウト／入出力定義書／アクション）の明細
        private List<ERFileCorp> CreateERDesignList(int intFormID) { return GetDetail2(intFormID); }
        /// <summary>
        /// The ref argument is passed straight through, so whatever GetDetail assigns to it reaches
        /// this method's caller.
        /// </summary>
        private List<ERFileCorp> CreateIOItemList(int intFormID, ref string outLinkFormsString) { return GetDetail(intFormID, ref outLinkFormsString); }
        private List<ERFileCorp> CreateActionList(int intFormID) { return GetDetailGamenAction(intFormID); }
        #endregion

        /// <summary>
        /// 画面明細の1セル分の文字列（ほかの部分の FormatHtmlText と同じ変換）
        /// </summary>
        private string PadRightHalf(string content)
        {
            // Does no padding of its own and returns the FormatHtmlText result for the content.
            return FormatHtmlText(content);
        }

        /// <summary>
        /// 出力設定の値をページに書く文字列にする。
        /// </summary>
        private static string FormatSetting(object pobjValue)
        {
            // A null setting becomes an empty string. A DBNull value is not null, so it goes
            // through ToString, which gives an empty string for DBNull.
            return pobjValue == null ? "" : pobjValue.ToString();
        }

        /// <summary>
        /// テーブルページの備考欄（#PARAM_13#）。何を出すかはコードに示されていないので空。
        /// </summary>
        private string W_e7de1f9c1f164c59968fdb4c3d6c8ab4_W(ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow pobjTableRow)
        {
            // Returns an empty string for every table row, so the #PARAM_13# field is written
            // blank.
            return "";
        }

        /// <summary>
        /// テーブルページの #PARAM_14# 欄。何を出すかはコードに示されていないので空。
        /// </summary>
        private string W_8a33da190cb646cb9601ea8cad7b50e7_W(int pintEntityID)
        {
            // Returns an empty string for every entity ID, so #PARAM_14# is written blank.
            return "";
        }

        #region 上部ナビゲーション（振舞い／画面設計／データモデリング）
        private string BuildSystemFurumaiNavigator()
        {
            // Index 0 is the behaviour tab. The three indexes here must match the order of the
            // arrays in BuildTopNavigator.
            return BuildTopNavigator(0);
        }

        private string BuildGamenDesignNavigator()
        {
            // Index 1 marks the screen-design tab as active.
            return BuildTopNavigator(1);
        }

        private string BuildDataModellingNavigator()
        {
            // Index 2 marks the data-modelling tab as active.
            return BuildTopNavigator(2);
        }

        /// <summary>
        /// 3つの区分のタブを並べ、pintActive 番目をアクティブにする。各タブはその区分の最初のページへリンクする。
        /// </summary>
        private string BuildTopNavigator(int pintActive)
        {
            // This string comes from a Common helper and is appended to every tab's page link, so
            // all three tabs share the same suffix.
            string strSuffix = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYepRIcNbjYYIk35JXO5W76");
            // strPages, strTexts and strActive are parallel arrays read by the same index, so the
            // order of each must stay the same.
            string[] strPages = new string[] { Common.W_5331af6915e34fa7bf17a2e1ba5a5524_W, Common.Page_FormBunRuiList, Common.W_4a135d3540764e0387bc13997313e794_W };
            string[] strTexts = new string[] { "振舞い", "画面設計", "データモデリング" };
            // The data-modelling tab uses the plain menubaractive class, while the other two tabs
            // use classes with their own suffix.
            string[] strActive = new string[] { "menubaractive_systemfurumai", "menubaractive_gamendesign", "menubaractive" };
            HtmlNavigator objNavigator = new HtmlNavigator();
            // A leading 2px cell with no class, link or text acts as left padding.
            objNavigator.NaviLine("width:2px;", "", "", "", "");
            for (int i = 0; i < strPages.Length; i++)
            {
                // Only the tab whose index equals pintActive gets its active class. For example,
                // pintActive 1 gives menubarnormal, menubaractive_gamendesign, menubarnormal. An
                // index outside 0–2 leaves all three tabs normal.
                objNavigator.NaviLine("", i == pintActive ? strActive[i] : "menubarnormal", strPages[i] + strSuffix, "", strTexts[i]);
            }
            // A trailing empty cell with no style or link closes the row.
            objNavigator.NaviLine("", "", "", "", "");
            // Cell padding is 3, with no spacing and no border. The width value comes from the
            // same Common helper as the suffix.
            return objNavigator.ToHtml("3", "0", "0", Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaYml1NhnuE2ImBjYeBtppHH3Xur+4fO7YRaw6eOd45E7qnRVK0ZGHrY5snBKk6ks8CW9ZWNeouMg=="));
        }
        #endregion
    }
}
