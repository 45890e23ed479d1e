/*
 * Defines a typed DataSet that holds the project's settings, the project record, data types, code
 * masters and detail lists, with one nested table class and one row class per table. Each table
 * derives from ESDataTable and passes its name plus, where it has one, an int ID column name. Each
 * row reads and writes its columns through ESDataRow's Get and Set. The constructor registers all
 * thirteen tables in the set. ESCHead and ESCInfo are extra names for two of those tables, and
 * several tables add New, Add or Remove helpers.
 */
using System;
using System.Data;

namespace TalroLin
{
    /// <summary>
    /// 型付きデータセット：プロジェクト・設定（設定行・利用期間・プロジェクト行・コードマスタ・区分明細）
    /// </summary>
    public partial class SettingDataSet : DataSet
    {
        /// <summary>
        /// Each table is a readonly field with an initializer, so the instances exist before the
        /// constructor adds them, and callers can never replace a table.
        /// </summary>
        public readonly DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORDataTable DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODOR = new DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORDataTable();
        public readonly DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORDataTable DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODOR = new DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORDataTable();
        public readonly ProjectDataTable Project = new ProjectDataTable();
        public readonly BaseOptionsDataTable BaseOptions = new BaseOptionsDataTable();
        public readonly DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeDataTable DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataType = new DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeDataTable();
        public readonly DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORDataTable DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR = new DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORDataTable();
        public readonly DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORDataTable DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR = new DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORDataTable();
        public readonly ESDetailDataTable ESDetail = new ESDetailDataTable();
        public readonly ESCDetailDataTable ESCDetail = new ESCDetailDataTable();
        public readonly ESCBunRuiDataTable ESCBunRui = new ESCBunRuiDataTable();
        public readonly DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODORDataTable DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODOR = new DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODORDataTable();
        /// <summary>コード区分（ESCGridHelper から見た名前）</summary>
        public DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORDataTable ESCHead => DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR;
        /// <summary>コード値（ESCGridHelper から見た名前）</summary>
        public DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORDataTable ESCInfo => DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR;
        /// <summary>
        /// These two are created like the others and come last in the constructor's list, so they
        /// are last in Tables.
        /// </summary>
        public readonly OutputSettingDataTable OutputSetting = new OutputSettingDataTable();
        public readonly PageSettingDataTable PageSetting = new PageSettingDataTable();

        public SettingDataSet()
        {
            // DataSetName is the root element name a DataSet uses when writing or reading XML, so
            // changing it changes the top element of any XML form of this set.
            DataSetName = "W_5a475265683c48dd974e1f174fb0043e_W";
            // A DataTable can belong to only one DataSet, so each table appears here once; ESCHead
            // and ESCInfo return tables already in this list and must not be added again, or
            // AddRange throws.
            Tables.AddRange(new DataTable[] { DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODOR, DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODOR, Project, BaseOptions, DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataType, DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR, DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR, ESDetail, ESCDetail, ESCBunRui, DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODOR, OutputSetting, PageSetting });
        }

        public class DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow>
        {
            /// <summary>
            /// The second argument is null here; every table that passes a name instead passes an
            /// int column declared on its own row class.
            /// </summary>
            public DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORDataTable() : base("DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODOR", null) { }
        }

