/*
 * A typed DataSet holding six tables for an HTML output template: header, footer, body groups,
 * body parts, constants and parameters. Each table is a nested subclass of the generic
 * ESDataTable, built with its table name and either an ID column name or null. Each row class
 * exposes typed properties through the base Get and Set helpers. The constructor registers all six
 * tables, so the set is usable right after construction.
 */
using System;
using System.Data;

namespace TalroLin
{
    /// <summary>
    /// 型付きデータセット：HTML 出力テンプレート
    /// </summary>
    public partial class DsESTemplate : DataSet
    {
        public readonly THeaderDataTable THeader = new THeaderDataTable();
        public readonly TFooterDataTable TFooter = new TFooterDataTable();
        public readonly TBodyGroupDataTable TBodyGroup = new TBodyGroupDataTable();
        public readonly TBodyDataTable TBody = new TBodyDataTable();
        public readonly TConstDataTable TConst = new TConstDataTable();
        public readonly TParamDataTable TParam = new TParamDataTable();

        /// <summary>
        /// Field initializers run before this body, so all six tables already exist and are
        /// non-null when they are registered.
        /// </summary>
        public DsESTemplate()
        {
            DataSetName = "DsESTemplate";
            // Tables are added in the listed order, which is also the order the Tables collection
            // enumerates them.
            Tables.AddRange(new DataTable[] { THeader, TFooter, TBodyGroup, TBody, TConst, TParam });
        }

        public class THeaderDataTable : ESDataTable<THeaderRow>
        {
            public THeaderDataTable() : base("THeader", "TDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR") { }
        }

        public class THeaderRow : ESDataRow
        {
            /// <summary>
            /// Internal and taking a DataRowBuilder, which has no public constructor. Header rows
            /// therefore come from the table's NewRow and are never built directly by outside code;
            /// the other row classes below follow the same pattern.
            /// </summary>
            internal THeaderRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int TDONT_DISASSEMBLE_ME892a8331526c47ef875602d09292a4bfMELVODOR { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public int ShowTOrder { get => Get<int>(); set => Set(value); }
            public string Content { get => Get<string>(); set => Set(value); }
        }

        public class TFooterDataTable : ESDataTable<TFooterRow>
        {
            public TFooterDataTable() : base("TFooter", "TFooterID") { }
        }

        public class TFooterRow : ESDataRow
        {
            internal TFooterRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int TFooterID { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public int ShowTOrder { get => Get<int>(); set => Set(value); }
            public string Content { get => Get<string>(); set => Set(value); }
        }

        public class TBodyGroupDataTable : ESDataTable<TBodyGroupRow>
        {
            public TBodyGroupDataTable() : base("TBodyGroup", "TBodyGroupID") { }
        }

        public class TBodyGroupRow : ESDataRow
        {
            internal TBodyGroupRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int TBodyGroupID { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
        }

        public class TBodyDataTable : ESDataTable<TBodyRow>
        {
            public TBodyDataTable() : base("TBody", "TBodyID")
            {
                // The base constructor must already have created this column, because Columns
                // returns null for an unknown name and setting DefaultValue on null would throw.
                // New body rows start with -1 here instead of DBNull, so a part with no group
                // assigned still reads as an int.
                Columns["TBodyGroupID"].DefaultValue = -1;
            }
        }

        public class TBodyRow : ESDataRow
        {
            internal TBodyRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int TBodyID { get => Get<int>(); set => Set(value); }
            public int TBodyGroupID { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public int ShowTOrder { get => Get<int>(); set => Set(value); }
            public string Content { get => Get<string>(); set => Set(value); }
        }

        public class TConstDataTable : ESDataTable<TConstRow>
        {
            /// <summary>
            /// Passes null where the header, footer and body tables pass an ID column name; TParam
            /// does the same.
            /// </summary>
            public TConstDataTable() : base("TConst", null) { }
        }

        public class TConstRow : ESDataRow
        {
            internal TConstRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            /// <summary>
            /// Constant rows are only name and content pairs. Unlike header, footer and body rows,
            /// they have no ID and no ShowTOrder column to sort by.
            /// </summary>
            public string Name { get => Get<string>(); set => Set(value); }
            public string Content { get => Get<string>(); set => Set(value); }
        }

        public class TParamDataTable : ESDataTable<TParamRow>
        {
            public TParamDataTable() : base("TParam", null) { }
        }

        public class TParamRow : ESDataRow
        {
            internal TParamRow(DataRowBuilder pobjBuilder) : base(pobjBuilder) { }
            public int TParentID { get => Get<int>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
        }
    }
}
