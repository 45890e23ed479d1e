/*
 * Groups the screen-wide definitions in two sealed classes. GSCConst holds a marker that stands
 * for a comma in temporary files, several runs of small integer constants, and string fields for
 * naming, the Permanent feature, its check feature and file names. GSCCharDef holds line-break,
 * comma, tab, ampersand and space strings. Most of GSCConst's string fields get their value by
 * passing a literal to Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W during the class's static
 * initialization, so they are computed once per application domain and are not compile-time
 * constants. SCUpdateCheck reads two of these fields: one to build its request and one to open a
 * page.
 */
namespace BelreLin.form
{
    /// <summary>
    /// 画面共通定義。
    /// </summary>
    public sealed class GSCConst {
        /// <summary>
        /// 一時ファイルに書く場合のコンマ表現
        /// </summary>
        public const string TempComma = "#KM#";

        /// <summary>
        /// First run of three integer constants numbered 1 to 3. Because they are const, the
        /// compiler copies their values into every caller, so changing one means rebuilding all
        /// code that uses it.
        /// </summary>
        public const int W_5feed965153b4463846f9c9afed7868c_W = 1;
        public const int W_88f4d5e6457a403cb6dd067b3975bff3_W = 2;
        public const int W_ecef15dd3787406094f9925aef4568f4_W = 3;
        /// <summary>
        /// Second run, again numbered 1 to 3, so its bare numbers overlap with the first run. A
        /// stored or passed value cannot tell which run it came from, so readers must know the
        /// context. W_77508db1c3a7492082e108cc9d262949_W shares its name, plus a Name suffix, with
        /// a string field in the FileNameDefine region.
        /// </summary>
        public const int W_77508db1c3a7492082e108cc9d262949_W = 1;
        public const int W_60dbafec62aa48d394acb7a65d4cde12_W = 2;
        public const int W_345244256b0043f49f7ca7a7fb213973_W = 3;
        /// <summary>
        /// Third run, numbered 1 to 7 in steps of one; its first three values collide with the two
        /// runs above. Code that switches on these numbers has to compare against members of this
        /// same run.
        /// </summary>
        public const int W_27a0b7aac39d49669db0d2aa0f77c374_W = 1;
        public const int W_457824220fbe404f8c6a52ed3427961f_W = 2;
        public const int W_6f3275dbcbad47deba04ddd44d80f14b_W = 3;
        public const int W_9f24a53f7d3e4329abf3009115540917_W = 4;
        public const int W_e550cbef195e45afb9c5651c7779a0c9_W = 5;
        public const int W_a2cfaf6557be447a9637247d15f596f4_W = 6;
        public const int W_4b1bd6539ebe4cb7b388cb6765eb9e90_W = 7;
	
