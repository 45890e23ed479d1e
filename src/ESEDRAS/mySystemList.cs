/*
 * Fills a grid with the detail rows that belong to one KinoID, lets the user add, delete, reorder
 * and edit them, and writes the grid back into those same rows. Loading turns each stored timing
 * ID into "Bango:Name" combo text and each stored user ID list into comma-joined IDs and names.
 * Saving reverses this: it maps a combo position back to an ID through mlstTimingIDs and stores
 * the grid position as SortOrder. Each non-empty event handler only calls ExecuteAction with a
 * number, so the double-clicked cell is passed on through mColumnIndex and mRowIndex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ESEDRAS
{
    using ESMasterDataSet = TalroLin.SettingDataSet;
    using GMDataSet = TalroLin.ERModelDataSet;
    public partial class mySystemList : ESEDRAS.mySystemBase
    {
        /// <summary>
        /// Cell positions in the order the designer adds the columns; the methods below index Cells
        /// with the bare numbers, so both must stay in step.
        /// </summary>
        protected const int COLUMN_SyoKinoDetailID = 0;
        protected const int COLUMN_DesignID = 1;
        protected const int COLUMN_GMBunRui = 2;
        protected const int COLUMN_GMGaiyo = 3;
        protected const int COLUMN_GMDescription = 4;
        protected const int COLUMN_GMFlowTimingID = 5;
        protected const int COLUMN_GMFlowSystemUserID = 6;
        protected const int COLUMN_GMFlowSystemUserName = 7;

        /// <summary>
        /// Saving reads this list by the position of the chosen item in colGMFlowTimingID, so
        /// position 0 (-1) and the following DetailIDs must line up with the combo items one for
        /// one.
        /// </summary>
        private List<int> mlstTimingIDs = new List<int>();
        /// <summary>
        /// Stays -1 when the form is built with the parameterless constructor.
        /// </summary>
        private int KinoID = -1;
        /// <summary>
        /// Set on double-click and read by the EVVIVAN...96 method; -1 until the first
        /// double-click.
        /// </summary>
        private int mColumnIndex = -1;
        private int mRowIndex = -1;

        /// <summary>
        /// Save-and-quit sets this to false and nothing sets it back.
        /// </summary>
        private bool IsShowResultMessage = true;

        public mySystemList()
        {
            InitializeComponent();
        }

        public mySystemList(int pintKinoID)
        {
            InitializeComponent();
            KinoID = pintKinoID;
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a90()
        {
            Common.SetTitleLabelStyle(this.lblTitle);
            Common.SetGridStyle(this.dgvList);

            this.colGMFlowSystemUserName.ReadOnly = true;

            new ColumnAction().SetBunRuiItems(this.colGMBunRui);
            new ColumnAction().SetFlowTimingItems(this.colGMFlowTimingID);

            // Rebuilt on every load so that repeated loads don't append duplicate IDs.
            mlstTimingIDs.Clear();
            mlstTimingIDs.Add(-1);
            foreach (ESMasterDataSet.ESDetailRow rowActive in Common.GetESDetailRows(1))
            {
                mlstTimingIDs.Add(rowActive.DetailID);
            }

            this.dgvList.Rows.Clear();

            foreach (GMDataSet.GMSyoKinoDetailRow setinRow in Common.GetSyoKinoDetailRows(KinoID))
            {
                DataGridViewRow controlRow = Common.AddGridRow(dgvList);
                controlRow.Cells[0].Value = setinRow.SyoKinoDetailID.ToString();
                controlRow.Cells[1].Value = setinRow.DesignID;
                // A value that is missing from the combo items is left unset, because a combo cell
                // holding a value outside its items makes the grid raise DataError.
                if (this.colGMBunRui.Items.IndexOf(setinRow.GMBunRui) > -1)
                    controlRow.Cells[2].Value = setinRow.GMBunRui;
                controlRow.Cells[3].Value = setinRow.GMGaiyo;
                controlRow.Cells[4].Value = setinRow.GMDescription;

                // Stays empty when the timing ID has no ESDetail row or its "Bango:Name" text is
                // not among the combo items.
                controlRow.Cells[5].Value = "";
                ESMasterDataSet.ESDetailRow r = Common.GetESDetailRow(setinRow.GMFlowTimingID);

                if (r != null)
                {
                    string strTiming = r.Bango + ":" + r.Name;
                    if (this.colGMFlowTimingID.Items.IndexOf(strTiming) > -1)
                        controlRow.Cells[5].Value = strTiming;
                }

                StringBuilder sbIDs = new StringBuilder();
                StringBuilder sbNames = new StringBuilder();
                // A token that fails int.Parse is dropped by the empty catch, and one with no
                // ESDetail row is dropped by the null check. Example: tokens "3", "x", "99" where
                // 99 has no row keep only "3". Output is always joined with commas, whatever
                // Common.StringSeperator is.
                string[] aryRiyosya = setinRow.GMFlowSystemUserID.Split(Common.StringSeperator);
                foreach (string rowRiyosya in aryRiyosya)
                {
                    try
                    {
                        r = Common.GetESDetailRow(int.Parse(rowRiyosya.Trim()));
                        if (r != null)
                        {
                            string tmp = r.Bango + ":" + r.Name;
                            if (Common.IsEmpty(sbNames.ToString()))
                            {
                                sbNames.Append(tmp.Trim());
                                sbIDs.Append(rowRiyosya.Trim());
                            }
                            else
                            {
                                sbNames.Append("," + tmp.Trim());
                                sbIDs.Append("," + rowRiyosya.Trim());
                            }
                        }
                    }
                    catch
                    {
 
                    }
                }

                // Writes the cleaned ID list back into the data row while loading, so the row can
                // change even if the user never saves.
                setinRow.GMFlowSystemUserID = sbIDs.ToString();
                controlRow.Cells[6].Value = sbIDs.ToString();
                controlRow.Cells[7].Value = sbNames.ToString();
            }
        }

        private void mySystemList_Load(object sender, EventArgs e)
        {
            ExecuteAction(0);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a91()
        {
            // intOrder goes up for every grid row, including skipped ones, so SortOrder follows
            // the on-screen position 1, 2, 3 and so on.
            int intOrder = 1;
            GMDataSet.GMSyoKinoDetailRow ditailRow = null;
            foreach (DataGridViewRow row in this.dgvList.Rows)
            {
                try
                {
                    // A row whose ID cell is null or not numeric, or whose ID has no data row, is
                    // skipped without any message.
                    ditailRow = Common.GetSyoKinoDetailRow(int.Parse(row.Cells[0].Value.ToString()));
                    if (ditailRow != null)
                    {
                        ditailRow.KinoID = KinoID;
                        ditailRow.DesignID = System.Convert.ToString(row.Cells[1].Value);
                        ditailRow.GMBunRui = System.Convert.ToString(row.Cells[2].Value);
                        ditailRow.GMGaiyo = System.Convert.ToString(row.Cells[3].Value);
                        ditailRow.GMDescription = System.Convert.ToString(row.Cells[4].Value);

                        // Example: text at combo index 2 stores mlstTimingIDs[2], the DetailID of
                        // the second ESDetail row. Text not among the items, including the empty
                        // text, stores -1.
                        int index = this.colGMFlowTimingID.Items.IndexOf(System.Convert.ToString(row.Cells[5].Value));
                        if (index > -1)
                            ditailRow.GMFlowTimingID = mlstTimingIDs[index];
                        else
                            ditailRow.GMFlowTimingID = -1;

                        ditailRow.GMFlowSystemUserID = System.Convert.ToString(row.Cells[6].Value);

                        ditailRow.SortOrder = intOrder;
                    }
                }
                catch
                { }

                intOrder++;
            }
            if (IsShowResultMessage)
                ShowMessage(Common.MSG_SAVED);

            // Set even when some rows were skipped above.
            this.IsUpdated = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.ExecuteAction(1);
        }

        //新しい行を入力する。DarwIDを使って、一意性確保
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a92()
        {
            DataGridViewRow row = new DataGridViewRow();
            this.dgvList.Rows.Add(row);
            row = this.dgvList.Rows[this.dgvList.Rows.Count - 1];

            //ダミー記事内容を作成
            GMDataSet.GMSyoKinoDetailRow dr = Common.NewSyoKinoDetailRow(KinoID);
            // The data row is created first so that cell 0 carries its generated SyoKinoDetailID,
            // which later saves and deletes use to find it.
            row.Cells[0].Value = dr.SyoKinoDetailID.ToString();
            row.Cells[1].Value = "";
            row.Cells[2].Value = "";
            row.Cells[3].Value = "";
            row.Cells[4].Value = "";
            row.Cells[5].Value = "";
            row.Cells[6].Value = "";

            this.Cursor = Cursors.Default;
        }

        private void btnTAddColumn_Click(object sender, EventArgs e)
        {
            this.ExecuteAction(2);
        }

        //ダミー記事を削除する
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a93()
        {
            // The data row is deleted first. If the ID cell fails to parse, only the grid row is
            // removed.
            if (this.dgvList.CurrentRow != null && this.dgvList.Rows.Count > 0)
            {
                try
                {
                    DataGridViewRow row = this.dgvList.CurrentRow;
                    Common.DeleteSyoKinoDetailRow(int.Parse(row.Cells[0].Value.ToString()));
                }
                catch
                { }
                this.dgvList.Rows.RemoveAt(this.dgvList.CurrentRow.Index);
            }
        }

        private void btnTDelColumn_Click(object sender, EventArgs e)
        {
            this.ExecuteAction(3);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a94()
        {
            Common.MoveRowToUp(this.dgvList);
        }

        private void btnTUpColumn_Click(object sender, EventArgs e)
        {
            this.ExecuteAction(4);
        }

        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a95()
        {
            Common.MoveRowToDown(this.dgvList);
        }

        private void btnTDownColumn_Click(object sender, EventArgs e)
        {
            this.ExecuteAction(5);
        }

        /// <summary>
        /// Only a double-click on the user-name column (7) does anything. A header double-click
        /// gives a row index of -1, which the check below ignores.
        /// </summary>
        public void EVVIVAN9fb120489d164d36a3e6ce982b3e48a96()
        {
            switch (mColumnIndex)
            {
                case 7:
                    if (mRowIndex < 0)
                        break;
                    DataGridViewRow row = this.dgvList.Rows[mRowIndex];
                    if (row != null)
                    {
                        // The dialog starts from the current IDs in cell 6. Cells 6 and 7 are
                        // replaced only when the dialog reports IsUpdated.
                        RiyosyaSelectForm form = new RiyosyaSelectForm(row.Cells[6].Value.ToString());
                        form.ShowDialog();
                        if (form.IsUpdated)
                        {
                            row.Cells[6].Value = form.ReturnRiyosyaIDs;
                            row.Cells[7].Value = form.ReturnRiyosyaNames;
                        }
                    }
                    break;
            }
        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Kept in fields because ExecuteAction receives only the action number.
            this.mColumnIndex = e.ColumnIndex;
            this.mRowIndex = e.RowIndex;
            this.ExecuteAction(6);
        }

        private void btnSaveQuit_Click(object sender, EventArgs e)
        {
            // Turns off the saved message before the save that btnOK also triggers, then closes
            // the form.
            IsShowResultMessage = false;
            this.ExecuteAction(1);
            this.Close();
        }

    }
}
