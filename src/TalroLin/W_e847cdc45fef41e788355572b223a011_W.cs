namespace TalroLin
{
    /// <summary>
    /// 業務関連のオブジェクト解析（プロジェクトレポート）の結果。XmlSerializer で書くので公開の文字列フィールドだけを持つ。
    /// </summary>
    public class W_e847cdc45fef41e788355572b223a011_W
    {
        /// <summary>名称</summary>
        public string ESP_DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR;
        /// <summary>説明</summary>
        public string W_749a719affeb405b8df03a0e2d4bebd7_W;
        /// <summary>作成日時</summary>
        public string W_d94ca224f7614796a028c87144003bf2_W;
        /// <summary>最後更新</summary>
        public string W_93dfd4e8ddcf4ba58b6733d4c64cc933_W;
        /// <summary>作成者</summary>
        public string W_3d778f95148d4ea89527dacbbe644f04_W;
        /// <summary>バージョン</summary>
        public string W_aea0be5503f64dbd99a4ec4f1261c198_W;
        /// <summary>ダイヤグラム数</summary>
        public string W_ea611a23a63b48249b0782b0c4f5ea27_W;
        /// <summary>対象機能数</summary>
        public string W_5c8c46f9614b4136a0c66285f97e7e3c_W;
        /// <summary>対象外機能数</summary>
        public string W_4a164c8f64e9496fb0ac191ae8f43e97_W;
        /// <summary>対象外機能</summary>
        public string W_b0c38eb50d584e6f8a303539ca0920be_W;
        /// <summary>業務処理数</summary>
        public string W_0b1cbcf432804f6e904d7cd78a0a1cc5_W;
        /// <summary>業務データ数</summary>
        public string W_13732dc874b74cc7a45a404d561c6fab_W;
        /// <summary>人手作業数</summary>
        public string W_c47dd9ef4d6949a8b83525688fb3adb1_W;
        /// <summary>対象外機能処理数</summary>
        public string W_58dd5640222f48dfb89a79b2435fc768_W;
        /// <summary>対象外機能コンポーネント数</summary>
        public string W_9e4f2ee9a4734f61b717d313916ac9d4_W;
        /// <summary>コンポーネント数</summary>
        public string W_775650eb3b0f401291872e85f2a405f7_W;
        /// <summary>テーブル</summary>
        public string W_474d909a94204aeba3a9b0a0904fec25_W;
        /// <summary>テーブル数</summary>
        public string W_f52a2b7d668d4b0e9ec6fb031085ecaa_W;
        /// <summary>カラム数</summary>
        public string W_065479f37bb341d9a3c1da649c1f4255_W;
        /// <summary>テーブル関連数</summary>
        public string W_87000fde7dc944bb99c263c01f38e1f8_W;
        /// <summary>再帰関連数</summary>
        public string W_603ac6aab51f49fea4a2d4c4682c3a95_W;
        /// <summary>利用画面数</summary>
        public string W_5437fe278a2b43a8ae9db994e61d1404_W;
        /// <summary>WEBサービス数</summary>
        public string W_3fd41dd2b7824aec9336880c50ba4960_W;
        /// <summary>合計数</summary>
        public string W_870369a9d60e436ab8c9eb8f07aad234_W;
    }
}
