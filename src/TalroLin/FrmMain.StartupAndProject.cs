/*
 * Holds the main form's startup routine and the numbered command bodies behind its menu and
 * toolbar handlers. Each event handler forwards a fixed index to ExecuteCommand, often with a menu
 * item and a toolbar button sharing one index. The public EVVIVAN… methods do the work, mostly
 * through mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W and the TreeView
 * W_ac196b9d2e6b4325a1f781347fbacf59_W. State shared across them includes
 * Common.W_96caa683df7341a7827ff358e51a440b_W (set from a returned path before DoAction),
 * SharedFlag (raised around the Common calls in the startup period checks) and
 * W_d8f7dc7941ef493e9f9ce8cb73cf877d_W (set before index 11 is dispatched). Startup fixes the
 * window, restores menu checks from the settings row, runs the update check, then compares
 * LastOperationTime with a date range that can prompt the user and end startup early.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalroLin
{
	public sealed partial class FrmMain : GSCForm
	{
        /// <summary>
        /// Order matters: LastOperationTime is set here before any period comparison below reads
        /// it, and the method can return early at the period check, which skips the browser step
        /// and the final status message.
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            W_fe6078c0e0714686828555571a83a6e1_W.Visible = true;
            W_e2cf0db2b4b24842999982678ef007a2_W.Visible = true;

            System.DateTime now = System.DateTime.Now;
            // Stored as now plus one second, so a period date equal to the current instant counts
            // as already passed in the comparisons below.
            LastOperationTime = now.AddSeconds(1);
            W_e2e5f9bc937f4ee0b68491d6f94a3e34_W();

            // ウィンドウの最大化を可能にするため、ウィンドウサイズを変更可能にする
            FormBorderStyle = FormBorderStyle.Sizable;

            // 色々設定する
            FrmVersionInfo appInfo = new FrmVersionInfo();
            // The title is the FrmVersionInfo field followed by the
            // Common.GetW_96caa683df7341a7827ff358e51a440b_W result in square brackets.
            Text = appInfo.W_aaeaa69e81984372882102bdd0c29a9f_W + "[" + Common.GetW_96caa683df7341a7827ff358e51a440b_W() + "]";


            //ツリー作成
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_99da429d2bc1464cbef8f56cdc6fdc80_W(W_ac196b9d2e6b4325a1f781347fbacf59_W);

            // MdiChildren returns a fresh array, so closing children inside the loop does not
            // disturb the iteration. The foreach casts each child to FrmDiagram and throws
            // InvalidCastException for any MDI child of another type.
            foreach (FrmDiagram child in MdiChildren)
            {
                ((Form)child).Close();
            }

            stsMsg.Text = "";

            W_ac196b9d2e6b4325a1f781347fbacf59_W.ShowNodeToolTips = true;

            W_21b9c433cfbe47fd894474bb18a22843_W();

            W_d1981586cda54f8e9b0e0ba7e1f1be3f_W();


            W_1937f9c7379e47e4b076e56129e83bc9_W();

            {
                // One settings row is read here and changed in memory further down
                // (IsShowColumnDetail and the second enum column). This method does not save it.
                SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow settingRow = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
                //１．表示モードを設定する
                {
                    // The stored integer is cast to DatabaseType and exactly one of the four menu
                    // items is checked. Any other value throws, which ends the rest of startup.
                    DatabaseType displayMode = (DatabaseType)settingRow.DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR;
                    switch (displayMode)
                    {
                        case DatabaseType.W_66021e5cb7384c55892891de3eeda929_W:
                            W_fcde0f4f61d5425b879506a0a3ba8cb4_W.Checked = true;
                            break;
                        case DatabaseType.W_12eaf621644144d587748b2e0d572eee_W:
                            W_27be31e37ecf46bbbbf17bbed3f4f512_W.Checked = true;
                            break;
                        case DatabaseType.W_1ac6e972d3b34e11ad550ce5847d008f_W:
                            W_59b7afb9261f4dbeb1c3281e27d68df0_W.Checked = true;
                            break;
                        case DatabaseType.W_49cb15c4fa5b468593753e3b188308f5_W:
                            W_c0e4c7cfbdbb4d8a99ecf930cfb6979d_W.Checked = true;
                            break;
                        default:
                            throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
                    }

                    try
                    {
                        // A typed DataSet column getter throws when the cell holds DBNull. The
                        // catch writes false into the row so later reads of this column succeed.
                        mnuIsColumnDetailShow.Checked = settingRow.IsShowColumnDetail;
                    }
                    catch
                    {
                        settingRow.IsShowColumnDetail = false;
                        mnuIsColumnDetailShow.Checked = settingRow.IsShowColumnDetail;
                    }


                    //新たに「検証」がキーとして加わっているので例外処理で逃げる
                    try
                    {
                        // If this call throws, only W_a003ad36e4ad45248a348acb4e965679_W is
                        // hidden, and the other two items keep their designer visibility. The call
                        // comes first in the block, so no visibility has been changed when it
                        // fails.
                        Common.W_63c51178d2d7439e869f8e017d0b198b_W();
                        W_60819e4bcf5644a1be0e508e1b128fc7_W.Visible = false;
                        W_a1e2a4e122b647629b5acff9b8ada33b_W.Visible = true;
                        W_a003ad36e4ad45248a348acb4e965679_W.Visible = true;
                    }
                    catch
                    {
                        W_a003ad36e4ad45248a348acb4e965679_W.Visible = false;
                    }


                    {
                        SCUpdateCheck initializer = new SCUpdateCheck();
                        // Runs synchronously before the remaining settings are applied. An
                        // exception from it propagates out of the startup method.
                        initializer.W_877217a4618c4a469864698e039f7347_W();

                        //２．ちまちました設定をする
                        {
                            // Six stored values map onto five menu items. Any value outside the
                            // six throws the same Common message as the display-mode switch.
                            DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum distance = (DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum) settingRow.DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOR;
                            switch (distance)
                            {
                                case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.FOR_INVISIBLE_AD:
                                    W_0dd1aee7786348ddbde95ce690f7983b_W.Checked = true;
                                    break;
                                case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.ONW_BO_AD:
                                    W_c9fa020920a84a949c8e4755a0c30bba_W.Checked = true;
                                    break;
                                case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.I_AM_FAN_OF_AD:
                                    W_3c552eb1e05b47358bbf7538a07f2921_W.Checked = true;
                                    break;
                                case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.I_AM_FAN_OF_2ND_AD:
                                    mnuShowLevelPKSpCol.Checked = true;
                                    break;
                                case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.I_AM_FAN_OF_3_RD_AD:
                                    mnuShowLevelPKCR.Checked = true;
                                    break;
                                case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.YOU_AS_GOOD_OF_A_RASU_AD:
                                    // This value checks the same item as I_AM_FAN_OF_AD, rewrites
                                    // the row to I_AM_FAN_OF_AD and forces column detail on,
                                    // overriding whatever was restored above. After startup the
                                    // row never keeps this value.
                                    W_3c552eb1e05b47358bbf7538a07f2921_W.Checked = true;
                                    settingRow.DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOR = (int)DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.I_AM_FAN_OF_AD;
                                    settingRow.IsShowColumnDetail = true;
                                    mnuIsColumnDetailShow.Checked = settingRow.IsShowColumnDetail;
                                    break;
                                default:
                                    throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
                            }

                            // Maximizing relies on the Sizable border style set earlier in this
                            // method.
                            WindowState = FormWindowState.Maximized;

                            //３．初回実行時の処理を行う
                            {
                                SettingDataSet.DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORRow periodRow = Common.GetDONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORRow();

                                // If LastOperationTime is a day or more before the first date,
                                // W_f5ec… runs but control does not return. The window test below
                                // then fails on its first condition, so the else branch also runs.
                                // Example: first date is the 10th and the time is the 5th; both
                                // this block and the else branch execute.
                                if (LastOperationTime <= periodRow.DONT_DISASSEMBLE_ME840c3505aa35450f9e4969e2d5026e9fMELVODOR.AddDays(-1))
                                {
                                    SharedFlag = true;
                                    Common.W_f5ec4fa881434af6a17f379d29ddbb67_W();
                                }

                                // Enters only when LastOperationTime lies inside the inclusive
                                // range from the first date to the second date and the row's
                                // boolean is true. Anything else goes to the else branch.
                                if (periodRow.DONT_DISASSEMBLE_ME840c3505aa35450f9e4969e2d5026e9fMELVODOR <= LastOperationTime &&
                                    LastOperationTime <= periodRow.DONT_DISASSEMBLE_ME3696ae2750c04402a05312608cf8fb9fMELVODOR &&
                                    periodRow.DONT_DISASSEMBLE_ME55ed231988b64247b8d17d9c2a035613MELVODOR)
                                {
                                    // TimeSpan.Days drops the fractional day. Example: 10 days 23
                                    // hours before the second date gives 10 and enters; 11 days
                                    // gives 11 and skips. The range check above keeps this value
                                    // non-negative.
                                    if (periodRow.DONT_DISASSEMBLE_ME3696ae2750c04402a05312608cf8fb9fMELVODOR.Subtract(LastOperationTime).Days <= 10)
                                    {
                                        // When the Common value is non-empty, the call runs
                                        // without asking the user. Otherwise the question is
                                        // shown, and any answer other than No proceeds.
                                        if (!GESExtensions.IsEmpty(Common.W_25c4003540294c60aae0cc8786b68543_W))
                                        {
                                            // SharedFlag is raised only for the duration of the
                                            // call. If the call throws, the flag stays true.
                                            SharedFlag = true;
                                            Common.W_c50c23b176db4079bc27d865fc544c4c_W(W_91837a828d9642488553c368f859775d_W.W_036ca7a1d3464e6591ca094e7d69d767_W());
                                            SharedFlag = false;
                                        }
                                        else if (Common.ShowYesNo(Common.W_bbe0dd3f578d4a5fb084648f22002e19_W) != DialogResult.No)
                                        {
                                            SharedFlag = true;
                                            Common.W_c50c23b176db4079bc27d865fc544c4c_W(W_91837a828d9642488553c368f859775d_W.W_036ca7a1d3464e6591ca094e7d69d767_W());
                                            SharedFlag = false;
                                        }
                                    }
                                }
                                else
                                {
                                    // The row's boolean is cleared before the prompt, so it stays
                                    // false whichever answer is given.
                                    periodRow.DONT_DISASSEMBLE_ME55ed231988b64247b8d17d9c2a035613MELVODOR = false;
                                    Common.W_2234e8c6668f4978a6b315308b00e5d7_W();
                                    DialogResult answer = Common.ShowYesNo(Common.W_bbe0dd3f578d4a5fb084648f22002e19_W);
                                    // On No, SharedFlag stays true after W_f5ec…, and the return
                                    // skips the browser check and the status message.
                                    if (answer == DialogResult.No)
                                    {
                                        SharedFlag = true;
                                        Common.W_f5ec4fa881434af6a17f379d29ddbb67_W();
                                        return;
                                    }
                                    else
                                    {
                                        SharedFlag = true;
                                        Common.W_c50c23b176db4079bc27d865fc544c4c_W(W_91837a828d9642488553c368f859775d_W.W_036ca7a1d3464e6591ca094e7d69d767_W());
                                        SharedFlag = false;
                                    }
                                }

                                if (W_91837a828d9642488553c368f859775d_W.W_b209386b35de4c019090f149038b87ca_W())
                                {
                                    // Opened only when W_b209… returns true. The browser window is
                                    // non-modal, so startup continues at once.
                                    W_e6e432a65e0b4fccae407a968af86d6a_W();
                                }

                                // Reached only when no early return happened above.
                                W_846279af6e1a4d86bd01e586cd5651d1_W(Common.W_5f56431b4f394083be9d998dedc02dcf_W);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends the base value plus the firstrun query through Common.W_6ffa…, passes a non-empty
        /// result through the same method a second time, then shows it in a top-most, sizable
        /// 900×660 browser window. Every exception is swallowed so startup is never interrupted.
        /// </summary>
        private static void W_e6e432a65e0b4fccae407a968af86d6a_W()
        {
            try
            {
                string url = Common.W_6ffa2fb4d48344e99ee1cf9611c713e6_W(Common.W_1d89625da60840529dfa2573c180015d_W + "?cmd=firstrun&soft=evvivan");
                if (!GESExtensions.IsEmpty(url))
                {
                    Common.W_6ffa2fb4d48344e99ee1cf9611c713e6_W(url);

                    FrmBrowser browserForm = new FrmBrowser(url, false)
                    {
                        FormBorderStyle = FormBorderStyle.Sizable,
                        TopMost = true,
                        MaximizeBox = true,
                        Width = 900,
                        Height = 660,
                        ShowInTaskbar = true,
                        Text = "オンラインサーバー接続中…"
                    };
                    browserForm.Show();
                }
            }
            catch
            {
            }
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // ExecuteCommand(0) sits outside the try, so only failures from the row-count check
            // and the tree call reach ShowException.
            ExecuteCommand(0);
            try
            {
                // The tree call runs only when this ERModel table has no rows. EVVIVAN…91 makes
                // the same call without that condition.
                if (Common.ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Rows.Count == 0)
                {
                    mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_dd5000c1c9f440cd98595c81479a6f1a_W(this, W_ac196b9d2e6b4325a1f781347fbacf59_W, W_479f8b508bf84d0682c1b542d48c925b_W);
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_dd5000c1c9f440cd98595c81479a6f1a_W(this, W_ac196b9d2e6b4325a1f781347fbacf59_W, W_479f8b508bf84d0682c1b542d48c925b_W);
        }

        /// <summary>
        /// This handler and the next forward the same index. The same pairing repeats for most
        /// indices below.
        /// </summary>
        private void W_6793f29df1094b36ac7669de0f65678c_W_Click(object sender, EventArgs e)
        {
            ExecuteCommand(1);
        }
        private void W_3648e047847742bf80e4308c016bc382_W_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(1);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_09525e8bcc9e46df8c9a2f7b85ee8af1_W(this);
        }

        private void W_c679f7725aaf4b10942845c9427c3738_W_Click(object sender, EventArgs e)
        {
            ExecuteCommand(2);
        }

        private void W_0e1f629256bd42a09341d14163c3dba6_W(object sender, EventArgs e)
        {
            ExecuteCommand(2);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_2190006d6ff34f98929dc3ce73fa2cf8_W(this);
            // Nodes[1] is read from the root collection, so the tree needs at least two root nodes
            // or this throws ArgumentOutOfRangeException. Compare EVVIVAN…916, which passes the
            // selected node instead.
            W_66efbacb3a6f40d9b53ed8f10e050ea5_W(W_ac196b9d2e6b4325a1f781347fbacf59_W.Nodes[1]);
        }
        private void W_0f7d6743fca74d7bb7409f60018be35f_W_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(3);
        }


        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_f0473608ca8d4a79ae8cd8457018343e_W(this);
        }

        private void W_842ff5d033e04c6895df8347dd39362d_W(object sender, EventArgs e)
        {
            ExecuteCommand(4);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_f0473608ca8d4a79ae8cd8457018343e_WGroup(this);
        }

        private void W_6b72a5e776d24467a74fd6097ab176d1_W_Click(object sender, EventArgs e)
        {
            ExecuteCommand(5);
        }

        private void W_e57c99173f34487e940cda15feca6cf3_W(object sender, EventArgs e)
        {
            ExecuteCommand(5);
        }


        /// <summary>
        /// An empty path returns without changes. Otherwise the steps run in order: Common.W_e1a6…
        /// runs while the old value is still set, the new path is stored, the version field is
        /// passed on, the W_91837… object is reset, DoAction(0) runs, and the status shows the path
        /// through a format string.
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
        {
            string path = Common.W_bc039a3c15f74b0b84fb9f537755fdb0_W();
            if (!Common.IsEmpty(path))
            {
                Common.W_e1a635a9f80746649b5b944a1d7cc308_W();
                Common.W_96caa683df7341a7827ff358e51a440b_W = path;
                Common.W_dc374dc0788944e88f4e196fc278cd39_W(new FrmVersionInfo().W_6c341c02ce624c0981eb10b82c70743c_W);
                W_91837a828d9642488553c368f859775d_W.W_51d167a8bc5d41d985a2bac905bd9d69_W();
                DoAction(0);
                W_846279af6e1a4d86bd01e586cd5651d1_W(string.Format(Common.W_18ae6abb5e264233ba68054fdd8582a3_W, Common.W_96caa683df7341a7827ff358e51a440b_W));
            }
        }

        private void W_808a6dc24b5d4261b54f5296d7166fe1_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(6);
        }
        private void W_8c696522734441a195af4d9af888f6ba_W(object sender, System.EventArgs e)
        {
            ExecuteCommand(6);
        }
        /// <summary>
        /// Same sequence as EVVIVAN…96 except the status text is cleared, and cleared even when no
        /// path was returned.
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a97()
        {
            string path = Common.W_bc039a3c15f74b0b84fb9f537755fdb0_W();
            if (!Common.IsEmpty(path))
            {
                Common.W_e1a635a9f80746649b5b944a1d7cc308_W();
                Common.W_96caa683df7341a7827ff358e51a440b_W = path;
                Common.W_dc374dc0788944e88f4e196fc278cd39_W(new FrmVersionInfo().W_6c341c02ce624c0981eb10b82c70743c_W);
                W_91837a828d9642488553c368f859775d_W.W_51d167a8bc5d41d985a2bac905bd9d69_W();
                DoAction(0);
            }
            W_846279af6e1a4d86bd01e586cd5651d1_W("");

        }

        private void W_495bcbf2db934c35ba064e86160c4fc0_W(object sender, EventArgs e)
        {
            ExecuteCommand(7);
        }
        private void W_a28b5f5be9444a80a87357766fa0ad8a_W(object sender, EventArgs e)
        {
            ExecuteCommand(7);
        }

        /// <summary>
        /// Saves every FrmDiagram MDI child first, then calls Common.W_e1a6…. EVVIVAN…98 and
        /// EVVIVAN…919 reuse it.
        /// </summary>
        private void W_1a1c53699af14a089c36ebcd98a3b7c6_W()
        {
            foreach (FrmDiagram child in MdiChildren)
            {
                child.Save();
            }

            Common.W_e1a635a9f80746649b5b944a1d7cc308_W();
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a98()
        {
            // Saving is refused with a warning while the stored path is empty, so nothing is
            // written.
            if (Common.IsEmpty(Common.W_96caa683df7341a7827ff358e51a440b_W))
            {
                Common.ShowWarning(Common.W_d97dfbb638cb410eb0cb86071c87362e_W);
            }
            else
            {
                W_1a1c53699af14a089c36ebcd98a3b7c6_W();
                W_846279af6e1a4d86bd01e586cd5651d1_W(Common.W_5cf616951c53449d8db24d8d802591da_W);
            }
        }

        private void W_40437dafac2b470db89818c27a7dc7d0_W(object sender, EventArgs e)
        {
            ExecuteCommand(8);
        }
        private void W_d36b1ee084964753b45ba7bdcfaa9aa9_W(object sender, EventArgs e)
        {
            ExecuteCommand(8);
        }

        /// <summary>
        /// Unlike EVVIVAN…96 and …97, this stores the new path and calls DoAction(8) without first
        /// calling Common.W_e1a6… or resetting the W_91837… object.
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a99()
        {
            string path = Common.W_bc039a3c15f74b0b84fb9f537755fdb0_W();
            if (!Common.IsEmpty(path))
            {
                Common.W_96caa683df7341a7827ff358e51a440b_W = path;
                DoAction(8);
            }
        }

        private void W_b743eae9cf6242e89844ccd820ed0cef_W(object sender, EventArgs e)
        {
            ExecuteCommand(9);
        }

        private void W_6c3ce64dbb5c42d1ac952f66429d5b55_W(object sender, EventArgs e)
        {
            ExecuteCommand(9);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a910()
        {
            // EVVIVAN…910 is also the last step of the display-mode change below.
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_cb24b3e36e3a43088bfabb5e1098f566_W(this);
        }

        private void W_e4602a971f9140fcaf94960549562f9b_W_Click(object sender, EventArgs e)
        {
            ExecuteCommand(10);
        }
        private void W_af3ab141fe284f52a5aa7f4ffe9e46f6_W(object sender, EventArgs e)
        {
            ExecuteCommand(10);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a911()
        {
            // Application.Exit closes all forms, so any form-closing handlers still run.
            Application.Exit();
        }

        private void W_a27ea18668ca4886badf58aae5c6f1db_W(object sender, EventArgs e)
        {
            // The flag is set before index 11 is dispatched. These two handlers set it true and
            // the NoSave handlers set it false, which is the only difference between the four.
            W_d8f7dc7941ef493e9f9ce8cb73cf877d_W = true;
            ExecuteCommand(11);
        }
        private void W_f5c2411ada1d4a69be8e1792aaef59ec_W(object sender, EventArgs e)
        {
            W_d8f7dc7941ef493e9f9ce8cb73cf877d_W = true;
            ExecuteCommand(11);
        }

        private void tbExitNoSave_Click(object sender, EventArgs e)
        {
            W_d8f7dc7941ef493e9f9ce8cb73cf877d_W = false;
            ExecuteCommand(11);
        }


        private void mnuExitNoSave_Click(object sender, EventArgs e)
        {
            W_d8f7dc7941ef493e9f9ce8cb73cf877d_W = false;
            ExecuteCommand(11);
        }


        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a912()
        {
            // The selected node's Name must be integer text. int.Parse throws FormatException
            // otherwise, and a null SelectedNode throws NullReferenceException. The same holds for
            // EVVIVAN…913, …917 and …918.
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_b069ca9e08b54a8894362b374cbdfb49_W(W_ac196b9d2e6b4325a1f781347fbacf59_W, int.Parse(W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode.Name), this);
        }

        private void W_cee02a472ab045aeae1fdf0b4d001205_W_Click(object sender, EventArgs e)
        {
            ExecuteCommand(12);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a913()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_330f346956494efd9eed9b2547c5e29d_W(W_ac196b9d2e6b4325a1f781347fbacf59_W, int.Parse(W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode.Name));
        }

        private void W_0aa273f3300147a094a032e9324e7da3_W(object sender, EventArgs e)
        {
            ExecuteCommand(13);
        }


        //ツリーの右クリックでフォーカスをあてる処理
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a914()
        {
            Point clientPoint = new Point();
            TreeNode node = new TreeNode();
            // The cursor position is in screen coordinates and must be converted to tree client
            // coordinates before hit-testing. The Point and TreeNode created above are overwritten
            // and never used.
            clientPoint = W_ac196b9d2e6b4325a1f781347fbacf59_W.PointToClient(Cursor.Position);
            node = W_ac196b9d2e6b4325a1f781347fbacf59_W.GetNodeAt(clientPoint);

            // GetNodeAt returns null over empty space, and the selection is then left unchanged.
            if (node != null)
            {
                W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode = node;
            }
        }

        private void W_4553d10d677942a88dae0df47848818f_W(object sender, MouseEventArgs e)
        {
            // This handler does not check e.Button, so any mouse button it is wired to forwards
            // index 14.
            ExecuteCommand(14);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a915()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_f0473608ca8d4a79ae8cd8457018343e_W(this, W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode);
        }


        private void W_3c2eed46fb4e40d9bddef35128d9495d_W_Click(object sender, EventArgs e)
        {
            ExecuteCommand(15);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a916()
        {
            // Uses the selected node for both calls. A null selection is passed through as is.
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_2190006d6ff34f98929dc3ce73fa2cf8_W(this, W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode);
            W_66efbacb3a6f40d9b53ed8f10e050ea5_W(W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode);
        }

        private void W_6747ff1ffbce4fa896da6055a0fa9d05_W(object sender, EventArgs e)
        {
            ExecuteCommand(16);
        }
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a917()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_a21b65928dc24de988aa37e95301fdbd_W(this, W_ac196b9d2e6b4325a1f781347fbacf59_W, int.Parse(W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode.Name));
        }

        private void W_71409a1aeb8149ffa91001f994dea81f_W_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(17);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a918()
        {
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_7155e79c6fb5456090306b3190482674_W(W_ac196b9d2e6b4325a1f781347fbacf59_W, int.Parse(W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode.Name), this);
        }

        private void W_bfa7f070191a448b9a874d3ddd8e9c12_W_Click(object sender, System.EventArgs e)
        {
            ExecuteCommand(18);
        }

        

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a919()
        {
        // Open diagrams are saved before W_3eda… runs, so it sees the saved state.
        W_1a1c53699af14a089c36ebcd98a3b7c6_W();
        mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_3eda4c78b9ff4dfdb16735f7c49d87fb_W(this);
        }

        private void W_be7a5941f2f2475db9c56ad6de01814a_W(object sender, EventArgs e)
        {
            ExecuteCommand(19);
        }
        private void W_4d3e9cca8c0348439981137cffbb3bd7_W(object sender, EventArgs e)
        {
            ExecuteCommand(19);
        }

        //ディレクトリの表示方法
        private void W_15bb58728f5e4479b4a4db74fde8f747_W(DatabaseType pobjDONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR)
        {
            // All four items are cleared first so exactly one stays checked. An unknown value
            // throws before the mode is stored, leaving the stored mode unchanged with no item
            // checked.
            W_27be31e37ecf46bbbbf17bbed3f4f512_W.Checked = false;
            W_fcde0f4f61d5425b879506a0a3ba8cb4_W.Checked = false;
            W_59b7afb9261f4dbeb1c3281e27d68df0_W.Checked = false;
            W_c0e4c7cfbdbb4d8a99ecf930cfb6979d_W.Checked = false;

            DatabaseType mode = pobjDONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR;
            switch (mode)
            {
                case DatabaseType.W_66021e5cb7384c55892891de3eeda929_W:
                    W_fcde0f4f61d5425b879506a0a3ba8cb4_W.Checked = true;
                    break;
                case DatabaseType.W_12eaf621644144d587748b2e0d572eee_W:
                    W_27be31e37ecf46bbbbf17bbed3f4f512_W.Checked = true;
                    break;
                case DatabaseType.W_1ac6e972d3b34e11ad550ce5847d008f_W:
                    W_59b7afb9261f4dbeb1c3281e27d68df0_W.Checked = true;
                    break;
                case DatabaseType.W_49cb15c4fa5b468593753e3b188308f5_W:
                    W_c0e4c7cfbdbb4d8a99ecf930cfb6979d_W.Checked = true;
                    break;
                default:
                    throw new Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
            }

            // The new mode is stored first, then a message is shown, then the tree is rebuilt
            // through the same call as EVVIVAN…910.
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.SetDONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR(pobjDONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR);
            GSCForm.ShowMessage(Common.W_f452854f7df64e6db1035adbaacdb5c0_W);
            mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_cb24b3e36e3a43088bfabb5e1098f566_W(this);
        }
    }
}
