/*
 * Builds the typed DataSet for the ER model from sixteen nested table classes, and a seventeenth,
 * TableShape, is added from the diagram partial. Each table subclasses ESDataTable, passing its
 * name and an ID column name or null. Several table constructors then set column defaults so new
 * rows start with -1, true or an empty string instead of DBNull. Row classes are created only by
 * their tables and read and write cells through the base Get and Set helpers. Tables refer to one
 * another through int columns that share a name with another table's ID column. No DataRelation is
 * declared here, so those links hold by value alone.
 */
using System;
using System.Data;

namespace TalroLin
{
    /// <summary>
    /// 型付きデータセット：ER モデル（エンティティ・カラム・ドメイン・ダイアグラム・リレーション・CRUD・業務）
    /// </summary>
    public partial class ERModelDataSet : DataSet
    {
        /// <summary>
        /// Every table is a readonly field with its own initializer. Each dataset instance
        /// therefore owns its own tables, and the fields cannot be reassigned after construction,
        /// though the tables' rows stay mutable.
        /// </summary>
        public readonly DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTable DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR = new DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTable();
        public readonly DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnDataTable DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn = new DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnDataTable();
        public readonly DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationDataTable DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelation = new DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationDataTable();
        public readonly DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORDataTable DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR = new DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORDataTable();
        public readonly DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupDataTable DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroup = new DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupDataTable();
        public readonly DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORDataTable DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR = new DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORDataTable();
        public readonly ESDiagramGroupDataTable ESDiagramGroup = new ESDiagramGroupDataTable();
        public readonly DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORDataTable DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR = new DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORDataTable();
        public readonly DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryDataTable DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessory = new DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryDataTable();
        public readonly ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR = new ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable();
        /// <summary>
        /// The CRUD output list, its details and the CRUD matrix come next, then three business
        /// tables. The constructor registers them in this same order.
        /// </summary>
        public readonly CRUDOutputListDataTable CRUDOutputList = new CRUDOutputListDataTable();
        public readonly CRUDOutputDetailDataTable CRUDOutputDetail = new CRUDOutputDetailDataTable();
        public readonly CRUDDataTable CRUD = new CRUDDataTable();
        public readonly GMSpecificDataTable GMSpecific = new GMSpecificDataTable();
        public readonly GMSpecificDetailDataTable GMSpecificDetail = new GMSpecificDetailDataTable();
        public readonly GMSyoKinoDetailDataTable GMSyoKinoDetail = new GMSyoKinoDetailDataTable();

        /// <summary>
        /// Initializers of fields in both partial files, TableShape included, run before this body,
        /// so no table is null when it is registered.
        /// </summary>
        public ERModelDataSet()
        {
            // WriteXml uses DataSetName as the root element name, so changing this string changes
            // the XML this set writes.
            DataSetName = "W_c9bb0b8fdb28472c9f039e96cd316641_W";
            // Adding a table that already belongs to a DataSet, or two tables with the same name,
            // would throw. Every table here is freshly created and has a distinct name.
            Tables.AddRange(new DataTable[] { DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR, DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn, DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelation, DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR, DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroup, DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR, ESDiagramGroup, DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR, DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessory, ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR, CRUDOutputList, CRUDOutputDetail, CRUD, GMSpecific, GMSpecificDetail, GMSyoKinoDetail });
            // Registered after the sixteen tables above, so TableShape is the last entry in
            // Tables.
            Tables.Add(TableShape);
        }

