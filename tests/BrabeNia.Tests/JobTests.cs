/*
 * Runs the main window's jobs on a fresh project built in a temporary folder of its own, so each
 * test starts from an empty model. The constructor points the shared Common state at that folder
 * and sets up the project with "1.0", and Dispose clears the project path and deletes the folder.
 * AddTable and Catalog build the two inputs the jobs compare: tables in the ER model and rows
 * shaped like a database catalog. SetDBType picks the dialect that ProjectDB's SqlBuilder then
 * uses, so it has to run before ProjectDB. Each test checks a visible result: SQL text, model
 * rows, dialog contents or report values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TalroLin;
using Xunit;
using H = TalroLin.Common;
using ER = TalroLin.ERModelDataSet;
using DBType = TalroLin.DatabaseType;

// The jobs share the helper's model and settings with the other tests, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrabeNia.Tests
{
    /// <summary>
    /// The main window's jobs (report, bulk table job, project information, DDL, database sync and reverse), called as
    /// the main window's commands call them, on a project made in a temporary folder.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance gives each test its own folder, since xUnit creates a new
        /// instance of the class for every test.
        /// </summary>
        private readonly string mstrRoot = Path.Combine(Path.GetTempPath(), "BrabeNiaJob" + Guid.NewGuid().ToString("N"));

        public JobTests()
        {
            // The template folder and the project path both sit under the same root, so Dispose
            // removes both; the "1.0" passed here is what the project information test later finds
            // in the form.
            H.Connect(Path.Combine(mstrRoot, "template"));
            H.W_96caa683df7341a7827ff358e51a440b_W = Path.Combine(mstrRoot, "project");
            H.W_dc374dc0788944e88f4e196fc278cd39_W("1.0");
        }

        public void Dispose()
        {
            // The project path is static state shared with the other test classes, so it is
            // cleared before the next test sets its own.
            H.W_96caa683df7341a7827ff358e51a440b_W = "";
            if (Directory.Exists(mstrRoot))
            {
                Directory.Delete(mstrRoot, true);
            }
        }

        /// <summary>
        /// Adds one table, with the same entity and table name, plus its columns to the shared
        /// model, and returns the table row so callers can read its lookup value.
        /// </summary>
        private static ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow AddTable(string pstrName, params string[] pobjColumns)
        {
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjTable = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow();
            lobjTable.EntityName = pstrName;
            lobjTable.TableName = pstrName;
            H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lobjTable);
            // each column is "name type[(length)] [key] [must] [auto]"
            for (int i = 0; i < pobjColumns.Length; i++)
            {
                string[] lobjParts = pobjColumns[i].Split(' ');
                ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjColumn = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow();
                // Each column is tied to its table by copying this value from the table row after
                // that row was added; the reverse test passes the same value back to find a
                // column's table.
                lobjColumn.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = lobjTable.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
                // Column positions count from 1 in the order given.
                lobjColumn.DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR = i + 1;
                lobjColumn.ColumnName = lobjParts[0];
                lobjColumn.ColumnNameDB = lobjParts[0];
                // A type such as "decimal(10,2)" becomes "decimal(10,2" after TrimEnd, then splits
                // at "(" into "decimal" and "10,2"; a bare "int" gives one part and an empty
                // length.
                string[] lobjType = lobjParts[1].TrimEnd(')').Split('(');
                lobjColumn.DataType = lobjType[0];
                lobjColumn.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR = lobjType.Length > 1 ? lobjType[1] : "";
                // The flags come from any later word of the spec, so "ItemNo int key auto" gives a
                // key, auto-identity column that is not marked must.
                lobjColumn.IsKey = lobjParts.Contains("key");
                lobjColumn.IsMust = lobjParts.Contains("must");
                lobjColumn.IsAutoIdentity = lobjParts.Contains("auto");
                H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(lobjColumn);
            }
            return lobjTable;
        }

        /// <summary>A table definition as the database's INFORMATION_SCHEMA gives it: "table column nullable key type" (the type may hold spaces).</summary>
        private static DataTable Catalog(params string[] pobjRows)
        {
            DataTable lobjTable = new DataTable();
            foreach (string lstrColumn in new[] { "TABLE_NAME", "COLUMN_NAME", "DATA_TYPE", "IS_NULLABLE", "COLUMN_DEFAULT" })
            {
                lobjTable.Columns.Add(lstrColumn, typeof(string));
            }
            lobjTable.Columns.Add("ORDINAL_POSITION", typeof(long));
            lobjTable.Columns.Add("IS_KEY", typeof(int));
            int lintPosition = 0;
            foreach (string lstrRow in pobjRows)
            {
                // The split stops at five parts, so everything after the fourth space stays in the
                // type, as with "character varying(40)".
                string[] p = lstrRow.Split(new[] { ' ' }, 5);
                // Parts 0, 1, 4 and 2 fill TABLE_NAME, COLUMN_NAME, DATA_TYPE and IS_NULLABLE, and
                // the default is always null. ORDINAL_POSITION counts on across all rows, not per
                // table, and IS_KEY is 1 only for the word "key". For example, "Customer Extra YES
                // - text" given second becomes Customer, Extra, text, YES, null, 2, 0.
                lobjTable.Rows.Add(p[0], p[1], p[4], p[2], DBNull.Value, ++lintPosition, p[3] == "key" ? 1 : 0);
            }
            return lobjTable;
        }

        private static void SetDBType(DBType pobjType)
        {
            // The dialect is stored as the enum's int value in the row that this Common getter
            // returns, and the tests rely on Common.DBType reflecting it when ProjectDB runs.
            H.GetDONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow().DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR = (int)pobjType;
        }

        private static SqlBuilder ProjectDB()
        {
            return SqlBuilderFactory.GetSqlBuilder(H.DBType);
        }

        [Fact]
        public void DDLOutputWritesEveryTableWithItsColumnLengthsInTheProjectDatabasesDialect()
        {
            SetDBType(DBType.W_94869afd62c9480ab534d5b15be9c423_W);
            AddTable("Item", "ItemNo int key auto", "Title varchar(40) must", "Price decimal(10,2)", "Note text");

            // The key column gets NOT NULL without "must" and the primary key comes last, while
            // Price has no "must" and so no NOT NULL; every line ends with the platform newline.
            Assert.Equal(
                "CREATE TABLE `Item` (" + Environment.NewLine +
                "    `ItemNo` int NOT NULL AUTO_INCREMENT," + Environment.NewLine +
                "    `Title` varchar(40) NOT NULL," + Environment.NewLine +
                "    `Price` decimal(10,2)," + Environment.NewLine +
                "    `Note` text," + Environment.NewLine +
                "    PRIMARY KEY (`ItemNo`)" + Environment.NewLine +
                ");" + Environment.NewLine, ProjectDB().CreateDDL());
        }

        [Fact]
        public void DatabaseSyncCreatesMissingTablesAndAddsMissingColumnsButLeavesOtherNamesAlone()
        {
            SetDBType(DBType.W_0fc296309fcd4aceaf2b416c44b0f51b_W);
            AddTable("Customer", "Code int key", "Name varchar(20) must");
            AddTable("Orders", "No int key");
            AddTable("Legacy", "Id int key");
            SqlBuilder lobjDB = ProjectDB();
            // Legacy is in the model but not in the catalog, and once its name is passed to this
            // builder call, the sync produces nothing for it.
            lobjDB.W_b92450e90a314d86baf7d96be554c224_W("Legacy");

            // The catalog has Customer with Code and also an Extra column that the model lacks.
            List<string> lobjSql = lobjDB.GetSyncSql(Catalog("Customer Code NO key integer", "Customer Extra YES - text"));

            // Exactly two statements are expected: the ALTER for the missing Name column before
            // the CREATE for the missing Orders table, with no semicolons and nothing that drops
            // Extra.
            Assert.Equal(new[]
            {
                "ALTER TABLE \"Customer\" ADD \"Name\" varchar(20) NOT NULL",
                "CREATE TABLE \"Orders\" (" + Environment.NewLine + "    \"No\" int NOT NULL," + Environment.NewLine + "    PRIMARY KEY (\"No\")" + Environment.NewLine + ")",
            }, lobjSql);
        }

        [Fact]
        public void ReverseReadsNewTablesAndColumnsIntoTheModel()
        {
            SetDBType(DBType.W_94869afd62c9480ab534d5b15be9c423_W);
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjCustomer = AddTable("Customer", "Code int key");
            SqlBuilder lobjDB = ProjectDB();
            // tmp is passed as Legacy is in the sync test, and its catalog row does not reach the
            // model.
            lobjDB.W_b92450e90a314d86baf7d96be554c224_W("tmp");

            // The catalog adds Mail to the existing Customer, plus a new Item table with two
            // columns and a tmp table; the call returns 2 for this input.
            int lintRead = lobjDB.ReadIntoModel(Catalog("Customer Code NO key int(11)", "Customer Mail YES - varchar(80)",
                "Item ItemNo NO key int(11)", "Item Title NO - varchar(40)", "tmp x YES - int(11)"));

            Assert.Equal(2, lintRead);
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[] lobjColumns = H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRows();
            // Types come back upper-cased with the length split off: int(11) gives INT with an
            // empty length, and varchar(80) gives VARCHAR and 80. IsMust follows IS_NULLABLE "NO",
            // and Customer.Code, added without "must", now reads True, so existing columns are
            // updated as well.
            Assert.Equal(new[] { "Customer.Code INT  True True", "Customer.Mail VARCHAR 80 False False", "Item.ItemNo INT  True True", "Item.Title VARCHAR 40 False True" },
                lobjColumns.Select(c => H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(c.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR).TableName + "." + c.ColumnNameDB + " " + c.DataType + " " +
                    c.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR + " " + c.IsKey + " " + c.IsMust));
            // Only Customer and Item are entities; tmp was not added.
            Assert.Equal(new[] { "Customer", "Item" }, H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows().Select(r => r.EntityName));
        }

        [Fact]
        public void AReversedTableOpensInTheEntityDialogWithItsColumnsAndTypesFromTheList()
        {
            SetDBType(DBType.W_0fc296309fcd4aceaf2b416c44b0f51b_W);
            // This dialect's type names map to the model's: integer to INT, character varying(40)
            // to VARCHAR with 40, numeric(10,2) to DECIMAL with 10,2, and date to DATE with no
            // length.
            ProjectDB().ReadIntoModel(Catalog("T_ORDER ORDER_NO NO key integer", "T_ORDER NOTE_TEXT YES - character varying(40)", "T_ORDER AMOUNT YES - numeric(10,2)", "T_ORDER SHIPPED YES - date"));

            using (frmEntityEdit lobjDialog = EntityDialogTests.Open(H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows().Single().DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR))
            {
                Assert.Equal("T_ORDER", EntityDialogTests.Get<TextBox>(lobjDialog, "txtTableName").Text);
                // Cells 4, 5 and 6 hold the column name, type and length, and cell 1 is True only
                // for the key column ORDER_NO.
                Assert.Equal(new[] { "ORDER_NO INT  True", "NOTE_TEXT VARCHAR 40 False", "AMOUNT DECIMAL 10,2 False", "SHIPPED DATE  False" },
                    EntityDialogTests.Columns(lobjDialog).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value + " " + r.Cells[5].Value + " " + r.Cells[6].Value + " " + r.Cells[1].Value));
            }
        }

        [Fact]
        public void DatabaseSyncAndReverseStayBehindTheVIPKey()
        {
            SetDBType(DBType.W_94869afd62c9480ab534d5b15be9c423_W);
            MainTreeController lobjController = new MainTreeController();

            // Both commands throw KeyNotFoundException here, which the test takes as its sign that
            // they stay closed without the VIP key.
            Assert.Throws<KeyNotFoundException>(() => lobjController.W_1cf4222a6fb745248e4a3a81d58a5730_W());
            Assert.Throws<KeyNotFoundException>(() => lobjController.W_38d782e43b48418191b5094e0b28abf7_W(null, null));
        }

        [Fact]
        public void ProjectInformationEditsTheProjectRow()
        {
            using (FrmProjectInfo lobjForm = new FrmProjectInfo())
            {
                // Command 0 fills the boxes from the project row and command 1 writes them back.
                // The boxes are picked by their order in the form's Controls collection, so
                // changing that order shifts these indexes.
                lobjForm.DoAction(0);
                TextBox[] lobjBoxes = lobjForm.Controls.OfType<TextBox>().ToArray();
                // The fourth box shows "1.0", the string the constructor passed when setting up
                // the project.
                Assert.Equal("1.0", lobjBoxes[3].Text);
                lobjBoxes[0].Text = " Sales ";
                lobjBoxes[2].Text = "Ann";
                lobjForm.DoAction(1);

                // OptionFlag is set by the save, and the stored name is trimmed from " Sales " to
                // "Sales".
                Assert.True(lobjForm.OptionFlag);
            }
            SettingDataSet.ProjectRow lobjProject = H.GetProjectRow();
            Assert.Equal("Sales", lobjProject.DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR);
            Assert.Equal("Ann", lobjProject.DONT_DISASSEMBLE_ME8eaf7aaa8b2c4ed6b5188e1a325a57a8MELVODOR);
        }

        [Fact]
        public void ProjectReportCountsTheProjectAndSerialisesIt()
        {
            AddTable("Customer", "Code int key", "Name text");
            AddTable("Item", "No int key");
            ProjectReportProgress lobjJob = new ProjectReportProgress();
            lobjJob.Run();

            // Two tables holding three columns between them give "2" and "3", and "5" equals their
            // sum.
            W_e847cdc45fef41e788355572b223a011_W lobjReport = lobjJob.mW_9a6e15a7b82b451493e4e31bbbc15dba_W;
            Assert.Equal("2", lobjReport.W_f52a2b7d668d4b0e9ec6fb031085ecaa_W);
            Assert.Equal("3", lobjReport.W_065479f37bb341d9a3c1da649c1f4255_W);
            Assert.Equal("5", lobjReport.W_870369a9d60e436ab8c9eb8f07aad234_W);
            // The serialised text holds each value as an element named after its property.
            Assert.Contains("<W_065479f37bb341d9a3c1da649c1f4255_W>3</W_065479f37bb341d9a3c1da649c1f4255_W>", H.W_d3df97d2a5da47c4afc76bf733d78451_W(lobjReport));
        }

        [Fact]
        public void BulkTableJobRemovesEachSelectedTable()
        {
            // Only Customer's value is kept here; the other two tables go onto the job's list as
            // soon as they are added.
            int lintKeep = AddTable("Customer", "Code int key").DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            TableBatchDeleteProgress lobjJob = new TableBatchDeleteProgress();
            lobjJob.SelectedDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList.Add(AddTable("Item", "No int key").DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
            lobjJob.SelectedDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODORList.Add(AddTable("Work", "No int key").DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
            lobjJob.Run();

            // After Run only Customer remains, and since a single column is left, the job removed
            // the columns of each deleted table as well.
            Assert.Equal(new[] { lintKeep }, H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRows().Select(r => r.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR));
            Assert.Single(H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRows());
        }
    }
}
