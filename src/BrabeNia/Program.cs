using System;
using System.Windows.Forms;

namespace BrabeNia {
    static class Program {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // This must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TalroLin.W_a6043b63a207443dbf62aeb2184c1acf_W());
        }
    }
}
