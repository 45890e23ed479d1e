using System;
using BelreLin.form;

namespace TalroLin
{
    /// <summary>
    /// 共通処理（Common / ModCommon / DocumentCommon / ESLibMgr / DataManager … の各名でも呼ばれる）
    /// </summary>
    public static partial class W_9a698b2a397e4aae969fed47543a572b_W
    {
        /// <summary>
        /// 隠し文字列。復号はせず、与えられた値をそのまま返す。
        /// </summary>
        public static string W_7f37bf5a22c94610a6f2207d4edcc89f_W(string pstrValue)
        {
            return pstrValue;
        }

        /// <summary>
        /// 新しい GUID 文字列（ハイフンなし）
        /// </summary>
        public static string W_5799aacf31634e51ae1143704a48b098_W()
        {
            return SCCryptUtil.NewGuidString();
        }

        /// <summary>
        /// 空かどうか
        /// </summary>
        public static bool W_2e3542761ab64e769347fa515c5050bb_W(object content)
        {
            return SCCryptUtil.IsEmpty(content);
        }
    }
}
