/*
 * A form filled by a WebBrowser control. Its constructor sets whether scroll bars show and then
 * navigates to the URL it was given.
 */
using System;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// ブラウザ画面（指定の URL を表示する）
    /// </summary>
    public sealed class FrmBrowser : GSCForm
    {
        private WebBrowser webBrowser;

        /// <param name="pstrUrl">表示する URL</param>
        /// <param name="pblnScrollBars">スクロールバーを出すかどうか</param>
        public FrmBrowser(string pstrUrl, bool pblnScrollBars)
        {
            InitializeComponent();
            webBrowser.ScrollBarsEnabled = pblnScrollBars;
            webBrowser.Navigate(pstrUrl);
        }

        private void InitializeComponent()
        {
            this.webBrowser = new WebBrowser();
            this.SuspendLayout();
            this.webBrowser.Dock = DockStyle.Fill;
            this.webBrowser.Name = "webBrowser";
            this.ClientSize = new System.Drawing.Size(900, 660);
            this.Controls.Add(this.webBrowser);
            this.Name = "W_1bf356fd52b54d19ab6ab93fc200a4f5_W";
            this.ResumeLayout(false);
        }
    }
}