		#region 画面定義
        /// <summary>
        /// 画面定義：ログイン
        /// （plainなまま利用）
        /// </summary>
        internal static string W_64455d399ccc412c8b308b65dd5adf56_W = "Tomlin";
        /// <summary>
        /// 画面定義：保存されたタブタイトルを探す
        /// </summary>
        internal static string W_94a0cdda2e694ef28e39284bfac6c7fe_W = "Title";
        /// <summary>
        /// Holds whatever the Common method returns for this literal, computed while GSCConst is
        /// initialized. If that call throws, the runtime raises TypeInitializationException on the
        /// first access to a static field of GSCConst, and every later access fails the same way,
        /// including access to the plain string fields. Const members are unaffected because they
        /// are compiled into callers.
        /// </summary>
        internal static string W_b7f54ecf713c40879e3189146574bff0_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaFFYLr2oIUqARDK4HLJGzj3rYybF22lNygQEzReFbnxmnZPYCLypXlAiYbghDCC+CDQkX63aoh7ZTE6VQrUzB1At4GC3tde+BCKsU9MqqZAfN93bUI8/lJ");
        /// <summary>
        /// Plain literal, unlike the field above. Because it is a mutable static rather than const,
        /// any code in the assembly can reassign it at run time, and every reader sees the change.
        /// </summary>
        internal static string W_154baae53ea24f34977bc498e64a19b4_W = "EvviVan";
		#region Permanent機能
		/// <summary>
		/// Permanent機能 名称用途
		/// </summary>
		internal static string W_68d17bdb9ac4473ebbf69e2fd50066ca_W = "";
		/// <summary>
		/// Public mutable static kept as a plain literal, so its text can be read and edited
		/// directly in source.
		/// </summary>
		public static string W_d55b204c6f764bb783ab1b5b0761ffb4_W = "support@vendor.example";
		/// <summary>
		/// SCUpdateCheck passes this value to Process.Start when the user answers Yes to the
		/// newer-version prompt, so the shell opens it with the default handler for its scheme.
		/// </summary>
		public static string W_d90e293df31a4055914b5697b820b408_W = "http://www.vendor.example";
		/// <summary>
		/// Computed through the same Common method. Every encoded literal in this class begins with
		/// the same long run of characters and differs only near its end, so copy a whole literal
		/// when editing rather than matching on its visible start.
		/// </summary>
		public static string W_c1a596118ef34ffd93350a4527386b29_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwFLiO9TQnwOIIsxnNgzvyCyvxDwAEEsopw==");
		/// <summary>
		/// Computed from its own literal through the same Common method, so it can hold a different
		/// value from the previous field even though the two literals start alike.
		/// </summary>
		public static string W_541ea53c019e4c90a2231cc3874c9730_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwP/M5y9n6ZMefm7JFiR2e8E=");
        /// <summary>
        /// Stored as a plain literal rather than through the Common method, so the value used at
        /// run time is exactly the text written here.
        /// </summary>
        public static string W_31b66af3958947268574034ab6ad6a22_W = "http://update.vendor.example/pkgchk.php";
		/// <summary>
		/// Permanent機能 署名検査用のクラス公開鍵
		/// </summary>
        public static string W_50b28ba5c80d44399bd5912164a3d2df_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwMMusTm814Bd2BpdZDTITc9VsgPpNkFUgt8oDRW5XiwA");
		/// <summary>
		/// Permanent機能 チェック機能：お知らせバッチング設定チェックファイル
		/// </summary>
        public static string W_f7bad8506bf745078147aeb88669fe81_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwOZBmMIN+K8RNkg5DcxfPlDUaFpYb4a0h7PyJBzUg/ez");
		/// <summary>
		/// Permanent機能 チェック機能：お知らせ各版改正詳細
		/// </summary>
        public static string W_db3a5fac868641609f3bf0924dbb2eed_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwM9rezLLITNMMzRfQT/DtAnsE+YiV1KKOXrcyBwvdR/l");
		/// <summary>
		/// Permanent機能 チェック機能：お知らせ媒体ダウンロードサイト暗号化複合化キー
		/// </summary>
        public static string W_3b3740a7f92d4938b87e6c189fef51f7_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwMKS+69EEbzDcIONchiZ3se2t92ZyfvJQz04NMKioqwI");
		/// <summary>
		/// Permanent機能 チェック機能：お知らせメッセージ出力ファイル定義情報
		/// </summary>
        public static string W_b1af000d129b4bb8a2c7cdcec2224edb_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwCZBWkmvKRpyEERSgpQo6Q4tit3wrGswRw==");
		/// <summary>
		/// Permanent機能 チェック機能：お知らせメッセージ HTML内容⇒メッセージ変換定義
		/// </summary>
        public static string W_9bc4e56be75040a9a12a9f249aef5215_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwEwF2uXxvqa8qtqYFP+sJAExcIH6K57gYCx74eFcAjL+3dPem5aw3aU1+BzmfYlDxriEXny+VfvYy0uKMIAJKZqGn7HF80oeAw==");
		/// <summary>
		/// Permanent機能 チェック機能：お知らせメッセージ媒体ファイル定義情報
		/// </summary>
        public static string W_912c1f2005e241a4a7416715c0a4648e_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6pyhs4mcp80WCYOncgDZzMKgcqZ4a8AkVroMjYkBuVuch4G9D8vAwnxnuJe36ZCl/uX3IG8QQxRk");
		/// <summary>
		/// Static initializers run top to bottom in field order, so this call happens after every
		/// field above it is set. An initializer here that read a field further down would still
		/// see null.
		/// </summary>
		public static string W_a20b14e2153b474393d6af24b47bfd36_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYfWv0gL6Xi6vin6VJAdoSJGD/qRPlKDH0wXcUdm9HxwDku9NAv53jCjzPdAAQDyQhQrgUDl8Mqlap9GMIMBz/l");
        /// <summary>
        /// Its literal shares a longer opening segment with the next field's literal and differs
        /// only in the final part, so check the tail when telling the two apart.
        /// </summary>
        public static string W_afd1129470dc4cbcb8d84ba1a0711c0e_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxGEBEIjrIBGp8j6+3FBYQD8DJ2sAqEqfs6K8hcpw0cgYhvtFwC/dIhln7KvMxn3yHpdmUChatDCDBNHBdJ9aRBEdoCAz4c5o/20j5MMNtufGwS+a3yAixEejziKA7jt9AA==");
        /// <summary>
        /// Paired with the previous field; computed separately from its own literal, so the two
        /// results are independent values.
        /// </summary>
        public static string W_17d8443a39ef4a95a85364ca60a2f612_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxGEBEIjrIBGp8j6+3FBYQD8DJ2sAqEqfs6K8hcpw0cgYhvtFwC/dIhlMexwubyk9jJtahEzVkgtlSIT40lPKbnEc5FXLmwRoNA==");
        /// <summary>
        /// Like the other fields here, this is a public non-readonly static, so the result of its
        /// single initial Common call can be overwritten later by any caller.
        /// </summary>
        public static string W_432d04d2112c4a00bfe611b79d798c0a_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYHyKBtDuCF7chD2GpanIBejv6WtPRt3k/XWxbp5tTIS0D2Pal7AcvNkOqa/TvQ8DsjuXd9ofgKJp9Fqhq8WdqBG6HLDNPJqRA=");

