using System;
using System.Windows.Forms;

namespace BelreLin.form {
    public class GSCUtil {
        public static void ExitApplication() {
            GSCForm.SharedFlag = true;
            try {
                Application.Exit();
            } catch { }
            try {
                Application.ExitThread();
            } catch { }
            try {
                System.Environment.Exit(-1);
            } catch { }
            try {
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            } catch { }
        }

        public static string DownloadString (
            string url) {
            System.Net.WebClient wc = new System.Net.WebClient();
            byte[] downloadData = wc.DownloadData(url);
            // Decodes with the platform default encoding, not UTF-8, then trims surrounding
            // whitespace such as a trailing newline.
            string webPageData = System.Text.Encoding.Default.GetString(downloadData);
            return webPageData.Trim();
        }

        public static string GetLatestVersion() {
            string version = "0.0.0.0";
            try {
                version = DownloadString(
                    GSCConst.W_541ea53c019e4c90a2231cc3874c9730_W);
            } catch { }
            return version;
        }

        public static void Sleep(int r) {
            System.Threading.Thread.Sleep(r);
        }

        /// <summary>
        /// Ten 30 ms waits with message pumping between them, about 300 ms in total, so the window
        /// keeps painting meanwhile.
        /// </summary>
        public static void Sleep() {
			for (int i = 0; i < 10; i++) {
                System.Threading.Thread.Sleep(30);
                Application.DoEvents();
            }
        }
    }
}
