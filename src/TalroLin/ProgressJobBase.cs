/*
 * Runs a long job on the UI thread behind a small modeless progress window. The constructor builds
 * the window with two labels, a bar scaled 0 to 100 and a cancel button. Run shows the window,
 * calls the subclass's Execute and closes the window afterwards even if Execute throws. While
 * Execute works, it reports progress through the step and value methods. The step method's
 * DoEvents lets a cancel click set the window's DialogResult, which Execute has to check itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// 進捗ウィンドウ付きの処理（HTMLドキュメント出力、プロジェクトレポート、オブジェクト化処理など）の基底クラス。
    /// Run で進捗ウィンドウを表示して Execute を実行する。キャンセルは進捗ウィンドウの DialogResult で伝わる。
    /// </summary>
    public abstract class ProgressJobBase
    {
        /// <summary>出力先のルートフォルダ</summary>
        public string W_fbb83a68a3e24297b4b1fca17ef39e94_W = "";

        /// <summary>処理が最後まで終わった（作成済み）フラグ</summary>
        public bool OptionFlag = false;

        /// <summary>進捗ウィンドウ。キャンセルボタンで DialogResult が Cancel になる。</summary>
        protected Form W_4fee939ca2fa4573ad516659ba02ad33_W;

        private ProgressBar mobjProgressBar;
        private Label mobjCategoryLabel;
        private Label mobjTextLabel;
        /// <summary>
        /// Guards the close method so it acts only once, whether the subclass calls it or Run's
        /// finally block does.
        /// </summary>
        private bool mblnClosed = false;

        /// <summary>
        /// The window is built once per job object and disposed at the end of Run, so each instance
        /// serves one run.
        /// </summary>
        protected ProgressJobBase()
        {
            W_4fee939ca2fa4573ad516659ba02ad33_W = new Form();
            W_4fee939ca2fa4573ad516659ba02ad33_W.FormBorderStyle = FormBorderStyle.FixedDialog;
            // With no control box the title bar offers no close button, and the cancel button is
            // how the user stops the job.
            W_4fee939ca2fa4573ad516659ba02ad33_W.ControlBox = false;
            W_4fee939ca2fa4573ad516659ba02ad33_W.ShowInTaskbar = false;
            W_4fee939ca2fa4573ad516659ba02ad33_W.StartPosition = FormStartPosition.CenterScreen;
            W_4fee939ca2fa4573ad516659ba02ad33_W.ClientSize = new Size(400, 118);
            mobjCategoryLabel = new Label();
            mobjCategoryLabel.SetBounds(12, 8, 376, 18);
            mobjTextLabel = new Label();
            mobjTextLabel.SetBounds(12, 28, 376, 18);
            mobjProgressBar = new ProgressBar();
            mobjProgressBar.SetBounds(12, 50, 376, 20);
            // The maximum getter returns this value, so subclasses can scale their steps to it.
            mobjProgressBar.Maximum = 100;
            Button btnCancel = new Button();
            btnCancel.SetBounds(300, 80, 88, 26);
            btnCancel.Text = "キャンセル";
            // 処理はUIスレッドで動くので、キャンセルは処理側が DialogResult を見て止める
            btnCancel.Click += delegate { W_4fee939ca2fa4573ad516659ba02ad33_W.DialogResult = DialogResult.Cancel; };
            W_4fee939ca2fa4573ad516659ba02ad33_W.Controls.AddRange(new Control[] { mobjCategoryLabel, mobjTextLabel, mobjProgressBar, btnCancel });
        }

        /// <summary>作成処理</summary>
        public abstract void Execute();

        /// <summary>
        /// 進捗ウィンドウを表示して Execute を実行し、終わったらウィンドウを閉じる。
        /// </summary>
        public void Run()
        {
            // Show is used instead of ShowDialog, so Execute keeps the thread; Refresh paints the
            // window at once because no messages are processed until DoEvents.
            W_4fee939ca2fa4573ad516659ba02ad33_W.Show();
            W_4fee939ca2fa4573ad516659ba02ad33_W.Refresh();
            try
            {
                // An exception from Execute still leaves Run, but only after the finally block has
                // closed the window.
                Execute();
            }
            finally
            {
                W_e12a0f6f62c24707abd5f57fbddfba77_W();
            }
        }

        /// <summary>進捗ウィンドウのタイトル</summary>
        protected void W_5e5b4b7428114669ab93d9e5636ff0ca_W(string pstrCaption)
        {
            // Sets the window's title text; the window is already visible while Execute runs, so a
            // change shows at once.
            W_4fee939ca2fa4573ad516659ba02ad33_W.Text = pstrCaption;
        }

        /// <summary>進捗の最大値</summary>
        protected int W_77ecdd8dd15f40edbee420801f589ce8_W()
        {
            // Always 100 as written, because the bar is private and only the constructor sets its
            // Maximum.
            return mobjProgressBar.Maximum;
        }

        /// <summary>進捗バーの値を設定する</summary>
        protected void W_832b5bff0aba4d61a219002f71e9c569_W(int pintValue)
        {
            // The value is clamped into the bar's range, e.g. 150 becomes 100 and -5 becomes 0,
            // because ProgressBar.Value throws on values outside that range.
            mobjProgressBar.Value = Math.Max(mobjProgressBar.Minimum, Math.Min(mobjProgressBar.Maximum, pintValue));
            // Refresh repaints right away, since Execute holds the UI thread and no paint message
            // would be handled.
            W_4fee939ca2fa4573ad516659ba02ad33_W.Refresh();
        }

        /// <summary>進捗バーの値と処理中の名前を表示する</summary>
        protected void W_ec9c7ff0b4b9477aa63769d8b7f32978_W(int pintValue, string pstrText)
        {
            // The label is set first, so the value setter's Refresh paints both changes in one
            // pass.
            mobjTextLabel.Text = pstrText;
            W_832b5bff0aba4d61a219002f71e9c569_W(pintValue);
        }

        /// <summary>
        /// 進捗を一歩進めて表示し、新しい値を返す。キャンセルボタンの押下もここで受け付ける。
        /// </summary>
        protected decimal W_1523c6d051c148f7b8c523e27565dfd6_W(decimal pdecStep, decimal pdecValue, string pstrText)
        {
            // The running total stays decimal and only the display is cut to int, so fractional
            // steps add up: steps of 12.5 give totals 12.5, 25 and 37.5, shown as 12, 25 and 37.
            decimal newValue = pdecValue + pdecStep;
            W_ec9c7ff0b4b9477aa63769d8b7f32978_W((int)newValue, pstrText);
            // DoEvents handles queued messages, including a cancel click that sets DialogResult;
            // the caller has to check DialogResult after this returns.
            Application.DoEvents();
            return newValue;
        }

        /// <summary>処理中の区分（振舞い、画面設計…）を表示する</summary>
        protected void SetCategory(string pstrCategory)
        {
            mobjCategoryLabel.Text = pstrCategory;
            // Refresh makes the category visible before the next piece of work starts.
            W_4fee939ca2fa4573ad516659ba02ad33_W.Refresh();
        }


        /// <summary>終了処理：進捗ウィンドウを閉じる</summary>
        protected void W_e12a0f6f62c24707abd5f57fbddfba77_W()
        {
            if (mblnClosed)
            {
                return;
            }
            // The flag is set before hiding, so a repeat call returns at once instead of touching
            // the disposed form.
            mblnClosed = true;
            W_4fee939ca2fa4573ad516659ba02ad33_W.Hide();
            // Dispose releases the window for good, so the same job object cannot show it again.
            W_4fee939ca2fa4573ad516659ba02ad33_W.Dispose();
        }
    }
}
