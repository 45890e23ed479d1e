/*
 * Tests the entity edit dialog by building entity and column rows directly in the shared model
 * held by H, opening the dialog on them, and invoking numbered commands through ExecuteCommand
 * instead of clicking. Message boxes and file dialogs would block a test, so Answering runs each
 * command while a timer closes them and records their texts. Private controls are reached by
 * reflection through Get, and results are checked both in the grid and in the stored model rows.
 * The constructor and Dispose clear the model, because every test reads and writes that same
 * static state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalroLin;
using Xunit;
using H = TalroLin.Common;
using ER = TalroLin.ERModelDataSet;
using Dialog = TalroLin.frmEntityEdit;

namespace BrabeNia.Tests
{
    /// <summary>
    /// The entity (table) definition dialog, driven through its numbered commands.
    /// </summary>
    public class EntityDialogTests : IDisposable
    {
        /// <summary>
        /// Paths of files a test creates; Dispose deletes each one after the test, whether it
        /// passed or failed.
        /// </summary>
        private readonly List<string> mobjTempFiles = new List<string>();

        /// <summary>
        /// xUnit builds a new instance for every test, so this clearing gives each test an empty
        /// model and an empty table from the settings model.
        /// </summary>
        public EntityDialogTests()
        {
            H.ERModel.Clear();
            H.SettingModel.DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR.Clear();
        }

        public void Dispose()
        {
            // The model is cleared again so that rows a test added do not stay behind for code
            // that runs later in the same process.
            H.ERModel.Clear();
            foreach (string lstrFile in mobjTempFiles)
            {
                File.Delete(lstrFile);
            }
        }

        #region helpers

        /// <summary>
        /// Runs the action while a timer answers each message box with the given answer and each
        /// open-file dialog with the given file; returns the texts of the message boxes.
        /// </summary>
        private static List<string> Answering(Action pobjAction, DialogResult pobjAnswer = DialogResult.Yes, string pstrFile = null)
        {
            // Filled from the timer's handler as each message box is seen, in the order the boxes
            // appear.
            List<string> lobjMessages = new List<string>();
            // Mono's file dialog falls back to the desktop folder when the folder it remembers is gone, and stops if that is missing too.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
            // The Windows Forms timer ticks on the UI thread, so its handler still runs while
            // pobjAction sits in a modal message loop; the using block stops and disposes it once
            // the action returns.
            using (Timer lobjTimer = new Timer())
            {
                // Every 100 ms the handler looks again, so a dialog opened by the action stays up
                // for at most about one interval.
                lobjTimer.Interval = 100;
                lobjTimer.Tick += delegate
                {
                    // The open forms are copied first because setting DialogResult closes a modal
                    // form, which removes it from Application.OpenForms while the loop would still
                    // be walking it.
                    foreach (Form lobjForm in new ArrayList(Application.OpenForms))
                    {
                        if (lobjForm.GetType().Name == "MessageBoxForm")
                        {
                            // The message text is read from the message box form's private
                            // msgbox_text field, since the box exposes no public property for it.
                            lobjMessages.Add((string)lobjForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(lobjForm));
                            // Setting DialogResult on the modal box ends it and makes
                            // MessageBox.Show return this answer, such as Yes to a confirmation.
                            lobjForm.DialogResult = pobjAnswer;
                        }
                        else if (lobjForm.GetType().Name == "DialogForm" && pstrFile != null)
                        {
                            // The file name has to be typed in before Open is clicked, which is
                            // why the controls are walked twice in this order.
                            foreach (Control lobjControl in lobjForm.Controls)
                            {
                                ComboBox lobjName = lobjControl as ComboBox;
                                // Only an editable combo box of exactly the ComboBox type is taken
                                // as the name field; subclasses and drop-down lists are skipped.
                                if (lobjName != null && lobjName.DropDownStyle == ComboBoxStyle.DropDown && lobjName.GetType() == typeof(ComboBox))
                                {
                                    lobjName.Text = pstrFile;
                                }
                            }
                            foreach (Control lobjControl in lobjForm.Controls)
                            {
                                if (lobjControl is Button && lobjControl.Text == "Open")
                                {
                                    ((Button)lobjControl).PerformClick();
                                }
                            }
                        }
                    }
                };
                lobjTimer.Start();
                // Runs on the calling thread; it returns only after every dialog it opened has
                // been answered by the timer.
                pobjAction();
            }
            return lobjMessages;
        }

        /// <summary>
        /// Reads a private or public instance member by name, first as a field and then as a
        /// property; if neither exists, GetProperty yields null and the GetValue call throws.
        /// </summary>
        internal static T Get<T>(object pobjForm, string pstrName)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
            FieldInfo lobjField = pobjForm.GetType().GetField(pstrName, flags);
            return (T)(lobjField != null ? lobjField.GetValue(pobjForm) : pobjForm.GetType().GetProperty(pstrName, flags).GetValue(pobjForm, null));
        }

        internal static DataGridView Columns(Dialog pobjDialog)
        {
            // The grid of column definitions, whose cells the tests read by index: 0 holds the
            // column id, 1 the key flag, 3 the logical name, 4 the physical name, 5 the data type
            // and 6 the length.
            return Get<DataGridView>(pobjDialog, "W_7200e5fced894fe59921cb3c0b2dfbb4_W");
        }

        /// <summary>Runs the dialog's command n; no message may appear.</summary>
        private static void Run(Dialog pobjDialog, int pintCommand)
        {
            // Fails the test if the command showed any message box, which is how the tests state
            // that a command succeeded without a warning.
            Assert.Empty(Answering(() => pobjDialog.ExecuteCommand(pintCommand)));
        }

        internal static Dialog Open(int pintEntityID)
        {
            // An id of 0 opens the dialog for a new entity through the parameterless constructor;
            // any other id opens that stored entity.
            Dialog lobjDialog = pintEntityID == 0 ? new Dialog() : new Dialog(pintEntityID);
            // Creates the window handles without showing the form, so grid and list operations
            // work without a visible window.
            lobjDialog.CreateControl();
            // Command 0 runs before any test reads a control, and the load test checks the filled
            // fields right after it.
            Run(lobjDialog, 0);
            return lobjDialog;
        }

        /// <summary>
        /// Adds one entity and its columns straight to the model, filling each field with a fixed
        /// value, so that tests start from known rows without going through the dialog.
        /// </summary>
        private static ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow AddEntity(string pstrName, string pstrTable, params string[] pobjColumns)
        {
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntity = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow();
            lobjEntity.EntityName = pstrName;
            lobjEntity.TableName = pstrTable;
            lobjEntity.Gaiyou = "";
            lobjEntity.SchemaName = "";
            lobjEntity.Description = "";
            // The load test expects this 3 back as the selected index of cboPosition.
            lobjEntity.DONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR = 3;
            // Each text is matched against the table's column names with Contains, and the first
            // match is set to an empty string; First throws if no name contains the text.
            foreach (string lstrText in new[] { "e1ec5366", "137a7efa", "48829114", "943d1aa2", "7084815e" })
            {
                string lstrName = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Columns.Cast<System.Data.DataColumn>().First(c => c.ColumnName.Contains(lstrText)).ColumnName;
                lobjEntity[lstrName] = "";
            }
            lobjEntity.DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODORItem = "";
            lobjEntity.DONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR = false;
            H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lobjEntity);
            int lintOrder = 1;
            // Each column string has the form "Logical/Physical" or "Logical/Physical/Sample"; for
            // example "ID/USER_ID/1,2" gives logical name ID, physical name USER_ID and sample
            // data "1,2".
            foreach (string lstrColumn in pobjColumns)
            {
                // Split on '/' means a name cannot contain a slash, and a string with fewer than
                // two parts throws when the physical name is read.
                string[] larrNames = lstrColumn.Split('/');
                ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjColumn = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow();
                // Columns point at their entity through the entity's id value, read after the
                // entity row has been added to its table.
                lobjColumn.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
                // The order values start at 1 and follow the argument order, which StoredColumns
                // later sorts by.
                lobjColumn.DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR = lintOrder++;
                lobjColumn.ColumnName = larrNames[0];
                lobjColumn.ColumnNameDB = larrNames[1];
                lobjColumn.DataType = "VARCHAR";
                lobjColumn.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR = "10";
                // lintOrder has already been incremented, so it equals 2 only for the first
                // column: "ID/USER_ID" becomes the key while every later column does not.
                lobjColumn.IsKey = lintOrder == 2;
                lobjColumn.IsFKey = lobjColumn.IsMust = lobjColumn.IsUnique = lobjColumn.IsAutoIdentity = lobjColumn.IsIndex = lobjColumn.IsSpecialColumn = false;
                lobjColumn.DefaultValue = "";
                lobjColumn.CodeMasterID = 0;
                lobjColumn.Description = "";
                lobjColumn.TCDrawColor = "#000000";
                lobjColumn.W_d0c22887315c4b9ca1d5e94b1a346e6a_W = -1;
                // Without a third part the sample data is empty.
                lobjColumn.SampleData = larrNames.Length > 2 ? larrNames[2] : "";
                lobjColumn.ColumnColor = 0;
                H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(lobjColumn);
            }
            return lobjEntity;
        }

        /// <summary>
        /// Returns the stored columns of one entity, filtered by its id and sorted ascending by
        /// order, so the tests compare the saved columns in grid order.
        /// </summary>
        private static ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[] StoredColumns(int pintEntityID)
        {
            return (ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[])H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintEntityID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC");
        }

        /// <summary>
        /// Cell 3 holds the logical name and cell 4 the physical name, the same indices the
        /// assertions read.
        /// </summary>
        private static void SetColumn(DataGridViewRow pobjRow, string pstrLogical, string pstrPhysical)
        {
            pobjRow.Cells[3].Value = pstrLogical;
            pobjRow.Cells[4].Value = pstrPhysical;
        }

        #endregion

        [Fact]
        public void LoadShowsTheEntityItsColumnsAndTheListsToChooseFrom()
        {
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntity = AddEntity("User", "T_USER", "ID/USER_ID", "Name/USER_NAME");

            using (Dialog lobjDialog = Open(lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR))
            {
                Assert.Equal("User", Get<TextBox>(lobjDialog, "txtEntityName").Text);
                Assert.Equal("T_USER", Get<TextBox>(lobjDialog, "txtTableName").Text);
                Assert.Equal(3, Get<ComboBox>(lobjDialog, "cboPosition").SelectedIndex);
                DataGridView lobjGrid = Columns(lobjDialog);
                // Grid rows follow the stored column order, so the logical names come back as ID
                // then Name.
                Assert.Equal(new[] { "ID", "Name" }, lobjGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value));
                Assert.Equal("VARCHAR", lobjGrid.Rows[1].Cells[5].Value);
                // The data type choices come from the grid's combo box column, and they must
                // include the type the columns were stored with.
                Assert.Contains("VARCHAR", Get<DataGridViewComboBoxColumn>(lobjDialog, "cboEntityType").Items.Cast<string>());
                // the column-relation picker offers this entity's columns
                Assert.Equal(new[] { "ID", "Name" }, Get<ListBox>(lobjDialog, "lstSrcColumns").Items.Cast<string>());
            }
        }

        [Fact]
        public void ANewTableWithColumnsIsSavedIntoTheModelAndReturnedToTheCaller()
        {
            using (Dialog lobjDialog = Open(0))
            {
                Get<TextBox>(lobjDialog, "txtEntityName").Text = "Order";
                Get<TextBox>(lobjDialog, "txtTableName").Text = "T_ORDER";
                // Two runs of command 1 give the grid the rows 0 and 1 that are filled below.
                Run(lobjDialog, 1);
                Run(lobjDialog, 1);
                DataGridView lobjGrid = Columns(lobjDialog);
                SetColumn(lobjGrid.Rows[0], "No", "ORDER_NO");
                SetColumn(lobjGrid.Rows[1], "Date", "ORDER_DATE");
                // Cell 1 is the key check box; the saved first column is expected to have IsKey
                // set.
                lobjGrid.Rows[0].Cells[1].Value = true;

                // Command 6 saves; OptionFlag then reports a change and OptionLevel carries the
                // entity id for the caller.
                Run(lobjDialog, 6);

                Assert.True(lobjDialog.OptionFlag);
                int lintID = lobjDialog.OptionLevel;
                ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjRow = H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lintID);
                Assert.Equal("T_ORDER", lobjRow.TableName);
                ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[] larrColumns = StoredColumns(lintID);
                Assert.Equal(new[] { "ORDER_NO", "ORDER_DATE" }, larrColumns.Select(c => c.ColumnNameDB));
                Assert.True(larrColumns[0].IsKey);
                Assert.Equal("VARCHAR", larrColumns[1].DataType);
                // the grid now shows the ids the save gave the columns; saving again adds no column
                Assert.Equal(larrColumns[0].ColumnID.ToString(), lobjGrid.Rows[0].Cells[0].Value.ToString());
                Run(lobjDialog, 6);
                Assert.Equal(2, StoredColumns(lintID).Length);
            }
        }

        [Fact]
        public void ColumnsAreMovedAndADeletedColumnLeavesTheModelOnSave()
        {
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntity = AddEntity("User", "T_USER", "ID/USER_ID", "Name/USER_NAME", "Mail/MAIL");
            int lintID = lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            using (Dialog lobjDialog = Open(lintID))
            {
                DataGridView lobjGrid = Columns(lobjDialog);
                // Commands act on the grid's current cell, so each one is preceded by setting the
                // row it should act on.
                lobjGrid.CurrentCell = lobjGrid[3, 2];
                Run(lobjDialog, 3);
                Assert.Equal(1, lobjGrid.CurrentCell.RowIndex);
                lobjGrid.CurrentCell = lobjGrid[3, 0];
                Run(lobjDialog, 2);
                lobjGrid.CurrentCell = lobjGrid[3, 0];
                Run(lobjDialog, 4);

                // The stored columns are only compared after the save, since the moves and the
                // delete change the grid alone until then.
                Run(lobjDialog, 6);

                Assert.Equal(new[] { "USER_NAME", "MAIL" }, StoredColumns(lintID).Select(c => c.ColumnNameDB));
            }
        }

        [Fact]
        public void DeleteRemovesTheEntityWithItsColumnsAndTellsTheCallerItIsGone()
        {
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntity = AddEntity("User", "T_USER", "ID/USER_ID");
            int lintID = lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            using (Dialog lobjDialog = Open(lintID))
            {
                // Command 7 asks for confirmation first; with Yes answered, the entity and its
                // columns are removed from the model.
                Assert.Equal(new[] { H.MSG_DELETE_CONFIRM }, Answering(() => lobjDialog.ExecuteCommand(7)));

                Assert.Null(H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lintID));
                Assert.Empty(StoredColumns(lintID));
                // An OptionLevel of -1 together with a set OptionFlag tells the caller that the
                // entity no longer exists.
                Assert.Equal(-1, lobjDialog.OptionLevel);
                Assert.True(lobjDialog.OptionFlag);
            }
        }

        [Fact]
        public void EmptyNamesAndDuplicateNamesAreRefusedAndNothingIsSaved()
        {
            AddEntity("User", "T_USER", "ID/USER_ID");
            using (Dialog lobjDialog = Open(0))
            {
                // Each refused save shows exactly one message naming the first problem, checked in
                // this order: empty entity name, table name already used, empty column name,
                // duplicate column name.
                Assert.Equal(new[] { H.MSG_ENTITY_NAME_EMPTY }, Answering(() => lobjDialog.ExecuteCommand(6)));

                Get<TextBox>(lobjDialog, "txtEntityName").Text = "User2";
                Get<TextBox>(lobjDialog, "txtTableName").Text = "T_USER";
                Assert.Equal(new[] { H.MSG_TABLE_EXISTS }, Answering(() => lobjDialog.ExecuteCommand(6)));

                Get<TextBox>(lobjDialog, "txtTableName").Text = "T_USER2";
                Run(lobjDialog, 1);
                Run(lobjDialog, 1);
                DataGridView lobjGrid = Columns(lobjDialog);
                SetColumn(lobjGrid.Rows[0], "ID", "USER_ID");
                // Row 1 was added but left without names, so the save is refused on it.
                Assert.Equal(new[] { H.MSG_COLUMN_NAME_EMPTY }, Answering(() => lobjDialog.ExecuteCommand(6)));
                SetColumn(lobjGrid.Rows[1], "ID", "USER_ID2");
                Assert.Equal(new[] { H.MSG_COLUMN_DUPLICATE }, Answering(() => lobjDialog.ExecuteCommand(6)));
                // After refusing a duplicate, the dialog moves the current cell to the row that
                // repeats the name.
                Assert.Equal(1, lobjGrid.CurrentCell.RowIndex);

                // Only the entity added at the start is in the model, so none of the refused saves
                // stored anything.
                Assert.Equal(1, H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Count);
                Assert.False(lobjDialog.OptionFlag);
            }
        }

        [Fact]
        public void TheSqlTabShowsASelectOfTheColumnsInTheProjectsDatabaseType()
        {
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntity = AddEntity("User", "T_USER", "ID/USER_ID", "Name/USER_NAME");
            using (Dialog lobjDialog = Open(lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR))
            {
                TabControl lobjTabs = Get<TabControl>(lobjDialog, "tabControl");
                SettingDataSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow lobjSetting = H.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow();
                int lintDBType = lobjSetting.DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR;
                try
                {
                    // The database type is a project setting in the shared model, so it is changed
                    // only here and restored in the finally block even if an assertion fails.
                    lobjSetting.DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR = (int)DatabaseType.W_1ac6e972d3b34e11ad550ce5847d008f_W;
                    lobjTabs.SelectedIndex = 1;
                    // With the second tab selected, command 9 writes a SELECT of each physical
                    // column aliased to its logical name; under this setting, names are quoted
                    // with backticks.
                    Run(lobjDialog, 9);
                    Assert.Equal("SELECT" + Environment.NewLine + "    `USER_ID` AS `ID`," + Environment.NewLine + "    `USER_NAME` AS `Name`" + Environment.NewLine + "FROM `T_USER`",
                        Get<TextBox>(lobjDialog, "txtSql").Text);

                    lobjSetting.DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR = (int)DatabaseType.W_49cb15c4fa5b468593753e3b188308f5_W;
                    // Under the other database type, command 10 quotes names with double quotes
                    // and writes into a different text box.
                    Run(lobjDialog, 10);
                    Assert.StartsWith("SELECT" + Environment.NewLine + "    \"USER_ID\" AS \"ID\",", Get<TextBox>(lobjDialog, "txtDONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR").Text);
                }
                finally
                {
                    lobjSetting.DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR = lintDBType;
                }
            }
        }

        [Fact]
        public void CsvAndExcelImportsAddColumnRows()
        {
            // A unique name in the temp folder keeps parallel runs apart, and the path is recorded
            // so Dispose deletes the file.
            string lstrCsv = Path.Combine(Path.GetTempPath(), "entity" + Guid.NewGuid().ToString("N") + ".csv");
            mobjTempFiles.Add(lstrCsv);
            // Each line has the fields logical name, physical name, type, length and an optional
            // scale.
            File.WriteAllText(lstrCsv, "Code,CODE,char,3\nAmount,AMOUNT,DECIMAL,10,2\n");
            using (Dialog lobjDialog = Open(0))
            {
                // The CSV import shows one message; the grid then takes the physical names, the
                // type upper-cased from "char" to "CHAR", and length and scale joined as "10,2".
                Assert.Equal(new[] { H.W_c3fe856c9ef74f589dccb71d692889c5_W }, Answering(() => lobjDialog.ExecuteCommand(14), DialogResult.Yes, lstrCsv));
                DataGridView lobjGrid = Columns(lobjDialog);
                Assert.Equal(new[] { "CODE", "AMOUNT" }, lobjGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[4].Value));
                Assert.Equal("CHAR", lobjGrid.Rows[0].Cells[5].Value);
                Assert.Equal("10,2", lobjGrid.Rows[1].Cells[6].Value);

                // the Excel template: a new column is appended, a column already in the grid is overwritten after one question
                string lstrXls = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "entity-import.xls");
                // With Yes given to each of the three messages, a name already in the grid is
                // overwritten and a new one is appended.
                Assert.Equal(new[] { H.W_ca4f0938789c4b72af53c567d9fd2895_W, H.W_c2710b4139dd496aac388c48f66e016e_W, H.W_88e9b1ddd2c445879aa213e5c025b59f_W },
                    Answering(() => lobjDialog.ExecuteCommand(25), DialogResult.Yes, lstrXls));
                Assert.Equal(new[] { "Code", "Amount", "User" }, lobjGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value));
                // Code was overwritten by the workbook, so its type and length are now VARCHAR and
                // 5.
                Assert.Equal("VARCHAR", lobjGrid.Rows[0].Cells[5].Value);
                Assert.Equal("5", lobjGrid.Rows[0].Cells[6].Value);
                // The appended User row arrives as a key column with its description in cell 13.
                Assert.Equal(true, lobjGrid.Rows[2].Cells[1].Value);
                Assert.Equal("user key", lobjGrid.Rows[2].Cells[13].Value);

                // overwriting from the first row on still appends a later row that matches no column
                lobjGrid.CurrentCell = lobjGrid[3, 0];
                // The current row is set and command 2 runs before the second import, whose result
                // depends on the row order this leaves.
                Run(lobjDialog, 2);
                Answering(() => lobjDialog.ExecuteCommand(25), DialogResult.Yes, lstrXls);
                Assert.Equal(new[] { "Amount", "User", "Code" }, lobjGrid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[3].Value));
            }
        }

        [Fact]
        public void SampleDataIsShownPerColumnAndSavedBackWithItsCommas()
        {
            // Commas in the stored sample data separate values row by row, while "#KM#" in a
            // stored value is shown as a comma in the sample grid and saved back in its stored
            // form.
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntity = AddEntity("User", "T_USER", "ID/USER_ID/1,2", "Name/USER_NAME/Sato#KM#Jr,Ito");
            int lintID = lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            using (Dialog lobjDialog = Open(lintID))
            {
                // Command 15 fills the sample grid with one row per value position and one column
                // per column, so two values each give two rows.
                Run(lobjDialog, 15);
                DataGridView lobjSample = Get<DataGridView>(lobjDialog, "W_9d58324508dc44aa907df87e40ca9970_W");
                Assert.Equal(2, lobjSample.Rows.Count);
                Assert.Equal("Sato,Jr", lobjSample.Rows[0].Cells[1].Value);
                // Command 16 adds a sample row, which becomes row 2 and is filled next.
                Run(lobjDialog, 16);
                lobjSample.Rows[2].Cells[0].Value = "3";
                lobjSample.Rows[2].Cells[1].Value = "Abe";

                Run(lobjDialog, 6);

                Assert.Equal(new[] { "1,2,3", "Sato#KM#Jr,Ito,Abe" }, StoredColumns(lintID).Select(c => c.SampleData));
            }
            // an empty first value keeps its row
            using (Dialog lobjDialog = Open(lintID))
            {
                Run(lobjDialog, 15);
                // Clearing a first value leaves an empty position in front of the saved values, so
                // the other values keep their places.
                Get<DataGridView>(lobjDialog, "W_9d58324508dc44aa907df87e40ca9970_W").Rows[0].Cells[0].Value = null;
                Run(lobjDialog, 6);
                Assert.Equal(",2,3", StoredColumns(lintID)[0].SampleData);
            }
        }

        [Fact]
        public void ColumnRelationsAreAddedOnceAndSavedAndDeleted()
        {
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjOrder = AddEntity("Order", "T_ORDER", "No/ORDER_NO", "User/USER_ID");
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjUser = AddEntity("User", "T_USER", "ID/USER_ID");
            int lintID = lobjOrder.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            using (Dialog lobjDialog = Open(lintID))
            {
                // Picking the source column User selects the entity of the same name as the target
                // table.
                Get<ListBox>(lobjDialog, "lstSrcColumns").SelectedIndex = 1;
                Assert.Equal("User", Get<ComboBox>(lobjDialog, "cboDesTable").SelectedItem);
                Run(lobjDialog, 20);
                // Adding the same relation a second time shows one message and adds nothing, which
                // Assert.Single confirms after the save.
                Assert.Equal(new[] { H.W_52e5deed269b4284bd34b84c4c133d63_W }, Answering(() => lobjDialog.ExecuteCommand(20)));
                Run(lobjDialog, 6);

                ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow lobjRelation = Assert.Single(H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRows(lintID));
                // The relation points from the second stored column, USER_ID of T_ORDER, to the
                // User entity.
                Assert.Equal(StoredColumns(lintID)[1].ColumnID, lobjRelation.SrcColumnID);
                Assert.Equal(lobjUser.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR, lobjRelation.DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);

                DataGridView lobjRelations = Get<DataGridView>(lobjDialog, "W_dac6d322e6744a6b869efa855e0a96ee_W");
                lobjRelations.CurrentCell = lobjRelations[4, 0];
                // Command 21 removes the relation at the relations grid's current cell, and the
                // save takes it out of the model.
                Answering(() => lobjDialog.ExecuteCommand(21));
                Run(lobjDialog, 6);
                Assert.Empty(H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRows(lintID));
            }
        }
    }
}
