/*
 * Wraps a layout item's Id and ParentId. The full constructor also creates a row in the shared
 * design model's LayoutItems table, fills it with the given title, order, width, colors and
 * visibility plus a fixed height of 20, and adds it to that table.
 */
using System.Drawing;

namespace ErDesigner
{
    public class LayoutItem : ItemBase
    {
        public int Id;
        /// <summary>
        /// -1 is kept when the parameterless constructor is used, since only the other two
        /// constructors assign it.
        /// </summary>
        public int ParentId = -1;

        public LayoutItem() { }

        public LayoutItem(int pintParentId, int pintId)
        {
            ParentId = pintParentId;
            Id = pintId;
        }

        public LayoutItem(int pintParentId, string pTitle, int pintDisplayOrder, int pWidth, Color pForeColor, Color pBackColor, bool pblnVisible)
        {
            ParentId = pintParentId;
            DesignDataSet.LayoutItemsRow objLayoutItemsRow = AppGlobals.DesignSurfaceModel.LayoutItems.NewLayoutItemsRow();
            // Id is copied from the row as it stands right after NewLayoutItemsRow, before the row
            // is added to the table.
            Id = objLayoutItemsRow.Id;
            objLayoutItemsRow.ParentId = pintParentId;
            objLayoutItemsRow.Title = pTitle;
            objLayoutItemsRow.Height = 20;
            objLayoutItemsRow.DisplayOrder = pintDisplayOrder;
            objLayoutItemsRow.Width = pWidth;
            // Colors are stored as HTML color strings, not as Color values.
            objLayoutItemsRow.ForeColor = System.Drawing.ColorTranslator.ToHtml(pForeColor);
            objLayoutItemsRow.BackColor = System.Drawing.ColorTranslator.ToHtml(pBackColor);
            objLayoutItemsRow.Visible = pblnVisible;
            AppGlobals.DesignSurfaceModel.LayoutItems.AddLayoutItemsRow(objLayoutItemsRow);
        }

        public void Apply()
        {
        }
    }
}
