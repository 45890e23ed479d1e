/*
 * Tests three helpers of the Common class from the outside: an .xls sheet read into a DataSet, an
 * id list turned into IN-clause text for DataTable.Select, and a licence step that must end the
 * process. The last test compiles a small program against the helper assembly and runs it as a
 * child process. That child is judged only by its exit code and its output.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.CSharp;
using Xunit;
using Helper = TalroLin.Common;

namespace BrabeNia.Tests
{
    public class HelperTests
    {
        [Fact]
        public void XlsImportReadsTheDataSheetWithItsFirstRowAsColumnNames()
        {
            // The workbook is read from a data folder beside the test binaries, so it has to be
            // there when the tests run.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "import.xls");

            // The sheet is chosen by name, and the first table comes back named after it with the
            // sheet's first row as column names, so the count of 2 covers data rows only.
            DataTable table = Helper.W_93c766c82dcb433fb19bf4d17a1c25c5_W(path, "data").Tables[0];

            Assert.Equal("data", table.TableName);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("Physical", table.Columns[3].ColumnName);
            Assert.Equal("USER_ID", table.Rows[0][3].ToString());
            Assert.Equal("ユーザーID", table.Rows[0][4].ToString());
            Assert.True(Helper.IsEmpty(table.Rows[0][2]));
            Assert.Equal("10", table.Rows[0][6].ToString());
            // An unknown sheet name gives a DataSet with no tables rather than an error.
            Assert.Empty(Helper.W_93c766c82dcb433fb19bf4d17a1c25c5_W(path, "nosuch").Tables);
        }

        [Fact]
        public void InListBuilderMakesANotInFilterAndNothingForNoIds()
        {
            DataTable table = new DataTable();
            table.Columns.Add("ID", typeof(int));
            for (int i = 1; i <= 4; i++) table.Rows.Add(i);

            // The returned text must be a complete bracketed list that the DataTable expression
            // parser accepts after "NOT IN"; rows 2 and 3 drop out and 1 and 4 remain in ID order.
            DataRow[] rows = table.Select("ID NOT IN " + Helper.ToInClause(new List<int> { 2, 3 }), "ID ASC");

            Assert.Equal(new[] { 1, 4 }, rows.Select(r => (int)r["ID"]));
            // An empty list gives an empty string, so a caller has to leave out the whole NOT IN
            // filter rather than append it.
            Assert.Equal("", Helper.ToInClause(new List<int>()));
        }

        /// <summary>
        /// The online licence step ends the program when the licence server refuses, so it runs in a child process.
        /// </summary>
        [Fact]
        public void OnlineLicenceStepIsRefusedAndEndsTheProgram()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string exe = Path.Combine(folder, "licence-step.exe");
            // The executable is written into the test folder next to the helper assembly it
            // references, so the child can load that assembly when it starts.
            CompilerParameters options = new CompilerParameters(
                new[] { typeof(Helper).Assembly.Location, "System.dll", "System.Data.dll", "System.Drawing.dll", "System.Windows.Forms.dll" }, exe);
            options.GenerateExecutable = true;
            // If the licence call returns instead of ending the process, the program goes on to
            // print "went on", which the last assertion looks for.
            CompilerResults compiled = new CSharpCodeProvider().CompileAssemblyFromSource(options,
                "class P { static void Main() { TalroLin.Common.W_c50c23b176db4079bc27d865fc544c4c_W(\"1.0\");" +
                " System.Console.Write(\"went on\"); } }");
            Assert.Empty(compiled.Errors);

            // Under Mono a .NET executable is not started directly, so it is launched through the
            // mono command with the quoted path as its argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo start = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\"" : "");
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.WorkingDirectory = folder;
            using (Process child = Process.Start(start))
            {
                // Both streams are read to their end first, and each read returns only once the
                // child closes it, so the one-minute wait after it is a bound.
                string output = child.StandardOutput.ReadToEnd();
                string errors = child.StandardError.ReadToEnd();
                Assert.True(child.WaitForExit(60000));
                // No "Exception" text on standard error means the child did not stop with an
                // exception report, and its code must still be non-zero.
                Assert.DoesNotContain("Exception", errors);
                Assert.NotEqual(0, child.ExitCode);
                Assert.DoesNotContain("went on", output);
            }
        }
    }
}
