/*
 * Adds a diagram-shape table to the ER model DataSet, plus wrapper classes that expose existing
 * typed rows under other property names. TableShape is an ordinary typed table, registered by the
 * ERModelDataSet constructor. Each wrapper stores only a reference to its underlying row, so every
 * get and set goes straight to that row's cells. Implicit operators convert between wrapper and
 * row and map null to null. The ERRelation property builds a fresh wrapper table on each access.
 * Its New and Add methods work as a pair: New creates a detached row, and Add attaches it.
 */
using System.Data;

namespace TalroLin
{
    /// <summary>
    /// ER モデル：作図キャンバスに置いたテーブルの図形（TableShape）と、読みやすい名前で行を扱うファイル
    /// （ERDiagram.ERRelation、ErdEditor の TableControl、EvviVan の EntityBoxDrawer・ERShapeFactory）のための呼び名。
    /// 呼び名の型は本当の行を包み、本当の行との間で暗黙に変換できる。
    /// </summary>
    public partial class ERModelDataSet
    {
        /// <summary>
        /// Created by its initializer before any constructor body runs, so the constructor can add
        /// it to Tables. It is added there on its own, after the other sixteen tables.
        /// </summary>
        public readonly TableShapeDataTable TableShape = new TableShapeDataTable();

        /// <summary>ダイヤグラムに置いたテーブルの図形（位置・大きさ・重なり順と表示の設定）</summary>
        public class TableShapeDataTable : ESDataTable<TableShapeRow>
        {
            /// <summary>
            /// TableID is passed as the ID column; DiagramID and ObjectID are plain ints. No
            /// DataRelation ties them to the diagram or entity tables, so keeping them consistent
            /// is up to the code that fills them.
            /// </summary>
            public TableShapeDataTable() : base("TableShape", "TableID") { }
            /// <summary>
            /// NewRow returns a detached row filled with column defaults. The cast succeeds because
            /// this table creates TableShapeRow instances. The row is not part of Rows until
            /// AddTableShapeRow is called.
            /// </summary>
            public TableShapeRow NewTableShapeRow() => (TableShapeRow)NewRow();
            /// <summary>
            /// DataRowCollection.Add throws if the row is null, is already attached, or comes from
            /// another table. It also throws when the row breaks a constraint the table has.
            /// </summary>
            public void AddTableShapeRow(TableShapeRow row) => Rows.Add(row);
        }

        public class TableShapeRow : ESDataRow
        {
            internal TableShapeRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int TableID { get => Get<int>(); set => Set(value); }
            public int DiagramID { get => Get<int>(); set => Set(value); }
            public int ObjectID { get => Get<int>(); set => Set(value); }
            public int Left { get => Get<int>(); set => Set(value); }
            public int Top { get => Get<int>(); set => Set(value); }
            public int Width { get => Get<int>(); set => Set(value); }
            public int Height { get => Get<int>(); set => Set(value); }
            public int LineStyle { get => Get<int>(); set => Set(value); }
            public int DisplayMode { get => Get<int>(); set => Set(value); }
            public int DisplayLevel { get => Get<int>(); set => Set(value); }
            public string FillColor { get => Get<string>(); set => Set(value); }
            public int MarginWidth { get => Get<int>(); set => Set(value); }
            public int ZOrder { get => Get<int>(); set => Set(value); }
        }

        /// <summary>ER の線の表（ERRelation の名前）</summary>
        public ERRelationTable ERRelation => new ERRelationTable(ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR);

        public sealed class ERRelationTable
        {
            private readonly ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable mobjTable;
            /// <summary>
            /// Internal, so only code in this assembly can bind a wrapper to a table; the
            /// ERRelation property passes the dataset's own ER line table.
            /// </summary>
            internal ERRelationTable(ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable pobjTable) { mobjTable = pobjTable; }
            /// <summary>
            /// Uses the typed table's own New method and then the implicit operator. The result
            /// wraps a detached row that must go through AddERRelationRow before it appears in the
            /// table.
            /// </summary>
            public ERRelationRow NewERRelationRow() => mobjTable.NewERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow();
            /// <summary>
            /// The implicit operator converts the wrapper back to its underlying row. A null
            /// wrapper becomes a null row, which Rows.Add rejects with ArgumentNullException.
            /// </summary>
            public void AddERRelationRow(ERRelationRow row) => mobjTable.AddERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(row);
        }

