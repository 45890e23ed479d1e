/*
 * Lets the user pick a business item and maintain its list of tables with create, read, update and
 * delete flags. The form keeps the picked item ID, the table IDs already in the grid, and the IDs
 * of stored rows removed from it. Changing the type resets all three, and changing the item
 * reloads the grid and clears the removals. On save, queued removals are deleted first, then
 * CRUDGridAction writes the grid rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalroLin
{
	/// <summary>
	/// CRUD マトリクス画面です。業務（システム作業・システム機能・画面）ごとに、使うテーブルと
	/// その作成・参照・更新・削除を登録します。グリッドの読み書きは CRUDGridAction が行います。
	/// </summary>
	public partial class FrmCRUDMatrix : GSCForm
	{
		/// <summary>
		/// 業務コンボの項目に並ぶ業務（図形）の ID
		/// </summary>
		public List<int> W_5c6695a42fb1463d83ad3920e38dd42a_W = new List<int>();
		/// <summary>
		/// グリッドに並ぶテーブルの ID
		/// </summary>
		public List<int> mobjDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList = new List<int>();

		/// <summary>
		/// The entity-ID list blocks adding the same table twice. Rows removed from the grid are
		/// collected and deleted only when the form is saved.
		/// </summary>
		private CRUDGridAction mobjAction = new CRUDGridAction();
		private int mDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = -1;
		private int mintKbn = -1;
		/// <summary>
		/// 編集中の業務の ID
		/// </summary>
		private int mintItemID = -1;
		/// <summary>
		/// テーブルコンボの項目に並ぶテーブルの ID
		/// </summary>
		private List<int> mobjEntityIDList = new List<int>();
		/// <summary>
		/// グリッドから外した登録済みの CRUD の ID（保存の時に削除する）
		/// </summary>
		private List<int> mobjRemovedIDList = new List<int>();

		public FrmCRUDMatrix()
		{
			InitializeComponent();
		}

		public FrmCRUDMatrix(int pintDiagramID, int pintKbn, int pintItemID) : this()
		{
			mDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = pintDiagramID;
			mintKbn = pintKbn;
			mintItemID = pintItemID;
		}

		private void Form_Load(object sender, EventArgs e)
		{
			ExecuteCommand(0);
		}

		/// <summary>
		/// 種類・テーブルの一覧を作り、呼び出し元の業務の CRUD を表示する
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
		{
			mobjAction.LoadMenuTypes(null, cboMenuType, cboMenu, dgvCRUD);
			// cboEntity items and mobjEntityIDList are filled together, so a combo index is also
			// an index into the ID list.
			cboEntity.Items.Clear();
			mobjEntityIDList.Clear();
			foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntityRow in Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows())
			{
				cboEntity.Items.Add(lobjEntityRow.EntityName);
				mobjEntityIDList.Add(lobjEntityRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
			}
			// A type index outside the loaded types leaves everything unselected. For example,
			// mintKbn = 1 with three types selects the second type.
			if (mintKbn >= 0 && mintKbn < cboMenuType.Items.Count)
			{
				// The type-change step sets mintItemID to -1, so the caller's item ID is copied to
				// a local first and looked up afterwards.
				int lintItemID = mintItemID;
				cboMenuType.SelectedIndex = mintKbn;
				DoAction(1);
				int lintIndex = W_5c6695a42fb1463d83ad3920e38dd42a_W.IndexOf(lintItemID);
				// When the item is not among the loaded items, the grid stays empty and no item is
				// selected.
				if (lintIndex >= 0)
				{
					cboMenu.SelectedIndex = lintIndex;
					DoAction(2);
				}
			}
		}

		/// <summary>
		/// 種類を変えた時：その種類の業務を並べる
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
		{
			mobjAction.LoadMenus(this, mDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR, cboMenuType, cboMenu, dgvCRUD);
			mobjDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList = new List<int>();
			// Pending removals are discarded because they belong to the previous item; mintItemID
			// -1 then blocks adding and saving until an item is picked.
			mobjRemovedIDList.Clear();
			mintItemID = -1;
		}

		/// <summary>
		/// 業務を変えた時：その業務の CRUD を表示する
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
		{
			if (cboMenu.SelectedIndex < 0) return;
			mintItemID = W_5c6695a42fb1463d83ad3920e38dd42a_W[cboMenu.SelectedIndex];
			mobjAction.LoadPermissions(this, mintItemID, dgvCRUD);
			mobjRemovedIDList.Clear();
		}

		/// <summary>
		/// テーブルを追加する（同じテーブルは一度だけ）
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
		{
			// Adding needs both a picked item and a picked table; each new row carries the item ID
			// as its group ID.
			if (mintItemID < 0 || cboEntity.SelectedIndex < 0) return;
			int lintEntityID = mobjEntityIDList[cboEntity.SelectedIndex];
			// Returns without a message when the table is already in the grid.
			if (mobjDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList.Contains(lintEntityID)) return;
			DataGridViewRow lobjRow = mobjAction.AddRow(dgvCRUD);
			lobjRow.Cells[CRUDGridAction.ColumnGroupId].Value = mintItemID;
			lobjRow.Cells[CRUDGridAction.ColumnEntityId].Value = lintEntityID;
			lobjRow.Cells[CRUDGridAction.ColumnEntityName].Value = mobjAction.GetEntityName(lintEntityID);
			mobjDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList.Add(lintEntityID);
		}

		/// <summary>
		/// 選んだ行を外す
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
		{
			if (dgvCRUD.CurrentRow == null) return;
			// A row loaded from storage has an ID and is queued for deletion at save, while a row
			// added in this session has an empty ID and is just dropped.
			string lstrID = Common.ToStr(dgvCRUD.CurrentRow.Cells[CRUDGridAction.ColumnId].Value);
			if (!Common.IsEmpty(lstrID))
			{
				mobjRemovedIDList.Add(int.Parse(lstrID));
			}
			// The entity ID is freed so the same table can be added again.
			mobjDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList.Remove(int.Parse(dgvCRUD.CurrentRow.Cells[CRUDGridAction.ColumnEntityId].Value.ToString()));
			mobjAction.RemoveRow(dgvCRUD);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
		{
			mobjAction.MoveRowUp(dgvCRUD);
		}

		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
		{
			mobjAction.MoveRowDown(dgvCRUD);
		}

		/// <summary>
		/// 保存して閉じる
		/// </summary>
		public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a97()
		{
			// Without a picked item nothing is saved and the form stays open.
			if (mintItemID < 0) return;
			dgvCRUD.EndEdit();
			// The queued removals are deleted before SavePermissions writes the grid, and the
			// queue is cleared so a second save does not repeat them.
			foreach (int lintID in mobjRemovedIDList)
			{
				ERModelDataSet.CRUDRow lobjRow = Common.GetW_f8adae7c854c4271a9c2d14e89ca2004_W(lintID);
				if (lobjRow != null) lobjRow.Table.Rows.Remove(lobjRow);
			}
			mobjRemovedIDList.Clear();
			mobjAction.SavePermissions(this, mDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR, mintItemID, dgvCRUD);
			OptionFlag = true;
			this.Close();
		}

		private void cboMenuType_SelectedIndexChanged(object sender, EventArgs e)
		{
			ExecuteCommand(1);
		}

		private void cboMenu_SelectedIndexChanged(object sender, EventArgs e)
		{
			ExecuteCommand(2);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			ExecuteCommand(3);
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			ExecuteCommand(4);
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			ExecuteCommand(5);
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			ExecuteCommand(6);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			ExecuteCommand(7);
		}
	}
}
