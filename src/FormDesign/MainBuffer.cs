/*
 * Gives the form designer's drawing helper the names it reads, each one a call into Common.
 * GetTableColumnRows here returns table control column rows, not entity columns. GetShowCode is
 * the only member with its own logic.
 */
using System.Drawing;
using TalroLin;

namespace FormDesign
{
    /// <summary>
    /// 図形描画（DesignDrawHelper）が読むもの。共通処理（Common）を呼ぶ。共通処理の GetTableColumnRows は
    /// エンティティの列を返すので、ここでは同じ名前で表部品の列を返す。
    /// </summary>
    static class MainBuffer
    {
        public static string UnknownControlTypeMessage => Common.UnknownControlTypeMessage;
        public static readonly Color clLightYellow = Common.clLightYellow;
        public static bool IsEmptyString(string pstrText) => Common.IsEmpty(pstrText);
        public static bool FileExists(string pstrPath) => Common.Exists(pstrPath);
        public static DesignDataSet.TCtlTableColumnObjRow[] GetTableColumnRows(int pintObjectID) => Common.GetTCtlTableColumnObjRows(pintObjectID);
        public static DesignDataSet.TCtlTableRowObjRow[] GetTableRowRows(int pintObjectID) => Common.GetTableRowRows(pintObjectID);
        public static DesignDataSet.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow GetImageObjRow(int pintItemID) => Common.GetImageObjRow(pintItemID);
        public static DesignDataSet.TDesignFormRow GetDesignFormRow(int pintFormID) => Common.GetDesignFormRow(pintFormID);
        public static string GetSystemFormCaption(int pintItemID) => Common.GetSystemFormCaption(pintItemID);

        /// <summary>部品の表示の文字：図形の文字</summary>
        public static string GetShowCode(int pintItemID)
        {
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow = Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(pintItemID);
            // A missing row or a null Text both give an empty string, so drawing code never gets
            // null for a shape's text.
            return lobjRow == null || lobjRow.IsNull("Text") ? "" : lobjRow.Text;
        }
    }
}
