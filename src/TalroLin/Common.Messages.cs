/*
 * Holds the shared string values of the Common class. The first block is public static string
 * fields, each set to the text of its own name. The second block is read-only properties that read
 * GSCConst on every access. Two user-state fields start empty. Because
 * W_7f37bf5a22c94610a6f2207d4edcc89f_W returns its input unchanged, passing a self-named field
 * through Decrypt yields that same name, so the name appears as is in dialogs, page names and
 * folder names. The fields are neither const nor readonly, so an assignment made anywhere changes
 * the value every reader of Common sees from then on.
 */
using BelreLin.form;

namespace TalroLin
{
    /// <summary>
    /// 共通処理：隠し文字列と状態。
    /// 隠されたメッセージ・ページ名・URL は復号せず、どのファイルにも宣言がないものは自分のメンバー名を値に持つ。
    /// GSCConst にあるものは GSCConst の値をそのまま返す。
    /// </summary>
    public static partial class Common
    {
        #region 隠しメッセージ・ページ名・URL・既定名
        /// <summary>
        /// Each field in this block starts out holding the exact text of its own name. A message
        /// box given one of these fields, directly or through Decrypt, shows that name. Code that
        /// compares these values only works while no two fields are given the same text.
        /// </summary>
        public static string W_06a1cf0350454be9b57ffab38fb31abe_W = "W_06a1cf0350454be9b57ffab38fb31abe_W";
        public static string W_09e947312a094266b385e9fec760ec8f_W = "W_09e947312a094266b385e9fec760ec8f_W";
        public static string W_18ae6abb5e264233ba68054fdd8582a3_W = "W_18ae6abb5e264233ba68054fdd8582a3_W";
        public static string W_18fc714dbcf443ca8a3a901d6a7616dd_W = "W_18fc714dbcf443ca8a3a901d6a7616dd_W";
        public static string W_1ffacfc6f60343bb8c09d9b4f7206618_W = "W_1ffacfc6f60343bb8c09d9b4f7206618_W";
        public static string W_2139b44cf30c44d0b422e58f4ae845d8_W = "W_2139b44cf30c44d0b422e58f4ae845d8_W";
        public static string W_2356f901866141258842fe6f6f47aa15_W = "W_2356f901866141258842fe6f6f47aa15_W";
        public static string W_243d740dfb74444db92d327df32a9307_W = "W_243d740dfb74444db92d327df32a9307_W";
        public static string W_24c617fce96d4139bbab9a703ffb0ece_W = "W_24c617fce96d4139bbab9a703ffb0ece_W";
        public static string W_2dc135a0bff2458690127eaa861b858f_W = "W_2dc135a0bff2458690127eaa861b858f_W";
        /// <summary>
        /// Read by the confirm_overwrite_linktarget property in Common.Names.cs on every access, so
        /// that property follows any later assignment to this field rather than keeping a startup
        /// copy.
        /// </summary>
        public static string W_301e917957884f7fb83ebf7ac1621276_W = "W_301e917957884f7fb83ebf7ac1621276_W";
        public static string W_34f0ab39a0d446adaec63a70c1d4a30b_W = "W_34f0ab39a0d446adaec63a70c1d4a30b_W";
        public static string W_380df326ac414857933c4e6be716575a_W = "W_380df326ac414857933c4e6be716575a_W";
        public static string W_38ea342f7bb94606a36afd54e9cbf3ab_W = "W_38ea342f7bb94606a36afd54e9cbf3ab_W";
        public static string W_4551f257fbff47878212c87912d010c0_W = "W_4551f257fbff47878212c87912d010c0_W";
        public static string W_45d742df07b84d7f9868af919276b3ad_W = "W_45d742df07b84d7f9868af919276b3ad_W";
        public static string W_45f8d1fcb1fe4a5b836dfdcc27c76b50_W = "W_45f8d1fcb1fe4a5b836dfdcc27c76b50_W";
        public static string W_47c3a1460fcf4a98a19de7cc017be2e8_W = "W_47c3a1460fcf4a98a19de7cc017be2e8_W";
        public static string W_52e5deed269b4284bd34b84c4c133d63_W = "W_52e5deed269b4284bd34b84c4c133d63_W";
        public static string W_55e25af4bf544dcdb3aec2f076c6df02_W = "W_55e25af4bf544dcdb3aec2f076c6df02_W";
        public static string W_5a44df7ff643441699db00b2f5f112ab_W = "W_5a44df7ff643441699db00b2f5f112ab_W";
        public static string W_5afb08ceb57545fe8502060d97b63f94_W = "W_5afb08ceb57545fe8502060d97b63f94_W";
        public static string W_5cf616951c53449d8db24d8d802591da_W = "W_5cf616951c53449d8db24d8d802591da_W";
        public static string W_5f56431b4f394083be9d998dedc02dcf_W = "W_5f56431b4f394083be9d998dedc02dcf_W";
        public static string W_63da8550ac3e49c2b2690f0ec005e7ec_W = "W_63da8550ac3e49c2b2690f0ec005e7ec_W";
        public static string W_72fff987360c4a7ea544dfa4e2381da5_W = "W_72fff987360c4a7ea544dfa4e2381da5_W";
        public static string W_765f7910afc043be85e4c124bad10b99_W = "W_765f7910afc043be85e4c124bad10b99_W";
        public static string W_7a6ff5f2e1324066b4822d3b0a2286c3_W = "W_7a6ff5f2e1324066b4822d3b0a2286c3_W";
        public static string W_7adc8e7c9e9b4197a5babf4541679196_W = "W_7adc8e7c9e9b4197a5babf4541679196_W";
        public static string W_8477bab8d03c492faa3e18ec5ad8122a_W = "W_8477bab8d03c492faa3e18ec5ad8122a_W";
        public static string W_84a23efae9ea4a58b1da50559ff2173c_W = "W_84a23efae9ea4a58b1da50559ff2173c_W";
        public static string W_88e9b1ddd2c445879aa213e5c025b59f_W = "W_88e9b1ddd2c445879aa213e5c025b59f_W";
        public static string W_8fa8fd1f9e6944a5b62b55509b2b2727_W = "W_8fa8fd1f9e6944a5b62b55509b2b2727_W";
        public static string W_947508deb9064460beec7728839905de_W = "W_947508deb9064460beec7728839905de_W";
        public static string W_9a01c91230984984ad57c98a9dbe2c8c_W = "W_9a01c91230984984ad57c98a9dbe2c8c_W";
        public static string W_a33fb63a63944cbfa32bb9b21f8296bd_W = "W_a33fb63a63944cbfa32bb9b21f8296bd_W";
        public static string W_abdb027c93fc491393d8f17f3cc89b2e_W = "W_abdb027c93fc491393d8f17f3cc89b2e_W";
        public static string W_bbe0dd3f578d4a5fb084648f22002e19_W = "W_bbe0dd3f578d4a5fb084648f22002e19_W";
        public static string W_bfa1d9ff6b7842798e96187470308ba0_W = "W_bfa1d9ff6b7842798e96187470308ba0_W";
        public static string W_c2710b4139dd496aac388c48f66e016e_W = "W_c2710b4139dd496aac388c48f66e016e_W";
        public static string W_c3fe856c9ef74f589dccb71d692889c5_W = "W_c3fe856c9ef74f589dccb71d692889c5_W";
        public static string W_c8741ac13f8b48f9aaa4b67249989c40_W = "W_c8741ac13f8b48f9aaa4b67249989c40_W";
        public static string W_ca4f0938789c4b72af53c567d9fd2895_W = "W_ca4f0938789c4b72af53c567d9fd2895_W";
        public static string W_cc86481259c048b193a3d7a43348f3c2_W = "W_cc86481259c048b193a3d7a43348f3c2_W";
        public static string W_d00199eecbcc4ec1aac8617e2e0ecba5_W = "W_d00199eecbcc4ec1aac8617e2e0ecba5_W";
        public static string W_d026a225c4064ef599a0e8e6157ae0d2_W = "W_d026a225c4064ef599a0e8e6157ae0d2_W";
        public static string W_d97dfbb638cb410eb0cb86071c87362e_W = "W_d97dfbb638cb410eb0cb86071c87362e_W";
        public static string W_e76478bb60324aaea066850a4d2078ff_W = "W_e76478bb60324aaea066850a4d2078ff_W";
        public static string W_f452854f7df64e6db1035adbaacdb5c0_W = "W_f452854f7df64e6db1035adbaacdb5c0_W";
        public static string W_faa106d3f05e45f0829abb7e583d744e_W = "W_faa106d3f05e45f0829abb7e583d744e_W";
        /// <summary>
        /// The Page_ fields name output pages. AddAHtmlLink appends .htm to a name that has no '.',
        /// '/' or ':', so a link built from this field points to Page_GamenFlowList.htm.
        /// </summary>
        public static string Page_GamenFlowList = "Page_GamenFlowList";
        public static string Page_ReportBunRuiList = "Page_ReportBunRuiList";
        public static string Page_ReportListAllInOne = "Page_ReportListAllInOne";
        public static string W_0e62f60f2bee4a3ca0ea4d4f6b00533e_W = "W_0e62f60f2bee4a3ca0ea4d4f6b00533e_W";
        public static string W_4a135d3540764e0387bc13997313e794_W = "W_4a135d3540764e0387bc13997313e794_W";
        public static string W_5331af6915e34fa7bf17a2e1ba5a5524_W = "W_5331af6915e34fa7bf17a2e1ba5a5524_W";
        /// <summary>
        /// Holds the text of the field above plus the _NoBunrui suffix. The two values stay
        /// distinct as page names or keys while neither field is reassigned.
        /// </summary>
        public static string W_5331af6915e34fa7bf17a2e1ba5a5524_W_NoBunrui = "W_5331af6915e34fa7bf17a2e1ba5a5524_W_NoBunrui";
        public static string W_584da603c5c0452ba94a12891fd7c559_W = "W_584da603c5c0452ba94a12891fd7c559_W";
        public static string W_657c0cd334794a29b85ffac78d4a0096_W = "W_657c0cd334794a29b85ffac78d4a0096_W";
        public static string W_82e637935e33461db15ef662a814bce9_W = "W_82e637935e33461db15ef662a814bce9_W";
        public static string W_924cf18a587e40239542261e087e2601_W = "W_924cf18a587e40239542261e087e2601_W";
        public static string W_9428d84bdd6943688f895517c214c072_W = "W_9428d84bdd6943688f895517c214c072_W";
        public static string W_ed84d78f270b4aa39e44ae9821e3be21_W = "W_ed84d78f270b4aa39e44ae9821e3be21_W";
        public static string W_ee74a8d777f744f78c42244c7adbf5af_W = "W_ee74a8d777f744f78c42244c7adbf5af_W";
        public static string W_17ba725d1d2b4c41a05d42e41ce74e05_W = "W_17ba725d1d2b4c41a05d42e41ce74e05_W";
        public static string W_2f3646e96cdb4f36b59725834b269ccc_W = "W_2f3646e96cdb4f36b59725834b269ccc_W";
        public static string W_3663d36ab52a44baba69fdb9db1163e8_W = "W_3663d36ab52a44baba69fdb9db1163e8_W";
        public static string W_38fbe0d17b0d4ee6aa4ecaef8fee0052_W = "W_38fbe0d17b0d4ee6aa4ecaef8fee0052_W";
        public static string W_3ff60fab2af64e8fa73879ceec62feac_W = "W_3ff60fab2af64e8fa73879ceec62feac_W";
        public static string W_7ead57e86f324cdc84729420af7ab1d9_W = "W_7ead57e86f324cdc84729420af7ab1d9_W";
        public static string W_9f6ea8e806e049af9f91f733d1cf94f5_W = "W_9f6ea8e806e049af9f91f733d1cf94f5_W";
        public static string W_a31ecd29db4349f5a9854a65d8748c36_W = "W_a31ecd29db4349f5a9854a65d8748c36_W";
        public static string W_ae0ba159ea714117ada96635d4f91ca4_W = "W_ae0ba159ea714117ada96635d4f91ca4_W";
        public static string W_c731b64bcd394ec686a003045e12f14f_W = "W_c731b64bcd394ec686a003045e12f14f_W";
        public static string W_fa82f69d5cdc4898af47469f68c53183_W = "W_fa82f69d5cdc4898af47469f68c53183_W";
        public static string W_1d89625da60840529dfa2573c180015d_W = "W_1d89625da60840529dfa2573c180015d_W";
        /// <summary>
        /// Returned by the NoBunruiName property on each access.
        /// </summary>
        public static string W_5775b8f149814925b95d8df2ed3fc8e5_W = "W_5775b8f149814925b95d8df2ed3fc8e5_W";
        public static string W_8375dc2843fb4d849de38680e229dd9e_W = "W_8375dc2843fb4d849de38680e229dd9e_W";
        /// <summary>
        /// ActorLabel returns this field and ActionLabel returns the next one, so swapping their
        /// values swaps the two labels wherever they are read.
        /// </summary>
        public static string W_4274d6cf239b416c88cbc057fb57bb08_W = "W_4274d6cf239b416c88cbc057fb57bb08_W";
        public static string W_96e2094b51714995ae695e52786ed5bb_W = "W_96e2094b51714995ae695e52786ed5bb_W";
        /// <summary>
        /// Used as a folder name in two places. GetDataFolder combines it with the project path and
        /// creates that folder. W_76916ffa060649ef92c6922d4b2aeb63_W uses it as the res folder of
        /// the document output, so pages that refer to '../' plus this name find the copied
        /// attachments. contents_dir also returns it. Changing the value moves both folders
        /// together.
        /// </summary>
        public static string W_8c36116f6e564d949ee0ef9bcbdeddc2_W = "W_8c36116f6e564d949ee0ef9bcbdeddc2_W";
        #endregion

