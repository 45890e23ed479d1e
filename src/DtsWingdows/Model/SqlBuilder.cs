/*
 * Adds CreateSelectSql to SqlBuilder as an extension member. It finds the entity row and its
 * column rows through Common, then builds a SELECT that renames each database column to its
 * logical name, quoting every identifier with the builder's QuoteName. For two columns and a
 * schema it gives SELECT, then "    qDb1 AS qName1," and "    qDb2 AS qName2" on separate lines,
 * then FROM qSchema.qTable, where q marks a quoted name.
 */
using System.Collections.Generic;
using System.Text;
using TalroLin;

namespace DtsWingdows.Model
{
    /// <summary>
    /// データベース処理（SqlBuilder）がエンティティ定義画面のために作る SQL
    /// </summary>
    public static class SqlBuilderSelect
    {
        extension(SqlBuilder pobjBuilder)
        {
            /// <summary>
            /// エンティティの項目を表示順に並べた SELECT 文。各項目は論理名を別名にする。
            /// </summary>
            public string CreateSelectSql(int pintEntityID)
            {
                ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntityRow = Common.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintEntityID);
                // An unknown entity ID gives an empty string rather than an exception.
                if (lobjEntityRow == null)
                {
                    return "";
                }
                List<string> lobjColumns = new List<string>();
                foreach (ERModelDataSet.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjColumnRow in Common.GetTableColumnRows(pintEntityID))
                {
                    lobjColumns.Add("    " + pobjBuilder.QuoteName(lobjColumnRow.ColumnNameDB) + " AS " + pobjBuilder.QuoteName(lobjColumnRow.ColumnName));
                }
                string lstrTable = pobjBuilder.QuoteName(lobjEntityRow.TableName);
                if (!Common.IsEmpty(lobjEntityRow["SchemaName"]))
                {
                    lstrTable = pobjBuilder.QuoteName(lobjEntityRow.SchemaName) + "." + lstrTable;
                }
                StringBuilder lobjSql = new StringBuilder();
                lobjSql.AppendLine("SELECT");
                // With no column rows the select list becomes *, so the statement still selects
                // something.
                lobjSql.AppendLine(lobjColumns.Count == 0 ? "    *" : string.Join("," + System.Environment.NewLine, lobjColumns.ToArray()));
                lobjSql.Append("FROM " + lstrTable);
                return lobjSql.ToString();
            }
        }
    }
}
