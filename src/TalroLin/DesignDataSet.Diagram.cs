/*
 * Extends DesignDataSet with three typed tables, for table-part columns, table-part rows and
 * layout regions, and with five wrapper classes that expose existing figure, line and image-link
 * rows under other names. Each wrapper keeps the real row in a readonly Row field and is built
 * only through an implicit conversion from that row, which turns null into null. TControlRow and
 * TLineRow also convert back to their row type, while the other three convert one way.
 */
using System.Data;

namespace TalroLin
{
    /// <summary>
    /// 画面・帳票設計：表部品の列と行（表のプレビュー）、レイアウトの領域、読みやすい名前で行を扱うファイル
    /// （FormDesign の DesignDrawHelper、FlowDesigner の ControlFactory、ErdEditor の TableControl、
    /// ErDesigner の LayoutItem）のための呼び名。呼び名の型は本当の行を包み、暗黙に変換できる。
    /// </summary>
    public partial class DesignDataSet
    {
        /// <summary>
        /// Built with the set; the second AddRange in the constructor adds these three after the
        /// ten core tables, at Tables indexes 10, 11 and 12.
        /// </summary>
        public readonly TCtlTableColumnObjDataTable TCtlTableColumnObj = new TCtlTableColumnObjDataTable();
        public readonly TCtlTableRowObjDataTable TCtlTableRowObj = new TCtlTableRowObjDataTable();
        public readonly LayoutItemsDataTable LayoutItems = new LayoutItemsDataTable();
        /// <summary>レイアウトの領域（RegionAction の名前）</summary>
        public LayoutItemsDataTable Region => LayoutItems;

        /// <summary>表部品（図形 ID）の列</summary>
        public class TCtlTableColumnObjDataTable : ESDataTable<TCtlTableColumnObjRow>
        {
            public TCtlTableColumnObjDataTable() : base("TCtlTableColumnObj", "ColumnObjID") { }
        }

        public class TCtlTableColumnObjRow : ESDataRow
        {
            /// <summary>
            /// Internal and taking a DataRowBuilder, which only a DataTable supplies while making a
            /// new row, so rows of these types come from the table's NewRow, not from callers.
            /// </summary>
            internal TCtlTableColumnObjRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int ColumnObjID { get => Get<int>(); set => Set(value); }
            public int ObjectID { get => Get<int>(); set => Set(value); }
            public int Width { get => Get<int>(); set => Set(value); }
            public string BackColor { get => Get<string>(); set => Set(value); }
        }

        /// <summary>表部品（図形 ID）の行</summary>
        public class TCtlTableRowObjDataTable : ESDataTable<TCtlTableRowObjRow>
        {
            public TCtlTableRowObjDataTable() : base("TCtlTableRowObj", "RowObjID") { }
        }

        public class TCtlTableRowObjRow : ESDataRow
        {
            internal TCtlTableRowObjRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int RowObjID { get => Get<int>(); set => Set(value); }
            public int ObjectID { get => Get<int>(); set => Set(value); }
            public int Height { get => Get<int>(); set => Set(value); }
            public string BackColor { get => Get<string>(); set => Set(value); }
        }

        /// <summary>レイアウトの領域（縦・横の区切り）</summary>
        public class LayoutItemsDataTable : ESDataTable<LayoutItemsRow>
        {
            public LayoutItemsDataTable() : base("LayoutItems", "Id") { }
            /// <summary>
            /// NewRow gives a detached row with the column defaults; the cast expects the base
            /// table to create LayoutItemsRow instances, and the row stays outside the table until
            /// AddLayoutItemsRow.
            /// </summary>
            public LayoutItemsRow NewLayoutItemsRow() => (LayoutItemsRow)NewRow();
            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, so add each new row once.
            /// </summary>
            public void AddLayoutItemsRow(LayoutItemsRow row) => Rows.Add(row);
            /// <summary>
            /// Rows.Remove works like Delete followed by AcceptChanges: the row is gone at once and
            /// leaves no Deleted entry for GetChanges to report.
            /// </summary>
            public void RemoveRegionRow(LayoutItemsRow row) => Rows.Remove(row);
        }

