/*
 * Edits region rows in a pair of DataGridViews and writes them back as a layout's regions, and
 * picks drawing objects by type. RegionAction adds, removes and reorders rows and sets each
 * region's colors on its Name cell. UpdateDB then deletes the layout's existing region rows and
 * builds one Region per grid row, passing true for rows from the first grid and false for rows
 * from the second. DrawFactory returns a new drawer for a draw type.
 */
using System;
using System.Drawing;

namespace EvviVan
{
    using Region = ErDesigner.LayoutItem;
    #region [ Action ]

    public sealed class RegionAction : ActionBase
    {
        /// <summary>
        /// Cell indices for the region grids; SelectStyle switches on the two color columns, while
        /// the colors themselves live on the Name cell's style.
        /// </summary>
        public const int ColumnNo = 0x00000000;
        public const int ColumnName = 0x00000001;
        public const int ColumnSize = 0x00000002;
        public const int ColumnForeColor = 0x00000003;
        public const int ColumnBackColor = 0x00000004;

        #region [ AddRow ]
        /// <summary>
        /// Each new row gets an empty first cell, a generated name, black on white colors and a
        /// size of "250".
        /// </summary>
        public void AddRow(System.Windows.Forms.DataGridView pobjGrid)
        {
            System.Windows.Forms.DataGridViewRow objRow = new System.Windows.Forms.DataGridViewRow();
            pobjGrid.Rows.Add(objRow);

            // Reads the row back from the last position of the grid's collection so the edits
            // below land on the row the grid holds.
            objRow = pobjGrid.Rows[pobjGrid.Rows.Count - 1];
            objRow.Cells[0].Value = "";
            objRow.Cells[1].Value = "";

            // The count is taken after the add, so a grid that held 2 rows names its new row
            // "Region3".
            objRow.Cells[1].Value = "Region" + pobjGrid.Rows.Count.ToString();
            // These Name cell colors are what SelectStyle changes and what UpdateDB passes on as
            // the region's colors.
            objRow.Cells[1].Style.BackColor = Color.White;
            objRow.Cells[1].Style.ForeColor = Color.Black;
            objRow.Cells[2].Value = "250";
        }
        #endregion

        #region [ RemoveRow ]
        /// <summary>
        /// Does nothing when no row is current.
        /// </summary>
        public void RemoveRow(System.Windows.Forms.DataGridView pobjGrid)
        {
            if (pobjGrid.CurrentRow != null &&
                pobjGrid.Rows.Count > 0)
            {
                pobjGrid.Rows.RemoveAt(pobjGrid.CurrentRow.Index);
            }
        }
        #endregion

        #region [ MoveRow ]
        /// <summary>
        /// Copies the values of cells 0 to 2 and the Name cell's style into a clone, then swaps the
        /// clone in for the source; cells 3 and 4 get no copied values.
        /// </summary>
        private void MoveRow(System.Windows.Forms.DataGridView pobjGrid, int pintSrcRowIndex, int pintDesRowIndex)
        {
            System.Windows.Forms.DataGridViewRow objSrcRow = pobjGrid.Rows[pintSrcRowIndex];
            System.Windows.Forms.DataGridViewRow objRow = (System.Windows.Forms.DataGridViewRow)pobjGrid.Rows[pintSrcRowIndex].Clone();

            objRow.Cells[0].Value = objSrcRow.Cells[0].Value;

            objRow.Cells[1].Value = objSrcRow.Cells[1].Value;
            objRow.Cells[1].Style = objSrcRow.Cells[1].Style;

            objRow.Cells[2].Value = objSrcRow.Cells[2].Value;

            // The removal comes first, so the destination index counts rows after removal; moving
            // index 2 down in 4 rows leaves 3 rows and inserts at 3, the end.
            pobjGrid.Rows.RemoveAt(pintSrcRowIndex);
            pobjGrid.Rows.Insert(pintDesRowIndex, objRow);

            // Keeps the current column and moves the current cell to the moved row, so repeated
            // moves follow it; CurrentCell must be set here.
            pobjGrid.CurrentCell = pobjGrid[pobjGrid.CurrentCell.ColumnIndex, pintDesRowIndex];
        }
        #endregion

