/*
 * Drives the program's screen, report and business-flow pieces from xUnit: each test opens a form
 * or creates a helper by reflection, sets control values found by name, runs the piece's numbered
 * commands and then checks the rows left in the shared data sets. Rows a test creates or reads
 * back are registered through Keep or added to mobjRows, and Dispose removes the ones still
 * attached to a table, so later tests see the data sets without them. Find reaches a control
 * anywhere below a form by name, and Call reaches public methods on objects whose types are only
 * available by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalroLin;
using Xunit;
using H = TalroLin.Common;
using DF = TalroLin.DesignDataSet;
using ER = TalroLin.ERModelDataSet;
using PJ = TalroLin.SettingDataSet;

namespace BrabeNia.Tests
{
    /// <summary>
    /// The screen, report and business-flow pieces, each through its own numbered commands. Rows are made under ids
    /// no other test uses and removed afterwards.
    /// </summary>
    public class PiecesTests : IDisposable
    {
        /// <summary>
        /// Id the rows of these tests are made under; one test also uses Item + 1 so its screen
        /// starts with no actions.
        /// </summary>
        private const int Item = 9501;
        /// <summary>
        /// Rows to remove after the test, including rows the code under test created and the test
        /// read back afterwards.
        /// </summary>
        private readonly List<System.Data.DataRow> mobjRows = new List<System.Data.DataRow>();

        public void Dispose()
        {
            // The filter runs as each row is reached, so rows already detached, such as ones the
            // code under test deleted or a row kept twice and removed the first time, are skipped
            // instead of being removed again.
            foreach (System.Data.DataRow row in mobjRows.Where(r => r.RowState != System.Data.DataRowState.Detached))
            {
                row.Table.Rows.Remove(row);
            }
        }

        /// <summary>
        /// Registers the row for removal and hands it back, so creating and registering fit in one
        /// expression.
        /// </summary>
        private T Keep<T>(T row) where T : System.Data.DataRow
        {
            mobjRows.Add(row);
            return row;
        }

        /// <summary>
        /// Searches all nested controls; Single throws when the name is missing or used twice, so a
        /// renamed control fails the test at this point.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// GetMethod by name alone needs a public method with a single overload: a missing name
        /// gives null and a NullReferenceException, an overloaded one an AmbiguousMatchException,
        /// and an exception inside the method arrives wrapped in TargetInvocationException.
        /// </summary>
        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method).Invoke(target, args);
        }

        /// <summary>
        /// Makes a kept detail row in the given group and copies the row's own DetailID into its
        /// DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR column.
        /// </summary>
        private PJ.ESDetailRow Detail(int group, string bango, string name)
        {
            PJ.ESDetailRow row = Keep(H.W_3409dac8fcae42d4b77763f7fe7e32a9_W(group));
            row.Bango = bango;
            row.Name = name;
            row.DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR = row.DetailID;
            return row;
        }

        [Fact]
        public void AnActionEnteredInTheEditorIsListedAndTheListKeepsTheOrderItIsLeftIn()
        {
            // An existing action named "Open" is made first, so the list later starts with it and
            // the new action follows.
            DF.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow first = Keep(H.AddDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(Item));
            first.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = "Open";
            // Command 1 is expected to save, set OptionFlag and leave the new row's id in
            // OptionLevel, which is used to keep that row.
            using (FrmActionEdit editor = new FrmActionEdit(Item, -1))
            {
                editor.Show();
                Find<TextBox>(editor, "txtActionID").Text = "A02";
                Find<TextBox>(editor, "txtActionName").Text = "Save";
                editor.ExecuteCommand(1);
                Assert.True(editor.OptionFlag);
                Keep(H.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(editor.OptionLevel));
            }
            using (FrmActionList list = new FrmActionList(Item))
            {
                list.Show();
                DataGridView grid = Find<DataGridView>(list, "W_fc3fed1eade2432f86719f2b66bd04ae_W");
                // Cell 2 holds the action name, and the grid lists the actions in the order they
                // were made.
                Assert.Equal(new[] { "Open", "Save" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
                // With "Save" current, command 4 then command 1 leave "Save" first in the saved
                // order: the ActionIDs read back are "A02" for "Save" and "" for "Open", whose
                // ActionID the test never set.
                grid.CurrentCell = grid[1, 1];
                list.ExecuteCommand(4);
                list.ExecuteCommand(1);
                Assert.True(list.OptionFlag);
            }
            Assert.Equal(new[] { "A02", "" }, H.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRows(Item).Select(r => r.ActionID));
        }

        [Fact]
        public void TheFirstActionOfAScreenIsAddedFromItsEmptyList()
        {
            // Command 2 below opens the editor modally; its message loop raises Application.Idle,
            // and this handler fills in the name and runs command 1 to close it. ToList copies the
            // open forms first because closing one changes OpenForms.
            EventHandler answer = delegate
            {
                foreach (FrmActionEdit editor in Application.OpenForms.OfType<FrmActionEdit>().Where(f => f.Modal && f.Visible).ToList())
                {
                    Find<TextBox>(editor, "txtActionName").Text = "Open";
                    editor.ExecuteCommand(1);
                }
            };
            Application.Idle += answer;
            try
            {
                // Item + 1 has no actions, so the list opens empty and the added row is its only
                // one.
                using (FrmActionList list = new FrmActionList(Item + 1))
                {
                    list.Show();
                    list.ExecuteCommand(2);
                    DataGridView grid = Find<DataGridView>(list, "W_fc3fed1eade2432f86719f2b66bd04ae_W");
                    Assert.Equal(new[] { "Open" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
                }
            }
            finally
            {
                // Unhooked in finally so a failed assertion does not leave the handler answering
                // dialogs of later tests; the rows made under Item + 1 are kept here for Dispose.
                Application.Idle -= answer;
                foreach (DF.DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow row in H.GetDONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRows(Item + 1))
                {
                    Keep(row);
                }
            }
        }

        [Fact]
        public void TheNewScreenObjectDialogReturnsTheChosenKindAndTheTrimmedName()
        {
            using (FrmNewScreenObject dialog = new FrmNewScreenObject())
            {
                dialog.W_787fc00928a1467a92c2e18f0b049fae_W.Add("Main");
                dialog.Show();
                ListView kinds = Find<ListView>(dialog, "W_0e53b87c35b549a6bae55b87b04ed664_W");
                // The dialog offers five kinds, one image each.
                Assert.Equal(5, kinds.LargeImageList.Images.Count);
                kinds.SelectedIndices.Clear();
                // Index 3 is chosen, and OptionLevel is expected to return that same index.
                kinds.SelectedIndices.Add(3);
                // The name is typed with spaces around it; OptionText is expected to return
                // "Order" without them.
                Find<TextBox>(dialog, "W_592afb1abe4d40de955e71a008be12f0_W").Text = " Order ";
                dialog.ExecuteCommand(1);
                Assert.True(dialog.OptionFlag);
                Assert.Equal(3, dialog.OptionLevel);
                Assert.Equal("Order", dialog.OptionText);
            }
        }

        [Fact]
        public void AttachmentsAreSavedInGridOrderAndADeletedOneTakesItsFileFromTheSharedFolder()
        {
            // A folder with a unique name, so parallel runs and earlier runs do not collide.
            string project = Path.Combine(Path.GetTempPath(), "BrabeNiaPieces" + Guid.NewGuid().ToString("N"));
            // The static value is pointed at the temporary folder for this test and set back in
            // finally, so later tests see the value they had before.
            string saved = H.W_96caa683df7341a7827ff358e51a440b_W;
            H.W_96caa683df7341a7827ff358e51a440b_W = project;
            try
            {
                string file = Path.Combine(H.GetDataFolder(), "spec.txt");
                // An empty file for the "Old" row to point at; its removal is what the test
                // checks.
                File.WriteAllText(file, "");
                using (FrmModelAttachment dialog = new FrmModelAttachment(Item))
                {
                    dialog.Show();
                    DataGridView grid = Find<DataGridView>(dialog, "W_9440ef7991044acd849b9ebeb65b2dc9_W");
                    // Command 2 appends a row each time; the name goes into cell 1 of the last
                    // row, giving Spec, Memo, Old, NoFile.
                    foreach (string name in new[] { "Spec", "Memo", "Old", "NoFile" })
                    {
                        dialog.ExecuteCommand(2);
                        grid.Rows[grid.Rows.Count - 1].Cells[1].Value = name;
                    }
                    // The accessory rows exist as soon as the grid rows are added, so they are
                    // kept here for Dispose.
                    mobjRows.AddRange(H.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRows(Item));
                    // a row deleted before a file was chosen takes its record with it
                    grid.CurrentCell = grid[1, 3];
                    dialog.ExecuteCommand(3);
                    // Only "Old" gets a file, given as a path that steps up one level into the
                    // folder named by W_8c36116f6e564d949ee0ef9bcbdeddc2_W.
                    grid.Rows[2].Cells[3].Value = "../" + H.W_8c36116f6e564d949ee0ef9bcbdeddc2_W + "/spec.txt";
                    grid.CurrentCell = grid[1, 2];
                    // Trace of the grid: deleting NoFile leaves Spec, Memo, Old; deleting Old
                    // leaves Spec, Memo; command 4 on Memo gives Memo, Spec; command 1 saves that
                    // order.
                    dialog.ExecuteCommand(3);
                    grid.CurrentCell = grid[1, 1];
                    dialog.ExecuteCommand(4);
                    dialog.ExecuteCommand(1);
                }
                // The file of the deleted "Old" row is gone once the dialog has saved.
                Assert.False(File.Exists(file));
                Assert.Equal(new[] { "Memo", "Spec" }, H.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRows(Item).Select(r => r.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR));
            }
            finally
            {
                H.W_96caa683df7341a7827ff358e51a440b_W = saved;
                // Removes the temporary folder with everything left in it.
                Directory.Delete(project, true);
            }
        }

        [Fact]
        public void TheCodeDetailGridWritesNewRowsUnderItsCodeAndRemovingASavedRowDeletesIt()
        {
            // The type is looked up in the assembly that holds H and created with its non-public
            // constructor allowed, so its methods are reached through Call.
            object helper = Activator.CreateInstance(typeof(H).Assembly.GetType("TalroLin.CodeDetailGridAction"), true);
            using (DataGridView grid = new DataGridView())
            using (Form form = new Form())
            {
                form.Controls.Add(grid);
                form.Show();
                // Without the new-row line, grid indices match only the rows AddRow made.
                grid.AllowUserToAddRows = false;
                for (int i = 0; i < 4; i++)
                {
                    grid.Columns.Add("c" + i, "c" + i);
                }
                // The first grid row is tied to a saved detail by putting that detail's id in cell
                // 0; the new rows leave cell 0 empty.
                PJ.ESDetailRow old = Detail(Item, "01", "Old");
                DataGridViewRow row = (DataGridViewRow)Call(helper, "AddRow", grid);
                int oldID = old.DetailID;
                row.Cells[0].Value = oldID.ToString();
                foreach (string name in new[] { "A", "B" })
                {
                    row = (DataGridViewRow)Call(helper, "AddRow", grid);
                    // Cell 1 takes the lower-case code and cell 2 the name, which become Bango and
                    // Name when saved.
                    row.Cells[1].Value = name.ToLower();
                    row.Cells[2].Value = name;
                }
                grid.CurrentCell = grid[1, 0];
                // Removing a row that carries a saved id deletes that detail row at once, before
                // any update.
                Call(helper, "RemoveRow", grid);
                Assert.Null(H.GetESDetailRow(oldID));
                // After the removal the grid is A, B; with B current this call leaves B saved
                // first, as the assertion below shows.
                grid.CurrentCell = grid[1, 1];
                Call(helper, "W_529988407f004eb9b96e0ce7eb846c03_W", grid);
                // Writes the grid's rows under Item; the id-copy column is numbered from the grid
                // position, so B gets 1 and A gets 2.
                Call(helper, "UpdateESCode", grid, Item);
                PJ.ESDetailRow[] rows = H.GetESDetailRows(Item);
                mobjRows.AddRange(rows);
                Assert.Equal(new[] { "b:B:1", "a:A:2" }, rows.Select(r => r.Bango + ":" + r.Name + ":" + r.DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR));
            }
        }

        [Fact]
        public void TheSubFunctionEditorShowsUserNamesAndSavesItsRowsWithTimingAndOrder()
        {
            // The timing detail is in group 1 and the user detail in group 2, the groups the
            // editor reads them from.
            PJ.ESDetailRow timing = Detail(1, "T1", "Daily");
            PJ.ESDetailRow user = Detail(2, "U1", "Clerk");
            ER.GMSyoKinoDetailRow saved = Keep(H.NewSyoKinoDetailRow(Item));
            // The stored user list holds the real id followed by ",x", an entry that matches no
            // user.
            saved.GMFlowSystemUserID = user.DetailID + ",x";
            using (ESEDRAS.mySystemList editor = new ESEDRAS.mySystemList(Item))
            {
                editor.Show();
                DataGridView grid = Find<DataGridView>(editor, "dgvList");
                // Cell 7 shows each user as "Bango:Name".
                Assert.Equal("U1:Clerk", grid.Rows[0].Cells[7].Value);
                // Opening the editor has already rewritten the stored list to the known id alone,
                // dropping ",x".
                Assert.Equal(user.DetailID.ToString(), saved.GMFlowSystemUserID);
                // Action 2 adds a row, which is read back and kept right away.
                editor.ExecuteAction(2);
                mobjRows.AddRange(H.GetSyoKinoDetailRows(Item));
                grid.Rows[1].Cells[3].Value = "Check";
                // Timing is chosen by its "Bango:Name" text; saving turns it into the timing's
                // DetailID.
                grid.Rows[1].Cells[5].Value = "T1:Daily";
                grid.CurrentCell = grid[3, 1];
                // With the new row current, action 4 is followed by it being saved first, so
                // rows[0] is the new row.
                editor.ExecuteAction(4);
                Find<Button>(editor, "btnSaveQuit").PerformClick();
                Assert.True(editor.IsUpdated);
            }
            ER.GMSyoKinoDetailRow[] rows = H.GetSyoKinoDetailRows(Item);
            Assert.Equal("Check", rows[0].GMGaiyo);
            Assert.Equal(timing.DetailID, rows[0].GMFlowTimingID);
            // The original row never had a timing and is saved with -1.
            Assert.Equal(-1, rows[1].GMFlowTimingID);
        }

        [Fact]
        public void TheUserPickerReturnsTheCheckedUsersAsIdsAndNumberedNames()
        {
            PJ.ESDetailRow first = Detail(2, "U1", "Clerk");
            PJ.ESDetailRow second = Detail(2, "U2", "Boss");
            // The picker is given the ids already chosen as text, here just the second user's id.
            using (ESEDRAS.RiyosyaSelectForm picker = new ESEDRAS.RiyosyaSelectForm(second.DetailID.ToString()))
            {
                picker.Show();
                CheckedListBox users = Find<CheckedListBox>(picker, "clbRiyosya");
                // Only entries starting with "U" are compared, so other checked entries in the
                // list do not take part.
                Assert.Equal(new[] { "U2:Boss" }, users.CheckedItems.Cast<string>().Where(s => s.StartsWith("U")));
                users.SetItemChecked(users.Items.IndexOf("U1:Clerk"), true);
                picker.ExecuteAction(1);
                Assert.True(picker.IsUpdated);
                // Contains checks a substring: ids and names are joined with commas in list order,
                // U1 before U2.
                Assert.Contains(first.DetailID + "," + second.DetailID, picker.ReturnRiyosyaIDs);
                Assert.Contains("U1:Clerk,U2:Boss", picker.ReturnRiyosyaNames);
            }
        }

        [Fact]
        public void TheFlowGridSavesItsRowsAndShowsThemAgainFromTheSavedDetail()
        {
            // Created by reflection from the assembly that holds H, with its non-public
            // constructor allowed.
            object flow = Activator.CreateInstance(typeof(H).Assembly.GetType("EvviVan.FlowGridAction"), true);
            PJ.ESDetailRow timing = Detail(1, "T9", "Monthly");
            // A screen row named "Orders" is made so it can be picked in the related-process
            // column.
            DF.TDesignFormRow screen = Keep(H.AddTDesignFormRow());
            screen.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = "Orders";
            screen.DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR = "";
            screen.DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR = 0;
            using (DataGridView grid = new DataGridView())
            using (Form form = new Form())
            {
                form.Controls.Add(grid);
                grid.AllowUserToAddRows = false;
                grid.Columns.Add("id", "id");
                grid.Columns.Add("scenario", "scenario");
                // Five combo columns follow the id and scenario columns, at grid indices 2 to 6.
                DataGridViewComboBoxColumn[] combos = Enumerable.Range(0, 5).Select(i => new DataGridViewComboBoxColumn()).ToArray();
                grid.Columns.AddRange(combos);
                form.Show();
                Call(flow, "SetActionColumn", combos[0]);
                Call(flow, "SetMessageColumn", combos[1]);
                Call(flow, "SetKanrenSyoriColumn", combos[2], Item);
                Call(flow, "SetTimingColumn", combos[3]);
                Call(flow, "SetSystemUserColumn", combos[4]);
                DataGridViewRow row = (DataGridViewRow)Call(flow, "AddRow", grid);
                // Cells 4 and 5 are combos[2] and combos[3], set to item texts those columns were
                // filled with.
                row.Cells[4].Value = "[画面]Orders";
                row.Cells[5].Value = "T9:Monthly";
                // Lists parallel to each combo's items: the matching id at the chosen item's
                // position and -1 elsewhere, which AddGMDetail uses to turn chosen texts into ids.
                List<int> formIDs = combos[2].Items.Cast<string>().Select(s => s == "[画面]Orders" ? screen.DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR : -1).ToList();
                List<int> timingIDs = combos[3].Items.Cast<string>().Select(s => s == "T9:Monthly" ? timing.DetailID : -1).ToList();
                // The user and message columns get a single -1, as nothing is chosen in them.
                List<int> none = new List<int> { -1 };
                Call(flow, "AddGMDetail", Item, 1, grid, timingIDs, combos[3], none, combos[4], none, combos[1], formIDs, combos[2]);
                ER.GMSpecificDetailRow[] saved = H.W_3a58530ab161459d99ac7a6ae536f490_W(Item, 1);
                mobjRows.AddRange(saved);
                // The scenario cell was never set, yet the saved description is "シナリオ1".
                Assert.Equal(new[] { "シナリオ1" }, saved.Select(r => r.GMDescription));
                Call(flow, "SetGridRows", saved, grid, combos[0], combos[1], combos[2], combos[3], combos[4]);
                // Reloading puts back the saved id, the description, H.ActionLabel in the action
                // column and the two chosen texts; message and user stay null.
                Assert.Equal(new object[] { saved[0].GMSpecificDetailID, "シナリオ1", H.ActionLabel, null, "[画面]Orders", "T9:Monthly", null },
                    grid.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Select(c => c.Value));
            }
        }

        [Fact]
        public void LayoutRegionsReplaceTheLayoutsOldOnesInGridOrderWithTheirColoursAndDirection()
        {
            // Building the LayoutItem stores a "Stale" region under Item, which must not survive
            // UpdateDB.
            new ErDesigner.LayoutItem(Item, "Stale", 1, 10, Color.Red, Color.Blue, true);
            mobjRows.AddRange(H.GetRegionRows(Item));
            EvviVan.RegionAction action = new EvviVan.RegionAction();
            using (Form form = new Form())
            {
                DataGridView[] grids = { new DataGridView(), new DataGridView() };
                foreach (DataGridView grid in grids)
                {
                    grid.AllowUserToAddRows = false;
                    for (int i = 0; i < 5; i++)
                    {
                        grid.Columns.Add("c" + i, "c" + i);
                    }
                    form.Controls.Add(grid);
                }
                form.Show();
                // Two rows go into the first grid and one into the second; rows of the first are
                // saved as visible, of the second as hidden.
                action.AddRow(grids[0]);
                action.AddRow(grids[0]);
                action.AddRow(grids[1]);
                grids[0].Rows[0].Cells[1].Style.BackColor = Color.Yellow;
                grids[0].CurrentCell = grids[0][1, 0];
                // The yellow first row moves below the other, so Region2 gets order 1 and the
                // yellow Region1 order 2.
                action.MoveDown(grids[0]);
                action.UpdateDB(Item, grids[0], grids[1]);
            }
            DF.LayoutItemsRow[] rows = H.GetRegionRows(Item);
            mobjRows.AddRange(rows);
            // OrderBy is stable, so visible rows come first and each group keeps the order
            // GetRegionRows returns them in.
            Assert.Equal(new[] { "Region2:1:True:White", "Region1:2:True:Yellow", "Region1:1:False:White" },
                rows.Select(r => r.Title + ":" + r.DisplayOrder + ":" + r.Visible + ":" + r.BackColor).OrderBy(t => !t.Contains("True")));
        }

        /// <summary>
        /// Records which drawing steps ran, while its runtime drawing throws.
        /// </summary>
        private sealed class Item9 : Report.DrawableItem
        {
            public readonly List<string> Drawn = new List<string>();
            protected override void DrawOverlay(Graphics pGraphics, Report.DrawContext pobjContext) { Drawn.Add("overlay"); }
            public override void DrawDesign(Graphics pGraphics, Report.DrawContext pobjContext) { Drawn.Add("design"); }
            public override void DrawRuntime(Graphics pGraphics, Report.DrawContext pobjContext) { throw new InvalidOperationException(); }
        }

        [Fact]
        public void AReportItemDrawsItsDesignThenItsOverlayAndAFailingDrawStopsThere()
        {
            Item9 item = new Item9();
            using (Bitmap bitmap = new Bitmap(10, 10))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                item.Draw(graphics, new Report.DrawContext { IsDesignMode = true });
                // Outside design mode DrawRuntime throws; Draw does not pass the exception on and
                // the overlay is not drawn, so only one design and one overlay are recorded.
                item.Draw(graphics, new Report.DrawContext { IsDesignMode = false });
            }
            Assert.Equal(new[] { "design", "overlay" }, item.Drawn);
        }
    }
}