        /// <summary>
        /// Evaluated once during type initialization; later reads return the stored string without
        /// calling the Common method again.
        /// </summary>
        public static string W_d89d8c64cfbb47debf1b8d5d126bae2b_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu5996gHjR8x2mElcEw2aZuPVJ6SE2fCR4+q2kusnk+0WKy0V/IlXAnzJqHh8/nv5NiU2k5pgLs/jX6+iiBYKyhTcQh9+o/a7IA==");
		/// <summary>
		/// Permanent機能 装飾背景色
		/// </summary>
		public static System.Drawing.Color W_e2f4d1cf5f8b462d8d129d3ed5f6eae2_W = System.Drawing.Color.White;
		/// <summary>
		/// Permanent機能 装飾ヘッドテキスト背景色
		/// </summary>
        public static string W_d9311dabcfb14d0d8311006a48557408_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aZl3audLeliUT23SMc03t8hfsNmR9y1FllBVDsucuLv7SPKbUp045eXa10j4+P+DTI=");
		#endregion

		#region FileNameDefine
		/// <summary>
		/// ファイル分隔符
		/// </summary>
		public readonly static char[] StringSeperator ={ ',' };

		/// <summary>
		/// DesignerName
		/// </summary>
		public static string W_77508db1c3a7492082e108cc9d262949_WName = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu88Wp8MEtg0wQvj5B+44yALZWRANjo8z4EUhtSc9jVVl5ykExteYW2ZISeyWgKi5c0PPsuQ5X0QP692mxko1Y9M=");
        /// <summary>
        /// SCDataModel
        /// </summary>
        public static string W_b74672fa3cc14e3da5abf7366deccc1c_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mMXfhguLj+Fvn8kSwuCRseWLKiwfxdJf1Q==");
        /// <summary>
        /// File-name field without a summary, filled through the Common method in the same way as
        /// its documented neighbours in this region.
        /// </summary>
        public static string W_0eb55092c2884aee8d60f81ba5be47c9_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYWgPMBPKKg3cu9Kq0ll5bI5h6vAQdGAXhctG2VIVeSA9JnpkaYwcRs");
        /// <summary>
        /// SCLog 客户端日志（Local）
        /// </summary>
        public static string W_06ba9c97080e41dbbcee66b4bd8b5d84_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7cZLfxfET+1fTLQ0y+vh1/N/VLO3dae7ZxoSE9VuPAU2zy67nX+SgYCtxYSuzundjuC9suZ18DD");
        /// <summary>
        /// SCLocalProfile 客户端Profile（Local）
        /// </summary>
        public static string W_2eb50336b451408393493be0defeb12c_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7llU6Kgflo1d1wnil+JpVutWRjhTdEq9BmAuJrtc+XraHj/4ONQv8ba87cW56FKtw==");
        /// <summary>
        /// SCUpgrade
        /// </summary>
        public static string W_cdcbd40933ed4c36bd5a709f1c7deda7_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY45aAOxy6OlIvYbCm4Gs2cVLHAoHkaer8XajA+gXmZir0JYRxHqOwzj0WXydZ0h1lKBZJ+gzsiLzJpFLnDx+RQx+rFF+/y3ZxrSP5BUhY0COL8+8ieZbKu");
        /// <summary>
        /// SCWindow ウィンドウ履歴
        /// </summary>
        public static string W_b958d7082e7a4067a9be43a88cfe7792_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aY45aAOxy6OlIvYbCm4Gs2cbBBsqnTwAZd3kPUSrjUXZQJ88pxpIGRGOsxhAkbZXmygDmsaoyoI0Q==");
        /// <summary>
        /// SCWindowOption ウィンドウ履歴の配置情報？
        /// </summary>
        public static string W_ebeffcc7e9664c73adc260327a1bc162_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveuyVkgq4YIFNRbtxlc4rACjRbKzureM4uK1PLocaTNBF1");
		/// <summary>
		/// SCWindow ウィンドウ履歴(MDI)
		/// </summary>
        public static string W_b57776d90cda4964877e7df2e4c29ecd_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveu7CwZOuDccFoOt3RwPiuJvRzKo30Yi3q+mVfDJhRoLOg");