        #region [ MoveUp ]
        /// <summary>
        /// No-op on the first row or when no row is current.
        /// </summary>
        public void MoveUp(System.Windows.Forms.DataGridView pobjGrid)
        {
            if (pobjGrid.CurrentRow != null &&
                pobjGrid.CurrentRow.Index > 0)
            {
                int intDesRowIndex = pobjGrid.CurrentRow.Index - 1;
                MoveRow(pobjGrid, pobjGrid.CurrentRow.Index, intDesRowIndex);
            }
        }
        #endregion

        #region [ MoveDown ]
        /// <summary>
        /// No-op on the last row or when no row is current.
        /// </summary>
        public void MoveDown(System.Windows.Forms.DataGridView pobjGrid)
        {
            if (pobjGrid.CurrentRow != null &&
                pobjGrid.CurrentRow.Index < pobjGrid.Rows.Count - 1)
            {
                int intDesRowIndex = pobjGrid.CurrentRow.Index + 1;
                MoveRow(pobjGrid, pobjGrid.CurrentRow.Index, intDesRowIndex);
            }
        }
        #endregion

        #region [ SelectStyle ]
        /// <summary>
        /// Only the two color columns open a color picker, starting from the Name cell's present
        /// color; clicks on other columns are ignored.
        /// </summary>
        public void SelectStyle(System.Windows.Forms.DataGridView pobjGrid, int pintColumnIndex, int pintRowIndex)
        {
            switch (pintColumnIndex)
            {
                case ColumnForeColor:
                    pobjGrid.Rows[pintRowIndex].Cells[1].Style.ForeColor =
                        Common.SelectColor(pobjGrid.Rows[pintRowIndex].Cells[1].Style.ForeColor);
                    break;
                case ColumnBackColor:
                    pobjGrid.Rows[pintRowIndex].Cells[1].Style.BackColor =
                        Common.SelectColor(pobjGrid.Rows[pintRowIndex].Cells[1].Style.BackColor);
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region [ UpdateDB ]
        /// <summary>
        /// Regions are replaced, not merged: all stored rows for the layout go first. A size cell
        /// that int.Parse rejects throws after that removal, with only earlier grid rows built.
        /// </summary>
        public void UpdateDB(int pintLayoutId, System.Windows.Forms.DataGridView pobjTate, System.Windows.Forms.DataGridView pobjYoko)
        {
            DesignDataSet.LayoutItemsRow[] objRows = Common.GetRegionRows(pintLayoutId);
            foreach (DesignDataSet.LayoutItemsRow objRegionRow in objRows)
            {
                Common.GameDataModel.Region.RemoveRegionRow(objRegionRow);
            }

            int intOrder = 1;
            foreach (System.Windows.Forms.DataGridViewRow objGridRow in pobjTate.Rows)
            {
                new Region(
                        pintLayoutId,
                        Common.ToStr(objGridRow.Cells[1].Value),
                        intOrder++,
                        int.Parse(Common.ToStr(objGridRow.Cells[2].Value)),
                        objGridRow.Cells[1].Style.ForeColor,
                        objGridRow.Cells[1].Style.BackColor,
                        true);
            }
            // Restarts numbering so the second grid's regions are ordered 1, 2, 3 on their own.
            intOrder = 1;
            foreach (System.Windows.Forms.DataGridViewRow objGridRow in pobjYoko.Rows)
            {
                new Region(
                        pintLayoutId,
                        Common.ToStr(objGridRow.Cells[1].Value),
                        intOrder++,
                        int.Parse(Common.ToStr(objGridRow.Cells[2].Value)),
                        objGridRow.Cells[1].Style.ForeColor,
                        objGridRow.Cells[1].Style.BackColor,
                        false);
            }
        }
        #endregion
    }
    #endregion

    #region [ DrawFactory ][ Factory ]
    internal class DrawFactory
    {
        #region [ GetDraw ]
        /// <summary>
        /// Hands out a new instance on each call; any value other than Layout or Region throws.
        /// </summary>
        public static IDraw GetDraw(
            IDrawEnum pDrawType)
        {
            switch (pDrawType)
            {
                case IDrawEnum.Layout:
                    return new DrawLayout();
                case IDrawEnum.Region:
                    return new DrawRegion();
                default:
                    throw new System.Exception(Common.UnknownDrawTypeMessage);
            }
        }
        #endregion
    }
    #endregion

    #region [ DrawRegion ]
    /// <summary>
    /// Adds nothing to DrawBase, so every behavior comes from the base class.
    /// </summary>
    internal class DrawRegion : DrawBase
    {
    }
    #endregion
}