        /// <summary>
        /// The twelve string label columns are the ones DefaultSettingRow reads in pairs, and the
        /// DB columns hold the project's database connection values.
        /// </summary>
        public class DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow : ESDataRow
        {
            /// <summary>
            /// DataTable creates rows through a DataRowBuilder, so rows of this type come from the
            /// table's NewRow; being internal, the constructor cannot be called from outside the
            /// assembly.
            /// </summary>
            internal DONT_DISASSEMBLE_ME67e6994542b94332b25c4e328ea685b5MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            /// <summary>
            /// None of these properties passes a column name to Get or Set, so the column is chosen
            /// inside ESDataRow, not here.
            /// </summary>
            public int DONT_DISASSEMBLE_ME49cebbe0de8c42d4a66d0262344d7ce8MELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEdbe5d919f4fd468191ac0c2d41819108MELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEf8012dab542b4c82a70812dd62b64b71MELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME4ac89976a86b4fef920e9eed77d9af8fMELVODOR { get => Get<int>(); set => Set(value); }
            public bool IsShowColumnDetail { get => Get<bool>(); set => Set(value); }
            public string ERDBVersion { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// These twelve strings are read, in this same order, by DefaultSettingRow's
            /// properties, one origin and one target label per multiplicity.
            /// </summary>
            public string W_95d8349ea0b24732afdedf8ff6145751_W { get => Get<string>(); set => Set(value); }
            public string W_e3c8c558b395464eaa10300477d4e365_W { get => Get<string>(); set => Set(value); }
            public string W_f28919db8d534c1fb08511247ade1280_W { get => Get<string>(); set => Set(value); }
            public string W_1a4b4386b45a4c888f516ab29d935b10_W { get => Get<string>(); set => Set(value); }
            public string W_bad43e50f87a457f857cef3e79767882_W { get => Get<string>(); set => Set(value); }
            public string W_d5ae98b4c9cf44c4a7238a97c97ed6ac_W { get => Get<string>(); set => Set(value); }
            public string W_67590c45b5984afaaecc3d7416af0e6a_W { get => Get<string>(); set => Set(value); }
            public string W_31802e896f1649a495649b12e82e9e51_W { get => Get<string>(); set => Set(value); }
            public string W_cc42b8b98369444ba8602acb0b2eb218_W { get => Get<string>(); set => Set(value); }
            public string W_d20ebc679b2847458b31f47234d994ff_W { get => Get<string>(); set => Set(value); }
            public string W_202fdc44895843a18003df3d41634779_W { get => Get<string>(); set => Set(value); }
            public string W_ba7d7bdade564937850c25fe967ddefb_W { get => Get<string>(); set => Set(value); }
            // プロジェクトのデータベースへの接続（データベース接続・同期・リバース）
            public string DBHost { get => Get<string>(); set => Set(value); }
            public int DBPort { get => Get<int>(); set => Set(value); }
            public string DBName { get => Get<string>(); set => Set(value); }
            public string DBUser { get => Get<string>(); set => Set(value); }
            public string DBPassword { get => Get<string>(); set => Set(value); }
            /// <summary>その他とした（モデルで扱わない）データベースのオブジェクト名、区切り文字 StringSeperator</summary>
            public string DBOtherObjects { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORRow>
        {
            /// <summary>
            /// Like the settings table, this table passes null, and its rows hold only two dates
            /// and a flag.
            /// </summary>
            public DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORDataTable() : base("DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODOR", null) { }
        }

        public class DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME382ade6b845941439532ea575da9e43cMELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public DateTime DONT_DISASSEMBLE_ME840c3505aa35450f9e4969e2d5026e9fMELVODOR { get => Get<DateTime>(); set => Set(value); }
            public DateTime DONT_DISASSEMBLE_ME3696ae2750c04402a05312608cf8fb9fMELVODOR { get => Get<DateTime>(); set => Set(value); }
            public bool DONT_DISASSEMBLE_ME55ed231988b64247b8d17d9c2a035613MELVODOR { get => Get<bool>(); set => Set(value); }
        }

        public class ProjectDataTable : ESDataTable<ProjectRow>
        {
            /// <summary>
            /// The project table passes null; ProjectInfo reads its name and UpdateDate through
            /// Common.GetProjectRow.
            /// </summary>
            public ProjectDataTable() : base("Project", null) { }
        }

        public class ProjectRow : ESDataRow
        {
            internal ProjectRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            /// <summary>
            /// ProjectInfo's name property returns this column on every access.
            /// </summary>
            public string DONT_DISASSEMBLE_MEcd59a0f033e94662b1112876f46d4ba7MELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME8e47a518e5f6427e8f493c00edadf974MELVODOR { get => Get<string>(); set => Set(value); }
            public DateTime CreateDate { get => Get<DateTime>(); set => Set(value); }
            /// <summary>
            /// ProjectInfo.UpdateDate returns this column unchanged.
            /// </summary>
            public DateTime UpdateDate { get => Get<DateTime>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME8eaf7aaa8b2c4ed6b5188e1a325a57a8MELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME064d383b6a214d84963408aef3f06102MELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME763d30866bfa4fcf854d7b89bf79b0b1MELVODOR { get => Get<string>(); set => Set(value); }
        }

        public class BaseOptionsDataTable : ESDataTable<BaseOptionsRow>
        {
            /// <summary>
            /// Columns["GamenBorder"] must already exist when the base constructor returns,
            /// otherwise the indexer gives null and this line throws; the default 0 then fills
            /// GamenBorder in each new row instead of DBNull.
            /// </summary>
            public BaseOptionsDataTable() : base("BaseOptions", null) { Columns["GamenBorder"].DefaultValue = 0; }
        }

        public class BaseOptionsRow : ESDataRow
        {
            internal BaseOptionsRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public bool IsAutoMakeDFBody { get => Get<bool>(); set => Set(value); }
            public bool IsFormToFormShowContent { get => Get<bool>(); set => Set(value); }
            public string FormToFormShowContent { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// New rows start at 0 here because of the default set in the table constructor.
            /// </summary>
            public int GamenBorder { get => Get<int>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeDataTable : ESDataTable<DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow>
        {
            /// <summary>
            /// DataTypeID matches the DataTypeID property below, just as every non-null second
            /// argument here matches an int property of its row.
            /// </summary>
            public DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeDataTable() : base("DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataType", "DataTypeID") { }
        }

        public class DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTypeRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DataTypeID { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow>
        {
            /// <summary>
            /// This table's key column name appears again on ESCInfo rows, but no DataRelation
            /// links the two tables in this set, so keeping the values in step is up to the code
            /// that edits them.
            /// </summary>
            public DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORDataTable() : base("DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODOR", "MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR") { }
            /// <summary>
            /// NewRow only creates a detached row of this table's row type, which joins the table
            /// through the Add helper below; the cast fails if the table produces any other row
            /// type.
            /// </summary>
            public DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow NewESCHeadRow() => (DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow)NewRow();
            /// <summary>
            /// Rows.Add attaches the row and throws if the row is already in this table or belongs
            /// to another one.
            /// </summary>
            public void AddESCHeadRow(DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow row) => Rows.Add(row);
        }

        public class DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_MEb57cc109039c4a11841d3370df7fd695MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// OrderNo is a plain int, and nothing in this set sorts by it.
            /// </summary>
            public int OrderNo { get => Get<int>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow>
        {
            /// <summary>
            /// Keyed by MDetailID; the head table's key column name appears again on the row class
            /// below.
            /// </summary>
            public DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORDataTable() : base("DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODOR", "MDetailID") { }
            public DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow NewESCInfoRow() => (DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow)NewRow();
            public void AddESCInfoRow(DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow row) => Rows.Add(row);
            /// <summary>
            /// Rows.Remove takes the row out at once instead of marking it Deleted, so
            /// RejectChanges cannot bring it back.
            /// </summary>
            public void RemoveESCInfoRow(DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow row) => Rows.Remove(row);
        }

        public class DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_MEe625c6aa64dc43d28ec75912f36f4800MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int MDetailID { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// This has the same name as the head table's key column, and nothing in this set
            /// checks that the value exists there.
            /// </summary>
            public int MDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public int OrderNo { get => Get<int>(); set => Set(value); }
        }

        public class ESDetailDataTable : ESDataTable<ESDetailRow>
        {
            /// <summary>
            /// Only a Remove helper is declared here; rows are created and added through the
            /// table's NewRow and Rows.Add.
            /// </summary>
            public ESDetailDataTable() : base("ESDetail", "DetailID") { }
            public void RemoveESDetailRow(ESDetailRow row) => Rows.Remove(row);
        }

        public class ESDetailRow : ESDataRow
        {
            internal ESDetailRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DetailID { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR { get => Get<int>(); set => Set(value); }
            public string Bango { get => Get<string>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
        }

        public class ESCDetailDataTable : ESDataTable<ESCDetailRow>
        {
            /// <summary>
            /// ESDetail and ESCDetail both key on a column named DetailID but are separate tables,
            /// so equal IDs in the two do not refer to the same row.
            /// </summary>
            public ESCDetailDataTable() : base("ESCDetail", "DetailID") { }
            public ESCDetailRow NewESCDetailRow() => (ESCDetailRow)NewRow();
            /// <summary>
            /// Add and Remove act on the Rows collection directly, the same pattern as the code
            /// head, code value and ESCBunRui helpers.
            /// </summary>
            public void AddESCDetailRow(ESCDetailRow row) => Rows.Add(row);
            public void RemoveESCDetailRow(ESCDetailRow row) => Rows.Remove(row);
        }

        public class ESCDetailRow : ESDataRow
        {
            internal ESCDetailRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DetailID { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// No DataRelation ties BunRuiID to any other table in this set.
            /// </summary>
            public int BunRuiID { get => Get<int>(); set => Set(value); }
            public int OrderNo { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
        }

        public class ESCBunRuiDataTable : ESDataTable<ESCBunRuiRow>
        {
            /// <summary>
            /// Keyed by the first int column on its row; ItemID on the same row shares its name
            /// with the key of the table declared next.
            /// </summary>
            public ESCBunRuiDataTable() : base("ESCBunRui", "DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR") { }
            public ESCBunRuiRow NewESCBunRuiRow() => (ESCBunRuiRow)NewRow();
            public void AddESCBunRuiRow(ESCBunRuiRow row) => Rows.Add(row);
            public void RemoveESCBunRuiRow(ESCBunRuiRow row) => Rows.Remove(row);
        }

        public class ESCBunRuiRow : ESDataRow
        {
            internal ESCBunRuiRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR { get => Get<int>(); set => Set(value); }
            public int ItemID { get => Get<int>(); set => Set(value); }
            public int OrderNo { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// Code is a string column, so a code keeps its exact text, e.g. "01" is not turned
            /// into 1.
            /// </summary>
            public string Code { get => Get<string>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODORRow>
        {
            /// <summary>
            /// Keyed by ItemID, the same column name ESCBunRui rows carry; no relation between the
            /// two tables is declared here.
            /// </summary>
            public DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODORDataTable() : base("DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODOR", "ItemID") { }
        }

        public class DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_MEc69cefc903fb48e79f12dffb62f582d5MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int ItemID { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
        }

        public class OutputSettingDataTable : ESDataTable<OutputSettingRow>
        {
            /// <summary>
            /// The second argument is null, as for the other tables without an ID column.
            /// </summary>
            public OutputSettingDataTable() : base("OutputSetting", null) { }
        }

        public class OutputSettingRow : ESDataRow
        {
            internal OutputSettingRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            /// <summary>
            /// Colors and the main table width are stored as strings, so any parsing into colors or
            /// sizes happens in the code that reads them.
            /// </summary>
            public string HeaderBackColor { get => Get<string>(); set => Set(value); }
            public string HeaderForeColor { get => Get<string>(); set => Set(value); }
            public string BorderColor { get => Get<string>(); set => Set(value); }
            public string OutputMainTableWidth { get => Get<string>(); set => Set(value); }
            public string LinkColor { get => Get<string>(); set => Set(value); }
        }

        public class PageSettingDataTable : ESDataTable<PageSettingRow>
        {
            /// <summary>
            /// Keyed by PageSettingID, the only column its row class declares.
            /// </summary>
            public PageSettingDataTable() : base("PageSetting", "PageSettingID") { }
        }

        public class PageSettingRow : ESDataRow
        {
            internal PageSettingRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int PageSettingID { get => Get<int>(); set => Set(value); }
        }
    }
}
