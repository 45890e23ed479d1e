/*
 * Builds a small project in the static model before each test: one table with two columns, one
 * diagram and one screen. The constructor points the project path at a temporary folder and gives
 * the rows' listed columns empty values. Generate runs the HTML generator while a timer closes any
 * modal dialog, which fails the test. ReadPage then finds a written page by its row's page id, and
 * the CRUD test adds categories, a function and an output list before generating.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TalroLin;
using Xunit;
using H = TalroLin.Common;
using ER = TalroLin.ERModelDataSet;
using DF = TalroLin.DesignDataSet;

namespace BrabeNia.Tests
{
    /// <summary>
    /// The HTML design document (command 19): a project with a table, an ER diagram and a screen is written out
    /// through the generator's own entry, with the shipped template store.
    /// </summary>
    [Collection("TemplateStore")]
    public class HtmlExportTests : IDisposable
    {
        private enum DiagramKind { Model }

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own GUID-named folder,
        /// and Dispose deletes it.
        /// </summary>
        private readonly string mstrProject = Path.Combine(Path.GetTempPath(), "BrabeNiaHtml" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Kept so AddColumn can link its columns to this table, and so the table test can find the
        /// page named by the table's "T"+GUID value.
        /// </summary>
        private ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow mobjTable;
        private DF.TDesignFormRow mobjForm;

        public HtmlExportTests()
        {
            // The generator writes under the folder held in this static: Generate expects pages
            // there and the table test expects index.htm. Dispose resets it to an empty string.
            H.W_96caa683df7341a7827ff358e51a440b_W = mstrProject;
            H.W_dc374dc0788944e88f4e196fc278cd39_W("1.2");
            mobjTable = AddTable("得意先", "M_CUSTOMER", -1);
            // Added in this order, the key column gets the lower order number, which the table
            // test relies on when it checks that the first column name comes before the second.
            AddColumn("得意先コード", "CUSTOMER_CD", true);
            AddColumn("得意先名", "CUSTOMER_NAME", false);
            H.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow("全体図", DiagramKind.Model);

            mobjForm = H.AddTDesignFormRow();
            mobjForm.DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = "得意先登録";
            // A fresh "F"+GUID makes the screen's page id unique, so ReadPage's Single finds one
            // file and the link test can pick out this screen's hrefs by prefix.
            mobjForm.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = "F" + Guid.NewGuid().ToString("N");
            // None of these columns is left DBNull; a typed DataRow property getter throws when
            // its column holds DBNull, and the numeric columns below get 0 for the same reason.
            foreach (string lstrColumn in new[] { "DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR", "Description", "DONT_DISASSEMBLE_MEc3df556302434c2aac6baf0705a3a6edMELVODOR", "DFormImagePath" })
            {
                mobjForm[lstrColumn] = "";
            }
            foreach (string lstrColumn in new[] { "DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR", "SyozokuKinoID", "HeaderDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR",
                "BodyDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR", "FooterDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR" })
            {
                mobjForm[lstrColumn] = 0;
            }
        }

        public void Dispose()
        {
            H.W_96caa683df7341a7827ff358e51a440b_W = "";
            if (Directory.Exists(mstrProject))
            {
                Directory.Delete(mstrProject, true);
            }
        }

        /// <summary>
        /// Creates and adds one entity row with the given names and category. Each listed text
        /// column gets an empty string, and one column gets "T" plus a new GUID, which ReadPage
        /// later uses as the page id.
        /// </summary>
        private static ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow AddTable(string pstrName, string pstrTableName, int pintCategory)
        {
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjTable = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow();
            lobjTable.EntityName = pstrName;
            lobjTable.TableName = pstrTableName;
            lobjTable.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR = pintCategory;
            lobjTable.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = "T" + Guid.NewGuid().ToString("N");
            foreach (string lstrColumn in new[] { "SchemaName", "Gaiyou", "Description", "DONT_DISASSEMBLE_ME137a7efa51f647d0a1a3019f6e673a91MELVODOR", "DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODOR",
                "DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODORItem", "DONT_DISASSEMBLE_ME943d1aa264424da58df0766751aedc17MELVODOR", "DONT_DISASSEMBLE_ME7084815e601946dba27d1ef0c90cd9baMELVODOR", "DONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR" })
            {
                lobjTable[lstrColumn] = "";
            }
            H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lobjTable);
            return lobjTable;
        }

        /// <summary>
        /// Fills a new row from alternating column-name and value arguments: AddRow&lt;T&gt;(table,
        /// "Name", "Orders", "Sort", 2) sets Name to "Orders" and Sort to 2. An odd count throws at
        /// pobjValues[i + 1], and the cast to T throws unless the table's NewRow makes a T.
        /// </summary>
        private static T AddRow<T>(System.Data.DataTable pobjTable, params object[] pobjValues) where T : System.Data.DataRow
        {
            T lobjRow = (T)pobjTable.NewRow();
            for (int i = 0; i < pobjValues.Length; i += 2)
            {
                lobjRow[(string)pobjValues[i]] = pobjValues[i + 1];
            }
            pobjTable.Rows.Add(lobjRow);
            return lobjRow;
        }

        private void AddColumn(string pstrName, string pstrNameDB, bool pblnKey)
        {
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjColumn = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow();
            lobjColumn.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = mobjTable.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            // Numbers the column by the count of column rows already in the model: in a model with
            // no earlier columns, the key column gets 0 and the name column gets 1.
            lobjColumn.DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Count;
            lobjColumn.ColumnName = pstrName;
            lobjColumn.ColumnNameDB = pstrNameDB;
            lobjColumn.DataType = "VARCHAR";
            lobjColumn.DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR = "10";
            lobjColumn.IsKey = pblnKey;
            // Every flag except IsKey is set false and the texts empty, so these columns are not
            // left DBNull.
            lobjColumn.IsFKey = lobjColumn.IsMust = lobjColumn.IsUnique = lobjColumn.IsAutoIdentity = lobjColumn.IsIndex = false;
            lobjColumn.DefaultValue = lobjColumn.Description = "";
            lobjColumn.CodeMasterID = -1;
            lobjColumn.TCDrawColor = "#000000";
            H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(lobjColumn);
        }

        /// <summary>Runs command 19's entry; a message box that the run opens (an error) is closed and makes the test fail.</summary>
        private string Generate()
        {
            string lstrMessage = null;
            // A Windows Forms timer ticks on this thread, so it can only fire while CreateDocument
            // pumps messages, for example inside a modal dialog's loop.
            Timer lobjWatch = new Timer { Interval = 200 };
            lobjWatch.Tick += delegate
            {
                // The modal forms are listed first, because closing one while enumerating
                // OpenForms would change the collection.
                foreach (Form lobjForm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Keeps the dialog's control texts, joined by spaces, so the failing
                    // Assert.Null shows the message.
                    lstrMessage = string.Join(" ", lobjForm.Controls.Cast<Control>().Select(c => c.Text));
                    lobjForm.Close();
                }
            };
            lobjWatch.Start();
            bool lblnDone = HtmlGeneCreater.CreateDocument();
            lobjWatch.Dispose();
            Assert.Null(lstrMessage);
            Assert.True(lblnDone);
            return Path.Combine(mstrProject, "pages");
        }

        /// <summary>The written page of a page id (its file name is the id and the page suffix as the code computes it).</summary>
        private static string ReadPage(string pstrPages, string pstrPageID)
        {
            // Searches every subfolder of pages. The part of the path after the pages folder and
            // its separator must start with the id plus the page suffix, and Single throws unless
            // exactly one file matches.
            string lstrPage = Directory.GetFiles(pstrPages, "*", SearchOption.AllDirectories).Single(f => f.Substring(pstrPages.Length + 1).StartsWith(pstrPageID + "FOX5"));
            return File.ReadAllText(lstrPage);
        }

        [Fact]
        public void TheTablePageListsTheTableAndItsColumns()
        {
            string lstrPages = Generate();

            string lstrPage = ReadPage(lstrPages, mobjTable.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR);
            Assert.Contains("M_CUSTOMER", lstrPage);
            Assert.True(lstrPage.IndexOf("得意先コード") < lstrPage.IndexOf("得意先名"), "columns in their order");
            Assert.Contains("CUSTOMER_CD", lstrPage);
            Assert.Contains("CUSTOMER_NAME", lstrPage);
            Assert.True(File.Exists(Path.Combine(mstrProject, "index.htm")));
        }

        [Fact]
        public void TheScreenPagesNavigatorLinksItsOtherPages()
        {
            string lstrPages = Generate();

            string lstrLayout = ReadPage(lstrPages, mobjForm.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR);
            // Takes the value of every href and keeps only those starting with the screen's page
            // id, that is, links to this screen's own pages.
            string[] larrLinks = Regex.Matches(lstrLayout, "href=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value)
                .Where(l => l.StartsWith(mobjForm.DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR)).ToArray();
            // Exactly three such links are expected, and each must name an existing file relative
            // to the pages folder.
            Assert.Equal(3, larrLinks.Length);
            foreach (string lstrLink in larrLinks)
            {
                Assert.True(File.Exists(Path.Combine(lstrPages, lstrLink)), lstrLink);
            }
            Assert.Contains("得意先登録", lstrLayout);
        }

        [Fact]
        public void TheCrudPageMarksEachTableUnderItsOwnColumnAndKeepsARowWhoseFunctionIsGone()
        {
            // columns go category by category (Sort order); the table lookup gives the tables by name, Alpha before Beta
            foreach (object[] lobjCategory in new[] { new object[] { 801, "Masters", 1 }, new object[] { 802, "Slips", 2 } })
            {
                AddRow<ER.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow>(H.ERModel.DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR, "DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR", lobjCategory[0],
                    "Name", lobjCategory[1], "Sort", lobjCategory[2], "DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR", "C" + lobjCategory[0], "Color", "#EEEEEE");
            }
            // Alpha goes into Slips (802) and Beta into Masters (801), so ordering by category
            // Sort puts Beta first, while ordering by name would put Alpha first.
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjAlpha = AddTable("Alpha", "T_ALPHA", 802);
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjBeta = AddTable("Beta", "M_BETA", 801);
            // Constructing the NoteNode of kind Activity yields the id whose function row the next
            // line fetches and edits.
            int lintFunction = new NoteNode(null, DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOREnum.Activity, null).DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR;
            DF.TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow lobjFunction = H.GetTDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(lintFunction);
            // Gives the function the same value as the last diagram row; Last throws if there is
            // no diagram row.
            lobjFunction.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = H.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRows().Last().DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
            lobjFunction.Text = "Order entry";
            // Each CRUD row starts with all four flags false and then sets one: Alpha gets Create
            // and Beta gets Read.
            foreach (object[] lobjCrud in new[] { new object[] { lobjAlpha, "IsCreate" }, new object[] { lobjBeta, "IsRead" } })
            {
                ER.CRUDRow lobjRow = AddRow<ER.CRUDRow>(H.ERModel.CRUD, "DONT_DISASSEMBLE_ME918671cd21d840ffbd2ce6bda464d54bMELVODOR", lintFunction, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR", 0,
                    "DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR", ((ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow)lobjCrud[0]).DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR,
                    "IsCreate", false, "IsRead", false, "IsUpdate", false, "IsDelete", false);
                lobjRow[(string)lobjCrud[1]] = true;
            }
            // The value read from this added row is what links the two detail rows below to the
            // list.
            ER.CRUDOutputListRow lobjOutput = AddRow<ER.CRUDOutputListRow>(H.ERModel.CRUDOutputList, "Name", "Orders", "Description", "", "DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR", "O" + Guid.NewGuid().ToString("N"), "DONT_DISASSEMBLE_MEdc089a8d121b455581ece86803566b3cMELVODOR", 0);
            // the first row's function was deleted from the design, the second one is there
            foreach (int lintObject in new[] { 987654, lintFunction })
            {
                AddRow<ER.CRUDOutputDetailRow>(H.ERModel.CRUDOutputDetail, "DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR", lobjOutput.DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR, "GyoMuObjID", lintObject);
            }

            string lstrPage = ReadPage(Generate(), lobjOutput.ID);
            // The page writes each table name one letter at a time with <br/> between the letters,
            // so the test looks for the names in that form.
            Assert.True(lstrPage.IndexOf("B<br/>e<br/>t<br/>a") < lstrPage.IndexOf("A<br/>l<br/>p<br/>h<br/>a"), "the Masters column comes first");
            Assert.True(lstrPage.IndexOf(">R</td>") < lstrPage.IndexOf(">C</td>"), "Beta's R comes before Alpha's C");
        }
    }
}