        /// <summary>ER の線の行（ERRelation の列名）</summary>
        public class ERRelationRow
        {
            /// <summary>
            /// The wrapper's only state. It is public so callers can reach columns that have no
            /// alias here. Two wrappers of the same row are different objects, so == between them
            /// is false; compare Row instead.
            /// </summary>
            public readonly ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow Row;
            /// <summary>
            /// Protected so that ERConnectorRow can derive from it; other code gets a wrapper only
            /// through the implicit conversion.
            /// </summary>
            protected ERRelationRow(ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow pobjRow) { Row = pobjRow; }
            /// <summary>
            /// Each conversion allocates a new wrapper. A null row maps to null rather than to a
            /// wrapper around nothing, so null checks work on either side of the conversion.
            /// </summary>
            public static implicit operator ERRelationRow(ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow pobjRow) => pobjRow == null ? null : new ERRelationRow(pobjRow);
            public static implicit operator ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(ERRelationRow pobjView) => pobjView == null ? null : pobjView.Row;

            /// <summary>
            /// Every alias below reads and writes the underlying row directly, with no caching or
            /// conversion. A change made through the wrapper shows on the row at once, and a change
            /// made on the row shows through the wrapper.
            /// </summary>
            public int ID { get => Row.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR; set => Row.DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR = value; }
            public int SourceNodeID { get => Row.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID; set => Row.SourceDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = value; }
            public int TargetNodeID { get => Row.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID; set => Row.TargetDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORID = value; }
            public bool SourceNodeIsNode { get => Row.SourceNodeIsNode; set => Row.SourceNodeIsNode = value; }
            public bool TargetNodeIsNode { get => Row.TargetNodeIsNode; set => Row.TargetNodeIsNode = value; }
            public string Text { get => Row.Text; set => Row.Text = value; }
            public int TextOffsetX { get => Row.DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR; set => Row.DONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = value; }
            public int TextOffsetY { get => Row.DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR; set => Row.DONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = value; }
            public string Cardinality { get => Row.DONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR; set => Row.DONT_DISASSEMBLE_ME0fc2af0a899142beb994e0d6c27f6e75MELVODOR = value; }
            public int SourceTextOffsetX { get => Row.SourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR; set => Row.SourceDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = value; }
            public int SourceTextOffsetY { get => Row.SourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR; set => Row.SourceDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = value; }
            public string SourceCardinality { get => Row.DONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR; set => Row.DONT_DISASSEMBLE_MEa799531a63574fbea7c352609b9f38e7MELVODOR = value; }
            public int TargetTextOffsetX { get => Row.TargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR; set => Row.TargetDONT_DISASSEMBLE_MEe31d3a7cf128409ab8a0a7f13e2ac29fMELVODOR = value; }
            public int TargetTextOffsetY { get => Row.TargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR; set => Row.TargetDONT_DISASSEMBLE_ME21958f64e6f740c08ad03224daac222cMELVODOR = value; }
            public int Sequence { get => Row.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR; set => Row.DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = value; }
            public string PenColor { get => Row.DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR; set => Row.DONT_DISASSEMBLE_MEca89c3ea91374158b16a667099a2b469MELVODOR = value; }
            public float PenWidth { get => Row.DONT_DISASSEMBLE_ME1f67f6c077b4470f8d6c1a16e63ffc0fMELVODOR; set => Row.DONT_DISASSEMBLE_ME1f67f6c077b4470f8d6c1a16e63ffc0fMELVODOR = value; }
            public int CursorPenWidth { get => Row.DONT_DISASSEMBLE_ME9b156e2d5860460f926c2b2353dcf3d2MELVODOR; set => Row.DONT_DISASSEMBLE_ME9b156e2d5860460f926c2b2353dcf3d2MELVODOR = value; }
            public int DashStyle { get => Row.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR; set => Row.DONT_DISASSEMBLE_ME4a3adfca1bd74a94aaca131f80cbda4eMELVODOR = value; }
            public int SourceAnchor { get => Row.DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR; set => Row.DONT_DISASSEMBLE_MEa0c37a32bf8f4451b5085ba16eb004fdMELVODOR = value; }
            public int TargetAnchor { get => Row.DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR; set => Row.DONT_DISASSEMBLE_MEc296027a1d7b4598ab9d9ca26b1740e9MELVODOR = value; }
            public int RelationKind { get => Row.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR; set => Row.DONT_DISASSEMBLE_ME66bcba1757be469ba0e1b862e85d68d6MELVODOR = value; }
            public int SourceOffsetY { get => Row.DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR; set => Row.DONT_DISASSEMBLE_ME57a1317d5a74428fb3b5389f9ec097b5MELVODOR = value; }
            public int TargetOffsetY { get => Row.DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR; set => Row.DONT_DISASSEMBLE_MEc7808e4ef7474f1e8a276215fd2abef8MELVODOR = value; }
            public int SideSourceOffsetX { get => Row.DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR; set => Row.DONT_DISASSEMBLE_MEe0024c2f308343448ddfdb5a4095e944MELVODOR = value; }
            public int SideSourceOffsetY { get => Row.DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR; set => Row.DONT_DISASSEMBLE_ME8666a8112c1443f087ee300543f007c5MELVODOR = value; }
            public int LineType { get => Row.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR; set => Row.DONT_DISASSEMBLE_ME74855b4b887f4e9a92162fd2648fd808MELVODOR = value; }
            /// <summary>
            /// Some aliases, such as Text, the IsNode flags and everything from here down, keep the
            /// row's own property names. The others give new names to the shared relation-line
            /// columns declared in ESRelationLineRow.
            /// </summary>
            public bool IsDoubleDrawLine { get => Row.IsDoubleDrawLine; set => Row.IsDoubleDrawLine = value; }
            public int MiddleLineX { get => Row.MiddleLineX; set => Row.MiddleLineX = value; }
            public int MiddleLineY { get => Row.MiddleLineY; set => Row.MiddleLineY = value; }
            public int MiddleLineBase { get => Row.MiddleLineBase; set => Row.MiddleLineBase = value; }
            /// <summary>
            /// Source, Target and Center form three parallel groups with the same five fields. Each
            /// group maps to its own columns, so changing one group leaves the others untouched.
            /// </summary>
            public string SourceRFontFamilyName { get => Row.SourceRFontFamilyName; set => Row.SourceRFontFamilyName = value; }
            public int SourceRFontSize { get => Row.SourceRFontSize; set => Row.SourceRFontSize = value; }
            public int SourceRFontStyle { get => Row.SourceRFontStyle; set => Row.SourceRFontStyle = value; }
            public string SourceRFontColor { get => Row.SourceRFontColor; set => Row.SourceRFontColor = value; }
            public bool SourceRIsYokokaki { get => Row.SourceRIsYokokaki; set => Row.SourceRIsYokokaki = value; }
            public string TargetRFontFamilyName { get => Row.TargetRFontFamilyName; set => Row.TargetRFontFamilyName = value; }
            public int TargetRFontSize { get => Row.TargetRFontSize; set => Row.TargetRFontSize = value; }
            public int TargetRFontStyle { get => Row.TargetRFontStyle; set => Row.TargetRFontStyle = value; }
            public string TargetRFontColor { get => Row.TargetRFontColor; set => Row.TargetRFontColor = value; }
            public bool TargetRIsYokokaki { get => Row.TargetRIsYokokaki; set => Row.TargetRIsYokokaki = value; }
            public string CenterRFontFamilyName { get => Row.CenterRFontFamilyName; set => Row.CenterRFontFamilyName = value; }
            public int CenterRFontSize { get => Row.CenterRFontSize; set => Row.CenterRFontSize = value; }
            public int CenterRFontStyle { get => Row.CenterRFontStyle; set => Row.CenterRFontStyle = value; }
            public string CenterRFontColor { get => Row.CenterRFontColor; set => Row.CenterRFontColor = value; }
            public bool CenterRIsYokokaki { get => Row.CenterRIsYokokaki; set => Row.CenterRIsYokokaki = value; }
        }

