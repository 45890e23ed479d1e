/*
 * Edits the display settings of one ERModelDataSet row in a dialog. The load override looks the
 * row up by the id the constructor hands to the base form, fills the dash, arrow-cap, font and
 * font-style lists, and copies each stored setting into its control. The OK override copies the
 * controls back into the same row, sets OptionFlag and closes. Both overrides share mobjRow and
 * the three font-style lists, so the OK step depends on the load step having run and found a row.
 * Colors travel as HTML color strings, enum settings as their integer values, and the two
 * three-item lists as indexes.
 */
using BraleRen;
using TalroLin;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BraleRen
{
    /// <summary>
    /// Inherits OptionFlag and Close from the base setting form and overrides its two parameterless
    /// hooks; the first fills the controls, the second writes them back.
    /// </summary>
    public class FrmERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting : FrmDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting
    {
        #region フィールド

        #region プライベートフィールド

        /// <summary>
        /// Row being edited; it is assigned only in the load hook and written in the OK hook, so it
        /// stays null until a lookup succeeds.
        /// </summary>
        private ERModelDataSet.ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow mobjRow;
        /// <summary>
        /// Designer component container, released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Integer FontStyle value for each item of the source font-style combo, in the same order
        /// as its items, so the combo's SelectedIndex maps straight to the value stored in the row.
        /// </summary>
        private List<int> mSRFontStyle = new List<int>();
        /// <summary>
        /// Same index-to-value mapping as mSRFontStyle, for the target font-style combo.
        /// </summary>
        private List<int> mTRFontStyle = new List<int>();
        /// <summary>
        /// Same index-to-value mapping as mSRFontStyle, for the center font-style combo.
        /// </summary>
        private List<int> mCRFontStyle = new List<int>();
        #endregion
        #endregion


        #region コンストラクタ

        /// <summary>
        /// デザイナからの解析用
        /// </summary>
        public FrmERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting()
        {
            // Builds only the designer layout; the row lookup and the filling of controls happen
            // in the load hook, not here.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="pintDONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR">DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR</param>
        public FrmERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting(int pintDONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR)
            : base(pintDONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR)
        {
        }
        #endregion
        #region メソッド

        #region パブリックメソッド

        /// <summary>
        /// 画面をロードした時
        /// </summary>
        public override void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            //破線の形
            W_ece5d7ddba904f26b322d0d02afd0e3c_W.Items.Clear();
            // Lists are filled before the row is fetched and before any SelectedItem is set,
            // because selecting by name only works once the names are items. If the lookup fails,
            // the form closes with the lists filled and no values shown.
            foreach (string strDashName in System.Enum.GetNames(typeof(DashStyle)))
            {
                // Items are the DashStyle member names, so the stored integer is later matched by
                // its name and parsed back with Enum.Parse in the OK hook.
                W_ece5d7ddba904f26b322d0d02afd0e3c_W.Items.Add(strDashName);
            }

            //罫線スタイル
            W_7c127043b4434a70ba013726ffda57cf_W.Items.Clear();
            W_65aa7e7015884d62882f65ac784ea1f3_W.Items.Clear();
            // Both arrow-cap combos get the same ArrowCapStyle names in one pass, so their item
            // orders match.
            foreach (string strDashName in System.Enum.GetNames(typeof(ArrowCapStyle)))
            {
                W_7c127043b4434a70ba013726ffda57cf_W.Items.Add(strDashName);
                W_65aa7e7015884d62882f65ac784ea1f3_W.Items.Add(strDashName);
            }

            //Rowの取得。取得できない場合は閉じる
            mobjRow = Common.GetERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR);
            // A null row means the lookup for
            // DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR found nothing; the form
            // closes before any mobjRow field is read.
            if (mobjRow == null)
            {
                base.Close();
                // Close does not stop this method, so the return is needed; without it the
                // following lines would read from a null row.
                return;
            }

            //アレンジの指定
            if (mobjRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR == 1)
                W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Enabled = true;
            else
                W_e3377fc22ca64d188d3680f1ae9ff3c5_W.Enabled = false;

            //枠の色
            pnlColor.BackColor = ColorTranslator.FromHtml(mobjRow.DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR);

            //Text
            W_592afb1abe4d40de955e71a008be12f0_W.Text = mobjRow.Text;

            //中央
            W_93d946f4c14748f090c407c5498cde9b_W.Value = mobjRow.DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
            W_a973424f7cf04af79dd2d5e3bfec6b56_W.Value = mobjRow.DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
            W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W.Checked = mobjRow.CenterRIsYokokaki;
            W_32f015c43ef14a6ba137cc124a1702fa_W.Text = mobjRow.DONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR;

            //元
            W_353a4889966c47e7a2ee8008ca2b91aa_W.Value = mobjRow.SourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
            W_dcce7e1c0a8747d68b9bb1933276bbca_W.Value = mobjRow.SourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
            W_75d8547d5f9546d7adf9f0f6905b8100_W.Checked = mobjRow.SourceRIsYokokaki;

            //先
            W_69a5896b1a2f4934a30d0f3c938733a5_W.Text = mobjRow.DONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR;
            W_3a715d77c3844974a57320b009b4bb3d_W.Value = mobjRow.TargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR;
            W_d1afd0da2d6f449cb7ca3e25bebb735a_W.Value = mobjRow.TargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR;
            W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W.Checked = mobjRow.TargetRIsYokokaki;

            //Fontの種類
            W_ca37cc483cbb40ac817732d9f0160e1f_W.Items.Clear();
            W_287606ff182e499fab61847868dbb642_W.Items.Clear();
            W_7698da19e51f457aa844f8d18f291541_W.Items.Clear();
            // One font-name list from Common feeds all three family combos, so the three hold the
            // same items in the same order.
            List<string> lstFonts = Common.W_ed7f2249f3f241c38c4e9422153c6646_W();
            foreach (string strName in lstFonts)
            {
                W_ca37cc483cbb40ac817732d9f0160e1f_W.Items.Add(strName);
                W_287606ff182e499fab61847868dbb642_W.Items.Add(strName);
                W_7698da19e51f457aa844f8d18f291541_W.Items.Add(strName);
            }
            // Each stored family name is handed with its combo to
            // Common.W_d8ebaa5fdabf49ae8f21393152cde8e1_W, the same helper used below for the font
            // styles.
            Common.W_d8ebaa5fdabf49ae8f21393152cde8e1_W(W_ca37cc483cbb40ac817732d9f0160e1f_W, mobjRow.SourceRFontFamilyName);
            Common.W_d8ebaa5fdabf49ae8f21393152cde8e1_W(W_287606ff182e499fab61847868dbb642_W, mobjRow.TargetRFontFamilyName);
            Common.W_d8ebaa5fdabf49ae8f21393152cde8e1_W(W_7698da19e51f457aa844f8d18f291541_W, mobjRow.CenterRFontFamilyName);

            //Fontのサイズ
            W_06fac47cde794ba9886c3d8d5f08f5b2_W.Value = mobjRow.SourceRFontSize;
            W_25aac8488b784788ac74177a6d7ef58d_W.Value = mobjRow.TargetRFontSize;
            W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W.Value = mobjRow.CenterRFontSize;

            //Fontの色
            W_a3a1c85b6a4f41a8adef0fe3938338bd_W.BackColor = ColorTranslator.FromHtml(mobjRow.SourceRFontColor);
            // Font colors are held in the BackColor of these controls and read back from BackColor
            // in the OK hook, so anything that changes a color must change this property.
            W_f73dbab378c2459f82081825330c0c4f_W.BackColor = ColorTranslator.FromHtml(mobjRow.TargetRFontColor);
            W_ce341b6d85c04a8a929832ab90bb41af_W.BackColor = ColorTranslator.FromHtml(mobjRow.CenterRFontColor);

            //Fontのスタイル
            mSRFontStyle = new List<int>();
            // The style lists are recreated on each load so a repeated load does not append a
            // second set of values and shift the index mapping.
            mTRFontStyle = new List<int>();
            mCRFontStyle = new List<int>();
            W_a4ec437661604b47974b5cc740999192_W.Items.Clear();
            W_db8712f3994b4a15bbe309378b8e4328_W.Items.Clear();
            W_22315e627513482691cbfc82d89e7f10_W.Items.Clear();

            // Enum.GetNames returns names ordered by value, so the items come out as Regular,
            // Bold, Italic, Underline, Strikeout and each list becomes 0, 1, 2, 4, 8; index 3
            // therefore stands for Underline and value 4.
            foreach (string strStyle in System.Enum.GetNames(typeof(FontStyle)))
            {
                W_a4ec437661604b47974b5cc740999192_W.Items.Add(strStyle);
                W_db8712f3994b4a15bbe309378b8e4328_W.Items.Add(strStyle);
                W_22315e627513482691cbfc82d89e7f10_W.Items.Add(strStyle);

                // The value is added in the same pass as the item, keeping list index and combo
                // index equal; a name with no case here would add an item without a value and
                // shift every later index.
                switch (strStyle)
                {
                    case "Bold": mSRFontStyle.Add((int)FontStyle.Bold); mTRFontStyle.Add((int)FontStyle.Bold); mCRFontStyle.Add((int)FontStyle.Bold); break;
                    case "Italic": mSRFontStyle.Add((int)FontStyle.Italic); mTRFontStyle.Add((int)FontStyle.Italic); mCRFontStyle.Add((int)FontStyle.Italic); break;
                    case "Regular": mSRFontStyle.Add((int)FontStyle.Regular); mTRFontStyle.Add((int)FontStyle.Regular); mCRFontStyle.Add((int)FontStyle.Regular); break;
                    case "Strikeout": mSRFontStyle.Add((int)FontStyle.Strikeout); mTRFontStyle.Add((int)FontStyle.Strikeout); mCRFontStyle.Add((int)FontStyle.Strikeout); break;
                    case "Underline": mSRFontStyle.Add((int)FontStyle.Underline); mTRFontStyle.Add((int)FontStyle.Underline); mCRFontStyle.Add((int)FontStyle.Underline); break;
                }
            }

            try
            {
                // The stored integer is cast to FontStyle and turned into its name: a single flag
                // such as 2 gives Italic, while a combination such as 3 gives the text Bold,
                // Italic, which is not one of the items.
                Common.W_d8ebaa5fdabf49ae8f21393152cde8e1_W(W_a4ec437661604b47974b5cc740999192_W, ((FontStyle)mobjRow.SourceRFontStyle).ToString());
            }
            catch
            {
                // Any exception from the lookup falls back to the first item, Regular, so the
                // combo still has a selection for the OK hook to index with.
                W_a4ec437661604b47974b5cc740999192_W.SelectedIndex = 0;
            }
            try
            {
                Common.W_d8ebaa5fdabf49ae8f21393152cde8e1_W(W_db8712f3994b4a15bbe309378b8e4328_W, ((FontStyle)mobjRow.TargetRFontStyle).ToString());
            }
            catch
            {
                W_db8712f3994b4a15bbe309378b8e4328_W.SelectedIndex = 0;
            }
            try
            {
                Common.W_d8ebaa5fdabf49ae8f21393152cde8e1_W(W_22315e627513482691cbfc82d89e7f10_W, ((FontStyle)mobjRow.CenterRFontStyle).ToString());
            }
            catch
            {
                W_22315e627513482691cbfc82d89e7f10_W.SelectedIndex = 0;
            }

            //線の種類
            W_ece5d7ddba904f26b322d0d02afd0e3c_W.SelectedItem = ((DashStyle)mobjRow.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR).ToString();
            W_6e562d9ccd3a4d84a7f73552013ab996_W.Checked = mobjRow.IsDoubleDrawLine;

            //罫線
            W_7c127043b4434a70ba013726ffda57cf_W.SelectedItem = ((ArrowCapStyle)mobjRow.DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR).ToString();
            // As with the dash style above, the stored integer is cast to its enum and converted
            // to its name before being set as SelectedItem, matching the names added at the top of
            // this method.
            W_65aa7e7015884d62882f65ac784ea1f3_W.SelectedItem = ((ArrowCapStyle)mobjRow.DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR).ToString();

            // These four values round-trip through the controls' Value, which the OK hook
            // truncates to int with a cast.
            W_d0ee536cee6044e6a6e9d3ea2e45424c_W.Value = mobjRow.DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR;
            W_6faf734f51064c198c2120ffa7c8d0c6_W.Value = mobjRow.DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR;
            W_c78f7a1148a44efa9fa076e2db645c31_W.Value = mobjRow.DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR;
            W_f928dca4145a407fb33e9767f3613829_W.Value = mobjRow.DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR;

            cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.Items.Clear();
            // Three fixed entries whose text comes from
            // Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W; only their positions matter, since the
            // row stores the selected index itself.
            cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.Items.Add(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxEpvLgHSdZlBo/D1r1kPSJo4f74UB+0UjrX64WRwM0brHLhGh8k/lbU="));
            cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.Items.Add(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYWgPMBPKKg3QfCGC/6YfH0YADzLH/kCEKt5JT58UBWSw=="));
            cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.Items.Add(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557abbvML6U67DWr0B6fYInlwgFstIXfBhq1yOgquX5tzITA=="));
            // A stored 0, 1 or 2 selects the matching entry; the OK hook writes SelectedIndex back
            // unchanged.
            cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.SelectedIndex = mobjRow.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR;

            //Fontの位置
            W_6390d5f841f3494bb746eb1fa9410677_W.Value = mobjRow.MiddleLineX;
            W_0283f76e52064de589984e5b2ca1dea9_W.Value = mobjRow.MiddleLineY;
            // The stored MiddleLineBase is cast to the W_2b9bd3e18c424623936a216729728b83_W enum
            // to check one of three radio buttons; a value matching no case leaves them as the
            // designer set them.
            switch ((W_2b9bd3e18c424623936a216729728b83_W)mobjRow.MiddleLineBase)
            {
                case W_2b9bd3e18c424623936a216729728b83_W.W_42e22488ac4c47a8a0d49ee9ce64e571_W: W_bf03a9ae25e048578db54ca5f7744867_W.Checked = true; break;
                case W_2b9bd3e18c424623936a216729728b83_W.W_02aaf5e6362e4d4794fa0aac70166874_W: W_dc168a83d239460ca1b3e1c1804df26d_W.Checked = true; break;
                case W_2b9bd3e18c424623936a216729728b83_W.W_34e29fbd984d47fa8aa18fe4b7ad7ea9_W: W_e621f7e5ac884572b8ef2df5f6c2a636_WBase.Checked = true; break;
            }

            //アレンジの数
            cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.Items.Clear();
            cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.Items.Add(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaOlTs4ZJilVdOIKw8Vz6vrJnAAJgnM9ze7ZQZK2P88JjKBvpZhJSYj"));
            cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.Items.Add(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557ab8K8QHnPveuw7J2wHJUxhw3EkOtxynKu2CcsoMiQShQ7gZWxO1xtvh"));
            cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.Items.Add(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYFIbk/i9Jq4vPm04xys1BQCuv27YBYGiXWLN6NodJOoUHBvW89+6c1VsJGCtooVTc="));
            // The row keeps a count starting at 1 while the combo index starts at 0, so a stored 2
            // selects index 1; the OK hook adds the 1 back.
            cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.SelectedIndex = mobjRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR - 1;
        }

        /// <summary>
        /// OKボタンを押した時
        /// </summary>
        public override void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            //値のセット
            mobjRow.DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR = ColorTranslator.ToHtml(pnlColor.BackColor);
            // Copies each control back into mobjRow in no required order; it relies on the load
            // hook having set mobjRow and left a selection in every combo read here through
            // SelectedItem or SelectedIndex.
            mobjRow.Text = W_592afb1abe4d40de955e71a008be12f0_W.Text;
            mobjRow.DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = (int)W_93d946f4c14748f090c407c5498cde9b_W.Value;
            mobjRow.DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = (int)W_a973424f7cf04af79dd2d5e3bfec6b56_W.Value;
            mobjRow.DONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR = W_32f015c43ef14a6ba137cc124a1702fa_W.Text;
            mobjRow.SourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = (int)W_353a4889966c47e7a2ee8008ca2b91aa_W.Value;
            mobjRow.SourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = (int)W_dcce7e1c0a8747d68b9bb1933276bbca_W.Value;
            mobjRow.DONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR = W_69a5896b1a2f4934a30d0f3c938733a5_W.Text;
            mobjRow.TargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = (int)W_3a715d77c3844974a57320b009b4bb3d_W.Value;
            mobjRow.TargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = (int)W_d1afd0da2d6f449cb7ca3e25bebb735a_W.Value;
            // Parses the selected name back to its DashStyle value, the reverse of the ToString
            // used on load; Dash, for example, is stored as 1.
            mobjRow.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR = (int)((DashStyle)System.Enum.Parse(typeof(DashStyle), W_ece5d7ddba904f26b322d0d02afd0e3c_W.SelectedItem.ToString()));
            mobjRow.IsDoubleDrawLine = W_6e562d9ccd3a4d84a7f73552013ab996_W.Checked;
            mobjRow.DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR = (int)((ArrowCapStyle)System.Enum.Parse(typeof(ArrowCapStyle), W_7c127043b4434a70ba013726ffda57cf_W.SelectedItem.ToString()));
            mobjRow.DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR = (int)((ArrowCapStyle)System.Enum.Parse(typeof(ArrowCapStyle), W_65aa7e7015884d62882f65ac784ea1f3_W.SelectedItem.ToString()));
            mobjRow.DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR = (int)W_d0ee536cee6044e6a6e9d3ea2e45424c_W.Value;
            mobjRow.DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR = (int)W_6faf734f51064c198c2120ffa7c8d0c6_W.Value;
            mobjRow.DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR = (int)W_c78f7a1148a44efa9fa076e2db645c31_W.Value;
            mobjRow.DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR = (int)W_f928dca4145a407fb33e9767f3613829_W.Value;
            // Stored as the raw index, the same number the load step selects by.
            mobjRow.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR = cboDONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR.SelectedIndex;
            mobjRow.MiddleLineX = (int)W_6390d5f841f3494bb746eb1fa9410677_W.Value;
            mobjRow.MiddleLineY = (int)W_0283f76e52064de589984e5b2ca1dea9_W.Value;
            mobjRow.SourceRIsYokokaki = W_75d8547d5f9546d7adf9f0f6905b8100_W.Checked;
            mobjRow.SourceRFontFamilyName = W_ca37cc483cbb40ac817732d9f0160e1f_W.SelectedItem.ToString();
            mobjRow.SourceRFontSize = (int)W_06fac47cde794ba9886c3d8d5f08f5b2_W.Value;
            // Looks up the style value by combo index in the list built on load; choosing
            // Strikeout, index 4, stores 8.
            mobjRow.SourceRFontStyle = mSRFontStyle[W_a4ec437661604b47974b5cc740999192_W.SelectedIndex];
            mobjRow.TargetRIsYokokaki = W_2ce0dc78cfe94f0fb7d05cfce0eb35cd_W.Checked;
            mobjRow.TargetRFontFamilyName = W_287606ff182e499fab61847868dbb642_W.SelectedItem.ToString();
            mobjRow.TargetRFontSize = (int)W_25aac8488b784788ac74177a6d7ef58d_W.Value;
            mobjRow.TargetRFontStyle = mTRFontStyle[W_db8712f3994b4a15bbe309378b8e4328_W.SelectedIndex];
            mobjRow.CenterRIsYokokaki = W_a279e69ce4cb443cbf4cc0d4b1dbc18a_W.Checked;
            mobjRow.CenterRFontFamilyName = W_7698da19e51f457aa844f8d18f291541_W.SelectedItem.ToString();
            mobjRow.CenterRFontSize = (int)W_dbe38a89e8994b0ba19c60ca4bf0e5a9_W.Value;
            mobjRow.CenterRFontStyle = mCRFontStyle[W_22315e627513482691cbfc82d89e7f10_W.SelectedIndex];
            // ToHtml turns the color back into the HTML string form that FromHtml read on load.
            mobjRow.SourceRFontColor = ColorTranslator.ToHtml(W_a3a1c85b6a4f41a8adef0fe3938338bd_W.BackColor);
            mobjRow.TargetRFontColor = ColorTranslator.ToHtml(W_f73dbab378c2459f82081825330c0c4f_W.BackColor);
            mobjRow.CenterRFontColor = ColorTranslator.ToHtml(W_ce341b6d85c04a8a929832ab90bb41af_W.BackColor);

            // The three radio buttons are tested in this order and the first one checked decides;
            // if none is checked, MiddleLineBase keeps the value it had.
            if (W_bf03a9ae25e048578db54ca5f7744867_W.Checked)
            {
                mobjRow.MiddleLineBase = 1;
            }
            else if (W_dc168a83d239460ca1b3e1c1804df26d_W.Checked)
            {
                mobjRow.MiddleLineBase = 2;
            }
            else if (W_e621f7e5ac884572b8ef2df5f6c2a636_WBase.Checked)
            {
                mobjRow.MiddleLineBase = 0;

            }
            // Index 0 stores 1, the value for which the load hook enables
            // W_e3377fc22ca64d188d3680f1ae9ff3c5_W.
            mobjRow.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = cboDONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR.SelectedIndex + 1;

            //画面を閉じる
            base.OptionFlag = true;
            // OptionFlag is set before Close so it already holds true once the form closes; the
            // early Close in the load hook does not set it.
            base.Close();
        }
        #endregion
        #region Disposeメソッド

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            // FrmERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "FrmERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting";
            this.Text = "FrmERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORSetting";
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
