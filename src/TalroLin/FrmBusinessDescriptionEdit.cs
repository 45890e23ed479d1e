/*
 * Edits the description of one business item: seven text fields stored in its GMSpecificRow, and
 * three scenario grids whose rows are stored as detail rows. On load, the row is fetched or
 * created and the text boxes are filled. Each grid gets its five combo columns built by
 * FlowGridAction, and ID lists are built in the same item order as those columns. On save, the
 * text fields are written back, all detail rows for the item are removed, and each grid's rows are
 * added again. Saving therefore replaces the stored scenarios with exactly what the grids show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvviVan;

namespace TalroLin
{
	/// <summary>
	/// 業務説明書の編集画面です。業務（図形）ごとの説明（業務ID・名前・概要・事前/事後条件・入出力データ）と、
	/// 基本・通常・例外の三つのシナリオ（個別処理詳細）を編集します。グリッドの読み書きは FlowGridAction が行います。
	/// </summary>
	public partial class FrmBusinessDescriptionEdit : GSCForm
	{
		/// <summary>
		/// 説明書を編集する業務（図形）の ID
		/// </summary>
		private int mintItemID = -1;
		/// <summary>
		/// A single FlowGridAction is shared by all three grids, so each Set…Column call in the
		/// load loop configures the column of whichever grid the loop is on.
		/// </summary>
		private FlowGridAction mobjAction = new FlowGridAction();
		/// <summary>
		/// 各コンボ列の項目に並ぶ ID（先頭の空欄は -1）
		/// </summary>
		private List<int> mobjTimingIDList = new List<int>();
		private List<int> mobjSystemUserIDList = new List<int>();
		private List<int> mobjMessageIDList = new List<int>();
		private List<int> mobjKanrenSyoriIDList = new List<int>();

		public FrmBusinessDescriptionEdit()
		{
			InitializeComponent();
		}

		public FrmBusinessDescriptionEdit(int pintItemID) : this()
		{
			mintItemID = pintItemID;
		}

		private void Form_Load(object sender, EventArgs e)
		{
			ExecuteCommand(0);
		}

		/// <summary>
		/// 説明書の行（無ければ作る）と三つのシナリオを画面に出す
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
			// When no row exists yet, one is created here, so opening the screen is enough to add
			// an empty description for the item.
			ERModelDataSet.GMSpecificRow lobjRow = Common.W_306a440b9f3f45ddbd721639fb600e56_W(mintItemID);
			if (lobjRow == null)
			{
				lobjRow = Common.AddGMSpecificRow(mintItemID);
			}
			txtGyoMuID.Text = Common.ToStr(lobjRow["GyoMuID"]);
			txtGyoMuMeiSyo.Text = Common.ToStr(lobjRow["GyoMuMeiSyo"]);
			txtGyoMuGaiyo.Text = Common.ToStr(lobjRow["GyoMuGaiyo"]);
			txtJizenJyoken.Text = Common.ToStr(lobjRow["JizenJyoken"]);
			txtJigoJyoken.Text = Common.ToStr(lobjRow["JigoJyoken"]);
			txtInputData.Text = Common.ToStr(lobjRow["InputData"]);
			txtOutputData.Text = Common.ToStr(lobjRow["OutputData"]);
			// この業務の図（業務のある図）の機能は関連処理に並べない
			int lintGyomuID = -1;
			DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjItemRow = Common.GetTItemRow(mintItemID);
			if (lobjItemRow != null)
			{
				lintGyomuID = lobjItemRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
			}
			// The ID lists must be built before the grids are filled, and with the same diagram ID
			// that SetKanrenSyoriColumn gets, so that list positions match combo positions.
			SetIDLists(lintGyomuID);
			DataGridView[] larrGrids = GetGrids();
			for (int i = 0; i < larrGrids.Length; i++)
			{
				DataGridViewComboBoxColumn[] larrColumns = GetComboColumns(larrGrids[i]);
				mobjAction.SetActionColumn(larrColumns[0]);
				mobjAction.SetMessageColumn(larrColumns[1]);
				mobjAction.SetKanrenSyoriColumn(larrColumns[2], lintGyomuID);
				mobjAction.SetTimingColumn(larrColumns[3]);
				mobjAction.SetSystemUserColumn(larrColumns[4]);
				// The scenario number is i + 1, so grid 0 is read from scenario 1, grid 1 from 2
				// and grid 2 from 3; the save loop uses the same numbering.
				mobjAction.SetGridRows(Common.W_3a58530ab161459d99ac7a6ae536f490_W(mintItemID, i + 1), larrGrids[i],
					larrColumns[0], larrColumns[1], larrColumns[2], larrColumns[3], larrColumns[4]);
			}
		}

		/// <summary>
		/// 保存して閉じる
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			ERModelDataSet.GMSpecificRow lobjRow = Common.W_306a440b9f3f45ddbd721639fb600e56_W(mintItemID);
			lobjRow.GyoMuID = txtGyoMuID.Text;
			lobjRow.GyoMuMeiSyo = txtGyoMuMeiSyo.Text;
			lobjRow.GyoMuGaiyo = txtGyoMuGaiyo.Text;
			lobjRow.JizenJyoken = txtJizenJyoken.Text;
			lobjRow.JigoJyoken = txtJigoJyoken.Text;
			lobjRow.InputData = txtInputData.Text;
			lobjRow.OutputData = txtOutputData.Text;
			// Existing detail rows are dropped before the grids are written back, so a row deleted
			// in a grid does not survive in the data.
			Common.RemoveGMSpecificDetailRows(mintItemID);
			DataGridView[] larrGrids = GetGrids();
			for (int i = 0; i < larrGrids.Length; i++)
			{
				// Commits a cell that is still being edited; without it, a value typed or chosen
				// just before pressing OK would not reach AddGMDetail.
				larrGrids[i].EndEdit();
				DataGridViewComboBoxColumn[] larrColumns = GetComboColumns(larrGrids[i]);
				// Each ID list is passed beside its own column, so the argument order must pair
				// timing, system user, message and relation lists with columns 3, 4, 1 and 2.
				mobjAction.AddGMDetail(mintItemID, i + 1, larrGrids[i],
					mobjTimingIDList, larrColumns[3], mobjSystemUserIDList, larrColumns[4],
					mobjMessageIDList, larrColumns[1], mobjKanrenSyoriIDList, larrColumns[2]);
			}
			OptionFlag = true;
			this.Close();
		}

		/// <summary>
		/// 表示中のシナリオに行を足す
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
		{
			// Picks the grid by tab index, which relies on the tabs being in the same order as
			// GetGrids: basic, normal, exception.
			mobjAction.AddRow(GetGrids()[tabScenario.SelectedIndex]);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
		{
			mobjAction.RemoveRow(GetGrids()[tabScenario.SelectedIndex]);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
		{
			mobjAction.MoveUpRow(GetGrids()[tabScenario.SelectedIndex]);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
		{
			mobjAction.MoveDownRow(GetGrids()[tabScenario.SelectedIndex]);
		}

		/// <summary>
		/// 基本・通常・例外のグリッド（個別処理詳細の SpecificID 1・2・3）
		/// </summary>
		private DataGridView[] GetGrids()
		{
			return new DataGridView[] { dgvBase, dgvTsuujou, dgvReigai };
		}

		/// <summary>
		/// アクション・メッセージ・関連処理・契機・システム/利用者の列（FlowGridAction の列番号 2～6）
		/// </summary>
		private DataGridViewComboBoxColumn[] GetComboColumns(DataGridView pobjGrid)
		{
			// The array order fixes the indexes used in load and save: 0 action, 1 message, 2
			// relation, 3 timing, 4 system/user; a column that is not a combo column fails the
			// cast.
			return new DataGridViewComboBoxColumn[] {
				(DataGridViewComboBoxColumn)pobjGrid.Columns[FlowGridAction.Column_ActionActor],
				(DataGridViewComboBoxColumn)pobjGrid.Columns[FlowGridAction.Column_UseMessage],
				(DataGridViewComboBoxColumn)pobjGrid.Columns[FlowGridAction.Column_KanrenSyori],
				(DataGridViewComboBoxColumn)pobjGrid.Columns[FlowGridAction.Column_Timing],
				(DataGridViewComboBoxColumn)pobjGrid.Columns[FlowGridAction.Column_SystemUser] };
		}

		/// <summary>
		/// コンボ列の項目と同じ順に ID を並べる（FlowGridAction の Set…Column と同じ行、同じ順）
		/// </summary>
		private void SetIDLists(int pintGyomuID)
		{
			// Every list starts with -1 for the blank first item, so combo index 0 maps to "no
			// selection" and index n maps to the n-th added row.
			mobjTimingIDList = new List<int> { -1 };
			foreach (SettingDataSet.ESDetailRow lobjRow in Common.GetESDetailRows(1)) mobjTimingIDList.Add(lobjRow.DetailID);
			mobjSystemUserIDList = new List<int> { -1 };
			foreach (SettingDataSet.ESDetailRow lobjRow in Common.GetESDetailRows(2)) mobjSystemUserIDList.Add(lobjRow.DetailID);
			mobjMessageIDList = new List<int> { -1 };
			// Message IDs are flattened category by category: all details of the first kind-1
			// category come first, then those of the next category.
			foreach (SettingDataSet.ESCBunRuiRow lobjBunRuiRow in Common.GetESCBunRuiRows(1))
			{
				foreach (SettingDataSet.ESCDetailRow lobjRow in Common.GetESCDetailRows(lobjBunRuiRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR)) mobjMessageIDList.Add(lobjRow.DetailID);
			}
			mobjKanrenSyoriIDList = new List<int> { -1 };
			// Design forms come first, limited to kinds 0 and 1 and sorted by the two listed
			// columns; function items follow after them.
			foreach (DesignDataSet.TDesignFormRow lobjRow in Common.ProjectModel.TDesignForm.Select("", "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR ASC, DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC"))
			{
				int lintKind = lobjRow.DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR;
				if (lintKind == 0 || lintKind == 1) mobjKanrenSyoriIDList.Add(lobjRow.DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR);
			}
			List<string> lobjKinouTextList = new List<string>();
			using (DataView lobjDataView = new DataView(Common.ProjectModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR))
			{
				lobjDataView.RowFilter = "DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType=" + ((int)ItemEnum.Kinou).ToString();
				lobjDataView.Sort = "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC";
				foreach (DataRowView lobjDataRowView in lobjDataView)
				{
					DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjRow = (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow)lobjDataRowView.Row;
					// Function items in the edited item's own diagram are skipped, and a text seen
					// before is skipped when trimmed and upper-cased. For example, "Order " after
					// "ORDER" is dropped, and only the first item's ID is kept.
					if (lobjRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR != pintGyomuID && !lobjKinouTextList.Exists(s => s.Trim().ToUpper() == lobjRow.Text.Trim().ToUpper()))
					{
						lobjKinouTextList.Add(lobjRow.Text);
						mobjKanrenSyoriIDList.Add(lobjRow.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);
					}
				}
			}
		}

		/// <summary>
		/// The command numbers passed by these handlers follow the same order as the numbered
		/// public methods above.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			ExecuteCommand(1);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			ExecuteCommand(2);
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			ExecuteCommand(3);
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			ExecuteCommand(4);
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			ExecuteCommand(5);
		}
	}
}