        /// <summary>ER の線の行（EvviVan の ERShapeFactory の名前。種類は線の種類の列）</summary>
        public sealed class ERConnectorRow : ERRelationRow
        {
            /// <summary>
            /// Private, so instances arise only through the conversion below.
            /// </summary>
            private ERConnectorRow(ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow pobjRow) : base(pobjRow) { }
            /// <summary>
            /// Converting a row to ERConnectorRow uses this operator rather than the base one,
            /// because the target type differs. Converting back to the row goes through the
            /// inherited base operator.
            /// </summary>
            public static implicit operator ERConnectorRow(ERDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow pobjRow) => pobjRow == null ? null : new ERConnectorRow(pobjRow);
            /// <summary>
            /// Another name for RelationKind and so for the same cell; writing either one changes
            /// both.
            /// </summary>
            public int ConnectorType { get => RelationKind; set => RelationKind = value; }
        }

        /// <summary>エンティティ（テーブル）の行（TableRow の名前。色の行は持たない）</summary>
        public sealed class TableRow
        {
            /// <summary>
            /// Exposes the underlying entity row. The aliases below are read-only, so any change
            /// must be made through Row.
            /// </summary>
            public readonly DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow Row;
            private TableRow(DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow pobjRow) { Row = pobjRow; }
            public static implicit operator TableRow(DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow pobjRow) => pobjRow == null ? null : new TableRow(pobjRow);
            public static implicit operator DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(TableRow pobjView) => pobjView == null ? null : pobjView.Row;
            public int TableID => Row.DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR;
            public string EntityName => Row.EntityName;
            public string TableName => Row.TableName;
            /// <summary>
            /// The constant -1 for every row, whatever the row holds, so a lookup by ColorID
            /// matches only an entry whose ID is -1.
            /// </summary>
            public int ColorID => -1;
        }