        /// <summary>
        /// Last initializer in GSCConst, so it runs after every other Common call in the class. Its
        /// literal starts the same way as the one for W_b74672fa3cc14e3da5abf7366deccc1c_W and
        /// differs only at the end.
        /// </summary>
        public static string W_96bc2f5b158d4b648ea6236a46f010f4_W = Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mDL0rR2aKaNHwHkmcQozMAwCI3EZaroWQwHFwWzLCTdQLw+gZbK3Rz4=");
		#endregion
    
    }

    /// <summary>
    /// キャラクタ定義。
    /// </summary>
    public sealed class GSCCharDef {
        /// <summary>
        /// 改行
        /// </summary>
        public const string W_2f06fa5b87184751bddaa680c91e71ea_W = "\r\n";
        /// <summary>
        /// 改行
        /// </summary>
        public const string W_2f06fa5b87184751bddaa680c91e71ea_W_N = "\n";
        /// <summary>
        /// カンマ
        /// </summary>
        public const string W_81f53df4948643219211db09466643be_W = ",";
        /// <summary>
        /// 制表符
        /// </summary>
        public const string W_75b85f2821d44fe8afa0290454256285_W = "\t";
        /// <summary>
        /// アンド
        /// </summary>
        public const string W_8f8fc2f639ce491d8981c72c550aafbe_W = "&";

        /// <summary>
        /// 空白*
        /// </summary>
        public const string KEY_SPACE = " ";
    }
    #endregion
}
