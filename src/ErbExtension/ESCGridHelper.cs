/*
 * Keeps a DataGridView whose cells 0 to 3 hold an ID, name, description and code in step with the
 * tables in ESCMain.Data. Rows are added with generated names, moved up or down one place at a
 * time, or removed together with a file in the data folder and their matching data rows. The
 * Update methods walk the grid rows in display order. For each row they create a data row when
 * cell 0 is empty or fetch the existing one by its parsed ID, copy the cells in, and number
 * OrderNo from 1, so calling one after a move stores the new order. In both remove methods the int
 * argument picks the tables: -1 means ESCInfo/ESCHead, any other value means ESCDetail/ESCBunRui.
 */
using System;
using System.Windows.Forms;
using ESCHeadRow = TalroLin.SettingDataSet.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow;
using ESCInfoRow = TalroLin.SettingDataSet.DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow;
using ESCBunRuiRow = TalroLin.SettingDataSet.ESCBunRuiRow;
using ESCDetailRow = TalroLin.SettingDataSet.ESCDetailRow;
namespace ErbExtension
{
    sealed class ESCGridHelper:DataGridViewHelper
    {
        /// <summary>
        /// Column positions; the methods below index cells by the literal numbers 0 to 3, which
        /// match the first four values.
        /// </summary>
        public const int Column_ID = 0;
        public const int Column_Name = 1;
        public const int Column_Description = 2;
        public const int Column_Code = 3;
        public const int Column_SelectButton = 4;
        public ESCGridHelper()
        {
        }
        /// <summary>
        /// 增加一行新数据
        /// </summary>
        public void AddRow(DataGridView pdgv, int pintCItemID)
        {
            // The row is fetched back from the grid after Add, so the cells written below belong
            // to the row the grid actually holds.
            DataGridViewRow dgr = new DataGridViewRow();
            pdgv.Rows.Add(dgr);
            dgr = pdgv.Rows[pdgv.Rows.Count - 1];
            
            // An empty ID marks the row as new, so a later Update call creates a data row for it
            // instead of looking one up.
            dgr.Cells[0].Value = "";
            // Only ID 1 gives the "MSG" form with a three-digit count; -1 and every other ID give
            // "名称" plus the count. The count already includes the new row: as the 7th row it
            // becomes "MSG007" or "名称7".
            if (pintCItemID == -1)
            {
                dgr.Cells[1].Value = "名称" + pdgv.Rows.Count.ToString();
            }
            else
            {
                switch (pintCItemID)
                {
                    case 1:
                        dgr.Cells[1].Value = "MSG" + pdgv.Rows.Count.ToString("000");
                        break;
                    default:
                        dgr.Cells[1].Value = "名称" + pdgv.Rows.Count.ToString();
                        break;
                }
            }
            
            dgr.Cells[2].Value = "";
            dgr.Cells[3].Value = "";           
        }
        /// <summary>
        /// 移除某行数据并在相应数据库中移除
        /// </summary>
        public void RemoveRowDetail(DataGridView pdgv, int CItemID)
        {
            // Does nothing when no row is current.
            if (pdgv.CurrentRow != null && pdgv.Rows.Count > 0)
            {
                try
                {
                    DataGridViewRow dgrCurrentRow = pdgv.CurrentRow;
                    // Cell 2 is read as a path, but only its file name is kept and deleted from
                    // ESCMain's data folder. Any exception here, such as a null cell value, is
                    // swallowed and the removal goes on.
                    System.IO.FileInfo fi = new System.IO.FileInfo(dgrCurrentRow.Cells[2].Value.ToString());

                    string fileName = System.IO.Path.Combine(ESCMain.GetDataFolder(), fi.Name);
                    if (ESCMain.FileExists(fileName))
                    {
                        System.IO.File.Delete(fileName);
                    }
                }
                catch
                {
                }
                
                DataGridViewRow dgr = pdgv.CurrentRow;
                // Rows without an ID have no data row yet, so they are only dropped from the grid.
                if (!ESCMain.IsNullOrEmpty(dgr.Cells[0].Value))
                {
                    if (CItemID == -1)
                    {
                        // int.Parse throws if cell 0 holds non-numeric text.
                        ESCInfoRow dr = ESCMain.GetESCInfoRow(int.Parse(dgr.Cells[0].Value.ToString()));
                        if (dr != null)
                        {
                            ESCMain.Data.ESCInfo.RemoveESCInfoRow(dr);
                        }
                    }
                    else
                    {
                        ESCDetailRow dr = ESCMain.GetESCDetailRow(int.Parse(dgr.Cells[0].Value.ToString()));
                        if (dr != null)
                        {
                            ESCMain.Data.ESCDetail.RemoveESCDetailRow(dr);
                        }
                    }
                }
                // The grid row is removed last, after its cell 0 has been used to find the data
                // row.
                pdgv.Rows.RemoveAt(pdgv.CurrentRow.Index);
            }
        }
        /// <summary>
        /// 本方法包括移除某行数据及在对应数据库删除相关数据
        /// </summary>
        public void RemoveRowHeader(DataGridView pdgv,int CItemID)
        {
            if (pdgv.CurrentRow != null && pdgv.Rows.Count>0)
            {
                try
                {
                    DataGridViewRow dgrCurrentRow = pdgv.CurrentRow;
                    // Same file step as in RemoveRowDetail: only the file name from cell 2 is
                    // used, inside the data folder, and failures are ignored.
                    System.IO.FileInfo fi = new System.IO.FileInfo(dgrCurrentRow.Cells[2].Value.ToString());

                    string fileName=System.IO.Path.Combine(ESCMain.GetDataFolder(), fi.Name);
                    if (ESCMain.FileExists(fileName))
                    {
                        System.IO.File.Delete(fileName);
                    }
                }
                catch
                {
                }

                DataGridViewRow dgr = pdgv.CurrentRow;
                if (!ESCMain.IsNullOrEmpty(dgr.Cells[0].Value))
                {
                    if (CItemID == -1)
                    {
                        // For -1, every ESCInfo row returned for this ID is removed first, and
                        // then the head row itself.
                        ESCInfoRow[] drs = ESCMain.GetESCInfoRows(int.Parse(dgr.Cells[0].Value.ToString()));
                        foreach (ESCInfoRow dr in drs)
                        {
                            ESCMain.Data.ESCInfo.RemoveESCInfoRow(dr);
                        }
                        ESCMain.RemoveESCHeadRow(int.Parse(dgr.Cells[0].Value.ToString()));
                    }
                    else
                    {
                        // Detail rows are removed before their BunRui row, and only when the
                        // BunRui row is found. If it is not found, no data is removed but the grid
                        // row still is.
                        ESCBunRuiRow dr = ESCMain.GetESCBunRuiRow(int.Parse(dgr.Cells[0].Value.ToString()));
                        if (dr != null)
                        {
                            ESCMain.RemoveESDetailRows(int.Parse(dgr.Cells[0].Value.ToString()));   
                            ESCMain.Data.ESCBunRui.RemoveESCBunRuiRow(dr);
                        }
                    }
                }
                pdgv.Rows.RemoveAt(pdgv.CurrentRow.Index);
            }
        }
      