        /// <summary>エンティティの列の行（TableColumnRow の名前。ShowY は描いた列の高さ）</summary>
        public sealed class TableColumnRow
        {
            public readonly DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow Row;
            private TableColumnRow(DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow pobjRow) { Row = pobjRow; }
            public static implicit operator TableColumnRow(DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow pobjRow) => pobjRow == null ? null : new TableColumnRow(pobjRow);
            public static implicit operator DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow(TableColumnRow pobjView) => pobjView == null ? null : pobjView.Row;
            public int ColumnID => Row.ColumnID;
            public string ColumnName => Row.ColumnName;
            public string ColumnNameDB => Row.ColumnNameDB;
            public bool IsKey => Row.IsKey;
            public bool IsFKey => Row.IsFKey;
            /// <summary>
            /// IsNull is tested first, so a DBNull cell gives false without going through the row's
            /// typed getter.
            /// </summary>
            public bool IsSpecialColumn => !Row.IsNull("IsSpecialColumn") && Row.IsSpecialColumn;
            /// <summary>
            /// A DBNull color falls back to the name "Black". Any non-null string, even an empty
            /// one, is returned unchanged.
            /// </summary>
            public string TCDrawColor => Row.IsNull("TCDrawColor") ? "Black" : Row.TCDrawColor;
            /// <summary>
            /// The getter treats DBNull as 0. The setter writes straight to the row, so once a
            /// value is set it is read back instead of that fallback.
            /// </summary>
            public float ShowY { get => Row.IsNull("ShowY") ? 0f : Row.ShowY; set => Row.ShowY = value; }
        }

        /// <summary>列の関連の行（TableColumnRelationRow の名前）</summary>
        public sealed class TableColumnRelationRow
        {
            /// <summary>
            /// This wrapper offers only the row and a one-way conversion from it. There is no
            /// conversion back, so callers use Row to reach the underlying row.
            /// </summary>
            public readonly DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow Row;
            private TableColumnRelationRow(DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow pobjRow) { Row = pobjRow; }
            public static implicit operator TableColumnRelationRow(DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRelationRow pobjRow) => pobjRow == null ? null : new TableColumnRelationRow(pobjRow);
        }

        /// <summary>テーブルの塗り色の行（ColorRow の名前）。エンティティは色を持たないので作られない。</summary>
        public sealed class ColorRow
        {
            /// <summary>
            /// A plain auto property with no row behind it, so a value set here is not stored in
            /// the DataSet.
            /// </summary>
            public string Color { get; set; }
        }
    }
}
