/*
 * Checks for a newer release on a separate thread. The public starter method spawns a thread that
 * reads the running assembly's major.minor version and downloads a reply from an address in
 * GSCConst, with that version as a query parameter. If the reply parses as a higher version, the
 * thread asks the user whether to open the product site. Every failure, from reading the version
 * to parsing the reply, ends the check silently without a message.
 */
using System;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Security.Cryptography;

namespace BelreLin.form
{
    public sealed class SCUpdateCheck
    {
        public SCUpdateCheck()
        {

        }

        ~SCUpdateCheck()
        {

        }

        /// <summary>
        /// ソフトウェアステーション最新情報を見ます
        /// </summary>
        public void W_877217a4618c4a469864698e039f7347_W()
        {
            try
            {
				System.Threading.Thread thTemp;
				// The new thread is not marked as background, so the process stays alive until the
				// check returns, including while a download or the prompt is still pending.
				thTemp = new Thread(new ThreadStart(CheckLatestVersion));
				thTemp.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 現在動いている機能拡張尊バージョン
        /// </summary>
		public static string W_723160bcdc8a4ba1a31785a282ef04c6_W()
		{
			Int32 major = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Major;
			return (major.ToString() + "."
				   + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.Minor.ToString());

		}

        private static Version ParseVersion(string text)
        {
            // Version needs at least two parts, so a reply of "3" becomes 3.0. A reply of "2.10"
            // parses as minor 10 and so compares above 2.9.
            return new Version(text.Contains(".") ? text : text + ".0");
        }

        /// <summary>
        /// SCAssemblyコンポーネントを見ます
        /// </summary>
        private void CheckLatestVersion()
        {
            try
            {
                string check_result = "";
                string InstallVersion = "";
                try
                {
                    InstallVersion = W_723160bcdc8a4ba1a31785a282ef04c6_W();
                }
                catch
                {
                    return;
                }
                //サーバー最新バージョンを見ます

                try
                {
                    System.Net.WebClient webClient1 = new System.Net.WebClient();
                    byte[] byteData = webClient1.DownloadData(GSCConst.W_f7bad8506bf745078147aeb88669fe81_W + "?ver=" + InstallVersion);
                    // Decodes the reply with Encoding.Default, and Trim drops surrounding
                    // whitespace and line breaks before the comparison.
                    check_result = System.Text.Encoding.Default.GetString(byteData).Trim();
                }
                catch
                {
                    return;
                }


                // If the reply is empty or not a version number, parsing throws, and the outer catch
                // ends the check with no message. Major and minor parts are compared as separate
                // integers.
                if (check_result != InstallVersion && ParseVersion(check_result) > ParseVersion(InstallVersion))
                {
                    if (MessageBox.Show(string.Format("BrabeNia新しいバージョン{0}もうリリースされました、ご利用いただきますか？", check_result),
                        "更新チェック", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        Process.Start(GSCConst.W_d90e293df31a4055914b5697b820b408_W);
                        return;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
