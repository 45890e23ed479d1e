using System.Drawing;
using TalroLin;

namespace FormDesign
{
    /// <summary>
    /// 図形描画（DesignDrawHelper）が読むもの。共通処理（W_9a698b2a…）を呼ぶ。共通処理の GetTableColumnRows は
    /// エンティティの列を返すので、ここでは同じ名前で表部品の列を返す。
    /// </summary>
    static class MainBuffer
    {
        public static string UnknownControlTypeMessage => W_9a698b2a397e4aae969fed47543a572b_W.UnknownControlTypeMessage;
        public static readonly Color clLightYellow = W_9a698b2a397e4aae969fed47543a572b_W.clLightYellow;
        public static bool IsEmptyString(string pstrText) => W_9a698b2a397e4aae969fed47543a572b_W.IsEmpty(pstrText);
        public static bool FileExists(string pstrPath) => W_9a698b2a397e4aae969fed47543a572b_W.Exists(pstrPath);
        public static W_55b204ce908342fbb8b6c8eec0109970_W.TCtlTableColumnObjRow[] GetTableColumnRows(int pintObjectID) => W_9a698b2a397e4aae969fed47543a572b_W.GetTCtlTableColumnObjRows(pintObjectID);
        public static W_55b204ce908342fbb8b6c8eec0109970_W.TCtlTableRowObjRow[] GetTableRowRows(int pintObjectID) => W_9a698b2a397e4aae969fed47543a572b_W.GetTableRowRows(pintObjectID);
        public static W_55b204ce908342fbb8b6c8eec0109970_W.DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow GetImageObjRow(int pintItemID) => W_9a698b2a397e4aae969fed47543a572b_W.GetImageObjRow(pintItemID);
        public static W_55b204ce908342fbb8b6c8eec0109970_W.TDesignFormRow GetDesignFormRow(int pintFormID) => W_9a698b2a397e4aae969fed47543a572b_W.GetDesignFormRow(pintFormID);
        public static string GetSystemFormCaption(int pintItemID) => W_9a698b2a397e4aae969fed47543a572b_W.GetSystemFormCaption(pintItemID);

        /// <summary>部品の表示の文字：図形の文字</summary>
        public static string GetShowCode(int pintItemID)
        {
            W_55b204ce908342fbb8b6c8eec0109970_W.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow = W_9a698b2a397e4aae969fed47543a572b_W.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(pintItemID);
            return lobjRow == null || lobjRow.IsNull("Text") ? "" : lobjRow.Text;
        }
    }
}
