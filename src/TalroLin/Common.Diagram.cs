/*
 * Provides static helpers for the diagram canvas. Display settings are read from one settings row,
 * with a fixed default whenever the row or the column value is missing. Drawing code gets fonts,
 * the smoothing mode and error logging from here. Other members add, find or remove shape,
 * connector, item and image rows in the ER and design data sets. Several members are alternate
 * names that forward to the same member, so callers using different names share one data set and
 * one settings row. Rows are removed by ID through RemoveRow or by filter string through
 * RemoveRows, and filtered lookups return rows sorted by an ID or display-order column.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace TalroLin
{
    /// <summary>
    /// 共通処理：作図キャンバス、図形と線、その描画が使うもの（ERManager / SharedModels / AppGlobals /
    /// ERDataAccess / DataStore / Messages の名前でも呼ばれる）。
    /// </summary>
    public static partial class Common
    {
        #region 表示設定

        /// <summary>ER 図の表示レベル（設定行の値。空なら Column）</summary>
        public static DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum GetDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODORType()
        {
            // The same settings-row getter is used by ReadNameDisplay, so every display setting in
            // this region comes from one row.
            SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow lobjRow = GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
            // A missing row or a DBNull value falls back to Column; any other stored number is
            // cast to the enum with no range check.
            return lobjRow == null || lobjRow.IsNull("DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOR") ? DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.Column :
                (DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum)lobjRow.DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOR;
        }

        /// <summary>テーブル名の表示（論理・物理・両方）</summary>
        public static NameDisplayMode GetDONT_DISASSEMBLE_MEf8012dab542b4c82a70812dd62b64b71MELVODOR()
        {
            // Table and column name modes differ only in the column name passed to
            // ReadNameDisplay.
            return ReadNameDisplay("DONT_DISASSEMBLE_MEf8012dab542b4c82a70812dd62b64b71MELVODOR");
        }

        /// <summary>列名の表示（論理・物理・両方）</summary>
        public static NameDisplayMode GetDONT_DISASSEMBLE_ME4ac89976a86b4fef920e9eed77d9af8fMELVODOR()
        {
            return ReadNameDisplay("DONT_DISASSEMBLE_ME4ac89976a86b4fef920e9eed77d9af8fMELVODOR");
        }

        /// <summary>
        /// Shared reader for the name display modes, keyed by the settings column name.
        /// </summary>
        private static NameDisplayMode ReadNameDisplay(string pstrColumn)
        {
            SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow lobjRow = GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
            // Logical is the default for a missing row or DBNull. Otherwise the value is unboxed
            // as int, so the column must hold an int, and a number outside NameDisplayMode still
            // casts without error.
            return lobjRow == null || lobjRow.IsNull(pstrColumn) ? NameDisplayMode.Logical : (NameDisplayMode)(int)lobjRow[pstrColumn];
        }

        /// <summary>書体（ERRelation の名前）</summary>
        public static Font GetESObjFont(string pstrFamily, int pintSize, int pintStyle)
        {
            // Family, size and style are passed through unchanged; the style arrives as a plain
            // int, not as FontStyle.
            return GetESObjDONT_DISASSEMBLE_MEfc87f5e538b74316b1ad78f5e528eb3aMELVODOR(pstrFamily, pintSize, pintStyle);
        }

        /// <summary>ダイヤグラムの既定の書体</summary>
        public static Font GetESObjDiagramFont_Default()
        {
            // Returns whatever the general default font getter gives; no diagram-specific setting
            // is read.
            return GetESObjFontDefault();
        }

        /// <summary>図形を描くときのなめらかさ</summary>
        public static SmoothingMode GetSmoothingMode()
        {
            // Always antialiasing; no setting is consulted.
            return SmoothingMode.AntiAlias;
        }

        /// <summary>描画中の例外：描画を止めずに記録する</summary>
        public static void HandleError(Exception pobjException)
        {
            // Only logs and does not rethrow, so the caller's drawing continues; HandleException
            // also routes here.
            WriteLog(pobjException);
        }

        /// <summary>画面・帳票設計のデータセット（ErDesigner の名前）</summary>
        public static DesignDataSet DesignSurfaceModel => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel;

        /// <summary>描画中の例外（帳票項目 DrawingHelper の名前）</summary>
        public static void HandleException(Exception pobjException) { HandleError(pobjException); }

        /// <summary>画面・帳票設計のデータセット（レイアウトの領域 RegionAction の名前）</summary>
        public static DesignDataSet GameDataModel => DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel;

        /// <summary>レイアウトの領域（縦・横とも）を表示順に</summary>
        public static DesignDataSet.LayoutItemsRow[] GetRegionRows(int pintLayoutId) =>
            (DesignDataSet.LayoutItemsRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.LayoutItems.Select("ParentId=" + pintLayoutId, "DisplayOrder ASC");

        #endregion

        #region メッセージ（線を引くときの誤り）

        /// <summary>
        /// Message texts used when drawing a line fails; each returns a stored string as is.
        /// </summary>
        public static string MsgRecordIsNull => W_d00199eecbcc4ec1aac8617e2e0ecba5_W;
        public static string MsgUnknownType => W_24c617fce96d4139bbab9a703ffb0ece_W;
        public static string MsgNotRegistered => W_45f8d1fcb1fe4a5b836dfdcc27c76b50_W;
        public static string MsgIllegalPosition => W_5a44df7ff643441699db00b2f5f112ab_W;
        /// <summary>
        /// Returns the same string as MsgUnknownType, so an unknown direction and an unknown type
        /// show identical text.
        /// </summary>
        public static string UnknownDirection => W_24c617fce96d4139bbab9a703ffb0ece_W;

        #endregion

        #region 図形と線の行

        /// <summary>ER の線の行を除く</summary>
        public static void RemoveERConnectorRow(int pintID) => RemoveRow(ERModel.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR, pintID);

        /// <summary>ダイヤグラムに置いたテーブルの図形の行を除く</summary>
        public static void RemoveDiagramShapeRow(int pintID) => RemoveRow(ERModel.TableShape, pintID);

        /// <summary>
        /// Looks up the row by primary key; an ID with no row gives null.
        /// </summary>
        public static ERModelDataSet.TableShapeRow GetTableShapeRow(int pintID) => ERModel.TableShape.Find(pintID);

        /// <summary>設計の線の行を除く</summary>
        public static void RemoveTLineRow(int pintID) => RemoveRow(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR, pintID);

        /// <summary>図形の行（フロー部品の名前 TControl）</summary>
        public static DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow GetTControlRow(int pintID) => GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(pintID);

        /// <summary>
        /// Removes only the row with this ID; item, action and image rows each have their own
        /// removal method in this region.
        /// </summary>
        public static void RemoveTControlRow(int pintID) => RemoveRow(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, pintID);

        /// <summary>図形（画面）の入出力項目の行を除く</summary>
        public static void DeleteItemsByObjectID(int pintID) => RemoveRows(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODOR, "DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR=" + pintID);

        /// <summary>図形（画面）のアクションの行を除く</summary>
        public static void RemoveControlDetails(int pintID) => RemoveRows(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODOR, "DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR=" + pintID);

        /// <summary>図形の画像（結んだ設計書）の行</summary>
        public static DesignDataSet.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow GetImageRow(int pintItemID) => GetImageObjRow(pintItemID);

        /// <summary>
        /// Creates an image row that ties the item ID to the form ID and returns the new row.
        /// </summary>
        public static DesignDataSet.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow AddImageRow(int pintItemID, int pintFormID) => AddDONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow(pintItemID, pintFormID);

        /// <summary>
        /// The filter matches every image row with this ItemID, so more than one row may be
        /// removed, while GetImageRow returns a single row.
        /// </summary>
        public static void RemoveImageRow(int pintItemID) => RemoveRows(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODOR, "ItemID=" + pintItemID);

        /// <summary>
        /// 画面部品の ID の行と画面遷移の行。これを持つ表はどのファイルにも無く、読む処理も無いので、
        /// ここでは何も記録しない。
        /// </summary>
        public static void AddSCIDRow(int pintControlID) { }
        public static void RemoveSCIDRow_ByControlID(int pintControlID) { }
        public static void RemoveSCLinkRow_ByControlID(int pintControlID) { }

        /// <summary>画面から画面への線の文字か（まだ文字が無いか、設定の文字のままか）</summary>
        public static bool IsFormToFormText(string pstrText)
        {
            // The options row may be absent; the check below then rests on the text alone.
            SettingDataSet.BaseOptionsRow lobjOptions = GetBaseOptionsRow();
            // True when IsEmpty accepts the text, or when the text equals the configured
            // FormToFormShowContent. For example, if the setting holds "遷移", the text "遷移" gives
            // true and "確認" gives false; with no options row or a null setting, only empty text
            // counts.
            return IsEmpty(pstrText) ||
                (lobjOptions != null && !lobjOptions.IsNull("FormToFormShowContent") && pstrText == lobjOptions.FormToFormShowContent);
        }

        /// <summary>表部品の列と行</summary>
        public static DesignDataSet.TCtlTableColumnObjRow[] GetTCtlTableColumnObjRows(int pintObjectID) =>
            (DesignDataSet.TCtlTableColumnObjRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TCtlTableColumnObj.Select("ObjectID=" + pintObjectID, "ColumnObjID ASC");

        /// <summary>
        /// Uses the same ObjectID filter as the column query, but orders rows by RowObjID. An
        /// object with no rows gives an empty array, and the cast relies on the typed table
        /// returning arrays of its own row type.
        /// </summary>
        public static DesignDataSet.TCtlTableRowObjRow[] GetTableRowRows(int pintObjectID) =>
            (DesignDataSet.TCtlTableRowObjRow[])DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TCtlTableRowObj.Select("ObjectID=" + pintObjectID, "RowObjID ASC");

        #endregion
    }
}
