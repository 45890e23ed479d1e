/*
 * Wraps one row of the shape table as a control on the canvas. The row holds the saved state, and
 * every accessor looks the row up again by the ID kept on the control. A new shape creates and
 * adds its own row. A loaded shape reads its kind and bounds from an existing row. A pasted shape
 * builds a fresh row first and then copies the source row's content into it. SaveLayout writes
 * position, size and stacking index to the row, LoadLayout reads position and size back, and
 * DrawTo hands painting to one shared draw helper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    /// <summary>
    /// TShape 行（設計フォームモデルの TDONT_…74ac2631…）に保存される図形。テーブル以外の図形
    /// （コメント、業務、画面、矢印 …）はすべてこれで、形は FormDesign.DesignDrawHelper が描く。
    /// ER の線は端がこの図形のとき「ノードでない」印を行に残す（ERRelation）。
    /// フロー部品の名前では DesignControl。
    /// </summary>
    public partial class NoteNode : DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR
    {
        /// <summary>
        /// One helper instance is shared by all shapes; DrawTo passes the shape itself on each
        /// call, so nothing here ties the helper to a single shape.
        /// </summary>
        private static readonly FormDesign.DesignDrawHelper mobjDrawHelper = new FormDesign.DesignDrawHelper();

        /// <summary>新しい図形（行を作る）</summary>
        public NoteNode(DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR pobjCanvas,
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum pobjKind,
            DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORVO pobjVO)
        {
            mobjKind = pobjKind;
            // NewRow only makes a detached row; it stays outside the table until Rows.Add below.
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow =
                (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow)Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.NewRow();
            // The ID is read from the fresh row and kept on the control before the row is added;
            // every later GetRow call looks the row up by this value.
            DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = lobjRow.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
            // A null canvas stores -1 in the canvas column instead of throwing.
            lobjRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = pobjCanvas == null ? -1 : pobjCanvas.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
            // Kind is saved as its int value, and the loading constructor casts it back.
            lobjRow.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType = (int)pobjKind;
            lobjRow.DONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR = 0;
            lobjRow.Text = "";
            // Style comes from the passed object when there is one; with null, as in the paste
            // constructor, it starts as Rectangle.
            lobjRow.DONT_DISASSEMBLE_MEacc4755306e940d1a8d37f72970b94e2MELVODOR = (int)(pobjVO == null ? ShapeStyleEnum.Rectangle : pobjVO.DONT_DISASSEMBLE_MEacc4755306e940d1a8d37f72970b94e2MELVODOR);
            lobjRow.ImagePath = "";
            lobjRow.ImageLayout = (int)ImageLayout.None;
            // Size is chosen per kind, e.g. an Actor starts 40 wide and 70 high, and the same size
            // goes to both the row and the control so they agree from the start.
            Size lobjSize = GetDefaultSize(pobjKind);
            // Position and ZOrder start at 0; SaveLayout later replaces them with the control's
            // real location and child index.
            lobjRow.Left = 0;
            lobjRow.Top = 0;
            lobjRow.Width = lobjSize.Width;
            lobjRow.Height = lobjSize.Height;
            lobjRow.ZOrder = 0;
            // The row is added only after every column is set, so the table never holds a
            // half-filled row from this constructor.
            Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Rows.Add(lobjRow);
            Size = lobjSize;
        }

        /// <summary>保存済みの図形を読む</summary>
        public NoteNode(DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR pobjCanvas, int pintShapeID)
        {
            // The ID is stored first because GetRow on the next line looks the row up by it.
            DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR = pintShapeID;
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow = GetRow();
            // The stored int is cast straight back to the kind enum, so the enum's numbers must
            // stay fixed once shapes are saved.
            mobjKind = (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)lobjRow.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType;
            // Bounds use the row's values directly as control coordinates; LoadLayout is the path
            // that places them through SetModelLocation.
            Bounds = new Rectangle(lobjRow.Left, lobjRow.Top, lobjRow.Width, lobjRow.Height);
        }

        /// <summary>別の図形の行を写した新しい図形（貼り付け）</summary>
        public NoteNode(DONT_DISASSEMBLE_MEa211de1f7ebe4a5986128bdc74fdea4cMELVODOR pobjCanvas,
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow pobjRowSrc)
            : this(pobjCanvas, (DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum)pobjRowSrc.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType, null)
        {
            // The chained constructor has already added a new row with its own ID and default
            // size, so this is that new row, not the source.
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow = GetRow();
            // Text, style, image and size are copied; Left, Top and ZOrder keep the 0 from the
            // chained constructor, and the source row is only read.
            lobjRow.Text = pobjRowSrc.Text;
            lobjRow.DONT_DISASSEMBLE_MEacc4755306e940d1a8d37f72970b94e2MELVODOR = pobjRowSrc.DONT_DISASSEMBLE_MEacc4755306e940d1a8d37f72970b94e2MELVODOR;
            lobjRow.ImagePath = pobjRowSrc.ImagePath;
            lobjRow.ImageLayout = pobjRowSrc.ImageLayout;
            lobjRow.Width = pobjRowSrc.Width;
            lobjRow.Height = pobjRowSrc.Height;
            // The control is resized to the copied size, replacing the default size the chained
            // constructor gave it.
            Size = new Size(pobjRowSrc.Width, pobjRowSrc.Height);
        }

        /// <summary>種類ごとの最初の大きさ</summary>
        private static Size GetDefaultSize(DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum pobjKind)
        {
            // Kinds not listed fall to the default, which uses the ER diagram's table size; e.g. a
            // LeftArrow gets 80 by 40 and an UpArrow the same box turned, 40 by 80.
            switch (pobjKind)
            {
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Circle:
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DoubleCircle:
                    return new Size(30, 30);
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Actor:
                    return new Size(40, 70);
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.UpArrow:
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DownArrow:
                    return new Size(40, 80);
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.LeftArrow:
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.RightArrow:
                    return new Size(80, 40);
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Frame:
                    return new Size(300, 200);
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Form:
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Picture:
                case DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.DbcPortletFrame:
                    return new Size(160, 120);
                default:
                    return new Size(ErDiagram.DiagramStyles.Width, ErDiagram.DiagramStyles.Height);
            }
        }

        public DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow GetRow()
        {
            // No row reference is cached: each call looks the row up again by the stored ID.
            return Common.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);
        }

        public override string W_35f5701beeee40d085c9ee38131917c6_W()
        {
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow = GetRow();
            // A missing row gives an empty string instead of an exception.
            return lobjRow == null ? "" : lobjRow.Text;
        }

        public void SetText(string pstrText)
        {
            GetRow().Text = pstrText;
            // Invalidate asks for a repaint so the new text is drawn; changing the row alone does
            // not redraw the control.
            Invalidate();
        }

        public override void SaveLayout()
        {
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow = GetRow();
            // Nothing is written when the row can no longer be found.
            if (lobjRow == null) return;
            // Position is stored in model coordinates, the same form LoadLayout passes back to
            // SetModelLocation.
            Point lobjLocation = GetModelLocation();
            lobjRow.Left = lobjLocation.X;
            lobjRow.Top = lobjLocation.Y;
            lobjRow.Width = Width;
            lobjRow.Height = Height;
            // ZOrder is the control's index among its parent's children, where WinForms puts index
            // 0 in front; without a parent the old ZOrder is kept.
            if (Parent != null) lobjRow.ZOrder = Parent.Controls.GetChildIndex(this);
        }

        /// <summary>置いた位置を行から表示へ（読み込み後に呼ぶ）</summary>
        public void LoadLayout()
        {
            DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow = GetRow();
            // Position and size are read back from the row, the reverse of SaveLayout; ZOrder is
            // not applied here.
            SetModelLocation(lobjRow.Left, lobjRow.Top);
            Size = new Size(lobjRow.Width, lobjRow.Height);
        }

        public override void DrawTo(Graphics pobjGraphics)
        {
            // The rectangle is one pixel smaller than the control, e.g. 80 by 40 becomes
            // 0,0,79,39, so an outline drawn on its edge falls on the last visible column and row
            // instead of being clipped.
            mobjDrawHelper.Draw(pobjGraphics, this, new Rectangle(0, 0, Width - 1, Height - 1));
        }
    }
}
