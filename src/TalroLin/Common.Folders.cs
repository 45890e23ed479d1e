using System.IO;

namespace TalroLin
{
    /// <summary>
    /// 共通処理：プロジェクトフォルダの下のフォルダ（プロジェクトパス W_96caa683… を使う）
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// 添付ファイルのフォルダ（プロジェクトフォルダ\添付フォルダ名）。無ければ作る。
        /// ドキュメント出力ではこのフォルダが res にコピーされ、ページから "../(添付フォルダ名)/" で参照される。
        /// </summary>
        public static string GetDataFolder()
        {
            string folder = Path.Combine(W_96caa683df7341a7827ff358e51a440b_W, W_8c36116f6e564d949ee0ef9bcbdeddc2_W);
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string getConentsPath() { return GetDataFolder(); }
    }
}
