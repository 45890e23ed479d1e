/*
 * Exercises project storage through xUnit facts that call the static members of TalroLin.Common
 * directly, so all facts share that state. The first two facts each call Connect and set the
 * folder property before anything else. The first fact builds a model, switches to another project
 * and back, and checks that the rows return unchanged. The second loads a hand-written model file
 * that lacks some columns and checks that they get filled. The third reads the shipped settings
 * file.
 */
using System;
using System.IO;
using TalroLin;
using Xunit;
using H = TalroLin.Common;
using ER = TalroLin.ERModelDataSet;

namespace BrabeNia.Tests
{
    /// <summary>
    /// xUnit builds a fresh instance for each fact and calls Dispose after it, so every fact gets
    /// its own root folder and leaves nothing behind.
    /// </summary>
    public class ProjectDataTests : IDisposable
    {
        private enum DiagramKind { Model }

        /// <summary>
        /// The GUID in "N" form (32 hex digits, no dashes) makes the root unique per instance; the
        /// folder only exists once something writes into it.
        /// </summary>
        private readonly string mstrRoot = Path.Combine(Path.GetTempPath(), "BrabeNiaTest" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Returns a fresh path below the root without creating it; the second fact creates its
        /// folder itself because it writes a file there before loading.
        /// </summary>
        private string NewFolder()
        {
            return Path.Combine(mstrRoot, Guid.NewGuid().ToString("N"));
        }

        public void Dispose()
        {
            // The check matters because the third fact never touches the root, and
            // Directory.Delete throws on a missing folder.
            if (Directory.Exists(mstrRoot))
            {
                Directory.Delete(mstrRoot, true);
            }
        }

        [Fact]
        public void ASavedProjectOpensAgainWithItsTablesColumnsAndDiagrams()
        {
            // new project in an empty folder, as the main window's commands 6 and 8 do (templates kept out of the program folder)
            H.Connect(NewFolder());
            H.W_96caa683df7341a7827ff358e51a440b_W = NewFolder();
            H.W_dc374dc0788944e88f4e196fc278cd39_W("1.2");
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntity = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow();
            lobjEntity.EntityName = "Customer";
            H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lobjEntity);
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjColumn = H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow();
            // The column takes the entity row's key value before it is added, which links it to
            // that entity; the Select below reads columns back through the same field.
            lobjColumn.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR = lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            lobjColumn.ColumnName = "Code";
            lobjColumn.IsKey = true;
            H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(lobjColumn);
            // The returned row's id is kept so that the diagram can be looked up again after
            // reopening.
            int lintDiagram = H.AddDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow("Main", DiagramKind.Model).DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR;
            int lintEntity = lobjEntity.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            H.W_e1a635a9f80746649b5b944a1d7cc308_W();
            string lstrProject = H.W_96caa683df7341a7827ff358e51a440b_W;

            // another project is opened, then the first one again
            H.W_96caa683df7341a7827ff358e51a440b_W = NewFolder();
            H.W_dc374dc0788944e88f4e196fc278cd39_W("1.2");
            // A fresh folder must show an empty entity table, which proves that the earlier rows
            // do not stay in memory across the switch.
            Assert.Equal(0, H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR.Count);
            H.W_96caa683df7341a7827ff358e51a440b_W = lstrProject;
            // This passes "1.3" rather than "1.2"; a later assertion expects the project row to
            // hold this newer string.
            H.W_dc374dc0788944e88f4e196fc278cd39_W("1.3");

            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjRead = H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lintEntity);
            Assert.Equal("Customer", lobjRead.EntityName);
            // IsOutput was never set on the new row, so the test expects the round trip to give it
            // true.
            Assert.True(lobjRead.IsOutput);
            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[] larrColumns = (ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[])H.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + lobjRead.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR);
            Assert.Equal("Code", Assert.Single(larrColumns).ColumnName);
            Assert.True(larrColumns[0].IsKey);
            Assert.Equal("Main", H.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(lintDiagram).DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR);
            Assert.Equal(100f, H.W_da220dab40d04f41aa4dff19fb909434_W(lintDiagram));
            Assert.Equal("1.3", H.GetProjectRow().DONT_DISASSEMBLE_ME064d383b6a214d84963408aef3f06102MELVODOR);
            // Each lookup one id past a saved row must return null, so reopening adds no extra
            // entity or diagram rows.
            Assert.Null(H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(lintEntity + 1));
            Assert.Null(H.GetDONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(lintDiagram + 1));
        }

        [Fact]
        public void TheUpgradeFillsColumnsThatAnOlderModelFileLacks()
        {
            string lstrFolder = NewFolder();
            Directory.CreateDirectory(lstrFolder);
            H.Connect(NewFolder());
            // The file holds a single entity row with id 7 and only an EntityName, so every other
            // column is absent.
            File.WriteAllText(Path.Combine(lstrFolder, "ERModel.xml"), "<W_c9bb0b8fdb28472c9f039e96cd316641_W><DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR>"
                + "<DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR>7</DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR><EntityName>Old</EntityName>"
                + "</DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR></W_c9bb0b8fdb28472c9f039e96cd316641_W>");
            H.W_96caa683df7341a7827ff358e51a440b_W = lstrFolder;
            H.W_dc374dc0788944e88f4e196fc278cd39_W("1.2");
            // A typed row throws StrongTypingException when the column read holds DBNull, so this
            // shows IsOutput is missing before the next call.
            Assert.Throws<System.Data.StrongTypingException>(() => H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(7).IsOutput);

            // The test expects this call to give missing columns default values while keeping
            // stored values, as the three asserts below check.
            H.W_b63ba63a9f2543e7b5912c2341c17528_W();

            ER.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjRow = H.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(7);
            Assert.True(lobjRow.IsOutput);
            Assert.Equal(-1, lobjRow.DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR);
            Assert.Equal("Old", lobjRow.EntityName);
        }

        [Fact]
        public void TheShippedSettingsHoldNoUsagePeriodThatPasses()
        {
            SettingDataSet lobjSet = new SettingDataSet();
            // IgnoreSchema skips any inline schema and reads only the data that fits the set's own
            // tables and columns.
            lobjSet.ReadXml(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultSetting.xml"), System.Data.XmlReadMode.IgnoreSchema);
            SettingDataSet.DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORRow lobjPeriod = lobjSet.DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODOR[0];
            // Now is read once, so both bounds compare against the same instant.
            DateTime ldtmNow = DateTime.Now;
            // This fails only when now lies within the two date fields inclusive and the boolean
            // field is also true; bounds spanning today with the flag set would fail it.
            Assert.False(lobjPeriod.DONT_DISASSEMBLE_ME840c3505aa35450f9e4969e2d5026e9fMELVODOR <= ldtmNow && ldtmNow <= lobjPeriod.DONT_DISASSEMBLE_ME3696ae2750c04402a05312608cf8fb9fMELVODOR
                && lobjPeriod.DONT_DISASSEMBLE_ME55ed231988b64247b8d17d9c2a035613MELVODOR);
            // Calling ToString on a bool never gives null, so this passes whenever row 0 exists
            // and reading IsShowColumnDetail does not throw for DBNull.
            Assert.NotNull(lobjSet.DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODOR[0].IsShowColumnDetail.ToString());
        }
    }
}
