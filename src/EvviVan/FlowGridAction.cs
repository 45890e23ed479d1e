/*
 * Fills the combo-box columns of the flow grid with entries built from the settings and design
 * data held by DataManager. It loads saved specific-detail rows into the grid, lets the user add,
 * remove and reorder rows, and writes the grid back as new specific-detail rows. The column setup
 * methods must run before SetGridRows, because a saved value is shown only when its text is
 * already an item of the matching column. The text formats built here (number:name,
 * category:name:description, and the [画面]/[帳票]/[機能] prefixes) tie the stages together. AddGMDetail
 * turns a cell back into an ID by the position of its text in the column items, so each
 * caller-supplied ID list must follow the same item order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace EvviVan
{
	using ESDataSet = TalroLin.SettingDataSet;
	using GMDataSet = TalroLin.ERModelDataSet;
	using TItemRow = TalroLin.DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow;
	/// <summary>
	/// EvviVanのフローグリッドを扱うクラスです
	/// フロー編集フォームで使用します
	/// </summary>
	internal sealed class FlowGridAction : BaseAction
	{
		//フローグリッドのカラム用定数
		public const int Column_ID = 0;
		/// <summary>
		/// The column indexes 0 to 6 equal the literal cell indexes used in AddRow, MoveRow,
		/// SetGridRows and AddGMDetail, so changing one of them means changing those literals too.
		/// </summary>
		public const int Column_ScenarioDetail = 1;
		public const int Column_ActionActor = 2;
		public const int Column_UseMessage = 3;
		public const int Column_KanrenSyori = 4;
		public const int Column_Timing = 5;
		public const int Column_SystemUser = 6;
		/// <summary>
		/// システム・利用者列のリストを設定する
		/// </summary>
		public void SetSystemUserColumn(DataGridViewComboBoxColumn pobjColSystemUser)
		{
			pobjColSystemUser.Items.Clear();
			// The blank item sits at index 0, so the first settings row appears at index 1, and a
			// system/user ID list passed to AddGMDetail must keep that offset.
			pobjColSystemUser.Items.Add("");
			foreach (ESDataSet.ESDetailRow objESDetailRow in DataManager.GetESDetailRows(2))
			{
				// Items read number:name, for example 3:Name, and SetGridRows rebuilds exactly
				// this text to find a saved value.
				pobjColSystemUser.Items.Add(objESDetailRow.Bango + ":" + objESDetailRow.Name);
			}
			pobjColSystemUser.DropDownWidth = 300;
			pobjColSystemUser.MaxDropDownItems = 30;
		}
		public void SetTimingColumn(DataGridViewComboBoxColumn pobjColTiming)
		{
			pobjColTiming.Items.Clear();
			pobjColTiming.Items.Add("");
			// Same blank-first layout and number:name text as the system/user column, built from
			// the settings rows fetched with key 1.
			foreach (ESDataSet.ESDetailRow objESDetailRow in DataManager.GetESDetailRows(1))
			{
				pobjColTiming.Items.Add(objESDetailRow.Bango + ":" + objESDetailRow.Name);
			}
			pobjColTiming.DropDownWidth = 300;
			pobjColTiming.MaxDropDownItems = 30;
		}
		public void SetGMBunRuiColumn(DataGridViewComboBoxColumn pobjColGMBunRui)
		{
			pobjColGMBunRui.Items.Clear();
			pobjColGMBunRui.Items.Add("");
			pobjColGMBunRui.Items.Add("ﾊﾞｯﾁ");
			pobjColGMBunRui.Items.Add("ｵﾝﾗｲﾝ");
			pobjColGMBunRui.MaxDropDownItems = 30;
		}
		/// <summary>小機能編集（ColumnAction）の呼び方</summary>
		public void SetBunRuiItems(DataGridViewComboBoxColumn pobjColGMBunRui) { SetGMBunRuiColumn(pobjColGMBunRui); }
		/// <summary>
		/// Forwards to SetTimingColumn, as SetBunRuiItems forwards to SetGMBunRuiColumn, so both
		/// callers get identical item lists.
		/// </summary>
		public void SetFlowTimingItems(DataGridViewComboBoxColumn pobjColTiming) { SetTimingColumn(pobjColTiming); }
		public void SetActionColumn(DataGridViewComboBoxColumn pobjColAction)
		{
			pobjColAction.Items.Clear();
			// There is no blank item here. A new row defaults to ActionLabel in AddRow, and
			// SetGridRows keeps that default when the saved action matches neither label.
			pobjColAction.Items.Add(DataManager.ActionLabel);
			pobjColAction.Items.Add(DataManager.ActorLabel);
			pobjColAction.DropDownWidth = 100;
			pobjColAction.MaxDropDownItems = 30;
		}
		public void SetMessageColumn(DataGridViewComboBoxColumn pobjColMessage)
		{
			pobjColMessage.Items.Clear();
			pobjColMessage.Items.Add("");
			// Messages are listed category by category, with each category's detail rows in the
			// order DataManager returns them.
			ESDataSet.ESCBunRuiRow[] objESCBunRuiRows = DataManager.GetESCBunRuiRows(1);
			foreach (ESDataSet.ESCBunRuiRow objESCBunRuiRow in objESCBunRuiRows)
			{
				ESDataSet.ESCDetailRow[] objESCDetailRows = DataManager.GetESCDetailRows(objESCBunRuiRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);
				foreach (ESDataSet.ESCDetailRow dr in objESCDetailRows)
				{
					// The text is category:name:description. SetGridRows must build exactly this
					// text, or the saved message stays blank.
					pobjColMessage.Items.Add(objESCBunRuiRow.Name + ":" + dr.Name + ":" + dr.Description);
				}
			}
			pobjColMessage.DropDownWidth = 200;
			pobjColMessage.MaxDropDownItems = 30;
		}
		public void SetKanrenSyoriColumn(DataGridViewComboBoxColumn pobjColKanrenSyori, int pintCurrentGyomuID)
		{
			pobjColKanrenSyori.Items.Clear();
			pobjColKanrenSyori.Items.Add("");
			List<string> objKinouTextList = new List<string>();
			// Design forms come first, ordered by the two sort columns. Only the screen and report
			// types get an item, and other types are skipped.
			DesignDataSet.TDesignFormRow[] objTDesignFormRows = (DesignDataSet.TDesignFormRow[])DataManager.ProjectModel.TDesignForm.Select("", "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR ASC, DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR ASC");
			foreach (DesignDataSet.TDesignFormRow objTDesignFormRow in objTDesignFormRows)
			{
				switch ((DesignFormType)objTDesignFormRow.DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR)
				{
					case DesignFormType.Gamen:
						pobjColKanrenSyori.Items.Add("[画面]" + objTDesignFormRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
						break;
					case DesignFormType.Tyohyo:
						pobjColKanrenSyori.Items.Add("[帳票]" + objTDesignFormRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
						break;
				}
			}
			//既存の機能名を保存し二重登録を避ける
			objKinouTextList = new List<string>();
			using (DataView objDataView = new DataView(DataManager.ProjectModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR))
			{
				// Only rows of the Kinou item type are kept, because the filter compares the type
				// column with the enum's integer value.
				objDataView.RowFilter = "DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType=" + ((int)ItemEnum.Kinou).ToString();
				objDataView.Sort = "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC";
				foreach (DataRowView objDataRowView in objDataView)
				{
					TItemRow objTItemRow = (TItemRow)objDataRowView.Row;
					// Functions whose ID equals the current gyomu ID are left out.
					if (objTItemRow.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR !=
						pintCurrentGyomuID)
					{
						//重複登録をチェックする
						if (objKinouTextList.FindIndex(delegate(string pstrVal)
						{return (pstrVal.Trim().ToUpper() == objTItemRow.Text.Trim().ToUpper()); }) < 0)
						{
							// Duplicates are judged on trimmed, upper-cased Text, so " abc" and
							// "ABC" give one entry. The first one in sort order wins, and the item
							// shows the display name rather than Text.
							objKinouTextList.Add(objTItemRow.Text);
							pobjColKanrenSyori.Items.Add("[機能]" + DataManager.GetKinouDisplayName(objTItemRow.Text));
						}
					}
				}
			}
			pobjColKanrenSyori.DropDownWidth = 150;
			pobjColKanrenSyori.MaxDropDownItems = 30;
		}
		public DataGridViewRow AddRow(DataGridView pobjGrid)
		{
			DataGridViewRow objResultRow = new System.Windows.Forms.DataGridViewRow();
			pobjGrid.Rows.Add(objResultRow);
			// The row is re-read from the grid so the cells written are those of the row the grid
			// holds. Taking the last index assumes the grid shows no new-row line, which would
			// otherwise be the last row.
			objResultRow = pobjGrid.Rows[pobjGrid.Rows.Count - 1];
			//フローグリッドID
			objResultRow.Cells[0].Value = "";
			//シナリオ・詳細
			objResultRow.Cells[1].Value = "シナリオ" + pobjGrid.Rows.Count.ToString();
			// The cell above defaults to シナリオ plus the new row count, so the third row gets シナリオ3.
			// Wrapping lets long scenario text show on several lines.
			objResultRow.Cells[1].Style.WrapMode = DataGridViewTriState.True;
			//アクション・アクター
			objResultRow.Cells[2].Value = DataManager.ActionLabel;
			return objResultRow;
		}
		/// <summary>
		/// グリッド内のカレント行を削除する
		/// </summary>
		public void RemoveRow(DataGridView pobjGrid)
		{
			// Does nothing when no row is current, so the call is harmless on an empty grid.
			if (pobjGrid.CurrentRow != null && pobjGrid.Rows.Count > 0)
			{
				pobjGrid.Rows.RemoveAt(pobjGrid.CurrentRow.Index);
			}
		}
		/// <summary>
		/// グリッドの行を任意の行へ移動
		/// </summary>
		private void MoveRow(DataGridView pobjGrid, int pintSrcRowIndex, int pintDesRowIndex)
		{
			System.Windows.Forms.DataGridViewRow objSouceRow = pobjGrid.Rows[pintSrcRowIndex];
			// Clone copies the row's cells and style, but a cloned cell does not carry its value,
			// so all seven values are copied by hand below.
			System.Windows.Forms.DataGridViewRow objResultRow = (DataGridViewRow)pobjGrid.Rows[pintSrcRowIndex].Clone();
			//フローグリッドID
			objResultRow.Cells[0].Value = objSouceRow.Cells[0].Value;
			//シナリオ・詳細
			objResultRow.Cells[1].Value = objSouceRow.Cells[1].Value;
			//アクション・アクター
			objResultRow.Cells[2].Value = objSouceRow.Cells[2].Value;
			//利用メッセージ
			objResultRow.Cells[3].Value = objSouceRow.Cells[3].Value;
			//関連処理
			objResultRow.Cells[4].Value = objSouceRow.Cells[4].Value;
			//契機
			objResultRow.Cells[5].Value = objSouceRow.Cells[5].Value;
			//システム・利用者
			objResultRow.Cells[6].Value = objSouceRow.Cells[6].Value;
			// The source is removed before the insert. With neighbouring indexes the destination
			// is still right: moving row 2 of A,B,C,D down removes C, then inserting at 3 gives
			// A,B,D,C.
			pobjGrid.Rows.RemoveAt(pintSrcRowIndex);
			pobjGrid.Rows.Insert(pintDesRowIndex, objResultRow);
			// Focus follows the moved row while keeping the current column.
			pobjGrid.CurrentCell = pobjGrid[pobjGrid.CurrentCell.ColumnIndex, pintDesRowIndex];
		}
		public void MoveUpRow(DataGridView pobjGrid)
		{
			// Row 0 cannot move up.
			if (pobjGrid.CurrentRow != null && pobjGrid.CurrentRow.Index > 0)
			{
				int intDesRowIndex = pobjGrid.CurrentRow.Index - 1;
				MoveRow(pobjGrid, pobjGrid.CurrentRow.Index, intDesRowIndex);
			}
		}
		public void MoveDownRow(DataGridView pobjGrid)
		{
			// The last row cannot move down.
			if (pobjGrid.CurrentRow != null && pobjGrid.CurrentRow.Index < pobjGrid.Rows.Count - 1)
			{
				int intDesRowIndex = pobjGrid.CurrentRow.Index + 1;
				MoveRow(pobjGrid, pobjGrid.CurrentRow.Index, intDesRowIndex);
			}
		}
		/// <summary>
		/// 個別処理詳細行の内容でフローグリッドの行を作成する
		/// 各列の値は列のリストに存在する場合のみ設定する
		/// </summary>
		public void SetGridRows(GMDataSet.GMSpecificDetailRow[] pobjGMSpecificDetailRows, DataGridView pobjGrid, DataGridViewComboBoxColumn pobjColAction, DataGridViewComboBoxColumn pobjColMessage, DataGridViewComboBoxColumn pobjColKanrenSyori, DataGridViewComboBoxColumn pobjColTiming, DataGridViewComboBoxColumn pobjColSystemUser)
		{
			// Existing rows are cleared, so calling this again reloads the grid rather than
			// appending to it.
			pobjGrid.Rows.Clear();
			foreach (GMDataSet.GMSpecificDetailRow objGMSpecificDetailRow in pobjGMSpecificDetailRows)
			{
				// Each lookup below writes a value only when its text is already an item of the
				// column. A combo cell whose value is not in its Items raises the grid's
				// DataError, and unmatched cells keep AddRow's default or stay empty.
				DataGridViewRow objGridRow = AddRow(pobjGrid);
				//フローグリッドID
				objGridRow.Cells[0].Value = objGMSpecificDetailRow.GMSpecificDetailID;
				//シナリオ・詳細
				objGridRow.Cells[1].Value = objGMSpecificDetailRow.GMDescription;
				objGridRow.Cells[1].Style.WrapMode = DataGridViewTriState.True;
				//アクション・アクター
				if (pobjColAction.Items.IndexOf(objGMSpecificDetailRow.GMFlowAction) > -1)
				{
					objGridRow.Cells[2].Value = objGMSpecificDetailRow.GMFlowAction;
				}
				//利用メッセージ
				ESDataSet.ESCDetailRow objESCDetailRow = DataManager.GetESCDetailRow(objGMSpecificDetailRow.GMFlowMessageID);
				// A message ID with no detail row leaves the cell empty.
				if (objESCDetailRow != null)
				{
					ESDataSet.ESCBunRuiRow objESCBunRuiRow = DataManager.GetESCBunRuiRow(objESCDetailRow.BunRuiID);
					string combMessageText = objESCBunRuiRow.Name + ":" + objESCDetailRow.Name + ":" + objESCDetailRow.Description;
					if (pobjColMessage.Items.IndexOf(combMessageText) > -1)
					{
						objGridRow.Cells[3].Value = combMessageText;
					}
				}
				//関連処理
				string strKanrenSyoriText = "";
				// Gamen and Tyohyo share one lookup, and the form's own type, not the saved kind,
				// picks the prefix.
				switch ((ItemEnum)objGMSpecificDetailRow.GMFlowKanrenSyoriType)
				{
					case ItemEnum.Gamen:
					case ItemEnum.Tyohyo:
						DesignDataSet.TDesignFormRow objTDesignFormRow = DataManager.GetTDesignFormRow(objGMSpecificDetailRow.GMFlowKanrenSyoriID);
						if (objTDesignFormRow != null)
						{
							switch ((DesignFormType)objTDesignFormRow.DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR)
							{
								case DesignFormType.Gamen:
									strKanrenSyoriText = "[画面]" + objTDesignFormRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
									break;
								case DesignFormType.Tyohyo:
									strKanrenSyoriText = "[帳票]" + objTDesignFormRow.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR;
									break;
							}
						}
						break;
					case ItemEnum.Kinou:
						TItemRow objTItemRow = DataManager.GetTItemRow(objGMSpecificDetailRow.GMFlowKanrenSyoriID);
						if (objTItemRow != null)
						{
							strKanrenSyoriText = "[機能]" + DataManager.GetKinouDisplayName(objTItemRow.Text);
						}
						break;
				}
				// Other kinds, or a missing form or function, leave the text empty. Because the
				// column's first item is blank, the cell is then set to that blank item.
				if (pobjColKanrenSyori.Items.IndexOf(strKanrenSyoriText) > -1)
				{
					objGridRow.Cells[4].Value = strKanrenSyoriText;
				}
				//契機
				ESDataSet.ESDetailRow objESDetailRow = DataManager.GetESDetailRow(objGMSpecificDetailRow.GMFlowTimingID);
				if (objESDetailRow != null)
				{
					string combTimingText = objESDetailRow.Bango + ":" + objESDetailRow.Name;
					if (pobjColTiming.Items.IndexOf(combTimingText) > -1)
					{
						objGridRow.Cells[5].Value = combTimingText;
					}
				}
				//システム・利用者
				objESDetailRow = DataManager.GetESDetailRow(objGMSpecificDetailRow.GMFlowSystemUserID);
				// The system/user cell uses the same settings lookup and number:name text as the
				// timing cell.
				if (objESDetailRow != null)
				{
					string combUserText = objESDetailRow.Bango + ":" + objESDetailRow.Name;
					if (pobjColSystemUser.Items.IndexOf(combUserText) > -1)
					{
						objGridRow.Cells[6].Value = combUserText;
					}
				}
			}
		}
		/// <summary>
		/// 個別処理詳細 を テーブルに保存する
		/// </summary>
		public void AddGMDetail(int pintGyomuID,
			int pintSpecificID,
			DataGridView pobjGrid,
			List<int> pobjTimingIDList,
			DataGridViewComboBoxColumn pobjColTiming,
			List<int> pobjSystemUserIDList,
			DataGridViewComboBoxColumn pobjColSystemUser,
			List<int> pobjMessageDetailIDList,
			DataGridViewComboBoxColumn pobjColMessage,
			List<int> pobjKanrenSyoriIDList,
			DataGridViewComboBoxColumn pobjColKanrenSyori)
		{
			// One new specific-detail row is added per grid row, in grid order. Nothing here
			// removes earlier rows for the same IDs.
			foreach (DataGridViewRow objDataGridViewRow in pobjGrid.Rows)
			{
				GMDataSet.GMSpecificDetailRow objGMSpecificDetailRow = DataManager.AddGMSpecificDetailRow(pintGyomuID, pintSpecificID);
				//個別処理詳細
				objGMSpecificDetailRow.GMDescription = System.Convert.ToString(objDataGridViewRow.Cells[1].Value);
				//個別処理フロー
				objGMSpecificDetailRow.GMFlowAction = System.Convert.ToString(objDataGridViewRow.Cells[2].Value);
				//メッセージIDを取得する
				int pintIndex = pobjColMessage.Items.IndexOf(System.Convert.ToString(objDataGridViewRow.Cells[3].Value));
				// The ID is taken at the same index as the text in the column items, so the list
				// must run parallel to Items, including the blank item at 0. An empty cell
				// converts to "" and so maps to the ID at index 0, while -1 is stored only when
				// the text is not an item.
				if (pintIndex > -1)
				{
					objGMSpecificDetailRow.GMFlowMessageID = pobjMessageDetailIDList[pintIndex];
				}
				else
				{
					objGMSpecificDetailRow.GMFlowMessageID = -1;
				}
				//関連処理ID（画面ID or 機能ID or 帳票ID）+ 関連種別
				pintIndex = pobjColKanrenSyori.Items.IndexOf(System.Convert.ToString(objDataGridViewRow.Cells[4].Value));
				if (pintIndex > -1)
				{
					objGMSpecificDetailRow.GMFlowKanrenSyoriID = pobjKanrenSyoriIDList[pintIndex];
					string strKanrenSyoriText = System.Convert.ToString(objDataGridViewRow.Cells[4].Value);
					// The kind is recovered from the prefix that SetKanrenSyoriColumn put on the
					// item. The blank item matches no prefix, so the type is then not set here.
					if (strKanrenSyoriText.StartsWith("[画面]"))
					{
						objGMSpecificDetailRow.GMFlowKanrenSyoriType = (int)ItemEnum.Gamen;
					}
					else if (strKanrenSyoriText.StartsWith("[帳票]"))
					{
						objGMSpecificDetailRow.GMFlowKanrenSyoriType = (int)ItemEnum.Tyohyo;
					}
					else if (strKanrenSyoriText.StartsWith("[機能]"))
					{
						objGMSpecificDetailRow.GMFlowKanrenSyoriType = (int)ItemEnum.Kinou;
					}
				}
				else
				{
					// -1 marks "no related process" for both the ID and the kind.
					objGMSpecificDetailRow.GMFlowKanrenSyoriID = -1;
					objGMSpecificDetailRow.GMFlowKanrenSyoriType = -1;
				}
				//契機ID
				pintIndex = pobjColTiming.Items.IndexOf(System.Convert.ToString(objDataGridViewRow.Cells[5].Value));
				if (pintIndex > -1)
				{
					objGMSpecificDetailRow.GMFlowTimingID = pobjTimingIDList[pintIndex];
				}
				else
				{
					objGMSpecificDetailRow.GMFlowTimingID = -1;
				}
				//システムIDor利用者ID
				pintIndex = pobjColSystemUser.Items.IndexOf(System.Convert.ToString(objDataGridViewRow.Cells[6].Value));
				// Uses the same index-to-ID mapping as the message column, against the system/user
				// ID list.
				if (pintIndex > -1)
				{
					objGMSpecificDetailRow.GMFlowSystemUserID = pobjSystemUserIDList[pintIndex];
				}
				else
				{
					objGMSpecificDetailRow.GMFlowSystemUserID = -1;
				}
			}
		}
	}
}