        #region GSCConst の値
        /// <summary>
        /// These properties hold no value of their own. Each get reads the matching GSCConst member
        /// again, so a change there is seen here at once.
        /// </summary>
        public static string W_c1a596118ef34ffd93350a4527386b29_W { get { return GSCConst.W_c1a596118ef34ffd93350a4527386b29_W; } }
        public static string W_d90e293df31a4055914b5697b820b408_W { get { return GSCConst.W_d90e293df31a4055914b5697b820b408_W; } }
        public static string W_d55b204c6f764bb783ab1b5b0761ffb4_W { get { return GSCConst.W_d55b204c6f764bb783ab1b5b0761ffb4_W; } }
        public static string W_06ba9c97080e41dbbcee66b4bd8b5d84_W { get { return GSCConst.W_06ba9c97080e41dbbcee66b4bd8b5d84_W; } }
        public static string W_2eb50336b451408393493be0defeb12c_W { get { return GSCConst.W_2eb50336b451408393493be0defeb12c_W; } }
        public static string W_cdcbd40933ed4c36bd5a709f1c7deda7_W { get { return GSCConst.W_cdcbd40933ed4c36bd5a709f1c7deda7_W; } }
        public static string W_96bc2f5b158d4b648ea6236a46f010f4_W { get { return GSCConst.W_96bc2f5b158d4b648ea6236a46f010f4_W; } }
        public static string W_17d8443a39ef4a95a85364ca60a2f612_W { get { return GSCConst.W_17d8443a39ef4a95a85364ca60a2f612_W; } }
        /// <summary>
        /// Also returned by the doc_path property in Common.Names.cs.
        /// </summary>
        public static string W_d89d8c64cfbb47debf1b8d5d126bae2b_W { get { return GSCConst.W_d89d8c64cfbb47debf1b8d5d126bae2b_W; } }
        /// <summary>
        /// Returns whatever array GSCConst.StringSeperator gives. This getter makes no copy of its
        /// own, so callers share the array GSCConst hands out.
        /// </summary>
        public static char[] StringSeperator { get { return GSCConst.StringSeperator; } }
        #endregion

        #region 利用者の状態（未登録のときは空）
        /// <summary>VIP番号</summary>
        public static string W_25c4003540294c60aae0cc8786b68543_W = "";
        /// <summary>登録者名</summary>
        public static string W_c35e23f28842474582dd91fd8377235f_W = "";
        #endregion
    }
}