        public class LayoutItemsRow : ESDataRow
        {
            internal LayoutItemsRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int Id { get => Get<int>(); set => Set(value); }
            public int ParentId { get => Get<int>(); set => Set(value); }
            public string Title { get => Get<string>(); set => Set(value); }
            public int Height { get => Get<int>(); set => Set(value); }
            public int DisplayOrder { get => Get<int>(); set => Set(value); }
            public int Width { get => Get<int>(); set => Set(value); }
            public string ForeColor { get => Get<string>(); set => Set(value); }
            public string BackColor { get => Get<string>(); set => Set(value); }
            public bool Visible { get => Get<bool>(); set => Set(value); }
        }

        /// <summary>図形の行（TObjectRow の名前。ObjectType は図形の種類）</summary>
        public sealed class TObjectRow
        {
            public readonly TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow Row;
            /// <summary>
            /// A new wrapper is made on every conversion, so two views of one row are different
            /// objects; compare Row, not the wrappers.
            /// </summary>
            private TObjectRow(TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow pobjRow) { Row = pobjRow; }
            public static implicit operator TObjectRow(TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow pobjRow) => pobjRow == null ? null : new TObjectRow(pobjRow);
            /// <summary>
            /// Reads the type column of the wrapped row; Row is never null here, since the
            /// conversion never wraps null.
            /// </summary>
            public int ObjectType => Row.DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType;
        }

        /// <summary>図形の行（フロー部品の名前 TControlRow）</summary>
        public sealed class TControlRow
        {
            public readonly TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow Row;
            private TControlRow(TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow pobjRow) { Row = pobjRow; }
            public static implicit operator TControlRow(TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow pobjRow) => pobjRow == null ? null : new TControlRow(pobjRow);
            /// <summary>
            /// Turns the view back into its row, so a TControlRow can be passed where the figure
            /// row type is expected; null maps to null.
            /// </summary>
            public static implicit operator TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(TControlRow pobjView) => pobjView == null ? null : pobjView.Row;
        }

        /// <summary>線の行（フロー部品の名前 TLineRow）</summary>
        public sealed class TLineRow
        {
            public readonly TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow Row;
            private TLineRow(TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow pobjRow) { Row = pobjRow; }
            public static implicit operator TLineRow(TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow pobjRow) => pobjRow == null ? null : new TLineRow(pobjRow);
            /// <summary>
            /// Same two-way mapping for line rows, whose members come from ESRelationLineRow.
            /// </summary>
            public static implicit operator TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(TLineRow pobjView) => pobjView == null ? null : pobjView.Row;
        }

        /// <summary>図形と設計書を結ぶ行（TImageObjRow の名前。FormId は設計書 ID）</summary>
        public sealed class TImageObjRow
        {
            public readonly DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow Row;
            private TImageObjRow(DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow pobjRow) { Row = pobjRow; }
            public static implicit operator TImageObjRow(DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow pobjRow) => pobjRow == null ? null : new TImageObjRow(pobjRow);
            /// <summary>
            /// Tests IsNull first, so a row with DBNull in this column reads false instead of going
            /// to the typed getter; the setter writes the column directly.
            /// </summary>
            public bool IsSCImageYuSen { get => !Row.IsNull("IsSCImageYuSen") && Row.IsSCImageYuSen; set => Row.IsSCImageYuSen = value; }
            /// <summary>
            /// Reads the column that TDesignFormDataTable names in its base call.
            /// </summary>
            public int FormId => Row.DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR;
        }

        /// <summary>図形の画像の行（フロー部品の名前 ImageRow）。画像は結んだ設計書の画像で、ImageData は設計書 ID。</summary>
        public sealed class ImageRow
        {
            /// <summary>
            /// Wraps the same row type as TImageObjRow with the same flag logic; only the name of
            /// the id property differs.
            /// </summary>
            public readonly DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow Row;
            private ImageRow(DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow pobjRow) { Row = pobjRow; }
            public static implicit operator ImageRow(DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow pobjRow) => pobjRow == null ? null : new ImageRow(pobjRow);
            public bool IsSCImageYuSen { get => !Row.IsNull("IsSCImageYuSen") && Row.IsSCImageYuSen; set => Row.IsSCImageYuSen = value; }
            public int ImageData => Row.DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR;
        }
    }
}

