using System;

namespace TalroLin
{
    public sealed partial class FrmMain : GSCForm
    {
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a920()
		{
			W_15bb58728f5e4479b4a4db74fde8f747_W(DatabaseType.W_570d0bb5af2f447684c7454b55da389d_W);
		}

		private void W_27be31e37ecf46bbbbf17bbed3f4f512_W_Click(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(20);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a921()
		{
			W_15bb58728f5e4479b4a4db74fde8f747_W(DatabaseType.W_3b9e9f10e797493f9da54c5a2dfa4218_W);
		}

		private void W_fcde0f4f61d5425b879506a0a3ba8cb4_W_Click(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(21);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a922()
		{
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_df50aa9adf5e4fb8a0b8e74f4a229aeb_W();
		}

		private void W_12e2567e5d634c03bbb31ed29093fb5a_W_Click(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(22);
		}

		private void W_62dd86187b41469cb7354e0470cd97f0_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(22);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a923()
		{
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_7e9153b2a613499ba23ccf0de640a815_W();
		}

		private void W_a3045e4792ef4fbbae4afb1dc068152c_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(23);
		}

		private void W_254fafc025e34963ae9fdd5a10c217ab_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(23);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a924()
		{
			W_0dd1aee7786348ddbde95ce690f7983b_W.Checked = false;
			W_c9fa020920a84a949c8e4755a0c30bba_W.Checked = false;
			W_3c552eb1e05b47358bbf7538a07f2921_W.Checked = false;
			mnuShowLevelPKSpCol.Checked = false;
			mnuShowLevelPKCR.Checked = false;
			W_ca153b59da69453f87139f041c2789d7_W.Checked = false;
			switch (mobjDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum)
			{
				case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.Entity:
					W_0dd1aee7786348ddbde95ce690f7983b_W.Checked = true;
					break;
				case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.PrimaryKey:
					W_c9fa020920a84a949c8e4755a0c30bba_W.Checked = true;
					break;
				case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.Column:
					W_3c552eb1e05b47358bbf7538a07f2921_W.Checked = true;
					break;
				case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.PKSpCol:
					mnuShowLevelPKSpCol.Checked = true;
					break;
				case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.PKCR:
					mnuShowLevelPKCR.Checked = true;
					break;
				case DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.ColumnDefinition:
					W_ca153b59da69453f87139f041c2789d7_W.Checked = true;
					break;
				default:
					throw new System.Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
			}
			SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow settingRow = Common.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
			settingRow.DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOR = (int)mobjDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum;
			if (this.ActiveMdiChild != null)
			{
				((FrmDiagram)this.ActiveMdiChild).Refresh();
				((FrmDiagram)this.ActiveMdiChild).W_0b7a132101bd4278ad3f35c248b8ec5c_WDiagramNew();
			}
		}

		private void W_0dd1aee7786348ddbde95ce690f7983b_W_Click(System.Object sender, System.EventArgs e)
		{
			mobjDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum = DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.Entity;
			ExecuteCommand(24);
		}

		private void W_c9fa020920a84a949c8e4755a0c30bba_W_Click(System.Object sender, System.EventArgs e)
		{
			mobjDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum = DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.PrimaryKey;
			ExecuteCommand(24);
		}

		private void W_3c552eb1e05b47358bbf7538a07f2921_W_Click(System.Object sender, System.EventArgs e)
		{
			mobjDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum = DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.Column;
			ExecuteCommand(24);
		}

		private void W_ca153b59da69453f87139f041c2789d7_W_Click(System.Object sender, System.EventArgs e)
		{
			mobjDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum = DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.ColumnDefinition;
			ExecuteCommand(24);
		}

		private void mnuShowLevelPKSpCol_Click(System.Object sender, System.EventArgs e)
		{
			mobjDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum = DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.PKSpCol;
			ExecuteCommand(24);
		}

		private void mnuShowLevelPKCR_Click(System.Object sender, System.EventArgs e)
		{
			mobjDONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum = DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOREnum.PKCR;
			ExecuteCommand(24);
		}

		private void FrmMain_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				if (W_d8f7dc7941ef493e9f9ce8cb73cf877d_W)
				{
					DoAction(8);
				}
				else if (!GSCForm.SharedFlag && 
					GSCForm.ShowYesNo(Common.W_5afb08ceb57545fe8502060d97b63f94_W) != System.Windows.Forms.DialogResult.Yes)
				{
					e.Cancel = true;
				}
			}
			catch (System.Exception ex)
			{
				GSCForm.ShowException(ex);
				e.Cancel = false;
			}
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a925()
		{
			System.Windows.Forms.TreeNode node = W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode;
			if (node != null && node.Tag != null)
			{
				switch ((MainTreeNodeKind)node.Tag)
				{
					case MainTreeNodeKind.W_e6d319ec6d3a4719a01e0e3dba07cfe7_W:
						break;
					case MainTreeNodeKind.W_dc6c378726084d88806e70bb80fc0ef3_W:
						break;
					case MainTreeNodeKind.W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W:
						DoAction(18);
						break;
					case MainTreeNodeKind.W_c052eb06d14a453792dbe463a22b4b6a_W:
						DoAction(12);
						break;
					case MainTreeNodeKind.W_a219e90f798846c1a0c75c258a3895a8_W:
						mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_230a1861b43c4c868a45e4b4a84893a1_W(this, int.Parse(node.Name));
						break;
				}
			}
		}

