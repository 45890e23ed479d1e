/*
 * Full-screen, half-transparent, topmost black overlay that lets the user drag out a rectangle and
 * reports it through SelectedArea and IsAccepted after the form closes. Mouse down toggles
 * IsSelect and records the start point, mouse move stores the current point and repaints, and
 * mouse up builds the normalized rectangle and closes. Paint draws the selection rectangle, a
 * crosshair and a coordinate label. Enter accepts the whole form area and Escape cancels; Load
 * presets the whole-form rectangle, so closing any other way still leaves a usable value.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace BelreLin.form {
    public class SCAreaSelectForm : System.Windows.Forms.Form {
        /// <summary>
        /// Result read by the caller after closing; set to the whole form at Load, then replaced by
        /// a finished drag or by Enter.
        /// </summary>
        public Rectangle SelectedArea;
	    /// <summary>
	    /// True while a drag is in progress; flipped on each mouse down rather than simply set.
	    /// </summary>
	    bool IsSelect;

	    Point startPoint = Point.Empty;
	    Point currentPoint = Point.Empty;
        /// <summary>
        /// Starts true and only Escape sets it false, so closing by mouse or Enter counts as
        /// accepted.
        /// </summary>
        public bool IsAccepted = true;

        public SCAreaSelectForm() {
            InitializeComponent();
        }

        private void SCAreaSelectForm_MouseDown(
            object sender, MouseEventArgs e) {
	        // Because this toggles, a second mouse down without a release in between ends the drag
	        // state instead of restarting it.
	        this.IsSelect = !this.IsSelect;
	        if (this.IsSelect) {
		        this.startPoint = e.Location;
	        }
 
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            base.OnMouseMove(e);
        }

        private void SCAreaSelectForm_MouseMove(
            object sender, MouseEventArgs e) {

            this.currentPoint = e.Location;
	        this.Invalidate();
        }

        private void SCAreaSelectForm_MouseUp(
            object sender, MouseEventArgs e) {
	        if (this.IsSelect) {
    		    // Min and Abs normalize a drag in any direction: start (100,80) and current
    		    // (40,200) give X=40, Y=80, W=60, H=120.
    		    this.SelectedArea = 
				    new Rectangle(Math.Min(startPoint.X, currentPoint.X),
					    Math.Min(startPoint.Y, currentPoint.Y),
					    Math.Abs(startPoint.X - currentPoint.X),
					    Math.Abs(startPoint.Y - currentPoint.Y));
    		    this.Close();
	        }
	        // Reset after every release so the next mouse down begins a fresh drag.
	        this.IsSelect = false;
        }

        private void SCAreaSelectForm_Paint(
            object sender, PaintEventArgs e) {

            // Any drawing error is swallowed so a failed paint does not interrupt the selection.
            try {
                if (this.IsSelect) {
                    e.Graphics.DrawRectangle(new Pen(Brushes.Red, 3),
                        new Rectangle(Math.Min(startPoint.X, currentPoint.X),
                                Math.Min(startPoint.Y, currentPoint.Y),
                                Math.Abs(startPoint.X - currentPoint.X),
                                Math.Abs(startPoint.Y - currentPoint.Y)));
                }

                e.Graphics.FillEllipse(Brushes.Red,
                    new Rectangle(this.currentPoint.X - 3,
                        this.currentPoint.Y - 3, 7, 7));

                Pen dashLinedPen = new Pen(Color.Gray, 1.0f);
                dashLinedPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                e.Graphics.DrawLine(dashLinedPen,
                    new PointF(this.currentPoint.X, 0.0f),
                    new PointF(this.currentPoint.X, this.Height));

                e.Graphics.DrawLine(dashLinedPen,
                    new PointF(0.0f, this.currentPoint.Y),
                    new PointF(this.Width, this.currentPoint.Y));

                // The label is skipped while the pointer sits on the top or left edge, and before
                // any move, when currentPoint is still (0,0).
                if (this.currentPoint.X > 0
                    && this.currentPoint.Y > 0) {
                    // W and H are measured from startPoint even when no drag is active, so they
                    // reflect the last start point.
                    int width = Math.Abs(startPoint.X - currentPoint.X);
                    int height = Math.Abs(startPoint.Y - currentPoint.Y);
                    e.Graphics.DrawString("X=" + this.currentPoint.X
                                        + ",Y=" + this.currentPoint.Y
                                        + ",W=" + width
                                        + ",H=" + height,
                        new Font("MS UI Gothic", 14, FontStyle.Bold), Brushes.LightCyan,
                        new PointF(this.currentPoint.X,
                            this.currentPoint.Y));
                }
           } catch { }
        }
        #region 以下はプライベートメソッド

        private void SCAreaSelectForm_Load(
                object sender, EventArgs e) {
            this.SelectedArea =
                new Rectangle(0, 0, this.Width, this.Height);
            // Brings the overlay forward and pumps messages for about 300 ms so it is shown and
            // focused before input begins.
            this.Activate();
            this.Focus();
			for (int i = 0; i < 10; i++) {
                GSCUtil.Sleep(30);
                Application.DoEvents();
            }
        }

        private void SCAreaSelectForm_KeyDown(
                object sender, KeyEventArgs e) {
	        switch (e.KeyCode) {
	        case Keys.Escape:
			    this.IsAccepted = false;
			    this.Close();
			    break;

	        case Keys.Enter:
			    this.SelectedArea =
                    new Rectangle(0, 0, this.Width, this.Height);
			    this.Close();
			    break;
		    }
	    }		

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int GetWindowThreadProcessId(IntPtr hWnd,
            IntPtr ProcessId);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool AttachThreadInput(
                int idAttach, int idAttachTo, bool fAttach);


        #endregion 以下はプライベートメソッド

        #region ウィンドウズ　フォーム　デザイナ用コード

        /// <summary>
        /// 必要なデザイナ変数です。 
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        /// <param name="disposing">
        /// マネージ リソースが破棄される場合 true、破棄されない場合は false です。
        /// </param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose(); 
            }
            base.Dispose( disposing );
        }


        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(
                    6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(51, 44);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = 
                "W_87563249bb2a4ca19684f74a82a6900b_W";
            this.Opacity = 0.5;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "W_87563249bb2a4ca19684f74a82a6900b_W";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(
                this.SCAreaSelectForm_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(
                this.SCAreaSelectForm_MouseUp);
            this.Paint += new System.Windows.Forms.PaintEventHandler(
                this.SCAreaSelectForm_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(
                this.SCAreaSelectForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(
                this.SCAreaSelectForm_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(
                this.SCAreaSelectForm_KeyDown);
            this.ResumeLayout(false);

        }
        #endregion ウィンドウズ　フォーム　デザイナ用コード

    }
}
