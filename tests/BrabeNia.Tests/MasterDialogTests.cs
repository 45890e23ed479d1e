/*
 * Drives the master-data dialogs and the report-group editor through their numbered commands, as
 * the main window's commands would, on a project set up in a temporary folder. Open shows a form
 * without blocking. Boxes runs a step while a timer closes and counts each message box, so
 * refusals are counted instead of stalling the test. SaveAndReopen saves the project and sets it
 * up again, so assertions after it check what was written. Dispose closes every form still open
 * before it clears the project path and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TalroLin;
using Xunit;
using H = TalroLin.Common;
using ST = TalroLin.SettingDataSet;

namespace BrabeNia.Tests
{
    /// <summary>
    /// The master-data dialogs of the main window's commands 36/47–52/55/57/62 and the report-group editor, driven through
    /// their numbered commands on a project made in a temporary folder; what they save is read back after the project is
    /// saved and opened again.
    /// </summary>
    public class MasterDialogTests : IDisposable
    {
        /// <summary>
        /// Only Flow is used: it is the kind passed when the diagram-group test adds a diagram.
        /// </summary>
        private enum DiagramKind { Model, Flow }

        /// <summary>
        /// A new GUID per test instance keeps each test's project apart.
        /// </summary>
        private readonly string mstrRoot = Path.Combine(Path.GetTempPath(), "BrabeNiaMaster" + Guid.NewGuid().ToString("N"));

        public MasterDialogTests()
        {
            H.Connect(Path.Combine(mstrRoot, "template"));
            H.W_96caa683df7341a7827ff358e51a440b_W = Path.Combine(mstrRoot, "project");
            H.W_dc374dc0788944e88f4e196fc278cd39_W("1.0");
        }

        public void Dispose()
        {
            // Forms shown through Open stay open after a test, so they are closed first; the list
            // is copied because closing a form changes Application.OpenForms.
            foreach (Form lobjForm in Application.OpenForms.Cast<Form>().ToList())
            {
                lobjForm.Close();
            }
            H.W_96caa683df7341a7827ff358e51a440b_W = "";
            if (Directory.Exists(mstrRoot))
            {
                Directory.Delete(mstrRoot, true);
            }
        }

        /// <summary>Runs a step, closing (and counting) every message box it shows, so that no box is left waiting.</summary>
        private static int Boxes(Action pobjStep)
        {
            int lintBoxes = 0;
            // A Windows Forms timer ticks on the UI thread, so it fires while a modal message box
            // runs its own message loop inside the step; without it, the step would wait for a
            // click.
            using (Timer lobjTimer = new Timer { Interval = 50 })
            {
                lobjTimer.Tick += delegate
                {
                    // Boxes are recognised by the type name "MessageBoxForm"; the list is copied
                    // before they are closed, and each one closed adds one to the count.
                    foreach (Form lobjBox in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        lintBoxes++;
                        lobjBox.Close();
                    }
                };
                lobjTimer.Start();
                pobjStep();
            }
            // The timer is disposed as soon as the step returns, so the count covers only boxes
            // shown during the step.
            return lintBoxes;
        }

        /// <summary>Shows a dialog without blocking (its Load runs its display command), as ShowDialog would.</summary>
        private static T Open<T>(T pobjForm) where T : Form
        {
            // Show runs the form's Load, and the assertion fails the test if loading showed any
            // message.
            Assert.Equal(0, Boxes(pobjForm.Show));
            return pobjForm;
        }

        private static DataGridView Grid(Form pobjForm)
        {
            return pobjForm.Controls.OfType<DataGridView>().Single();
        }

        private static void Select(DataGridView pobjGrid, int pintRow)
        {
            // Setting a cell of column 1 as current moves the grid's current row, which is the row
            // that the move and delete commands act on.
            pobjGrid.CurrentCell = pobjGrid.Rows[pintRow].Cells[1];
        }

        private static void SaveAndReopen()
        {
            // The second call sets the project up again with the same "1.0", so later reads see
            // what was saved.
            H.W_e1a635a9f80746649b5b944a1d7cc308_W();
            H.W_dc374dc0788944e88f4e196fc278cd39_W("1.0");
        }

        [Fact]
        public void CodeMasterKeepsItsCodesAndTheirValuesInTheTablesTheDocumentReads()
        {
            // command 36: the code master, its "設定" sub-dialog makes two codes
            var lobjCodes = Open(new FrmDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR());
            // Command 5 adds a code and command 2 saves; the first row keeps its default name and
            // the second is renamed "Status".
            lobjCodes.DoAction(5);
            lobjCodes.DoAction(5);
            Grid(lobjCodes).Rows[1].Cells[1].Value = "Status";
            lobjCodes.DoAction(2);
            Assert.True(lobjCodes.IsShow);
            var larrCodes = H.GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRows();
            Assert.Equal(new[] { "名称1", "Status" }, larrCodes.Select(r => r.Name));
            // The second code ends up with a non-empty value in this field even though only its
            // name was set.
            Assert.False(H.IsEmpty(larrCodes[1].DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR));

            // Index 1 of the class list picks the second code, Status, so the three values added
            // below belong to it.
            var lobjValues = Open(new FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR());
            ((ComboBox)lobjValues.Controls.Find("cmbBunRuiMenTen", true)[0]).SelectedIndex = 1;
            DataGridView lobjGrid = (DataGridView)lobjValues.Controls.Find("dgdDetail", true)[0];
            lobjValues.DoAction(5);
            lobjValues.DoAction(5);
            lobjValues.DoAction(5);
            // The third value is selected and removed with command 6, which leaves two values to
            // save.
            Select(lobjGrid, 2);
            lobjValues.DoAction(6);
            lobjValues.DoAction(2);
            SaveAndReopen();

            // the values are reordered and edited in a second session
            lobjValues = Open(new FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR());
            ((ComboBox)lobjValues.Controls.Find("cmbBunRuiMenTen", true)[0]).SelectedItem = "Status";
            lobjGrid = (DataGridView)lobjValues.Controls.Find("dgdDetail", true)[0];
            // In the second session the first value gets "open" as its description, and then the
            // second row is moved up with command 3.
            lobjGrid.Rows[0].Cells[2].Value = "open";
            Select(lobjGrid, 1);
            lobjValues.DoAction(3);
            lobjValues.DoAction(2);
            SaveAndReopen();

            // The value rows are fetched with a number read from the second code row, so they
            // belong to Status.
            int lintStatus = H.GetDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRows()[1].MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR;
            var larrValues = H.GetDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRows(lintStatus);
            // The names now follow the moved order, and "open" stayed with the value that was
            // first before the move.
            Assert.Equal(new[] { "名称2", "名称1" }, larrValues.Select(r => r.Name));
            Assert.Equal("open", larrValues[1].Description);
        }

        [Fact]
        public void MessageClassesRefuseEntriesWithoutAClassAndClassNamesThatAreEmptyOrTaken()
        {
            // command 47: the message classes (item 1) have no class yet
            var lobjMessages = Open(new FrmDONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR { CItemID = 1 });
            // With no class yet, command 5 shows one message and adds no row.
            Assert.Equal(1, Boxes(() => lobjMessages.DoAction(5)));
            Assert.Equal(0, ((DataGridView)lobjMessages.Controls.Find("dgdDetail", true)[0]).Rows.Count);

            var lobjClasses = Open(new FrmDONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR { CItemID = 1 });
            lobjClasses.DoAction(5);
            lobjClasses.DoAction(5);
            DataGridView lobjGrid = Grid(lobjClasses);
            // The name is refused as taken: ignoring spaces and case, it equals the first row's
            // default name, which the later assertion shows is MSG001.
            lobjGrid.Rows[1].Cells[1].Value = " msg001 ";
            Assert.Equal(1, Boxes(() => lobjClasses.DoAction(2)));
            lobjGrid.Rows[1].Cells[1].Value = " ";
            // A blank name is refused too, and after both refusals the dialog is not marked as
            // shown and no class was saved.
            Assert.Equal(1, Boxes(() => lobjClasses.DoAction(2)));
            Assert.False(lobjClasses.IsShow);
            Assert.Empty(H.GetESCBunRuiRows(1));

            lobjGrid.Rows[1].Cells[1].Value = "Errors";
            lobjClasses.DoAction(2);
            Assert.Equal(new[] { "MSG001", "Errors" }, H.GetESCBunRuiRows(1).Select(r => r.Name));
            // Command 0 reloads the messages dialog so its class list holds the new classes, and
            // index 1 then picks Errors.
            lobjMessages.DoAction(0);
            ((ComboBox)lobjMessages.Controls.Find("cmbBunRuiMenTen", true)[0]).SelectedIndex = 1;
            lobjMessages.DoAction(5);
            lobjMessages.DoAction(2);
            // The message added under Errors gets the default name MSG001; it is found through a
            // value read from that class row.
            Assert.Equal("MSG001", H.GetESCDetailRows(H.GetESCBunRuiRows(1)[1].DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR).Single().Name);
        }

        [Fact]
        public void CodeListKeepsTheCodesOfItsKindInTheirOrder()
        {
            // command 48: timing codes (kind 1); a code of kind 2 stays as it is
            H.W_3409dac8fcae42d4b77763f7fe7e32a9_W(2).Bango = "U1";
            // A code of kind 2 is set before the list opens, so the test can show that saving kind
            // 1 leaves it unchanged.
            var lobjList = Open(new FrmCodeList("timing", 1));
            DataGridView lobjGrid = Grid(lobjList);
            foreach (string lstrBango in new[] { "01", "02", "03" })
            {
                // Command 2 adds a row and makes it current, so CurrentRow receives the number
                // "0n" and the name "T0n".
                lobjList.DoAction(2);
                lobjGrid.CurrentRow.Cells[1].Value = lstrBango;
                lobjGrid.CurrentRow.Cells[2].Value = "T" + lstrBango;
            }
            Select(lobjGrid, 0);
            // Command 5 moves the selected first row down, giving 02, 01, 03, and command 1 saves.
            lobjList.DoAction(5);
            lobjList.DoAction(1);
            Assert.True(lobjList.OptionFlag);
            SaveAndReopen();

            lobjList = Open(new FrmCodeList("timing", 1));
            lobjGrid = Grid(lobjList);
            Assert.Equal(new object[] { "02", "01", "03" }, lobjGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value));
            Select(lobjGrid, 2);
            // Command 4 moves 03 up, giving 02, 03, 01; then command 3 deletes 02 from the top,
            // which leaves 03 and 01 to save.
            lobjList.DoAction(4);
            Select(lobjGrid, 0);
            lobjList.DoAction(3);
            lobjList.DoAction(1);
            Assert.Equal(new[] { "03", "01" }, H.GetESDetailRows(1).Select(r => r.Bango));
            Assert.Equal("T03", H.GetESDetailRows(1)[0].Name);
            Assert.Equal("U1", H.GetESDetailRows(2).Single().Bango);
        }

        [Fact]
        public void CodeListRefusesAnEmptyOrRepeatedNumber()
        {
            var lobjList = Open(new FrmCodeList("user", 2));
            DataGridView lobjGrid = Grid(lobjList);
            lobjList.DoAction(2);
            // A row with no number is refused on save with one message.
            Assert.Equal(1, Boxes(() => lobjList.DoAction(1)));
            lobjGrid.Rows[0].Cells[1].Value = "A1";
            lobjList.DoAction(2);
            // "a1 " counts as a repeat of "A1", so trailing spaces and case are ignored when
            // numbers are compared.
            lobjGrid.Rows[1].Cells[1].Value = "a1 ";
            Assert.Equal(1, Boxes(() => lobjList.DoAction(1)));
            // After the refusals nothing is saved and OptionFlag stays false.
            Assert.False(lobjList.OptionFlag);
            Assert.Empty(H.GetESDetailRows(2));
        }

        [Fact]
        public void DiagramGroupsAreAddedRenamedSortedAndDeletedAndTheirDiagramsLoseADeletedGroup()
        {
            // command 57
            var lobjGroups = Open(new FrmDiagramGroup());
            DataGridView lobjGrid = Grid(lobjGroups);
            // Two groups are added with default names and saved with command 1.
            lobjGroups.DoAction(2);
            lobjGroups.DoAction(2);
            lobjGroups.DoAction(1);
            Assert.True(lobjGroups.OptionFlag);
            var larrGroups = H.ERModel.ESDiagramGroup.ToArray();
            Assert.Equal(new[] { "ダイアグラムグループ1", "ダイアグラムグループ2" }, larrGroups.Select(r => r.Name));
            // A diagram is put into the first group so that deleting that group can be checked on
            // it later.
            var lobjDiagram = H.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow("Flow", DiagramKind.Flow);
            lobjDiagram.DiagramGroupID = larrGroups[0].DiagramGroupID;
            SaveAndReopen();

            lobjGroups = Open(new FrmDiagramGroup());
            lobjGrid = Grid(lobjGroups);
            Select(lobjGrid, 0);
            // Command 3 deletes the first group; the remaining row 0 is renamed Sales, then a new
            // row is added and given sort "0" in cell 2.
            lobjGroups.DoAction(3);
            lobjGrid.Rows[0].Cells[1].Value = "Sales";
            lobjGroups.DoAction(2);
            lobjGrid.Rows[1].Cells[2].Value = "0";
            lobjGroups.DoAction(1);
            // Sorted by Sort, the new row, which carries the name shown first, comes ahead of
            // Sales.
            Assert.Equal(new[] { "ダイアグラムグループ2", "Sales" }, H.ERModel.ESDiagramGroup.Select("", "Sort ASC").Select(r => ((TalroLin.ERModelDataSet.ESDiagramGroupRow)r).Name));
            // The diagram whose group was deleted now holds -1 as its group.
            Assert.Equal(-1, H.ERModel.DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR.Single().DiagramGroupID);
        }

        [Fact]
        public void AGroupListRefusesAnEmptyOrRepeatedName()
        {
            var lobjGroups = Open(new FrmDiagramGroup());
            DataGridView lobjGrid = Grid(lobjGroups);
            lobjGroups.DoAction(2);
            lobjGroups.DoAction(2);
            // An empty name, and then a name equal to the first row's default name, are each
            // refused with one message.
            lobjGrid.Rows[1].Cells[1].Value = "";
            Assert.Equal(1, Boxes(() => lobjGroups.DoAction(1)));
            lobjGrid.Rows[1].Cells[1].Value = "ダイアグラムグループ1";
            Assert.Equal(1, Boxes(() => lobjGroups.DoAction(1)));
            Assert.False(lobjGroups.OptionFlag);
            // Nothing reaches the model after these refusals.
            Assert.Equal(0, H.ERModel.ESDiagramGroup.Count);
        }

        [Fact]
        public void ReportGroupEditorSavesItsGroupsAndUnlinksTheReportsOfADeletedOne()
        {
            var lobjEditor = Open(new FrmReportGroup());
            lobjEditor.DoAction(2);
            lobjEditor.DoAction(2);
            lobjEditor.DoAction(1);
            var larrGroups = H.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TReportGroup.ToArray();
            Assert.Equal(new[] { "帳票分類1", "帳票分類2" }, larrGroups.Select(r => r.Name));
            var lobjReport = H.AddTDesignFormRow();
            lobjReport.DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR = 1;
            lobjReport.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = "Invoice";
            // A report is linked to the first group so that deleting the group can be checked on
            // it.
            lobjReport.DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR = larrGroups[0].ReportGroupID;
            SaveAndReopen();

            lobjEditor = Open(new FrmReportGroup());
            DataGridView lobjGrid = Grid(lobjEditor);
            // The row is found by its name rather than its position, then deleted with command 3
            // and saved with command 1.
            Select(lobjGrid, lobjGrid.Rows.Cast<DataGridViewRow>().Single(r => "帳票分類1".Equals(r.Cells[1].Value)).Index);
            lobjEditor.DoAction(3);
            lobjEditor.DoAction(1);
            Assert.Equal("帳票分類2", H.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TReportGroup.Single().Name);
            // The remaining report is unlinked with -1, in the same way diagrams are when their
            // group goes.
            Assert.Equal(-1, H.DONT_DISASSEMBLE_ME7368037ef7a549a7ae38bf5d7633a889MELVODORModel.TDesignForm.Single().DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR);
        }

        [Fact]
        public void BaseOptionsAreKeptWithTheProject()
        {
            // command 62
            var lobjOptions = Open(new FrmBaseOptions());
            ((CheckBox)lobjOptions.Controls.Find("chkIsAutoMakeDFBody", true)[0]).Checked = true;
            ((CheckBox)lobjOptions.Controls.Find("chkIsFormToFormShowContent", true)[0]).Checked = true;
            lobjOptions.Controls.Find("txtFormToFormShowContent", true)[0].Text = "→";
            // Both boxes are ticked and the text is set before command 1 saves.
            lobjOptions.DoAction(1);
            SaveAndReopen();

            // After the save and reopen, the row holds all three values, and a new dialog shows
            // them again when it loads.
            ST.BaseOptionsRow lobjRow = H.GetBaseOptionsRow();
            Assert.True(lobjRow.IsAutoMakeDFBody);
            Assert.True(lobjRow.IsFormToFormShowContent);
            Assert.Equal("→", lobjRow.FormToFormShowContent);
            lobjOptions = Open(new FrmBaseOptions());
            Assert.True(((CheckBox)lobjOptions.Controls.Find("chkIsAutoMakeDFBody", true)[0]).Checked);
            // The form is closed here, though Dispose would also close it.
            lobjOptions.Close();
        }
    }
}
