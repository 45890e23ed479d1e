using System;
using System.IO;

namespace TalroLin
{
    /// <summary>
    /// プログラム共通：データのバージョン、初回起動、プロジェクト切り替え後の初期化
    /// </summary>
    public static partial class W_91837a828d9642488553c368f859775d_W
    {
        /// <summary>
        /// このプログラムのデータのバージョン（設定行の ERDBVersion と比べ、違えばデータを再定義する）
        /// </summary>
        public static string W_036ca7a1d3464e6591ca094e7d69d767_W()
        {
            return typeof(W_91837a828d9642488553c368f859775d_W).Assembly.GetName().Version.ToString();
        }

        /// <summary>
        /// このバージョンをこのユーザーが初めて起動したかどうか（初めてなら印を残す）
        /// </summary>
        public static bool W_b209386b35de4c019090f149038b87ca_W()
        {
            string lstrFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "BrabeNia");
            string lstrMark = Path.Combine(lstrFolder, W_036ca7a1d3464e6591ca094e7d69d767_W() + ".run");
            // The mark is named after the version, so each new version counts as a first start
            // once per user.
            if (File.Exists(lstrMark))
            {
                return false;
            }
            // Does nothing when the folder already exists.
            Directory.CreateDirectory(lstrFolder);
            File.WriteAllText(lstrMark, DateTime.Now.ToString("s"));
            return true;
        }

        /// <summary>
        /// プロジェクトを切り替えた後の初期化：プロジェクトフォルダーの下の添付・ローカル画像フォルダーを用意する
        /// </summary>
        public static void W_51d167a8bc5d41d985a2bac905bd9d69_W()
        {
            // The return values are not used; both calls are made for the folders they prepare.
            Common.GetDataFolder();
            Common.GetW_9daac3cf4b424cefac41b1b6d3598491_WPath();
        }
    }
}
