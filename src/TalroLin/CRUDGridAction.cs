/*
 * Drives the CRUD permission grid. It fills the menu-type and menu combo boxes, loads a group's
 * permission rows into the grid, moves and removes grid rows, and writes the grid back into
 * permission rows. The column constants fix the cell layout: ID, group, entity ID, entity name,
 * then the create, read, update and delete flags. AddRow, LoadPermissions and MoveRow share that
 * layout, and SavePermissions reads cells 0, 2 and 4 to 7 by number on the same layout. LoadMenus
 * and LoadPermissions also replace lists on the owner form that run parallel to the combo items
 * and the grid rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TalroLin
{
	internal class CRUDGridAction
    {
        #region ColumnId
		/// <summary>
		/// Cell 0 holds the saved permission row ID, or an empty string for a grid row that has
		/// none yet. SavePermissions uses this to choose between creating a row and looking one up.
		/// </summary>
		public const int ColumnId = 0; 
		#endregion 
		
        #region ColumnGroupId
		public const int ColumnGroupId = 1; 
		#endregion 
		
        #region ColumnEntityId
		public const int ColumnEntityId = 2; 
		#endregion 
		
        #region ColumnEntityName
		public const int ColumnEntityName = 3; 
		#endregion 
		
        #region ColumnIsCreate
		/// <summary>
		/// Cells 4 to 7 hold booleans. SavePermissions parses their text with bool.Parse, so the
		/// text must read True or False.
		/// </summary>
		public const int ColumnIsCreate = 4;
		#endregion

		#region ColumnIsRead
		public const int ColumnIsRead = 5; 
		#endregion

        #region ColumnIsUpdate
		public const int ColumnIsUpdate = 6; 
		#endregion

        #region ColumnIsDelete
		public const int ColumnIsDelete = 7; 
		#endregion

		#region Functions
		#region SavePermissions
		/// <summary>
		/// Walks the grid from top to bottom and writes each grid row into a permission row. An
		/// empty ID cell makes a new permission row, and a non-empty ID looks one up, falling back
		/// to a new row when none is found. The group, the entity and the four flags are copied
		/// from the cells. The order field gets 1, 2, 3 and so on by grid position, so moving rows
		/// in the grid changes the saved order.
		/// </summary>
		public void SavePermissions(FrmCRUDMatrix pOwner, int pintParentId, int pintGroupId, DataGridView pDataGridView)
		{
			string lstrIndex="";
			int lintOrder=1;
			foreach(System.Windows.Forms.DataGridViewRow lDataGridViewRow in pDataGridView.Rows)
			{
				lstrIndex = lDataGridViewRow.Cells[0].Value.ToString();
				ERModelDataSet.CRUDRow ldsPermission;
				if (Common.IsEmpty(lstrIndex))
				{
					ldsPermission = Common.CreateW_f8adae7c854c4271a9c2d14e89ca2004_W();
				}
				else
				{
					// When the lookup finds a row, that row is overwritten in place and keeps its
					// ID.
					ldsPermission = Common.GetW_f8adae7c854c4271a9c2d14e89ca2004_W(int.Parse(lstrIndex));
					if (ldsPermission == null)
					{
						ldsPermission = Common.CreateW_f8adae7c854c4271a9c2d14e89ca2004_W();
					}
				}
				ldsPermission.DONT_DISASSEMBLE_ME918671cd21d840ffbd2ce6bda464d54bMELVODOR = pintGroupId;
				// The entity ID comes from cell 2 as text, so "12" becomes 12.
				ldsPermission.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = int.Parse(lDataGridViewRow.Cells[2].Value.ToString());
				ldsPermission.IsCreate = bool.Parse(lDataGridViewRow.Cells[4].Value.ToString());
				ldsPermission.IsRead = bool.Parse(lDataGridViewRow.Cells[5].Value.ToString());
				ldsPermission.IsUpdate = bool.Parse(lDataGridViewRow.Cells[6].Value.ToString());
				ldsPermission.IsDelete = bool.Parse(lDataGridViewRow.Cells[7].Value.ToString());
				// The post-increment gives the first grid row order 1 and the next one order 2, so
				// numbering starts at 1, not 0.
				ldsPermission.DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR = lintOrder++;
			}
			// With an empty grid, neither Common call below runs and no message appears. Otherwise
			// both run once, after every row has been written.
			if (pDataGridView.Rows.Count > 0)
			{
				Common.W_e1a635a9f80746649b5b944a1d7cc308_W();
				Common.ShowMessage(Common.W_5cf616951c53449d8db24d8d802591da_W);
			}
		} 
		#endregion
		#region LoadMenuTypes
		/// <summary>
		/// Clears the menu-type combo and refills it with three entries, then empties the menu
		/// combo and the grid, so nothing from an earlier choice stays visible. The order of the
		/// entries matters, because LoadMenus reads SelectedIndex 0, 1 and 2 as object types 110,
		/// 111 and 104.
		/// </summary>
		public void LoadMenuTypes(ComboBox pcboSystem, ComboBox pcboMenuType, ComboBox pcboMenu, DataGridView pDataGridView)
		{
            pcboMenuType.Items.Clear();
            pcboMenuType.Items.Add(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mM3XHXwtRjyOCAaEEo3u4erHLsMZZxAXhQ=="));
			pcboMenuType.Items.Add(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYt1R9HbAbyxOBubAu/iDNg69dO5DJMhi9al3eGLN86mHWDueACHFf7Wip1ElhCVBjPjMzM4ozkVg=="));
            pcboMenuType.Items.Add(Common.W_7f37bf5a22c94610a6f2207d4edcc89f_W("FOX5DOYvbEpfrp7QKMwquqGBTtzT10IABrGj8QIDk1lM5Sn+eq0wx5BxQDPGrniP1ouL8dUulwtxEVw88VW2DNZaGyUA1mSuzrtG5ex7TAPlG8w/KjXqMubfVd+e/pJJgmEshWZf4yhsGqPOJCAIUy13A3V6tJuqv3hywU557aYWgPMBPKKg3RrEwoD+mbco2XMgBfDFAaAB/L1uv481Anmrd6QiTeBD"));
			pcboMenu.Items.Clear();
			pDataGridView.Rows.Clear();
		} 
		#endregion
		#region LoadMenus
		/// <summary>
		/// Lists the child objects of pintParentId whose type matches the chosen menu type, sorted
		/// by the order column. Each object's display name goes into the menu combo and its ID into
		/// the owner's list in the same step, so combo index i maps to list entry i.
		/// </summary>
		public void LoadMenus(FrmCRUDMatrix pOwner, int pintParentId, ComboBox pcboMenuType, ComboBox pcboMenu, DataGridView pDataGridView)
		{
			pcboMenu.Items.Clear();
			pDataGridView.Rows.Clear();
            // The owner's list is replaced before the switch, so it is empty, like the cleared
            // combo, even when the method returns early.
            pOwner.W_5c6695a42fb1463d83ad3920e38dd42a_W = new List<int>();
			// SelectedIndex is -1 when nothing is selected. That case falls to default and returns
			// with the combo and the grid already cleared.
			int lintMenuChoice = pcboMenuType.SelectedIndex;
			DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow[] ldreSCEDataRows;
			switch(lintMenuChoice)
			{
				case 0:
                    // The filter is built from integers by concatenation. For example, parent 5
                    // with choice 0 selects the rows under parent 5 with type 110, in ascending
                    // order.
                    ldreSCEDataRows = (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow [])
						Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Select("DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR=" + pintParentId + " AND DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType= " + 110, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");
					break;
				case 1:
                    ldreSCEDataRows = (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow [])
						Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Select("DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR=" + pintParentId + " AND DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType= " + 111, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");
					break;
				case 2:
                    ldreSCEDataRows = (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow [])
						Common.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR.Select("DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR=" + pintParentId + " AND DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType= " + 104, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");
					break;
				default:
					return;
			}
			foreach (DesignDataSet.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow ldreSCEDataRow in ldreSCEDataRows)
			{
				pcboMenu.Items.Add(Common.GetKinouDisplayName(ldreSCEDataRow.Text));
                pOwner.W_5c6695a42fb1463d83ad3920e38dd42a_W.Add(ldreSCEDataRow.DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR);
			}
		} 
		#endregion

        #region GetEntityName
        /// <summary>
        /// Returns the entity's name, or an empty string when Common finds no row for the ID.
        /// </summary>
        public string GetEntityName(int pintEntityId)
		{
			ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow ldsEntityRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintEntityId);
			if(ldsEntityRow!=null)
				return ldsEntityRow.EntityName;
			return "";
        }
        #endregion
        #region LoadPermissions
        /// <summary>
        /// Clears the grid and rebuilds it from the group's permission rows, in the order Common
        /// returns them. The owner's entity ID list is rebuilt in step, so it stays parallel to the
        /// grid rows.
        /// </summary>
        public void LoadPermissions(FrmCRUDMatrix pOwner, int pintGroupId, DataGridView pDataGridView)
		{
			pDataGridView.Rows.Clear();
            pOwner.mobjDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList = new List<int>();
			ERModelDataSet.CRUDRow [] larrEntity = Common.GetW_f8adae7c854c4271a9c2d14e89ca2004_Ws(pintGroupId);
			foreach(ERModelDataSet.CRUDRow ldsPermission in larrEntity)
			{
			    // AddRow fills every cell with a default first, and the row's fields are then
			    // copied over those defaults.
			    System.Windows.Forms.DataGridViewRow pDataGridViewRow = AddRow(pDataGridView);
                pDataGridViewRow.Cells[ColumnId].Value = ldsPermission.DONT_DISASSEMBLE_MEce48f59127ad49198781c9383d03b26cMELVODOR;
                pDataGridViewRow.Cells[ColumnGroupId].Value = ldsPermission.DONT_DISASSEMBLE_ME918671cd21d840ffbd2ce6bda464d54bMELVODOR;
                pDataGridViewRow.Cells[ColumnEntityId].Value = ldsPermission.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
                pDataGridViewRow.Cells[ColumnEntityName].Value = GetEntityName(ldsPermission.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
                pDataGridViewRow.Cells[ColumnIsCreate].Value = ldsPermission.IsCreate;
                pDataGridViewRow.Cells[ColumnIsRead].Value = ldsPermission.IsRead;
                pDataGridViewRow.Cells[ColumnIsUpdate].Value = ldsPermission.IsUpdate;
                pDataGridViewRow.Cells[ColumnIsDelete].Value = ldsPermission.IsDelete;
                pOwner.mobjDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList.Add(ldsPermission.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
			}
        } 
		#endregion
		#region AddRow
		/// <summary>
		/// Adds a row to the grid and returns it as the grid holds it, with its text cells empty
		/// and its flag cells false.
		/// </summary>
		public DataGridViewRow AddRow(DataGridView pDataGridView)
		{
			DataGridViewRow pDataGridViewRow = new DataGridViewRow();
			pDataGridView.Rows.Add(pDataGridViewRow);
			pDataGridViewRow = pDataGridView.Rows[pDataGridView.Rows.Count-1];
			// The empty ID cell is what SavePermissions reads as a row that has not been saved
			// yet.
			pDataGridViewRow.Cells[ColumnId].Value = "";
			pDataGridViewRow.Cells[ColumnGroupId].Value = "";
			pDataGridViewRow.Cells[ColumnEntityId].Value = "";
			pDataGridViewRow.Cells[ColumnEntityName].Value = "";
			// A false flag reads back as "False", which bool.Parse accepts in SavePermissions.
			pDataGridViewRow.Cells[ColumnIsCreate].Value = false;
			pDataGridViewRow.Cells[ColumnIsRead].Value = false;
			pDataGridViewRow.Cells[ColumnIsUpdate].Value = false;
			pDataGridViewRow.Cells[ColumnIsDelete].Value = false;
            return pDataGridViewRow;
        } 
		#endregion
		#region RemoveRow
		public void RemoveRow(DataGridView pDataGridView)
		{
			// Only the current row is removed. When there is no current row, nothing happens.
			if ((pDataGridView.CurrentRow!=null)&&(pDataGridView.Rows.Count>0))
			{
				pDataGridView.Rows.RemoveAt(pDataGridView.CurrentRow.Index);
			}
		} 
		#endregion
		#region MoveRow
		/// <summary>
		/// Moves a row by cloning it, copying the eight cell values into the clone, removing the
		/// original and inserting the clone at the target index. The current cell then moves to the
		/// same column at the new position, so the selection follows the row.
		/// </summary>
		private void MoveRow(DataGridView pDataGridView, int pintSrcRowIndex, int pintDesRowIndex)
		{
			DataGridViewRow pDataGridViewRowOld = pDataGridView.Rows[pintSrcRowIndex];
			DataGridViewRow pDataGridViewRowNew = (DataGridViewRow)pDataGridView.Rows[pintSrcRowIndex].Clone();
			pDataGridViewRowNew.Cells[ColumnId].Value = pDataGridViewRowOld.Cells[ColumnId].Value;
			pDataGridViewRowNew.Cells[ColumnGroupId].Value = pDataGridViewRowOld.Cells[ColumnGroupId].Value;
			pDataGridViewRowNew.Cells[ColumnEntityId].Value = pDataGridViewRowOld.Cells[ColumnEntityId].Value;
			pDataGridViewRowNew.Cells[ColumnEntityName].Value = pDataGridViewRowOld.Cells[ColumnEntityName].Value;
			pDataGridViewRowNew.Cells[ColumnIsCreate].Value = pDataGridViewRowOld.Cells[ColumnIsCreate].Value;
			pDataGridViewRowNew.Cells[ColumnIsRead].Value = pDataGridViewRowOld.Cells[ColumnIsRead].Value;
			pDataGridViewRowNew.Cells[ColumnIsUpdate].Value = pDataGridViewRowOld.Cells[ColumnIsUpdate].Value;
			pDataGridViewRowNew.Cells[ColumnIsDelete].Value = pDataGridViewRowOld.Cells[ColumnIsDelete].Value;
			// Removing first shifts the later rows up, so the target index applies to the
			// shortened grid. For a move down from 3 to 4, the old row 4 becomes row 3 and the
			// moved row lands after it.
			pDataGridView.Rows.RemoveAt(pintSrcRowIndex);
			pDataGridView.Rows.Insert(pintDesRowIndex,pDataGridViewRowNew);
			pDataGridView.CurrentCell = pDataGridView[pDataGridView.CurrentCell.ColumnIndex,pintDesRowIndex];
		} 
		#endregion
		#region MoveRowUp
		public void MoveRowUp(DataGridView pDataGridView)
		{
			// The Index > 0 check keeps the top row in place. Otherwise the current row moves up
			// one, for example from 3 to 2.
			if ((pDataGridView.CurrentRow!=null)&&(pDataGridView.CurrentRow.Index>0))
			{
				int pintDesRowIndex = pDataGridView.CurrentRow.Index-1;
				MoveRow(pDataGridView,pDataGridView.CurrentRow.Index,pintDesRowIndex);
			}
		} 
		#endregion
		#region MoveRowDown
		public void MoveRowDown(DataGridView pDataGridView)
		{
			// The upper bound keeps the last row in place. With 5 rows, row 4 cannot move down.
			if ((pDataGridView.CurrentRow!=null)&&(pDataGridView.CurrentRow.Index<pDataGridView.Rows.Count-1))
			{
				int pintDesRowIndex = pDataGridView.CurrentRow.Index+1;
				MoveRow(pDataGridView,pDataGridView.CurrentRow.Index,pintDesRowIndex);
			}
		} 
		#endregion
		#endregion
	}
}
