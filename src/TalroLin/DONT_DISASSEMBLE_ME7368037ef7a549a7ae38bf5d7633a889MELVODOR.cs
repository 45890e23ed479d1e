/*
 * Provides the scrolling, double-buffered drawing surface that the drawing canvas builds on. It
 * can scroll itself to the spot picked in the model-image window by scaling that point from image
 * size to drawing size. Two fields hold the sizes for that scaling. The same file declares the
 * canvas mode and shape-button enum, the event data the canvas passes on, and the align kinds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// ダイヤグラムの土台（スクロールする描画面）。作図キャンバスがこれを継承し、
    /// モデルイメージ窓（FrmModelImage）はこの型で持ち主を受け取る。
    /// </summary>
    public class DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR : UserControl
    {
        /// <summary>
        /// The four delegate types have the same signature, so a handler written for one fits the
        /// others; they differ only in type.
        /// </summary>
        public delegate void W_c87348130ef4451e985fec54f519c466_W(object sender, CanvasEventArgs e);
        public delegate void W_d06c0b1270c0496cbc63ae75919108cb_W(object sender, CanvasEventArgs e);
        public delegate void W_e703af1d08fa44ed96add64fc6df88e3_WEventHandler(object sender, CanvasEventArgs e);
        public delegate void W_9dde6c968519402f8fe3f726fcd1079e_W(object sender, CanvasEventArgs e);

        /// <summary>モデルイメージに写した範囲（描画面の座標）。イメージ上の位置を描画面の位置に戻すのに使う。</summary>
        protected Size mobjImageSize = Size.Empty;
        /// <summary>
        /// Size of the model image as shown in the window; while it is empty, scrolling from the
        /// window does nothing.
        /// </summary>
        protected Size mobjImageViewSize = Size.Empty;

        public DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR()
        {
            // Double buffering, together with all painting in WM_PAINT, avoids flicker when the
            // surface redraws.
            DoubleBuffered = true;
            // ResizeRedraw repaints the whole surface when its size changes, not just the new
            // area.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// モデルイメージ窓で枠を動かした位置（窓のクライアント座標）へ描画面をスクロールする。
        /// </summary>
        public void W_60bae4a5660b44b6ac13859920e31eb3_W(int pintX, int pintY)
        {
            // Stops before the divisions below when the view size has not been set or is zero, so
            // there is no divide by zero.
            if (mobjImageViewSize.Width <= 0 || mobjImageViewSize.Height <= 0)
            {
                return;
            }
            // Works in long so the product cannot overflow int before dividing. For example, with
            // an image width of 2000, a view width of 200 and pintX 50, lintX is 50*2000/200 =
            // 500.
            int lintX = (int)((long)pintX * mobjImageSize.Width / mobjImageViewSize.Width);
            int lintY = (int)((long)pintY * mobjImageSize.Height / mobjImageViewSize.Height);
            // The AutoScrollPosition setter takes positive offsets, so values are clamped at 0;
            // WinForms also limits them to the scrollable range.
            AutoScrollPosition = new Point(Math.Max(0, lintX), Math.Max(0, lintY));
            // Repaints so the surface shows the new scroll position at once.
            Invalidate();
        }
    }

    /// <summary>キャンバスの操作モードと、図形追加ボタンが使う図形の種類。</summary>
    public enum DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModelProcessEnum
    {
        /// <summary>通常（選択）モード</summary>
        W_336e66c9dd454c28814878c7b15a293b_W = 0,
        /// <summary>リレーションシップ</summary>
        W_0e1122b2d3f94c229b14bd715a128e51_W = 1,
        /// <summary>直線</summary>
        W_9b994e0aedb84bfa995adf46e258f658_W = 2,
        /// <summary>折れ線</summary>
        W_4043c5d21fa14c10920d01bf5c02534c_W = 3,
        /// <summary>
        /// 図形を置く前のリセット。作図ウィンドウは DoAction((int)これ) を呼ぶので、値は
        /// 線モードを解除するコマンド番号 6 と同じ。
        /// </summary>
        W_a25debe7bb694792b677b3ce1abd69fa_W = 6,

        /// <summary>
        /// These take their numbers from the shape-kind enum, so a cast between the two enums keeps
        /// the shape kind.
        /// </summary>
        W_8623fa53b06741e4a7678383e3fd7bc7_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Database,
        W_ff816392517d48e7be750a1e64c64fdb_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Decision,
        W_dcbffcc6f6b441e6a968ae4f6ca2d8bc_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Circle,
        W_d8c130e042d34225a706cc08b87b2bb9_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DoubleCircle,
        W_9e80bfa552074f628336fe7a67358ff2_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Screen,
        W_ac70b3df0f1d4d88ad75c5465a9513f7_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Actor,
        W_41faed5f3ca84b4b84160fac02aa66d6_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.UseCase,
        W_8831d7e8d5024125a43e75fc6306998d_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Process,
        W_f118be07e5fd4ea7a97458758dbe6ce1_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.SubProcess,
        W_f2be00cfb65744e992986db01a2c07fc_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Activity,
        W_ed04939fb0ed4acd95ffdc95fead2f13_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.SubActivity,
        W_ff7d43625a7a4b8f839b23c4bbce4051_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Mail,
        W_6397bdb549924d128e91166f136fff66_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DataStore,
        W_ecc407546d544d368287928eafb7b0e2_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Module,
        W_fefcb39c45f64db1b89452cc7c91c2b6_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.LeftTag,
        W_ff2097645e024986ba43aa88c124b0ba_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.RightTag,
        W_8ca7f842cab041bd84b3d64e440cc15c_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Component,
        W_cbc08f8e9dde4e91b550eae04bff11d4_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Subsystem,
        W_01cc3ca0935c4f9c9f14269fb6a44876_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Package,
        W_92146cefd3e14352951a51a5a265a693_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DbcPortletFrame,
        W_5efc98064dd7403092b2f53ecd58941e_W = DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DbcPackage,
    }

    /// <summary>キャンバスが作図ウィンドウへ渡すイベント情報</summary>
    public class CanvasEventArgs : EventArgs
    {
        /// <summary>図形 ID</summary>
        public int DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = -1;
        /// <summary>テーブル（エンティティ）ID。テーブルを開くときに使う</summary>
        public int DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = -1;
        /// <summary>画面キャプチャの種類（1: キャプチャ、2: 全画面）</summary>
        public int W_53298e64f64241ff8417c11ba748455b_W;
    }

    /// <summary>整列の種類</summary>
    public enum ShapeAlignEnum
    {
        /// <summary>左揃え</summary>
        W_0cf917f3da274401af4170425c0b5db5_W,
        /// <summary>左右中央揃え</summary>
        W_4b4493bc2def49d2917d327abf5cb0e6_W,
        /// <summary>右揃え</summary>
        W_9a2fc114fe154c40932708ed99ce68e6_W,
        /// <summary>上揃え</summary>
        W_c0f911f91cc2418b956c78ce3169ace3_W,
        /// <summary>上下中央揃え</summary>
        W_418d58d402cb487e9b71826a13a3158e_W,
        /// <summary>下揃え</summary>
        W_7afd6789b02247a8b898fb17c50dc683_W,
    }
}
