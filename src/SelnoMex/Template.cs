/*
 * Builds text from stored body, header and footer templates by replacing placeholder names with
 * values. Callers collect name and value pairs (TParam) in an ETemplate, and ESTemplateHelper
 * fetches the stored rows through ESLibMgr. It first replaces the stored constant rows, formatting
 * the date and time ones with the current time, and then replaces the caller's parameters in list
 * order. TemplateLocation decides where ESLibMgr creates, connects to and saves the data, and New
 * seeds the constant and numbered parameter rows when those tables are empty. It also sets up a
 * TextEditorControl and inserts text into it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ICSharpCode.TextEditor;
using ICSharpCode.TextEditor.Document;
using System.IO;

namespace SelnoMex {
    #region Tempalte

    /**
     * 邏輯：把樣板中需替換的變數用引數替換
     * 變數預設為：#PARAM_XX#，其中XX為2位數，介於00至09（共10個）
     * 用變數當索引使用TParam類別
     **/

    /// <summary>
    /// Template類別檔
    /// </summary>
    public class TBase
    {
        /// <summary>
        /// 物件名稱
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// 內容
        /// </summary>
        public string Content { set; get; }
    }

    /// <summary>
    /// 參數類別
    /// </summary>
    public class TParam : TBase
    {
        /// <summary>
        /// 建構式
        /// </summary>
        /// <param name="pstrName">變數名稱</param>
        /// <param name="pstrContent">變數內容</param>
        public TParam(string pstrName, string pstrContent)
        {
            // Name and content are stored as given, with no check that the name follows the
            // #PARAM_XX# pattern.
            this.Name = pstrName;
            this.Content = pstrContent;
        }
    }

    /// <summary>
    /// ESTemplateHelper內容物件
    /// </summary>
    public class ETemplate
    {
        /// <summary>
        /// 初始化
        /// </summary>
        public void Clear()
        {
            // Assigns a new empty list rather than emptying the old one, so a caller still holding
            // the previous list keeps its entries.
            Params = new List<TParam>();
        }

        /// <summary>
        /// 加入一筆參數
        /// </summary>
        /// <param name="pstrName">變數名稱</param>
        /// <param name="pstrContent">變數值</param>
        public void Add(string pstrName, string pstrContent)
        {
            // No duplicate check: a second entry with an existing name is appended. Replacement
            // runs in list order, so the first entry's value removes the placeholder and the later
            // one then finds nothing, unless the first value contains the name again.
            TParam temp = new TParam(pstrName, pstrContent);
            Params.Add(temp);
        }

        /// <summary>
        /// 加入一筆參數
        /// </summary>
        /// <param name="pobjParam">參數物件</param>
        public void Add(TParam pobjParam)
        {
            Params.Add(pobjParam);
        }

        /// <summary>
        /// 給出XX時X得對應腳本變數名稱
        /// </summary>
        /// <param name="id">變數代號0~9</param>
        /// <returns></returns>
        private static string GetTParamXXName(int id)
        {
            // The "00" format pads to two digits: id 3 gives "#PARAM_03#" and id 12 gives
            // "#PARAM_12#". Larger or negative ids are not rejected, and -1 gives "#PARAM_-01#".
            return "#PARAM_" + id.ToString("00") + "#";
        }

        /// <summary>
        /// 加入一筆XX時變數參數
        /// </summary>
        /// <param name="id">變數代號0~9</param>
        /// <param name="pstrContent">變數值</param>
        public void AddParamXX(int id, string pstrContent)
        {
            // Always appends, even when that numbered name is already in Params; InsertItem is the
            // call that updates or adds.
            TParam temp = new TParam(GetTParamXXName(id), pstrContent);
            Params.Add(temp);
        }

        /// <summary>
        /// 設定XX時變數參數
        /// </summary>
        /// <param name="id">變數代號0~9</param>
        /// <param name="pstrContent">變數值</param>
        public void SetParamXX(int id, string pstrContent)
        {
            // Find returns only the first entry with that name, so only that one is changed; when
            // none matches, the call does nothing and reports nothing.
            TParam temp = Params.Find(delegate(TParam match)
            { return match.Name == GetTParamXXName(id); });
            if (temp != null) temp.Content = pstrContent;
        }

        /// <summary>
        /// 設定任意變數
        /// </summary>
        /// <param name="Name">變數名稱</param>
        /// <param name="pstrContent">變數值</param>
        public void SetTParam(string Name, string pstrContent)
        {
            // Same as SetParamXX but for any name, compared with ordinal, case-sensitive string
            // equality; an unknown name is silently ignored.
            TParam temp = Params.Find(delegate(TParam match)
            { return match.Name == Name; });
            if (temp != null) temp.Content = pstrContent;
        }

        /// <summary>
        /// 刪除參數
        /// </summary>
        /// <param name="objTParam"></param>
        public void Remove(TParam objTParam)
        {
            // TParam does not override Equals, so this removes only this exact object; another
            // TParam with the same name and content stays in the list.
            Params.Remove(objTParam);
        }

        /// <summary>
        /// 參數類別集合
        /// </summary>
        public List<TParam> Params = new List<TParam>();

        #region 別名（呼叫端使用的名稱）
        /// <summary>
        /// Aliases kept for callers. SetItem, SetParam and AddValue append like AddParamXX despite
        /// their names; only SetValue updates, and it changes nothing when the name is absent.
        /// </summary>
        public void AddHeaderParam(string pstrName, string pstrContent) { Add(pstrName, pstrContent); }
        public void AddTagValue(string pstrName, string pstrContent) { Add(pstrName, pstrContent); }
        public void SetItem(int id, string pstrContent) { AddParamXX(id, pstrContent); }
        public void SetParam(int id, string pstrContent) { AddParamXX(id, pstrContent); }
        public void AddValue(int id, string pstrContent) { AddParamXX(id, pstrContent); }
        public void SetValue(int id, string pstrContent) { SetParamXX(id, pstrContent); }
        #endregion

        /// <summary>
        /// 設定XX時變數參數，沒有該參數時加入一筆
        /// </summary>
        /// <param name="id">變數代號</param>
        /// <param name="pstrContent">變數值</param>
        public void InsertItem(int id, string pstrContent)
        {
            // Exists and then SetParamXX scan the list twice; if duplicates exist, only the first
            // is updated.
            if (Params.Exists(delegate(TParam match) { return match.Name == GetTParamXXName(id); }))
                SetParamXX(id, pstrContent);
            else
                AddParamXX(id, pstrContent);
        }
    }

    /// <summary>
    /// 常數類別
    /// </summary>
    public sealed class TConst
    {
        /// <summary>
        /// datetime常數名稱
        /// </summary>
        public const string GT_DATETIME = "#GT_DATETIME#";
        /// <summary>
        /// date常數名稱
        /// </summary>
        public const string GT_DATE = "#GT_DATE#";
        /// <summary>
        /// time常數名稱
        /// </summary>
        public const string GT_TIME = "#GT_TIME#";
    }

    /// <summary>
    /// Template類別檔
    /// </summary>
    public sealed class ESTemplateHelper
    {
        #region 屬性區

        /// <summary>
        /// An empty value means no folder was set, and the getter then falls back to the default
        /// folder.
        /// </summary>
        private static string templateBaseFolder = "";

        /// <summary>
        /// 樣本資料夾，
        /// </summary>
        public static string TemplateLocation
        {
            get {

                // The fallback path is rebuilt and its directory created on every read, because it
                // is never stored back into templateBaseFolder. A folder set through the setter is
                // returned as is, and its existence is not checked.
                if (ESLibMgr.IsNullOrEmpty(templateBaseFolder))
                {
                    // The trailing slash in "template/" stays in the result, so the default
                    // location ends with a separator.
                    string baseFolder = Path.Combine(ESLibMgr.GetESSystemSetPath(), "template/");
                    if (!System.IO.Directory.Exists(baseFolder)) Directory.CreateDirectory(baseFolder);
                    return baseFolder;
                }
                else
                {
                    return templateBaseFolder;
                }
            }
            set { templateBaseFolder = value; }
        }

        #endregion 屬性區

        #region TextEditor相關

        /// <summary>
        /// 建立TextEditor
        /// </summary>
        /// <param name="oCt"></param>
        public static void TEInit(TextEditorControl oCt)
        {
            // Hides the icon bar, whitespace and EOL markers, invalid-line marks and vertical
            // ruler, and leaves the control editable. Tabs are converted to spaces and HTML
            // highlighting is applied.
            oCt.IsIconBarVisible = false;
            oCt.ShowEOLMarkers = false;
            oCt.ShowInvalidLines = false;
            oCt.ShowMatchingBracket = false;
            oCt.ShowSpaces = false;
            oCt.ShowTabs = false;
            oCt.ShowVRuler = false;
            oCt.IsReadOnly = false;
            oCt.LineViewerStyle = LineViewerStyle.FullRow;
            oCt.ConvertTabsToSpaces = true;
            oCt.Font = ESLibMgr.GetESObjFontDefault();
            oCt.SetHighlighting("HTML");
        }

        /// <summary>
        /// 插入一段文字至目前游標所在處（可直接呼叫）
        /// </summary>
        /// <param name="pCt"></param>
        /// <param name="pstrContent"></param>
        public static void TEInsertContent(TextEditorControl pCt, string pstrContent)
        {
            // When text is selected, the caret moves to the start of the first selection and the
            // selected text is removed. The inserted string therefore replaces the selection;
            // otherwise it goes in at the current caret.
            if (pCt.ActiveTextAreaControl.TextArea.SelectionManager.SelectionCollection.Count > 0)
            {
                pCt.ActiveTextAreaControl.TextArea.Caret.Position = pCt.ActiveTextAreaControl.TextArea.SelectionManager.SelectionCollection[0].StartPosition;
                pCt.ActiveTextAreaControl.TextArea.SelectionManager.RemoveSelectedText();
                pCt.ActiveTextAreaControl.TextArea.ScrollToCaret();
            }
            pCt.ActiveTextAreaControl.TextArea.InsertString(pstrContent);
        }


        #endregion TextEditor相關

        /// <summary>
        /// 初始化資料來源
        /// </summary>
        public static void New()
        {
            // Seeding must follow ESLibMgr.New so the fresh store gets its constant and parameter
            // rows; Connect does no seeding.
            ESLibMgr.New(TemplateLocation);
            InitTemplateDB();
        }

        /// <summary>
        /// 連線
        /// </summary>
        public static void Connect()
        {
            ESLibMgr.Connect(TemplateLocation);
        }


        /// <summary>
        /// 保存樣板資料（寫入TemplateLocation）
        /// </summary>
        public static void W_ca4c9a5d873c45db99e6c108a62010af_W()
        {
            // Writes through ESLibMgr.Save to whatever TemplateLocation returns at the time of the
            // call.
            ESLibMgr.Save(TemplateLocation);
        }

        /// <summary>
        /// 初始化時加入常數參數（常數固定為三筆，不可修改內容）
        /// </summary>
        public static void InitTemplateDB()
        {
            //常數固定為三筆，不可修改內容--
            if (ESLibMgr.ESTemplate.TConst.Rows.Count == 0)
            {
                DsESTemplate.TConstRow row;

                // Each NewTConstRow call yields the row whose fields are set next, and the
                // variable is reused. The three Content values are .NET DateTime format strings
                // that SR_InternalTemplateFunction applies to the current time. Seeding happens
                // only when the constant table is completely empty, so a partly filled table is
                // not topped up.
                row = ESLibMgr.NewTConstRow();
                row.Name = TConst.GT_DATETIME;
                row.Content = "yyyy/MM/dd HH:mm:ss";

                row = ESLibMgr.NewTConstRow();
                row.Name = TConst.GT_DATE;
                row.Content = "yyyy/MM/dd";

                row = ESLibMgr.NewTConstRow();
                row.Name = TConst.GT_TIME;
                row.Content = "HH:mm:ss";
            }

            //初始化XX時變數最大到9（亦即01到09共9個）如需要更多變數自行新增：#PARAM_XX#--
            if (ESLibMgr.ESTemplate.TParam.Rows.Count == 0)
            {
                // i runs from 1 to 9, giving nine rows #PARAM_01# to #PARAM_09#; #PARAM_00# is not
                // seeded although GetTParamXXName accepts 0. Only Name is set here.
                for (int i = 1; i < 10; i++)
                {
                    DsESTemplate.TParamRow row = ESLibMgr.NewTParamRow(-1);
                    row.Name = "#PARAM_" + i.ToString("00") + "#";
                }
            }
        }

        /// <summary>
        /// 內部用取代樣板用
        /// </summary>
        /// <param name="pstrContent">待取代的樣板內容</param>
        /// <returns>傳回取代後的樣板內容</returns>
        private static string SR_InternalTemplateFunction(string pstrContent)
        {
            // The three date and time names are replaced with DateTime.Now formatted by the row's
            // Content, so "#GT_DATE#" with "yyyy/MM/dd" becomes today's date. Any other constant
            // row is replaced literally with its Content. The clock is read again for each row.
            string ErrorTemplate = pstrContent;
            DsESTemplate.TConstRow[] objs = ESLibMgr.Find_TConstRows();
            foreach (DsESTemplate.TConstRow row in objs)
            {
                switch (row.Name)
                {
                    case TConst.GT_DATETIME:
                    case TConst.GT_DATE:
                    case TConst.GT_TIME:
                        ErrorTemplate = ErrorTemplate.Replace(row.Name, System.DateTime.Now.ToString(row.Content));
                        break;

                    default:
                        ErrorTemplate = ErrorTemplate.Replace(row.Name, row.Content);
                        break;
                }
            }
            return ErrorTemplate;
        }

        /// <summary>
        /// 給出主文樣板
        /// </summary>
        /// <param name="pstrBodyName">主文樣板名稱</param>
        /// <param name="pobjETemplate">參數陣列</param>
        /// <returns></returns>
        public static string GetBodyTemplate(string pstrBodyName, ETemplate pobjETemplate)
        {
            string result = "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            DsESTemplate.TBodyRow objBody = ESLibMgr.Find_TBodyRow(pstrBodyName);
            if (objBody != null)
                result = objBody.Content;
            // Returns empty text when the body row is missing or empty, and also when the
            // ETemplate has no parameters, even if the body holds constants. pobjETemplate must
            // not be null.
            if (ESLibMgr.IsNullOrEmpty(result)) return "";
            if (pobjETemplate.Params.Count == 0) return "";

            result = objBody.Content;
            // Constants are replaced before parameters, so a parameter value containing
            // "#GT_DATE#" stays unreplaced. A value containing a later parameter's name is
            // replaced by that later value: with #PARAM_01# = "#PARAM_02#" and #PARAM_02# = "x",
            // both placeholders end up as "x".
            result = SR_InternalTemplateFunction(result);
            foreach (TParam objParam in pobjETemplate.Params)
            {
                result = result.Replace(objParam.Name, objParam.Content);
            }
            sb.Append(result);
            return sb.ToString();
        }

        /// <summary>
        /// 給出主文樣板
        /// </summary>
        /// <param name="pstrBodyName">主文樣板名稱</param>
        /// <param name="pobjlstETemplate">多行參數</param>
        /// <returns></returns>
        public static string GetBodyTemplate(string pstrBodyName, List<ETemplate> pobjlstETemplate)
        {
            // Passes an empty default name, so rows without parameters get whatever Find_TBodyRow
            // returns for "", or empty text when that is null.
            return GetBodyTemplate(pstrBodyName, "", pobjlstETemplate);
        }

        /// <summary>
        /// 給出主文樣板
        /// </summary>
        /// <param name="pstrBodyName">主文樣板名稱</param>
        /// <param name="pstrDefaultBodyName">預設主文樣板名稱</param>
        /// <param name="pobjlstETemplate">多行參數</param>
        /// <returns></returns>
        public static string GetBodyTemplate(string pstrBodyName, string pstrDefaultBodyName, List<ETemplate> pobjlstETemplate)
        {
            string result = "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The default body is looked up even when every row has parameters.
            DsESTemplate.TBodyRow objDefaultBody = ESLibMgr.Find_TBodyRow(pstrDefaultBodyName);
            DsESTemplate.TBodyRow objBody = ESLibMgr.Find_TBodyRow(pstrBodyName);
            if ((objBody != null)) result = objBody.Content;
            // A missing or empty main body returns empty text even when a default body exists, and
            // an empty list also yields empty text.
            if (ESLibMgr.IsNullOrEmpty(result)) return "";

            foreach (ETemplate objETemplate in pobjlstETemplate)
            {
                //多行可能沒有參數--解法為（A）若沒有參數就用預設文字，（B）沒有預設文字就為空白--
                if (objETemplate.Params.Count == 0)
                {
                    // A row without parameters takes the default body with only constants
                    // replaced, or adds nothing when there is no default row.
                    if (objDefaultBody != null)
                    {
                        result = objDefaultBody.Content;
                        result = SR_InternalTemplateFunction(result);
                    }
                    else
                    {
                        result = "";
                    }
                }
                else
                {
                    // Each row starts again from the stored body, so substitutions never carry
                    // over between rows. With rows [#PARAM_01#="a"] and [] and a default body "-",
                    // the output is the body with "a" followed by "-".
                    result = objBody.Content;
                    result = SR_InternalTemplateFunction(result);

                    foreach (TParam objParam in objETemplate.Params)
                    {
                        result = result.Replace(objParam.Name, objParam.Content);
                    }
                }
                // Rows are joined in list order with no separator added between them.
                sb.Append(result);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 給出頁頭尾文資料
        /// </summary>
        /// <param name="pstrHeaderName">頁頭名稱</param>
        /// <param name="pstrFooterName">頁尾名稱</param>
        /// <param name="pstrBody">主體內容</param>
        /// <returns></returns>
        public static string GetHeaderFooterTemplate(string pstrHeaderName, string pstrFooterName, string pstrBody)
        {
            // Output is header, then body, then footer. A missing header or footer is simply left
            // out, and pstrBody is added without constant replacement.
            string result = "";
            DsESTemplate.THeaderRow objHeader = ESLibMgr.Find_THeaderRow(pstrHeaderName);
            DsESTemplate.TFooterRow objFooter = ESLibMgr.Find_TFooterRow(pstrFooterName);
            if (objHeader != null) result = SR_InternalTemplateFunction(objHeader.Content);
            result += pstrBody;
            if (objFooter != null) result += SR_InternalTemplateFunction(objFooter.Content);
            return result;
        }

        /// <summary>
        /// 給出主文樣板（只有單筆資料的用法）
        /// </summary>
        /// <param name="BodyName">主文樣板名稱</param>
        /// <returns>取代常數變數後的樣板內容</returns>
        public static string GetBodyTemplate(string BodyName)
        {
            // Only constants are replaced, so any #PARAM_XX# placeholders stay in the returned
            // text.
            DsESTemplate.TBodyRow objBody = ESLibMgr.Find_TBodyRow(BodyName);
            if (objBody != null)
                return SR_InternalTemplateFunction(objBody.Content);
            return "";
        }

        /// <summary>
        /// 給出頁頭文
        /// </summary>
        /// <param name="pstrHeaderName">頁頭名稱</param>
        /// <returns>取代常數變數後的樣板內容</returns>
        public static string GetHeaderTemplate(string pstrHeaderName)
        {
            // Returns empty text for an unknown header name; otherwise the header with its
            // constants replaced.
            DsESTemplate.THeaderRow objHeader = ESLibMgr.Find_THeaderRow(pstrHeaderName);
            if (objHeader != null)
                return SR_InternalTemplateFunction(objHeader.Content);
            return "";
        }

        /// <summary>
        /// 給出頁尾文
        /// </summary>
        /// <param name="pstrFooterName">頁尾名稱</param>
        /// <returns>取代常數變數後的樣板內容</returns>
        public static string GetFooterTemplate(string pstrFooterName)
        {
            // Same as GetHeaderTemplate, but for footer rows.
            DsESTemplate.TFooterRow objFooter = ESLibMgr.Find_TFooterRow(pstrFooterName);
            if (objFooter != null)
                return SR_InternalTemplateFunction(objFooter.Content);
            return "";
        }
    }

    /// <summary>
    /// 數值轉換類別
    /// </summary>
    public sealed class TTranslateNum
    {
    }

    #endregion Tempalte
}
