/*
 * Shows an image as the stretched background of a small topmost tool window, kept as one shared
 * instance. The static getter makes a new form only when none exists or the last one was disposed,
 * and that form keeps the object it was built with and forwards selection coordinates to it. The
 * last image path is remembered so the image can be reloaded, and a stored size sets the frame
 * control added during load.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
    public partial class FrmModelImage : GSCForm
    {
        public static FrmModelImage GetW_080ca6f6b948499a87875a3688ad4255_W(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR pobjDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR)
        {
            // A closed form is disposed and so is replaced; otherwise the existing instance is
            // returned and this call's argument is not used.
            if (mW_0ba5b5322d1449908be621d11273e85f_W == null || mW_0ba5b5322d1449908be621d11273e85f_W.IsDisposed)
            {
                mW_0ba5b5322d1449908be621d11273e85f_W =
                    new FrmModelImage(pobjDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR);
            }

            return mW_0ba5b5322d1449908be621d11273e85f_W;
        }

        //--- Membership ---
        private static FrmModelImage
            mW_0ba5b5322d1449908be621d11273e85f_W;

        private DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR mobjDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR;

        private string mW_29a122c7875c4f3fa89fa357cdaf7293_W = "";
        /// <summary>
        /// Stays 100 by 50 until the size setter below changes it; it is read only when the frame
        /// control is built.
        /// </summary>
        private Size W_503b30b711f84577a9aef59d6247a6fb_W = new Size(100, 50);

        private FrmModelImage(DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR pobjDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR)
        {
            mobjDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR = pobjDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR;

            InitializeComponent();
        }

        public void W_0b7a132101bd4278ad3f35c248b8ec5c_W()
        {
            Invalidate();
        }

        public void SetTitle(string pW_8c65193ccd734d1ea4d2e263fac44d5e_W)
        {
            Text = pW_8c65193ccd734d1ea4d2e263fac44d5e_W;
        }

        /// <summary>
        /// Reloads the last path; before any SetImage call the path is empty and nothing happens.
        /// </summary>
        public void W_b3b44a03eb29471d9f8c4f6337eb3d73_W()
        {
            if (!Common.IsEmpty(mW_29a122c7875c4f3fa89fa357cdaf7293_W))
            {
                SetImage(mW_29a122c7875c4f3fa89fa357cdaf7293_W);
            }
        }

        public void SetImage(string pW_29a122c7875c4f3fa89fa357cdaf7293_W)
        {
            mW_29a122c7875c4f3fa89fa357cdaf7293_W = pW_29a122c7875c4f3fa89fa357cdaf7293_W;
            // Image.FromFile keeps the file open while the image lives; the clearing method below
            // disposes it, which releases the file.
            BackgroundImage = Image.FromFile(pW_29a122c7875c4f3fa89fa357cdaf7293_W);
        }

        public void W_09f6ade261624bd397547ddf1a393bb1_W()
        {
            if (BackgroundImage != null)
            {
                BackgroundImage.Dispose();
                BackgroundImage = null;
            }
        }

        public void W_faabebd5259e46ecb5833ed111914499_W(float pW_25fdb3787b404e5d90735b0a4159533f_W, float pW_259ae9408ad6494ebb6e1f2b86a283c4_W)
        {
            // The casts truncate toward zero, so 12.9 becomes 12.
            W_503b30b711f84577a9aef59d6247a6fb_W.Width = (int)pW_25fdb3787b404e5d90735b0a4159533f_W;
            W_503b30b711f84577a9aef59d6247a6fb_W.Height = (int)pW_259ae9408ad6494ebb6e1f2b86a283c4_W;
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            //--- Description: ドラッグ可能にする
            DoubleBuffered = true;

            // The frame takes the stored size at this moment, so the size setter has effect only
            // if it runs before this method.
            VisibleAreaFrame mctlbtnSelectNew = new VisibleAreaFrame(this, 0, 0, W_503b30b711f84577a9aef59d6247a6fb_W.Width, W_503b30b711f84577a9aef59d6247a6fb_W.Height);
            this.Controls.Add(mctlbtnSelectNew);
        }

        private void W_080ca6f6b948499a87875a3688ad4255_W_Load(object sender, System.EventArgs e)
        {
            ExecuteCommand(0);
        }

        public void SetSelectingLocation(int pW_5ea4db9fae2040c5bb434bcbf09b7430_W, int pW_5b6d532d37714d7a88a7e21d2e56c7e1_W)
        {
            // Does nothing when the form was created with a null object.
            if (mobjDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR != null)
                mobjDONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODOR.W_60bae4a5660b44b6ac13859920e31eb3_W(pW_5ea4db9fae2040c5bb434bcbf09b7430_W, pW_5b6d532d37714d7a88a7e21d2e56c7e1_W);
        }
    }
}
