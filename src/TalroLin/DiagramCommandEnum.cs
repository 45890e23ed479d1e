/*
 * Declares four enums of small integer codes: sixty command numbers for the model diagram screen,
 * three guide kinds, two D-Form kinds and four diagram kinds. Code moves between these enums and
 * stored or passed ints by casting, so the numeric values must stay stable, not the member names.
 * Casting an int that matches no member compiles and runs without error and simply yields an
 * unnamed value.
 */
namespace TalroLin
{
    /// <summary>
    /// モデル図画面（FrmDiagram）のコマンド番号。値は EVVIVAN…a9&lt;n&gt; の n。
    /// </summary>
    public enum DiagramCommandEnum
    {
        /// <summary>
        /// Values run without gaps from 0 to 59. An int v therefore names a member exactly when 0
        /// &lt;= v &lt;= 59, which matches what Enum.IsDefined reports. A new member needs the next
        /// value, 60, for that range check to stay valid.
        /// </summary>
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a90 = 0,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a91 = 1,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a92 = 2,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a93 = 3,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a94 = 4,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a95 = 5,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a96 = 6,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a97 = 7,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a98 = 8,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a99 = 9,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a910 = 10,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a911 = 11,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a912 = 12,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a913 = 13,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a914 = 14,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a915 = 15,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a916 = 16,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a917 = 17,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a918 = 18,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a919 = 19,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a920 = 20,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a921 = 21,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a922 = 22,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a923 = 23,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a924 = 24,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a925 = 25,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a926 = 26,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a927 = 27,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a928 = 28,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a929 = 29,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a930 = 30,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a931 = 31,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a932 = 32,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a933 = 33,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a934 = 34,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a935 = 35,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a936 = 36,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a937 = 37,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a938 = 38,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a939 = 39,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a940 = 40,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a941 = 41,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a942 = 42,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a943 = 43,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a944 = 44,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a945 = 45,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a946 = 46,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a947 = 47,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a948 = 48,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a949 = 49,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a950 = 50,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a951 = 51,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a952 = 52,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a953 = 53,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a954 = 54,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a955 = 55,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a956 = 56,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a957 = 57,
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a958 = 58,
        /// <summary>
        /// 59 is the highest command value, so it is the upper bound of the range check above.
        /// </summary>
        EVVIVAN9fb120489d164d36a3e6ce982b3e48a959 = 59
    }

    /// <summary>
    /// ガイドの種類（ガイド画面 FrmGuide で選ぶ）
    /// </summary>
    public enum GuideKind
    {
        /// <summary>
        /// These members have no explicit values, so they take 0, 1 and 2 in declaration order.
        /// Inserting or reordering members renumbers every later one and changes what any stored
        /// value means.
        /// </summary>
        W_eaae762b0c4943438e20b9aa27c3dabc_W,
        W_285e2b14c5eb48da959b96ecbc2bf0ec_W,
        W_79ec581ed85b46b98d024bd28e68a883_W
    }

    /// <summary>
    /// D-Form の種類（TDesignForm の DONT_…d8cd9d71…: 0 = 画面, 1 = 帳票）
    /// </summary>
    public enum DFormKind
    {
        /// <summary>
        /// Both values are written out, so reordering the members does not change the number either
        /// one stands for.
        /// </summary>
        W_be1ace089003454da3a78191e2a8f05b_W = 0,
        W_5ea3ccc470294e9b9b9bb7f294380e8c_W = 1
    }

    /// <summary>
    /// 図の種類（Diagram の DiagramBunRui: 0 = モデル図, 1 = 業務フロー図, 2 = 画面フロー図; D-Form の本体は木に出ない別の値）
    /// </summary>
    public enum DiagramKindEnum
    {
        /// <summary>
        /// The three drawn kinds are 0 to 2. A diagram row holding any other int, including DForm's
        /// 3, matches none of them.
        /// </summary>
        W_ba5cefb30b8b45c7a1b796b29f9e65d9_W = 0,
        W_2cdd630498b3415da790251fb49e13cc_W = 1,
        W_566b87f680894aa2ac0608c9c34aedf2_W = 2,
        /// <summary>
        /// At 3 it follows the three kinds above directly, so a loop over 0 to 2 never reaches it,
        /// and a cast from the stored int yields DForm only for exactly 3.
        /// </summary>
        DForm = 3
    }
}
