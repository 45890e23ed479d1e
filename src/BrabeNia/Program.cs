/*
 * Entry point that enables visual styles, turns off GDI+ compatible text rendering and runs
 * TalroLin.FrmMain until it closes.
 */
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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TalroLin.FrmMain());
        }
    }
}