        public class DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow>
        {
            /// <summary>
            /// The second base argument names the entity ID column. Each column named in the body
            /// must already exist when the base constructor returns, otherwise the indexer returns
            /// null and setting DefaultValue throws. NewRow reads these defaults, so a fresh entity
            /// row never holds DBNull in these three columns.
            /// </summary>
            public DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORDataTable() : base("DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODOR", "DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR")
            {
                // New entity rows hold -1 in this link column until code assigns a value, so
                // readers can test for -1 instead of DBNull.
                Columns["DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR"].DefaultValue = -1;
                // IsOutput defaults to true and NoOutputRiyu to an empty string; the domain and
                // diagram tables set the same pair of defaults.
                Columns["IsOutput"].DefaultValue = true;
                Columns["NoOutputRiyu"].DefaultValue = "";
            }
            /// <summary>
            /// The cast works because this table creates rows of this class. The returned row is
            /// detached and joins the table only through the Add method below.
            /// </summary>
            public DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow() => (DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow)NewRow();
            /// <summary>
            /// Rows.Add throws if the row is null, already attached, or from another table. A row
            /// whose ID repeats an existing one is rejected only when the table has a key or unique
            /// constraint on that column.
            /// </summary>
            public void AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow row) => Rows.Add(row);
        }

