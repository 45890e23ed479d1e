/*
 * Gives the rest of the program alternate, readable names for Common's own members. Most members
 * here are one-line forwards to a method or field in Common.cs or Common.Messages.cs, so the
 * behaviour lives in that target, and changing it changes every alias. The file also adds a second
 * block of self-named message and page-name strings, small HTML helpers, and display-name
 * functions that print attribute codes as plain numbers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BelreLin.form;

namespace TalroLin
{
    /// <summary>
    /// 共通処理：読める名前（Common / ModCommon / DocumentCommon / objEntityCommon / ESLibMgr / DataManager / DataStore /
    /// MainBuffer / CmnLib / ESCMain / ERDataAccess / DoNotEdit / GESExtensions から呼ばれる名前）。同じ処理のメンバーを呼ぶ。
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// Both string overloads return their argument unchanged through
        /// W_7f37bf5a22c94610a6f2207d4edcc89f_W. The object overload goes through ToStr instead, so
        /// null becomes an empty string and anything else becomes its ToString text.
        /// </summary>
        public static string Decrypt(string pstrValue) { return W_7f37bf5a22c94610a6f2207d4edcc89f_W(pstrValue); }
        public static string DecryptString(string pstrValue) { return W_7f37bf5a22c94610a6f2207d4edcc89f_W(pstrValue); }
        public static string DecryptString(object pobjValue) { return ToStr(pobjValue); }
        /// <summary>
        /// All four names test emptiness through IsEmpty, so they give the same answer for the same
        /// argument.
        /// </summary>
        public static bool IsNullObject(object content) { return IsEmpty(content); }
        public static bool IsNullOrEmpty(object content) { return IsEmpty(content); }
        public static bool IsEmptyString(object content) { return IsEmpty(content); }
        public static bool IsEmptyNew(object content) { return IsEmpty(content); }
        /// <summary>
        /// For example [4, 9] gives "(4,9)" and an empty list gives "", exactly as ToInClause does.
        /// </summary>
        public static string JoinIDs(List<int> pobjIDList) { return ToInClause(pobjIDList); }
        public static string NewCode() { return CreateGuid(); }
        /// <summary>
        /// For example AddImage("a.png", "0") returns &lt;img src="a.png" border="0"/&gt;. Both
        /// arguments are inserted as given.
        /// </summary>
        public static string AddImage(string pstrPath, string pstrBorder) { return "<img src=\"" + pstrPath + "\" border=\"" + pstrBorder + "\"/>"; }

        public static DialogResult MessageBoxShow(string message) { return ShowMessage(message); }
        /// <summary>
        /// Goes through ShowWarning, which shows the same plain message box as ShowMessage and
        /// drops its DialogResult.
        /// </summary>
        public static void TransAlert(string message) { ShowWarning(message); }
        public static DialogResult MsgConfirm(string message) { return ShowYesNo(message); }

        public static void SetDataGridView(DataGridView pobjGrid) { SetGridStyle(pobjGrid); }
        public static void SetTitleLabelStyle(Label pobjLabel) { SetTitleLabel(pobjLabel); }

        public static bool FileExists(string filePath) { return Exists(filePath); }
        public static bool IsFileExists(string filePath) { return Exists(filePath); }
        /// <summary>
        /// Unlike FileExists, which goes through Exists, this calls GSCFile directly. The returned
        /// bool is whatever GSCFile reports.
        /// </summary>
        public static bool CopyFile(string sourcePath, string destPath, bool overwrite) { return GSCFile.CopyFile(sourcePath, destPath, overwrite); }
        /// <summary>
        /// Searches every subfolder and appends to the caller's list without clearing it, so two
        /// calls for the same folder list each file twice. The list must already exist.
        /// </summary>
        public static void CollectFiles(string pstrFolder, string pstrPattern, ref List<string> pobjFiles) { pobjFiles.AddRange(Directory.GetFiles(pstrFolder, pstrPattern, SearchOption.AllDirectories)); }
        /// <summary>
        /// Writes the text to the Trace listeners. The overload in Common.cs does the same for an
        /// exception's full text.
        /// </summary>
        public static void WriteLog(string pstrMessage) { Trace.WriteLine(pstrMessage); }

        /// <summary>
        /// Each of these properties reads its field on every access, so it follows any reassignment
        /// of that field.
        /// </summary>
        public static string NoBunruiName { get { return W_5775b8f149814925b95d8df2ed3fc8e5_W; } }
        public static string ActionLabel { get { return W_96e2094b51714995ae695e52786ed5bb_W; } }
        public static string ActorLabel { get { return W_4274d6cf239b416c88cbc057fb57bb08_W; } }
        public static string contents_dir { get { return W_8c36116f6e564d949ee0ef9bcbdeddc2_W; } }
        public static string doc_path { get { return W_d89d8c64cfbb47debf1b8d5d126bae2b_W; } }
        public static string confirm_overwrite_linktarget { get { return W_301e917957884f7fb83ebf7ac1621276_W; } }
        public static readonly Color clLightYellow = Color.LightYellow;

        #region 隠しメッセージ・ページ名（自分の名前を値に持つ）
        /// <summary>
        /// Each string below holds its own name, as in Common.Messages.cs, so a dialog given
        /// MSG_SAVED shows the text MSG_SAVED.
        /// </summary>
        public static string MSG_DELETE_CONFIRM = "MSG_DELETE_CONFIRM";
        public static string MSG_OVERWRITE_CONFIRM = "MSG_OVERWRITE_CONFIRM";
        public static string MSG_SAVED = "MSG_SAVED";
        public static string DO_NOT_SAVE = "DO_NOT_SAVE";
        public static string UnknownDrawTypeMessage = "UnknownDrawTypeMessage";
        public static string MSG_COLUMN_DUPLICATE = "MSG_COLUMN_DUPLICATE";
        public static string MSG_COLUMN_LNAME_EMPTY = "MSG_COLUMN_LNAME_EMPTY";
        public static string MSG_COLUMN_NAME_EMPTY = "MSG_COLUMN_NAME_EMPTY";
        public static string MSG_DATATYPE_EMPTY = "MSG_DATATYPE_EMPTY";
        public static string MSG_ENTITY_NAME_EMPTY = "MSG_ENTITY_NAME_EMPTY";
        public static string MSG_LENGTH_INVALID = "MSG_LENGTH_INVALID";
        public static string MSG_TABLE_EXISTS = "MSG_TABLE_EXISTS";
        public static string MSG_TABLE_NAME_EMPTY = "MSG_TABLE_NAME_EMPTY";
        public static string MsgSameSourceAndDest = "MsgSameSourceAndDest";
        public static string MsgDuplicateLine = "MsgDuplicateLine";
        public static string MsgUnknownLineType = "MsgUnknownLineType";
        public static string UnknownControlTypeMessage = "UnknownControlTypeMessage";
        public static string UnknownTypeMessage = "UnknownTypeMessage";
        public static string csAlert_IfnotSelectedDaiBunRui = "csAlert_IfnotSelectedDaiBunRui";
        public static string Page_ColumnDetailList = "Page_ColumnDetailList";
        public static string Page_ColumnList = "Page_ColumnList";
        public static string Page_CrudList = "Page_CrudList";
        public static string Page_DomainList = "Page_DomainList";
        public static string Page_EntityList = "Page_EntityList";
        public static string Page_FormBunRuiList = "Page_FormBunRuiList";
        public static string Page_FormList = "Page_FormList";
        public static string Page_FunctionDetailList = "Page_FunctionDetailList";
        public static string Page_FunctionList = "Page_FunctionList";
        public static string Page_IndexList = "Page_IndexList";
        public static string Page_RelationList = "Page_RelationList";
        public static string Page_TableList = "Page_TableList";
        public static string Page_ViewList = "Page_ViewList";
        /// <summary>
        /// Names with the _NoBunrui suffix differ from their base page names only by that suffix,
        /// which keeps the two output pages apart.
        /// </summary>
        public static string Page_FormBunRuiList_NoBunrui = "Page_FormBunRuiList_NoBunrui";
        public static string Page_FormListAllInOne = "Page_FormListAllInOne";
        public static string Page_ReportBunRuiList_NoBunrui = "Page_ReportBunRuiList_NoBunrui";
        public static string DATAMODELING_CRUDLISTHTML = "DATAMODELING_CRUDLISTHTML";
        #endregion
    
        #region HTMLドキュメント出力
        /// <summary>title（マウスを乗せると出る説明）付きの div</summary>
        public static string AddDivTitle(string pstrTitle, string pstrText) { return "<div title=\"" + pstrTitle + "\">" + pstrText + "</div>"; }

        // 項目の属性の表示名：値の名前を示すものがコードにないので、値をそのまま出す
        public static string GetValidTypeNameForHTML(int pintValue) { return pintValue.ToString(); }
        /// <summary>
        /// Like the method above, these write the attribute code itself, so a value of 2 appears as
        /// "2". GetInputTextLengthText turns null into an empty string through ToStr.
        /// </summary>
        public static string GetInputTypeNameForHTML(int pintValue) { return pintValue.ToString(); }
        public static string GetMustInputTypeNameForHTML(int pintValue) { return pintValue.ToString(); }
        public static string GetItemDataTypeName(int pintValue) { return pintValue.ToString(); }
        public static string GetMojiTypeName(int pintValue) { return pintValue.ToString(); }
        public static string GetInputTextLengthText(string pstrLength) { return ToStr(pstrLength); }

        /// <summary>各ページが読むスタイルシート（出力先の script フォルダへコピーされる）</summary>
        public static string outputCSS = "<link rel=\"stylesheet\" type=\"text/css\" href=\"../script/document.css\" />";
        /// <summary>ページの既定フォント</summary>
        public static string defaultFont { get { return GetESObjFontDefault().Name; } }
        /// <summary>各ページの最後に付ける文（空なら付けない）</summary>
        public static string footerText = "";
        /// <summary>プログラムのバージョン</summary>
        public static string GetBuildStamp() { return typeof(Common).Assembly.GetName().Version.ToString(); }
        #endregion
    }
}