        /// <summary>
        /// 移动行
        /// </summary>
        private void MoveRow(DataGridView pdgv,int pintSourRowIndex, int pintDesRowIndex)
        {
            DataGridViewRow dgr = pdgv.Rows[pintSourRowIndex];
           
            // Clone gives the row's structure, so the four cell values are copied explicitly
            // afterwards.
            DataGridViewRow dgr2 = (DataGridViewRow)pdgv.Rows[pintSourRowIndex].Clone();
            dgr2.Cells[0].Value=dgr.Cells[0].Value;
            dgr2.Cells[1].Value = dgr.Cells[1].Value;
            dgr2.Cells[2].Value = dgr.Cells[2].Value;
            dgr2.Cells[3].Value = dgr.Cells[3].Value;

            // The destination index counts positions after the removal. Moving row 3 down removes
            // index 3 and inserts at 4, so the old row 4, now at 3, ends up above it.
            pdgv.Rows.RemoveAt(pintSourRowIndex);
            pdgv.Rows.Insert(pintDesRowIndex, dgr2);

            // Keeps the selection on the moved row in the same column; this needs CurrentCell to
            // be non-null.
            pdgv.CurrentCell = pdgv[pdgv.CurrentCell.ColumnIndex, pintDesRowIndex];
        } 
        public void MoveUp(DataGridView pdgv)
        {
            // The first row cannot move up; the grid's order only reaches the data when an Update
            // method runs.
            if (pdgv.CurrentRow != null && pdgv.CurrentRow.Index > 0)
            {
                int sour = pdgv.CurrentRow.Index-1;
                MoveRow(pdgv,pdgv.CurrentRow.Index, sour);
            }
        }
        /// <summary>
        /// Alternate entry points that forward to MoveUp, MoveDown and UpdateESCInfo unchanged.
        /// </summary>
        public void UpRow(DataGridView pdgv) { MoveUp(pdgv); }
        public void DownRow(DataGridView pdgv) { MoveDown(pdgv); }
        public void UpdateDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR(DataGridView pdgv, int pintESCHeadID) { UpdateESCInfo(pdgv, pintESCHeadID); }
        public void MoveDown(DataGridView pdgv)
        {
            // The last row cannot move down.
            if (pdgv.CurrentRow != null && pdgv.CurrentRow.Index < pdgv.Rows.Count - 1)
            {
                int sour = pdgv.CurrentRow.Index + 1;
                MoveRow(pdgv,pdgv.CurrentRow.Index, sour);
            }
        }
        /// <summary>
        /// 更新Project专有变量值，ESCHead 数据
        /// </summary>
        public void UpdateESCHead(DataGridView pdgv)
        {
            // OrderNo is numbered 1, 2, 3 from the grid's top row, so the stored order follows the
            // rows on screen.
            int index = 1;
            foreach (DataGridViewRow dr in pdgv.Rows)
            {
                ESCHeadRow r;
                if (ESCMain.IsNullOrEmpty(dr.Cells[0].Value))//新记录
                {
                    // The new row is added to the table at once, so the fields set below land on a
                    // row the table already holds.
                    r = ESCMain.Data.ESCHead.NewESCHeadRow();
                   ESCMain.Data.ESCHead.AddESCHeadRow(r);
                }
                else {
                    r = ESCMain.GetESCHeadRow(int.Parse(dr.Cells[0].Value.ToString()));
                }
                // A blank code cell gets ESCMain.NewCode() in the data row only; the grid cell
                // itself stays blank.
                if (ESCMain.IsNullOrEmpty(dr.Cells[3].Value.ToString()))
                {
                    r.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = ESCMain.NewCode();
                }
                else
                {
                    r.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = dr.Cells[3].Value.ToString();
                }
                r.Name = dr.Cells[1].Value.ToString();
                r.Description = dr.Cells[2].Value.ToString();
                r.OrderNo = index;
                index++;
            }           
        }
        /// <summary>
        /// 更新Project专有变量值，ESCBunRui数据
        /// </summary>
        public void UpdateESCBunRui(DataGridView pdgv, int pintCItemID)
        {
            // Same pattern as UpdateESCHead, with the code going to Code.
            int index = 1;
            foreach (DataGridViewRow dr in pdgv.Rows)
            {
                ESCBunRuiRow r;
                if (ESCMain.IsNullOrEmpty(dr.Cells[0].Value))//新记录
                {
                    r = ESCMain.Data.ESCBunRui.NewESCBunRuiRow();
                    ESCMain.Data.ESCBunRui.AddESCBunRuiRow(r);
                }
                else
                {
                    r = ESCMain.GetESCBunRuiRow(int.Parse(dr.Cells[0].Value.ToString()));
                }
                if (ESCMain.IsNullOrEmpty(dr.Cells[3].Value.ToString()))
                {
                    r.Code = ESCMain.NewCode();
                }
                else
                {
                    r.Code = dr.Cells[3].Value.ToString();
                }
                // Every row shown is tied to the given item ID, whatever it held before.
                r.ItemID = pintCItemID;
                r.Name = dr.Cells[1].Value.ToString();
                r.Description = dr.Cells[2].Value.ToString();                
                r.OrderNo = index;
                index++;
            }            
        }
        /// <summary>
        /// 更新Project必须变量值，ESCInfo 变量数据
        /// </summary>
        public void UpdateESCInfo(DataGridView pdgv,int pintESCHeadID)
        {
            // Unlike the head and BunRui updates, cell 3 is not read here; no code is stored.
            int index = 1;
            foreach (DataGridViewRow dr in pdgv.Rows)
            {
                ESCInfoRow r;
                if (ESCMain.IsNullOrEmpty(dr.Cells[0].Value))//新记录
                {
                    r = ESCMain.Data.ESCInfo.NewESCInfoRow();
                    ESCMain.Data.ESCInfo.AddESCInfoRow(r);

                }
                else
                {
                    r = ESCMain.GetESCInfoRow(int.Parse(dr.Cells[0].Value.ToString()));
                }
                // Every row is linked to the given head ID through this field.
                r.MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR = pintESCHeadID;
                r.Name = dr.Cells[1].Value.ToString();
                r.Description = dr.Cells[2].Value.ToString();
                r.OrderNo = index;
                index++;
            }
        }
        /// <summary>
        /// 更新Bun数据
        /// </summary>
        public void UpdateESCDetail(DataGridView pdgv, int pintBunRuiID)
        {
            // Same pattern as UpdateESCInfo.
            int index = 1;
            foreach (DataGridViewRow dr in pdgv.Rows)
            {
                ESCDetailRow r;
                if (ESCMain.IsNullOrEmpty(dr.Cells[0].Value))//新记录
                {
                    r = ESCMain.Data.ESCDetail.NewESCDetailRow();
                    ESCMain.Data.ESCDetail.AddESCDetailRow(r);

                }
                else
                {
                    r = ESCMain.GetESCDetailRow(int.Parse(dr.Cells[0].Value.ToString()));
                }
                // Every row shown is assigned to the given BunRui ID.
                r.BunRuiID = pintBunRuiID;
                r.Name = dr.Cells[1].Value.ToString();
                r.Description = dr.Cells[2].Value.ToString();
                r.OrderNo = index;
                index++;
            }
        }      
    }
}
