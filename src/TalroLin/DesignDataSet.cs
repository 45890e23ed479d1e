/*
 * Defines the typed DataSet for screen and report design: ten tables for design forms, report
 * groups, screen groups, figures, lines and five more tables, each a readonly field built by its
 * initializer and registered by the constructor. Every table derives from ESDataTable<T> and every
 * row from ESDataRow or ESRelationLineRow, with properties that read and write through Get and Set
 * calls. Several column names recur across tables: the column the figure table names in its base
 * call appears again in the tables at indexes 6 and 8, and the form table's in those at 7 and 9.
 * The constructor adds no DataRelation, so those links hold only by equal values. Column defaults
 * are set in the table constructors and apply to rows later made by NewRow.
 */
using System;
using System.Data;

namespace TalroLin
{
    /// <summary>
    /// 型付きデータセット：画面・帳票設計（設計書・分類・図形・連線・画面アクション）
    /// </summary>
    public partial class DesignDataSet : DataSet
    {
        public readonly TDesignFormDataTable TDesignForm = new TDesignFormDataTable();
        public readonly TReportGroupDataTable TReportGroup = new TReportGroupDataTable();
        public readonly TGamenGroupDataTable TGamenGroup = new TGamenGroupDataTable();
        public readonly TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORDataTable TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR = new TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORDataTable();
        public readonly TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR = new TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable();
        public readonly DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORDataTable DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODOR = new DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORDataTable();
        public readonly DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORDataTable DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODOR = new DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORDataTable();
        public readonly DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORDataTable DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODOR = new DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORDataTable();
        public readonly DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORDataTable DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODOR = new DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORDataTable();
        public readonly DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORDataTable DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODOR = new DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORDataTable();

        /// <summary>
        /// Field initializers have run before this body, so every table object exists when it is
        /// added.
        /// </summary>
        public DesignDataSet()
        {
            // DataSetName is also the root element name when the set is written with WriteXml.
            DataSetName = "W_55b204ce908342fbb8b6c8eec0109970_W";
            // This order fixes Tables indexes 0 to 9, TDesignForm first; a DataTable can belong to
            // only one DataSet, and each field is a fresh instance per set, so none is already
            // owned elsewhere.
            Tables.AddRange(new DataTable[] { TDesignForm, TReportGroup, TGamenGroup, TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR, TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR, DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODOR, DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODOR, DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODOR, DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODOR, DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODOR });
            // TCtlTableColumnObj, TCtlTableRowObj and LayoutItems come last, at indexes 10 to 12,
            // so adding a table to the list above shifts them.
            Tables.AddRange(new DataTable[] { TCtlTableColumnObj, TCtlTableRowObj, LayoutItems });
        }

        public class TDesignFormDataTable : ESDataTable<TDesignFormRow>
        {
            /// <summary>
            /// The column named here reappears in the tables at indexes 7 and 9 and behind FormId
            /// in the TImageObjRow wrapper.
            /// </summary>
            public TDesignFormDataTable() : base("TDesignForm", "DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR")
            {
                // Columns by name returns null for a missing column, so these lines need the base
                // constructor to have made each column, or they throw NullReferenceException. A
                // new form starts with -1, not DBNull, in the column that TGamenGroup names in its
                // base call.
                Columns["DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR"].DefaultValue = -1;
                // New forms start with IsOutput true; the empty-string defaults below keep the two
                // text columns from starting as DBNull.
                Columns["IsOutput"].DefaultValue = true;
                Columns["NoOutputRiyu"].DefaultValue = "";
                Columns["Creator"].DefaultValue = "";
            }
        }

        public class TDesignFormRow : ESDataRow
        {
            internal TDesignFormRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            /// <summary>
            /// The column named in the table constructor; the internal aliases at the end of this
            /// class read and write the same cells as these properties.
            /// </summary>
            public int DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR { get => Get<int>(); set => Set(value); }
            public int HeaderDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR { get => Get<int>(); set => Set(value); }
            public int BodyDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR { get => Get<int>(); set => Set(value); }
            public int FooterDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME5d117ab7c6634bfdbc1c7e0b6605eed8MELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEc6735350e0584da795a48050f1aa7c0dMELVODOR { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_MEc3df556302434c2aac6baf0705a3a6edMELVODOR { get => Get<string>(); set => Set(value); }
            public int SyozokuKinoID { get => Get<int>(); set => Set(value); }
            public string DFormImagePath { get => Get<string>(); set => Set(value); }
            public bool IsOutput { get => Get<bool>(); set => Set(value); }
            public string NoOutputRiyu { get => Get<string>(); set => Set(value); }
            public string Creator { get => Get<string>(); set => Set(value); }
            // HTMLドキュメント出力（HtmlGeneCreater）が使う名前（列ではない）
            internal string ID { get => DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR; set => DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR = value; }
            /// <summary>
            /// Each alias goes through the property it names, so a value set under either name is
            /// one and the same cell.
            /// </summary>
            internal string Name { get => DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR; set => DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR = value; }
            internal string FormNo { get => DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR; set => DONT_DISASSEMBLE_ME20f92a4139884096b8ac2b3cfd71740aMELVODOR = value; }
            internal int FormType { get => DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR; set => DONT_DISASSEMBLE_MEd8cd9d7170c94aafac168ad623316576MELVODOR = value; }
            /// <summary>
            /// Maps onto the column defaulted to -1 above, so it reads -1 for a row whose value was
            /// not set after NewRow.
            /// </summary>
            internal int GamenGroupID { get => DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR; set => DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR = value; }
            /// <summary>
            /// The three layout aliases reach the Header, Body and Footer columns, whose shared
            /// name stem is also a column of the figure table and of the table at index 5.
            /// </summary>
            internal int HeaderLayout { get => HeaderDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR; set => HeaderDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = value; }
            internal int BodyLayout { get => BodyDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR; set => BodyDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = value; }
            internal int FooterLayout { get => FooterDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR; set => FooterDONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR = value; }
        }

