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
    public static partial class W_9a698b2a397e4aae969fed47543a572b_W
    {
        public static string Decrypt(string pstrValue) { return W_7f37bf5a22c94610a6f2207d4edcc89f_W(pstrValue); }
        public static string DecryptString(string pstrValue) { return W_7f37bf5a22c94610a6f2207d4edcc89f_W(pstrValue); }
        public static string DecryptString(object pobjValue) { return W_328fe2e7850340abb720010b0ba66468_W(pobjValue); }
        public static string ToStr(object pobjValue) { return W_328fe2e7850340abb720010b0ba66468_W(pobjValue); }
        public static bool IsEmpty(object content) { return W_2e3542761ab64e769347fa515c5050bb_W(content); }
        public static bool IsNullObject(object content) { return W_2e3542761ab64e769347fa515c5050bb_W(content); }
        public static bool IsNullOrEmpty(object content) { return W_2e3542761ab64e769347fa515c5050bb_W(content); }
        public static bool IsEmptyString(object content) { return W_2e3542761ab64e769347fa515c5050bb_W(content); }
        public static bool IsEmptyNew(object content) { return W_2e3542761ab64e769347fa515c5050bb_W(content); }
        public static string ChangeHalfWidch(string pstrText) { return W_700b4784ad134054b73d92b3fcef7231_W(pstrText); }
        public static string GetKinouDisplayName(string pstrText) { return W_8be7c08098bb489e9b1acf553cf089c2_W(pstrText); }
        public static string CreateGuid() { return W_5799aacf31634e51ae1143704a48b098_W(); }
        public static string ToInClause(List<int> pobjIDList) { return W_04ed7d40d60e428db7b916a03205c817_W(pobjIDList); }
        public static string JoinIDs(List<int> pobjIDList) { return W_04ed7d40d60e428db7b916a03205c817_W(pobjIDList); }
        public static string NewCode() { return W_5799aacf31634e51ae1143704a48b098_W(); }
        public static string AddImage(string pstrPath, string pstrBorder) { return "<img src=\"" + pstrPath + "\" border=\"" + pstrBorder + "\"/>"; }

        public static DialogResult MessageBoxShow(string message) { return ShowMessage(message); }
        public static void ShowWarning(string message) { W_76fffd176b5d4e069e4b932b3ea0adb8_W(message); }
        public static void TransAlert(string message) { W_76fffd176b5d4e069e4b932b3ea0adb8_W(message); }
        public static DialogResult MsgConfirm(string message) { return ShowYesNo(message); }
        public static Color SelectColor(Color pobjColor) { return W_92bea0c35492441a8b0aacfd33fd1267_W(pobjColor); }
        public static string FileSelectOnly(string pstrFilter) { return W_db768ab2b00944a78e8c7e294ed2db00_W(pstrFilter); }

        public static void SetGridStyle(DataGridView pobjGrid) { W_b53a7f3671bb4d5aa6524dfb34837291_W(pobjGrid); }
        public static void SetDataGridView(DataGridView pobjGrid) { W_b53a7f3671bb4d5aa6524dfb34837291_W(pobjGrid); }
        public static void SetTitleLabelStyle(Label pobjLabel) { W_3d9bbc138e87451d887e54e6e8c39327_W(pobjLabel); }
        public static void SetTitleLabel(Label pobjLabel) { W_3d9bbc138e87451d887e54e6e8c39327_W(pobjLabel); }
        public static DataGridViewRow AddGridRow(DataGridView pobjGrid) { return W_a6debda43c5b48a49f35f8968159bcfe_W(pobjGrid); }
        public static void MoveRowToUp(DataGridView pobjGrid) { W_a5da8b63f8144fbf9a8c9cdaceae0a15_WToUp(pobjGrid); }
        public static void MoveRowToDown(DataGridView pobjGrid) { W_a5da8b63f8144fbf9a8c9cdaceae0a15_WToDown(pobjGrid); }

        public static bool FileExists(string filePath) { return W_7e791ffab57342eca42612154a161812_W(filePath); }
        public static bool IsFileExists(string filePath) { return W_7e791ffab57342eca42612154a161812_W(filePath); }
        public static bool CopyFile(string sourcePath, string destPath, bool overwrite) { return GSCFile.CopyFile(sourcePath, destPath, overwrite); }
        public static string ReadFile(string filePath) { return W_aebfe6245f394f57ab002bd379037052_W(filePath); }
        public static void WriteFile(string filePath, string text, FileMode fileMode) { W_c7877d8e90dc4347a294340f38b60039_W(filePath, text, fileMode); }
        public static void CollectFiles(string pstrFolder, string pstrPattern, ref List<string> pobjFiles) { pobjFiles.AddRange(Directory.GetFiles(pstrFolder, pstrPattern, SearchOption.AllDirectories)); }
        public static void WriteLog(string pstrMessage) { Trace.WriteLine(pstrMessage); }

        public static string NoBunruiName { get { return W_5775b8f149814925b95d8df2ed3fc8e5_W; } }
        public static string ActionLabel { get { return W_96e2094b51714995ae695e52786ed5bb_W; } }
        public static string ActorLabel { get { return W_4274d6cf239b416c88cbc057fb57bb08_W; } }
        public static string contents_dir { get { return W_8c36116f6e564d949ee0ef9bcbdeddc2_W; } }
        public static string doc_path { get { return W_d89d8c64cfbb47debf1b8d5d126bae2b_W; } }
        public static string confirm_overwrite_linktarget { get { return W_301e917957884f7fb83ebf7ac1621276_W; } }
        public static readonly Color clLightYellow = Color.LightYellow;

        #region 隠しメッセージ・ページ名（自分の名前を値に持つ）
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
        public static string GetInputTypeNameForHTML(int pintValue) { return pintValue.ToString(); }
        public static string GetMustInputTypeNameForHTML(int pintValue) { return pintValue.ToString(); }
        public static string GetItemDataTypeName(int pintValue) { return pintValue.ToString(); }
        public static string GetMojiTypeName(int pintValue) { return pintValue.ToString(); }
        public static string GetInputTextLengthText(string pstrLength) { return W_328fe2e7850340abb720010b0ba66468_W(pstrLength); }

        /// <summary>各ページが読むスタイルシート（出力先の script フォルダへコピーされる）</summary>
        public static string outputCSS = "<link rel=\"stylesheet\" type=\"text/css\" href=\"../script/document.css\" />";
        /// <summary>ページの既定フォント</summary>
        public static string defaultFont { get { return GetESObjFontDefault().Name; } }
        /// <summary>各ページの最後に付ける文（空なら付けない）</summary>
        public static string footerText = "";
        /// <summary>プログラムのバージョン</summary>
        public static string GetBuildStamp() { return typeof(W_9a698b2a397e4aae969fed47543a572b_W).Assembly.GetName().Version.ToString(); }
        #endregion
    }
}