        public class DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            /// <summary>
            /// The entity ID. Entity-column and CRUD rows carry an int column with this same name,
            /// and column-link rows carry it with Src and Des prefixes.
            /// </summary>
            public int DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR { get => Get<int>(); set => Set(value); }
            public string EntityName { get => Get<string>(); set => Set(value); }
            public string TableName { get => Get<string>(); set => Set(value); }
            public string SchemaName { get => Get<string>(); set => Set(value); }
            public string Gaiyou { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Has the same name as the ID column of the table declared further down that holds
            /// Name, Sort and Color. New rows default it to -1.
            /// </summary>
            public int DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR { get => Get<int>(); set => Set(value); }
            public bool IsOutput { get => Get<bool>(); set => Set(value); }
            public string NoOutputRiyu { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// This string column name also appears in six other tables of this set, each time with
            /// its own separate cells.
            /// </summary>
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME137a7efa51f647d0a1a3019f6e673a91MELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME488291146f0d4ab2a7672e6a1ff6ac5bMELVODORItem { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME943d1aa264424da58df0766751aedc17MELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME7084815e601946dba27d1ef0c90cd9baMELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_MEe1ec536629014a3d97dece36096dd387MELVODOR { get => Get<string>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR { get => Get<int>(); set => Set(value); }
            public bool DONT_DISASSEMBLE_MEdd313708674e4808b196ffd6f07a1761MELVODOR { get => Get<bool>(); set => Set(value); }
            public string DONT_DISASSEMBLE_MEc2713ed3ceaf4522a56f570177c3213bMELVODOR { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnDataTable : ESDataTable<DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow>
        {
            /// <summary>
            /// ColumnID is the ID column. Each row also holds an entity ID and a domain ID under
            /// the same names as those tables' ID columns.
            /// </summary>
            public DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnDataTable() : base("DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn", "ColumnID") { }
            public DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow NewDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow() => (DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow)NewRow();
            public void AddDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow row) => Rows.Add(row);
        }

        public class DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int ColumnID { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// IsKey and IsFKey are independent flags, so one column can be marked as both.
            /// </summary>
            public bool IsKey { get => Get<bool>(); set => Set(value); }
            public bool IsFKey { get => Get<bool>(); set => Set(value); }
            public string ColumnName { get => Get<string>(); set => Set(value); }
            public string ColumnNameDB { get => Get<string>(); set => Set(value); }
            public string DataType { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR { get => Get<string>(); set => Set(value); }
            public bool IsMust { get => Get<bool>(); set => Set(value); }
            public bool IsUnique { get => Get<bool>(); set => Set(value); }
            public bool IsAutoIdentity { get => Get<bool>(); set => Set(value); }
            public bool IsIndex { get => Get<bool>(); set => Set(value); }
            /// <summary>
            /// A string cell of the row. It is not the DataColumn.DefaultValue that the table
            /// constructors set.
            /// </summary>
            public string DefaultValue { get => Get<string>(); set => Set(value); }
            public int CodeMasterID { get => Get<int>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string TCDrawColor { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// An int with the same name as the domain table's ID column, linking a column to its
            /// domain by value.
            /// </summary>
            public int W_d0c22887315c4b9ca1d5e94b1a346e6a_W { get => Get<int>(); set => Set(value); }
            public string SampleData { get => Get<string>(); set => Set(value); }
            public bool IsSpecialColumn { get => Get<bool>(); set => Set(value); }
            public int ColumnColor { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// The only float column of this row. TableColumnRow in the diagram partial reads it
            /// with a DBNull fallback of 0.
            /// </summary>
            public float ShowY { get => Get<float>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationDataTable : ESDataTable<DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow>
        {
            /// <summary>
            /// Passes null where most tables here pass an ID column name. Each row is two entity
            /// and column ID pairs plus a line color.
            /// </summary>
            public DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationDataTable() : base("DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelation", null) { }
        }

        public class DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            /// <summary>
            /// Src and Des prefixes mark the two ends of the link; each end is an entity ID paired
            /// with a ColumnID.
            /// </summary>
            public int SrcDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR { get => Get<int>(); set => Set(value); }
            public int SrcColumnID { get => Get<int>(); set => Set(value); }
            public int DesDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR { get => Get<int>(); set => Set(value); }
            public int DesColumnID { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// Diagram rows have a CRLineColor column too, but the two are separate cells in
            /// different tables.
            /// </summary>
            public string CRLineColor { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow>
        {
            /// <summary>
            /// Its ID column has the same name as the entity row's int column that defaults to -1.
            /// </summary>
            public DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORDataTable() : base("DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODOR", "DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR") { }
        }

        public class DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_MEc71344e603b840108ebf7170dd9e2242MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_ME86010963fa124fda9d2050dccc9572b2MELVODOR { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public int Sort { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Color is stored as a string here, while entity-column rows keep ColumnColor as an
            /// int.
            /// </summary>
            public string Color { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupDataTable : ESDataTable<DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow>
        {
            /// <summary>
            /// Its ID column name reappears in domain rows, where it defaults to -1.
            /// </summary>
            public DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupDataTable() : base("DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroup", "DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR") { }
        }

        public class DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORGroupRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public int Sort { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow>
        {
            /// <summary>
            /// The ID column has the same name as an int column on entity-column rows. The defaults
            /// match the entity table's, plus -1 in the group link column.
            /// </summary>
            public DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORDataTable() : base("DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODOR", "W_d0c22887315c4b9ca1d5e94b1a346e6a_W")
            {
                Columns["DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR"].DefaultValue = -1;
                Columns["IsOutput"].DefaultValue = true;
                Columns["NoOutputRiyu"].DefaultValue = "";
            }
        }

        public class DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_MEec9a44a0237e4fe0a67a5a1bc5934ddbMELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int W_d0c22887315c4b9ca1d5e94b1a346e6a_W { get => Get<int>(); set => Set(value); }
            public string DomainName { get => Get<string>(); set => Set(value); }
            public string ColumnName { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Domain rows store DataTypeID as an int, whereas entity-column rows have a string
            /// DataType instead.
            /// </summary>
            public int DataTypeID { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME97bbeb2236a0463bb2166d61a2619252MELVODOR { get => Get<string>(); set => Set(value); }
            public bool IsMust { get => Get<bool>(); set => Set(value); }
            public bool IsUnique { get => Get<bool>(); set => Set(value); }
            public bool IsAutoIdentity { get => Get<bool>(); set => Set(value); }
            public string DefaultValue { get => Get<string>(); set => Set(value); }
            public string DomainDescription { get => Get<string>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME935618184adf4e139e05df784dc48e13MELVODOR { get => Get<int>(); set => Set(value); }
            public bool IsOutput { get => Get<bool>(); set => Set(value); }
            public string NoOutputRiyu { get => Get<string>(); set => Set(value); }
        }

        public class ESDiagramGroupDataTable : ESDataTable<ESDiagramGroupRow>
        {
            /// <summary>
            /// DiagramGroupID is the ID column here and also the diagram table's group column,
            /// which new diagram rows set to -1.
            /// </summary>
            public ESDiagramGroupDataTable() : base("ESDiagramGroup", "DiagramGroupID") { }
        }

        public class ESDiagramGroupRow : ESDataRow
        {
            internal ESDiagramGroupRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DiagramGroupID { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public int Sort { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow>
        {
            /// <summary>
            /// The diagram ID column name is also used by accessory rows and, through
            /// ESRelationLineRow, by every relation-line row.
            /// </summary>
            public DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORDataTable() : base("DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODOR", "DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR")
            {
                Columns["DiagramGroupID"].DefaultValue = -1;
                Columns["IsOutput"].DefaultValue = true;
                Columns["NoOutputRiyu"].DefaultValue = "";
                // Written as the float 100f to match the float column. DataColumn converts a
                // default to the column type and throws if it cannot.
                Columns["ZoomPercentage"].DefaultValue = 100f;
            }
        }

        public class DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Stored as a plain int; cast it to DiagramKindEnum to compare it with the named
            /// kinds.
            /// </summary>
            public int DiagramBunRui { get => Get<int>(); set => Set(value); }
            public int DiagramGroupID { get => Get<int>(); set => Set(value); }
            public bool IsOutput { get => Get<bool>(); set => Set(value); }
            public string NoOutputRiyu { get => Get<string>(); set => Set(value); }
            public bool IsLock { get => Get<bool>(); set => Set(value); }
            public bool IsGridAlignment { get => Get<bool>(); set => Set(value); }
            public int GridAlignKijyun { get => Get<int>(); set => Set(value); }
            public bool IsShowCR { get => Get<bool>(); set => Set(value); }
            public string CRLineColor { get => Get<string>(); set => Set(value); }
            public string BackColor { get => Get<string>(); set => Set(value); }
            public float ZoomPercentage { get => Get<float>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryDataTable : ESDataTable<DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow>
        {
            /// <summary>
            /// AccessoryID is the ID column. Each accessory row points to its diagram through the
            /// int column named like the diagram table's ID column.
            /// </summary>
            public DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryDataTable() : base("DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessory", "AccessoryID") { }
        }

        public class DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME63f1a71cc73e45fe9ba1bdd6fdc63fadMELVODORAccessoryRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int AccessoryID { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string URLPath { get => Get<string>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR { get => Get<int>(); set => Set(value); }
        }

        public class ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable : ESDataTable<ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow>
        {
            /// <summary>
            /// Its rows derive from ESRelationLineRow, so the shared line columns come from that
            /// base, and the row class declares only the ER-only columns.
            /// </summary>
            public ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable() : base("ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR", "DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR") { }
            /// <summary>
            /// Within this set, only this table and the entity, entity-column and TableShape tables
            /// have typed New and Add helpers. The other tables are used through the base methods.
            /// </summary>
            public ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow NewERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow() => (ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow)NewRow();
            public void AddERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow row) => Rows.Add(row);
        }

        public class ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow : ESRelationLineRow
        {
            internal ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            /// <summary>
            /// These flags and the middle-line and font columns exist only on ER lines.
            /// ERRelationRow in the diagram partial exposes each of them under the same name.
            /// </summary>
            public bool SourceNodeIsNode { get => Get<bool>(); set => Set(value); }
            public bool TargetNodeIsNode { get => Get<bool>(); set => Set(value); }
            public int MiddleLineX { get => Get<int>(); set => Set(value); }
            public int MiddleLineY { get => Get<int>(); set => Set(value); }
            public int MiddleLineBase { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// The Source, Target and Center groups share one shape: a family name string, an int
            /// size, an int style, a string color and a bool flag.
            /// </summary>
            public string SourceRFontFamilyName { get => Get<string>(); set => Set(value); }
            public int SourceRFontSize { get => Get<int>(); set => Set(value); }
            public int SourceRFontStyle { get => Get<int>(); set => Set(value); }
            public string SourceRFontColor { get => Get<string>(); set => Set(value); }
            public bool SourceRIsYokokaki { get => Get<bool>(); set => Set(value); }
            public string TargetRFontFamilyName { get => Get<string>(); set => Set(value); }
            public int TargetRFontSize { get => Get<int>(); set => Set(value); }
            public int TargetRFontStyle { get => Get<int>(); set => Set(value); }
            public string TargetRFontColor { get => Get<string>(); set => Set(value); }
            public bool TargetRIsYokokaki { get => Get<bool>(); set => Set(value); }
            public string CenterRFontFamilyName { get => Get<string>(); set => Set(value); }
            public int CenterRFontSize { get => Get<int>(); set => Set(value); }
            public int CenterRFontStyle { get => Get<int>(); set => Set(value); }
            public string CenterRFontColor { get => Get<string>(); set => Set(value); }
            public bool CenterRIsYokokaki { get => Get<bool>(); set => Set(value); }
        }

        public class CRUDOutputListDataTable : ESDataTable<CRUDOutputListRow>
        {
            /// <summary>
            /// Its ID column name also appears in CRUDOutputDetail rows, which point back to a list
            /// by that value.
            /// </summary>
            public CRUDOutputListDataTable() : base("CRUDOutputList", "DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR") { }
        }

        public class CRUDOutputListRow : ESDataRow
        {
            internal CRUDOutputListRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEdc089a8d121b455581ece86803566b3cMELVODOR { get => Get<int>(); set => Set(value); }
            // HTMLドキュメント出力（HtmlGeneCreater）が使う名前（列ではない）
            internal string ID { get => DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR; set => DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = value; }
        }

        public class CRUDOutputDetailDataTable : ESDataTable<CRUDOutputDetailRow>
        {
            /// <summary>
            /// Passes a null ID column name; each detail row holds only a list ID and a GyoMuObjID.
            /// </summary>
            public CRUDOutputDetailDataTable() : base("CRUDOutputDetail", null) { }
        }

        public class CRUDOutputDetailRow : ESDataRow
        {
            internal CRUDOutputDetailRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR { get => Get<int>(); set => Set(value); }
            public int GyoMuObjID { get => Get<int>(); set => Set(value); }
        }

        public class CRUDDataTable : ESDataTable<CRUDRow>
        {
            /// <summary>
            /// CRUD rows pair an entity ID and another int key with four independent flags. Nothing
            /// here stops all four from being false, or all four from being true.
            /// </summary>
            public CRUDDataTable() : base("CRUD", "DONT_DISASSEMBLE_MEce48f59127ad49198781c9383d03b26cMELVODOR") { }
        }

        public class CRUDRow : ESDataRow
        {
            internal CRUDRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_MEce48f59127ad49198781c9383d03b26cMELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME918671cd21d840ffbd2ce6bda464d54bMELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR { get => Get<int>(); set => Set(value); }
            public bool IsCreate { get => Get<bool>(); set => Set(value); }
            public bool IsRead { get => Get<bool>(); set => Set(value); }
            public bool IsUpdate { get => Get<bool>(); set => Set(value); }
            public bool IsDelete { get => Get<bool>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR { get => Get<int>(); set => Set(value); }
        }

        public class GMSpecificDataTable : ESDataTable<GMSpecificRow>
        {
            /// <summary>
            /// Its ID column name reappears in GMSpecificDetail rows.
            /// </summary>
            public GMSpecificDataTable() : base("GMSpecific", "DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR") { }
        }

        public class GMSpecificRow : ESDataRow
        {
            internal GMSpecificRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// GyoMuID is a string, unlike this row's int ID column.
            /// </summary>
            public string GyoMuID { get => Get<string>(); set => Set(value); }
            public string GyoMuMeiSyo { get => Get<string>(); set => Set(value); }
            public string JizenJyoken { get => Get<string>(); set => Set(value); }
            public string JigoJyoken { get => Get<string>(); set => Set(value); }
            public string InputData { get => Get<string>(); set => Set(value); }
            public string OutputData { get => Get<string>(); set => Set(value); }
            public string GyoMuGaiyo { get => Get<string>(); set => Set(value); }
        }

        public class GMSpecificDetailDataTable : ESDataTable<GMSpecificDetailRow>
        {
            /// <summary>
            /// The base constructor runs first, so GMFlowKanrenSyoriType exists when its default of
            /// -1 is set. New detail rows start with -1 there rather than DBNull.
            /// </summary>
            public GMSpecificDetailDataTable() : base("GMSpecificDetail", "GMSpecificDetailID") { Columns["GMFlowKanrenSyoriType"].DefaultValue = -1; }
        }

        public class GMSpecificDetailRow : ESDataRow
        {
            internal GMSpecificDetailRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int GMSpecificDetailID { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// Refers to the parent GMSpecific row by value through the shared column name.
            /// </summary>
            public int DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR { get => Get<int>(); set => Set(value); }
            public int SpecificID { get => Get<int>(); set => Set(value); }
            public string GMDescription { get => Get<string>(); set => Set(value); }
            public string GMFlowAction { get => Get<string>(); set => Set(value); }
            public int GMFlowMessageID { get => Get<int>(); set => Set(value); }
            public int GMFlowKanrenSyoriType { get => Get<int>(); set => Set(value); }
            public int GMFlowKanrenSyoriID { get => Get<int>(); set => Set(value); }
            public int GMFlowTimingID { get => Get<int>(); set => Set(value); }
            public int GMFlowSystemUserID { get => Get<int>(); set => Set(value); }
        }

        public class GMSyoKinoDetailDataTable : ESDataTable<GMSyoKinoDetailRow>
        {
            public GMSyoKinoDetailDataTable() : base("GMSyoKinoDetail", "SyoKinoDetailID") { }
        }

        public class GMSyoKinoDetailRow : ESDataRow
        {
            internal GMSyoKinoDetailRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int SyoKinoDetailID { get => Get<int>(); set => Set(value); }
            public int KinoID { get => Get<int>(); set => Set(value); }
            public int SortOrder { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// DesignID is a string, not an int like most ID-named columns in this set.
            /// </summary>
            public string DesignID { get => Get<string>(); set => Set(value); }
            public string GMBunRui { get => Get<string>(); set => Set(value); }
            public string GMGaiyo { get => Get<string>(); set => Set(value); }
            public string GMDescription { get => Get<string>(); set => Set(value); }
            public int GMFlowTimingID { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// GMFlowSystemUserID is a string here but an int in GMSpecificDetail rows, so values
            /// moved between the two tables need converting.
            /// </summary>
            public string GMFlowSystemUserID { get => Get<string>(); set => Set(value); }
        }
    }

    /// <summary>
    /// 関連線の行（ER モデルの関連線と、設計図の関連線が共に持つ列）
    /// </summary>
    public abstract class ESRelationLineRow : ESDataRow
    {
        /// <summary>
        /// Protected, so only derived row classes, which their own tables build, create rows of
        /// this shape.
        /// </summary>
        protected ESRelationLineRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
        /// <summary>
        /// The line ID, which the ER line table uses as its ID column.
        /// </summary>
        public int DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// Source and Target IDs are ints. The ER subclass adds the SourceNodeIsNode and
        /// TargetNodeIsNode flags for each end.
        /// </summary>
        public int SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID { get => Get<int>(); set => Set(value); }
        public int TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID { get => Get<int>(); set => Set(value); }
        public string Text { get => Get<string>(); set => Set(value); }
        public int DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR { get => Get<int>(); set => Set(value); }
        public string DONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR { get => Get<string>(); set => Set(value); }
        public int SourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR { get => Get<int>(); set => Set(value); }
        public int SourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR { get => Get<int>(); set => Set(value); }
        public string DONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR { get => Get<string>(); set => Set(value); }
        public int TargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR { get => Get<int>(); set => Set(value); }
        public int TargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// Has the same name as the diagram table's ID column, so each line can be matched to a
        /// diagram by value.
        /// </summary>
        public int DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR { get => Get<int>(); set => Set(value); }
        public string DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The only float column in this class; the rest are ints, strings and one bool.
        /// </summary>
        public float DONT_DISASSEMBLE_ME1f67f6c077b4470f8d6c1a16e63ffc0fMELVODOR { get => Get<float>(); set => Set(value); }
        public int DONT_DISASSEMBLE_ME9b156e2d5860460f926c2b2353dcf3d2MELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR { get => Get<int>(); set => Set(value); }
        public int DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// The only bool declared here; ERRelationRow exposes it under the same name.
        /// </summary>
        public bool IsDoubleDrawLine { get => Get<bool>(); set => Set(value); }
    }
}
