using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    public class VisibleAreaFrame : Control
    {
        private FrmModelImage mW_0ba5b5322d1449908be621d11273e85f_W;

        /// <summary>
        /// True only between a left-button press and the next release.
        /// </summary>
        private bool IsSelected = false;
        /// <summary>
        /// Cursor position inside the frame at the press, kept so the frame moves with the cursor
        /// without jumping.
        /// </summary>
        private int XX = 0;
        private int YY = 0;

        public VisibleAreaFrame(FrmModelImage pW_0ba5b5322d1449908be621d11273e85f_W, int left, int top, int width, int height)
        {
            mW_0ba5b5322d1449908be621d11273e85f_W = pW_0ba5b5322d1449908be621d11273e85f_W;

            //--- Description: ドラッグ可能にする
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.ResizeRedraw = true;
            this.DoubleBuffered = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.TabStop = false;
            // Keeps the frame at least 10 by 10 so it can still be seen and grabbed.
            this.MinimumSize = new Size(10, 10);
            this.Size = new Size(width, height);
            this.Location = new Point(left, top);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // 枠線
            g.DrawRectangle(new Pen(Color.Brown, 3.0f), new Rectangle(0, 0, Width - 1, Height - 1));
        }

        protected void W_0b7a132101bd4278ad3f35c248b8ec5c_W()
        {
            Invalidate();

            //--- 親コントロールが再描画されないように
            Update();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsSelected = true;
                XX = e.X;
                YY = e.Y;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (IsSelected)
            {
                // The offset from the press point is applied to the frame position: pressing at
                // 5,5 and moving to 12,9 moves the frame 7 right and 4 down.
                Left += (e.X - XX);
                Top += (e.Y - YY);
                W_0b7a132101bd4278ad3f35c248b8ec5c_W();
                // The window is repainted too, so the picture shows again where the frame used to
                // be.
                mW_0ba5b5322d1449908be621d11273e85f_W.W_0b7a132101bd4278ad3f35c248b8ec5c_W();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (IsSelected)
            {
                // The picture is reloaded before the position is passed on, so the owner sees a
                // fresh picture behind the frame.
                mW_0ba5b5322d1449908be621d11273e85f_W.W_b3b44a03eb29471d9f8c4f6337eb3d73_W();

                // 選択した箇所を保存
                mW_0ba5b5322d1449908be621d11273e85f_W.SetSelectingLocation(Left, Top);
            }
            // Cleared on any button release, so a release after a press that was not left-button
            // also ends a drag.
            IsSelected = false;
        }
    }
}
