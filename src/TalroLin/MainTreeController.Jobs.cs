/*
 * Runs the table batch job for command 40. A modal checklist lists every table sorted by entity
 * name, and the IDs of the checked rows are copied into the job's list. The job runs only after
 * the dialog has closed with OK and at least one row is checked, and the open diagrams are redrawn
 * afterwards. KeyValuePairItem shows a name in the list while carrying the row ID.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

// テストは内部の処理クラス（MarkOtherObjectsProgress の各ジョブ）を直接呼ぶ
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("BrabeNia.Tests")]

namespace TalroLin
{
    public sealed partial class MainTreeController
    {
        /// <summary>
        /// テーブル一括処理（コマンド 40）：処理するテーブルを一覧でチェックさせ、進捗ウィンドウ付きで一件ずつ処理する
        /// （TableBatchDeleteProgress）。
        /// </summary>
        public void W_67d947ed02b9464189e4290a14090ad2_W(Form pobjForm)
        {
            // The job is created before the dialog so it can receive the main form and the checked
            // IDs.
            TableBatchDeleteProgress lobjJob = new TableBatchDeleteProgress();
            // The cast requires the form to be a FrmMain.
            lobjJob.mW_b12e8b4ddce9497691bbf9d0363fdd34_W = (FrmMain)pobjForm;
            using (Form lobjSelect = new Form())
            {
                CheckedListBox lobjList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                // Tables are listed in ascending order of EntityName, not in ID order.
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjRow in Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows().OrderBy(r => r.EntityName))
                {
                    // Each item keeps the table ID for the job and displays the entity name
                    // through ToString.
                    lobjList.Items.Add(new KeyValuePairItem(lobjRow.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR, lobjRow.EntityName));
                }
                // Giving the button DialogResult.OK means clicking it closes the modal form and
                // returns OK.
                Button lobjOK = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                lobjSelect.Text = "テーブル一括処理";
                lobjSelect.StartPosition = FormStartPosition.CenterParent;
                lobjSelect.ClientSize = new Size(300, 400);
                lobjSelect.Controls.Add(lobjList);
                lobjSelect.Controls.Add(lobjOK);
                // AcceptButton lets the Enter key trigger the OK button.
                lobjSelect.AcceptButton = lobjOK;
                // Closing the dialog in any other way, or confirming with nothing checked, returns
                // without running the job or redrawing.
                if (lobjSelect.ShowDialog(pobjForm) != DialogResult.OK || lobjList.CheckedItems.Count == 0)
                {
                    return;
                }
                // The checked IDs are copied out while the dialog still exists, because the using
                // block disposes it next.
                lobjJob.SelectedDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList.AddRange(lobjList.CheckedItems.Cast<KeyValuePairItem>().Select(i => i.ID));
            }
            // The job runs after the selection form has been disposed.
            lobjJob.Run();
            // Open diagram windows are redrawn after the job has run.
            RedrawDiagrams(pobjForm);
        }
    }

    /// <summary>一覧・コンボの一行（ID と表示名）</summary>
    internal sealed class KeyValuePairItem
    {
        /// <summary>
        /// The row ID returned to the caller. Only the text is shown in the list.
        /// </summary>
        public readonly int ID;
        private readonly string mstrText;
        public KeyValuePairItem(int pintID, string pstrText) { ID = pintID; mstrText = pstrText; }
        /// <summary>
        /// CheckedListBox shows the text returned by ToString.
        /// </summary>
        public override string ToString() => mstrText;
    }
}