		private void W_3fdfe7cd39dc452985ee34636e8a8e41_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(25);
		}

		private void W_ac196b9d2e6b4325a1f781347fbacf59_W_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Return:
					ExecuteCommand(25);
					break;
			}
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a926()
		{
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_ef90fc9aef10422382a2903c98d62a07_W();
		}

		private void W_0cbd52930a354b779ab0dbcf792c5fa6_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(26);
		}

		private bool W_5887ef8fe92746eda52f80255d4293a6_W(System.Windows.Forms.TreeNode parentNode, int itemId)
		{
			foreach (System.Windows.Forms.TreeNode child in parentNode.Nodes)
			{
				if (child.Tag != null)
				{
					if ((MainTreeNodeKind)child.Tag == MainTreeNodeKind.W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W)
					{
						if (child.Name.Trim() == itemId.ToString())
						{
							W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode = child;
							return true;
						}
					}
					else if ((MainTreeNodeKind)child.Tag == MainTreeNodeKind.W_dc6c378726084d88806e70bb80fc0ef3_W)
					{
						if (W_5887ef8fe92746eda52f80255d4293a6_W(child, itemId))
						{
							return true;
						}
					}
				}
			}

			return false;
		}
		
		public void W_7155e79c6fb5456090306b3190482674_W(int itemId)
		{
			System.Windows.Forms.TreeNode rootNode = W_ac196b9d2e6b4325a1f781347fbacf59_W.Nodes[1];
			if (W_5887ef8fe92746eda52f80255d4293a6_W(rootNode, itemId))
			{
				mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_7155e79c6fb5456090306b3190482674_W(W_ac196b9d2e6b4325a1f781347fbacf59_W, itemId, this);
				return;
			}

			Common.ShowWarning(Common.W_9a01c91230984984ad57c98a9dbe2c8c_W);
		}

		private void W_465844025d1048259fb8626937deb0e2_W(System.Object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			try
			{
				System.Windows.Forms.TreeView tree = (System.Windows.Forms.TreeView)sender;
				System.Windows.Forms.TreeNode node = (System.Windows.Forms.TreeNode)e.Item;
				MainTreeNodeKind nodeType = (MainTreeNodeKind)node.Tag;
				if (nodeType == MainTreeNodeKind.W_a9cbbdbb4d5b49cfa38f8c731bdbd2cb_W)
				{
					tree.SelectedNode = node;
					tree.Focus();
					tree.DoDragDrop("ES:T" + node.Name, System.Windows.Forms.DragDropEffects.Copy);
				}
			}
			catch (System.Exception ex)
			{
				GSCForm.ShowException(ex);
			}
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a927()
		{
			if (W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode == null)
				return;
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_e4a625e168e34f84bd0a2ca243b77786_W(W_ac196b9d2e6b4325a1f781347fbacf59_W, this);
		}

		private void W_83c8e8a8cf084d8796b6273de2289654_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(27);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a928()
		{
			if (W_ac196b9d2e6b4325a1f781347fbacf59_W.SelectedNode == null)
				return;
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_84abe84dd93d46b983d4209b7e3bce91_W(W_ac196b9d2e6b4325a1f781347fbacf59_W, this);
		}

		private void W_599fbeaf780a45d59c4c48787004bc14_W_Click(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(28);
		}

		private void W_756cb9df8ae64b12846123e9109e73e9_W(System.Object sender, System.EventArgs e)
		{
			W_ac196b9d2e6b4325a1f781347fbacf59_W.ExpandAll();
		}

		private void W_3ca4138f95e3422eaa7f90d087ef8039_W(System.Object sender, System.EventArgs e)
		{
			W_ac196b9d2e6b4325a1f781347fbacf59_W.CollapseAll();
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a929()
		{
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_b709101cf8e54eae9c27c7e1cfff4a76_W();
		}

		private void W_bbbe50a9d2134d599301456432a1e96f_W_Click(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(29);
		}

		private void W_7dcdc9c0862a49a580c4627e818f7003_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(29);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a930()
		{
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_1cf4222a6fb745248e4a3a81d58a5730_W();
		}

		private void W_2b94e75cc81440c897af86fd8e2acef2_W_Click(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(30);
		}

		private void W_b42f315ce46b47c6b2f4f2510a17bdf0_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(30);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a931()
		{
			W_15bb58728f5e4479b4a4db74fde8f747_W(DatabaseType.W_94869afd62c9480ab534d5b15be9c423_W);
		}

		private void W_59b7afb9261f4dbeb1c3281e27d68df0_W_Click(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(31);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a932()
		{
			W_15bb58728f5e4479b4a4db74fde8f747_W(DatabaseType.W_0fc296309fcd4aceaf2b416c44b0f51b_W);
		}

		private void W_c0e4c7cfbdbb4d8a99ecf930cfb6979d_W_Click(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(32);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a933()
		{
			string vipNumber =  Common.W_25c4003540294c60aae0cc8786b68543_W;
			if (Common.IsEmpty(vipNumber))
			{
				vipNumber =  Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYZBf1r++tvL5xI+spHMM4crYvbVW51f3c=");
			}

			System.Diagnostics.Process.Start
			(
				Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaEEHoRcCVhtkU459XU3yhp6VNP6yCXWm4=") +
				Common.W_d55b204c6f764bb783ab1b5b0761ffb4_W +
				"?subject=EvviVan バグ報告_【" + vipNumber + "：" + 
				Common.GetNextDONT_DISASSEMBLE_MEaf8a60a59ed740bfa45d24141ca6ac2cMELVODOR() + "】&body=" +
				"【報告者氏名】%0D%0A" +
				Common.W_c35e23f28842474582dd91fd8377235f_W + "%0D%0A%0D%0A" +
				"【VIP番号】%0D%0A" +
				vipNumber + "%0D%0A%0D%0A" +
				"【バグ説明】（再現手順や、画面ハードコピーなどをいただければ助かります）%0D%0A%0D%0A"
			);
		}

		private void W_df52e45a52914abb90cfce7744c293ec_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(33);
		}

		private void W_cdcc6ca4f1e5488a80f2402bef666f28_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(33);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a934()
		{
			string vipNumber =  Common.W_25c4003540294c60aae0cc8786b68543_W;
			if (Common.IsEmpty(vipNumber))
			{
				vipNumber =  Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYZBf1r++tvL5xI+spHMM4crYvbVW51f3c=");
			}

			System.Diagnostics.Process.Start
			(
				Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaEEHoRcCVhtkU459XU3yhp6VNP6yCXWm4=") +
				Common.W_d55b204c6f764bb783ab1b5b0761ffb4_W +
				"?subject=EvviVan 改良提案_【" + vipNumber + "：" + 
				Common.GetNextDONT_DISASSEMBLE_MEaf8a60a59ed740bfa45d24141ca6ac2cMELVODOR() + "】&body=" +
				"【提案者氏名】%0D%0A" +
				Common.W_c35e23f28842474582dd91fd8377235f_W + "%0D%0A%0D%0A" +
				"【VIP番号】%0D%0A" +
				vipNumber + "%0D%0A%0D%0A" +
				"【機能改良提案説明】%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A" +
				"感謝の言葉：%0D%0A" +
				"皆様からの応援こそが私の最大のエネルギー源です。%0D%0A" + 
				"%0D%0A%0D%0A"
			);
		}

		private void W_12115b071f5a4d01a423716b5867cc61_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(34);
		}

		private void W_06684774a64b437d8bdb29805b3fa11f_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(34);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a935()
		{
			GSCForm.ShowMessage("VIP開発協力会員登録記入フォームをご送付いただいた後、ご登録内容の審査次第でVIPキーを発行します。\n\n" + 
				"VIPキーをお持ちいただいたご利用者様にEvviVan最新バージョンをより早く共有でき、" +
				"DB同期とリバースなどの機能を制限解除でき、それに改良提案も優先対応させていただきます。");

			FrmVipApplication form = new FrmVipApplication();
			form.ShowDialog();
			if (form.OptionFlag)
			{
				System.Diagnostics.Process.Start
				(
					Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aaEEHoRcCVhtkU459XU3yhp6VNP6yCXWm4=") +
					Common.W_d55b204c6f764bb783ab1b5b0761ffb4_W +
					"?subject=EvviVan VIP開発協力会員登録申込_" 
					+ form.OptionText 
					+ "&body=" +
					"★☆★☆★☆EvviVan VIP開発協力会員登録記入フォーム★☆★☆★☆%0D%0A%0D%0A" +
					"【名前】(*)%0D%0A" + form.OptionText + "%0D%0A" +
					"【ニックネーム】%0D%0A%0D%0A" +
					"【性別】(*)%0D%0A%0D%0A" +
					"【生年月日(西暦)】(*)[入力例：1960年1月(年月だけでいい)]%0D%0A%0D%0A" +
					"【連絡メール】(*)[所属会社ﾄﾞﾒｲﾝﾒｰﾙｱﾄﾞﾚｽが望ましい]%0D%0A%0D%0A" +
					"【国籍】(*)%0D%0A%0D%0A" +
					"【会社名】(*)%0D%0A%0D%0A" +
					"【会社ホームページ】(*)%0D%0A%0D%0A" +
					"【部署名】(*)%0D%0A%0D%0A" +
					"【役職】(*)%0D%0A%0D%0A" +
					"【業種】(*)[IT、製造、流通、金融など]%0D%0A%0D%0A" +
					"【職種】(*)[システムエンジニア系、事務管理系、営業系など]%0D%0A%0D%0A" +
					"【住所】%0D%0A%0D%0A" +
					"【郵便番号】%0D%0A%0D%0A" +
					"【TEL】%0D%0A%0D%0A" +
					"【FAX】%0D%0A%0D%0A" +
					"【EvviVanバージョンアップ前の内部Beta版を利用しますか？】(会員限定提供)%0D%0A%0D%0A" +
					"【SqlEndiaへのご寄付頂いた方ですか？】(*)%0D%0A" + form.OptionText01 + "%0D%0A%0D%0A" +
					"記入注意事項：%0D%0A①(*)項目は必須入力項目となります。%0D%0A" + 
					"②ご記入いただいた内容により、訂正していただくこと或はVIP登録を断る場合もあります、予めご了承ください。%0D%0A%0D%0A" +
					"【認証コード】%0D%0A" + Common.W_2361cde6905f4094b2b9a3af74e0f481_W(Common.W_089a7f7de4a54a4d9c673be4fd7703be_W())
				);
			}
		}

		private void W_c216369d89a548bea5003c6aa5fa9f68_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(35);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a936()
		{
			FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR form = new FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR();
			form.ShowDialog();
		}

		private void W_4666b6beaba64009bb33664512d0d4f0_W_Click(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(36);
		}

		private void W_4a24d450434b40e492de9823fe3dafd9_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(36);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a937()
		{
			FrmVersionInfo form = new FrmVersionInfo();
			form.ShowDialog();
		}

		private void W_9f27532bfa2840559da641b35aeda81c_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(37);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a938()
		{
			System.Diagnostics.Process.Start(Common.W_d90e293df31a4055914b5697b820b408_W);
		}

		private void W_77f0f5c20a474597b93040f0b3ec43c3_W(System.Object sender, System.EventArgs e)
		{
			ExecuteCommand(38);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a939()
		{
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_38d782e43b48418191b5094e0b28abf7_W(this, W_ac196b9d2e6b4325a1f781347fbacf59_W);
		}

		private void W_b48723bad79049848d938e904f6ead74_W_Click(object sender, System.EventArgs e)
		{
			ExecuteCommand(39);
		}

		private void W_0960937b6d7f4eb782dcba271c9ad0de_W(object sender, System.EventArgs e)
		{
			ExecuteCommand(39);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a940()
		{
			mW_bd7a5b8f6bbb436fa63467ed9f9e38ba_W.W_67d947ed02b9464189e4290a14090ad2_W(this);
		}

		private void W_25f5317189e947be883e5c308f2cf97f_W(object sender, System.EventArgs e)
		{
			ExecuteCommand(40);
		}

		private void W_1f4ae20c0dc44058a78fb7d3dccc4819_W_Click(object sender, System.EventArgs e)
		{
			ExecuteCommand(40);
		}
    }
}