        public class TReportGroupDataTable : ESDataTable<TReportGroupRow>
        {
            public TReportGroupDataTable() : base("TReportGroup", "ReportGroupID") { }
            /// <summary>
            /// Same outright removal as RemoveRegionRow: Rows.Remove acts as Delete plus
            /// AcceptChanges, so GetChanges will not list the group as deleted.
            /// </summary>
            public void W_2167929abbfe4fd2a13639b16b34217c_W(TReportGroupRow row) => Rows.Remove(row);
        }

        /// <summary>
        /// Report and screen group rows share one shape: an int id, Name, Sort and a string column
        /// that TDesignFormRow exposes as ID.
        /// </summary>
        public class TReportGroupRow : ESDataRow
        {
            internal TReportGroupRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int ReportGroupID { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public int Sort { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
        }

        public class TGamenGroupDataTable : ESDataTable<TGamenGroupRow>
        {
            /// <summary>
            /// The column named in this base call is the one TDesignFormRow also carries with
            /// default -1.
            /// </summary>
            public TGamenGroupDataTable() : base("TGamenGroup", "DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR") { }
        }

        public class TGamenGroupRow : ESDataRow
        {
            internal TGamenGroupRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_MEf8b1dc6d727e408fb11eb2960e42cd9eMELVODOR { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public int Sort { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME1aebd7cae157418d899554f8c5ff3ebeMELVODOR { get => Get<string>(); set => Set(value); }
        }

        public class TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORDataTable : ESDataTable<TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow>
        {
            /// <summary>
            /// The figure table; the column named here is declared again by the tables at indexes 6
            /// and 8.
            /// </summary>
            public TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORDataTable() : base("TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODOR", "DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR") { }
        }

        public class TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow : ESDataRow
        {
            internal TDONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// The type column, shown as ObjectType by the TObjectRow wrapper.
            /// </summary>
            public int DONT_DISASSEMBLE_ME74ac263179634bba86088da515aea79cMELVODORType { get => Get<int>(); set => Set(value); }
            public string Text { get => Get<string>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME7b815f7ef7184329b565f195b7f959bcMELVODOR { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// This column name is declared again by the action rows at index 6.
            /// </summary>
            public int DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR { get => Get<int>(); set => Set(value); }
            public int Left { get => Get<int>(); set => Set(value); }
            public int Top { get => Get<int>(); set => Set(value); }
            public int Width { get => Get<int>(); set => Set(value); }
            public int Height { get => Get<int>(); set => Set(value); }
            public int ZOrder { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEacc4755306e940d1a8d37f72970b94e2MELVODOR { get => Get<int>(); set => Set(value); }
            public string ImagePath { get => Get<string>(); set => Set(value); }
            public int ImageLayout { get => Get<int>(); set => Set(value); }
        }

        public class TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable : ESDataTable<TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow>
        {
            public TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORDataTable() : base("TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODOR", "DONT_DISASSEMBLE_MEf2aa0eb5012b4565804326f96bc7eabfMELVODOR")
            {
                // New line rows start with IsDoubleDrawLine false; the column must already exist
                // when the base constructor returns.
                Columns["IsDoubleDrawLine"].DefaultValue = false;
            }
            /// <summary>
            /// Casts NewRow to the line row type; the row is detached and holds the
            /// IsDoubleDrawLine default until the method below adds it.
            /// </summary>
            public TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow NewTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow() => (TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow)NewRow();
            /// <summary>
            /// Rows.Add throws if the row already belongs to a table, so each new line row is added
            /// once.
            /// </summary>
            public void AddTDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow row) => Rows.Add(row);
        }

        /// <summary>
        /// Declares no members, so every line property comes from ESRelationLineRow; TLineRow wraps
        /// this type.
        /// </summary>
        public class TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow : ESRelationLineRow
        {
            internal TDONT_DISASSEMBLE_ME461d14bcaad34dd19b3de57e94ad7d01MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
        }

        public class DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORRow>
        {
            /// <summary>
            /// Passes null where other tables pass a column name, as do the tables at indexes 7, 8
            /// and 9.
            /// </summary>
            public DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORDataTable() : base("DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODOR", null) { }
        }

        public class DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME354e1d06fc784934af7330d36fb43546MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            /// <summary>
            /// Each row pairs a value of the stem column shared with the figure table with a Width.
            /// </summary>
            public int DONT_DISASSEMBLE_ME23b6271b01df41e4a884c46cc8831cc8MELVODOR { get => Get<int>(); set => Set(value); }
            public int Width { get => Get<int>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow>
        {
            /// <summary>
            /// The column named here is declared again by the table at index 9.
            /// </summary>
            public DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORDataTable() : base("DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODOR", "GamenActionDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR") { }
        }

        public class DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME5078e8c9548b4935a140380f5f021974MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int GamenActionDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// Same column name as the one the figure table names in its base call, and the next
            /// one is also a figure-table column.
            /// </summary>
            public int DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR { get => Get<int>(); set => Set(value); }
            public string ActionID { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Same column name that TDesignFormRow exposes as Name.
            /// </summary>
            public string DONT_DISASSEMBLE_ME073ffaa0d54c4830a8589ab806c51f93MELVODOR { get => Get<string>(); set => Set(value); }
            public string EventName { get => Get<string>(); set => Set(value); }
            public string Gaiyo { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow>
        {
            /// <summary>
            /// The link table read by the TImageObjRow and ImageRow wrappers.
            /// </summary>
            public DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORDataTable() : base("DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODOR", null) { }
        }

        public class DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_MEd80cf65daea94c9d8767c00f7d9476baMELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int ItemID { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// Same column name as the one TDesignFormDataTable passes to its base.
            /// </summary>
            public int DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// The wrappers check IsNull before reading this, returning false for DBNull.
            /// </summary>
            public bool IsSCImageYuSen { get => Get<bool>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRow>
        {
            /// <summary>
            /// Table at index 8: each row carries the figure table's base column name with output,
            /// input, check and binding settings.
            /// </summary>
            public DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORDataTable() : base("DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODOR", null) { }
        }

        public class DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_ME3ca76f96d1d7499abf530641243e2776MELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int DONT_DISASSEMBLE_ME37ae51cd01934931a60dcbdffac96ec2MELVODOR { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// No default is set here, unlike TDesignForm's IsOutput, which starts as true.
            /// </summary>
            public bool IsOutput { get => Get<bool>(); set => Set(value); }
            public string DetailDescription { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// ValidType, InputType, ItemDataType, MojiType and MustInputType are plain ints with
            /// no defaults set in this table's constructor.
            /// </summary>
            public int ValidType { get => Get<int>(); set => Set(value); }
            public int InputType { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME725d4362b2104902b651c75e4ff0f4ccMELVODOR { get => Get<string>(); set => Set(value); }
            public int ItemDataType { get => Get<int>(); set => Set(value); }
            public int MojiType { get => Get<int>(); set => Set(value); }
            public int MustInputType { get => Get<int>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME6a42f1ef943b406da90c5908736d25c0MELVODOR { get => Get<string>(); set => Set(value); }
            public string DONT_DISASSEMBLE_ME76ad776c331e458c910e19fbe1eb2642MELVODOR { get => Get<string>(); set => Set(value); }
            public int InputConstraitID { get => Get<int>(); set => Set(value); }
            public int OutputFormatID { get => Get<int>(); set => Set(value); }
            public bool IsSyokiShow { get => Get<bool>(); set => Set(value); }
            public int BindDataDONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR { get => Get<int>(); set => Set(value); }
            public int BindDataColumnID { get => Get<int>(); set => Set(value); }
            public string BindDataMemo { get => Get<string>(); set => Set(value); }
        }

        public class DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORDataTable : ESDataTable<DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORRow>
        {
            /// <summary>
            /// Table at index 9: each row joins the action table's base column name and the form
            /// table's with input, description and output text.
            /// </summary>
            public DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORDataTable() : base("DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODOR", null) { }
        }

        public class DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORRow : ESDataRow
        {
            internal DONT_DISASSEMBLE_MEc2a51c1739cf4365939501950959c3adMELVODORRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int GamenActionDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR { get => Get<int>(); set => Set(value); }
            public int DONT_DISASSEMBLE_MEf9549e61c19a4fb6b4417aacf0578b1eMELVODOR { get => Get<int>(); set => Set(value); }
            public string InputData { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Description also names a column of TDesignFormRow; the constructor adds no relation
            /// between the two.
            /// </summary>
            public string Description { get => Get<string>(); set => Set(value); }
            public string OutputData { get => Get<string>(); set => Set(value); }
        }
    }
}
