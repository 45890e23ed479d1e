using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using TalroLin;

namespace DtsWingdows.Model
{
    /// <summary>
    /// プロジェクトのデータベースの種類
    /// </summary>
    public enum DatabaseType
    {
        MariaDB = 0,
        PostgreSQL = 1,
    }

    /// <summary>
    /// データベースの種類に合う SqlBuilder を返す
    /// </summary>
    public static class SqlBuilderFactory
    {
        public static SqlBuilder GetSqlBuilder(DatabaseType pobjDatabaseType)
        {
            switch (pobjDatabaseType)
            {
                case DatabaseType.MariaDB:
                    return new MariaDBSqlBuilder();
                case DatabaseType.PostgreSQL:
                    return new PostgreSQLSqlBuilder();
                default:
                    throw new System.Exception(W_9a698b2a397e4aae969fed47543a572b_W.W_24c617fce96d4139bbab9a703ffb0ece_W);
            }
        }
    }

    /// <summary>
    /// エンティティの項目からSQLを作り、そのデータベースへの接続を作る
    /// </summary>
    public abstract class SqlBuilder
    {
        /// <summary>名前をそのデータベースの引用符で囲む</summary>
        protected abstract string QuoteName(string pstrName);

        /// <summary>接続文字列からそのデータベースへの接続を作る（開かない）</summary>
        public abstract DbConnection CreateConnection(string pstrConnectionString);

        /// <summary>
        /// エンティティの項目を表示順に並べた SELECT 文。各項目は論理名を別名にする。
        /// </summary>
        public string CreateSelectSql(int pintEntityID)
        {
            W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow lobjEntityRow = W_9a698b2a397e4aae969fed47543a572b_W.GetDONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORRow(pintEntityID);
            if (lobjEntityRow == null)
            {
                return "";
            }
            List<string> lobjColumns = new List<string>();
            foreach (W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow lobjColumnRow in (W_c9bb0b8fdb28472c9f039e96cd316641_W.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumnRow[])W_9a698b2a397e4aae969fed47543a572b_W.ERModel.DONT_DISASSEMBLE_ME1e7699dcd92e40b48998ac1c04ffb478MELVODORColumn.Select("DONT_DISASSEMBLE_MEe3eddf5904104b2fb2bc27925e278599MELVODOR=" + pintEntityID, "DONT_DISASSEMBLE_ME1b9da3a1938c48e6ba1e750072d73f56MELVODOR ASC"))
            {
                lobjColumns.Add("    " + QuoteName(lobjColumnRow.ColumnNameDB) + " AS " + QuoteName(lobjColumnRow.ColumnName));
            }
            string lstrTable = QuoteName(lobjEntityRow.TableName);
            if (!W_9a698b2a397e4aae969fed47543a572b_W.W_2e3542761ab64e769347fa515c5050bb_W(lobjEntityRow.SchemaName))
            {
                lstrTable = QuoteName(lobjEntityRow.SchemaName) + "." + lstrTable;
            }
            StringBuilder lobjSql = new StringBuilder();
            lobjSql.AppendLine("SELECT");
            lobjSql.AppendLine(lobjColumns.Count == 0 ? "    *" : string.Join("," + System.Environment.NewLine, lobjColumns.ToArray()));
            lobjSql.Append("FROM " + lstrTable);
            return lobjSql.ToString();
        }
    }

    /// <summary>MariaDB（MySqlConnector）</summary>
    public sealed class MariaDBSqlBuilder : SqlBuilder
    {
        protected override string QuoteName(string pstrName)
        {
            return "`" + pstrName.Replace("`", "``") + "`";
        }

        public override DbConnection CreateConnection(string pstrConnectionString)
        {
            return new MySqlConnector.MySqlConnection(pstrConnectionString);
        }
    }

    /// <summary>PostgreSQL（Npgsql）</summary>
    public sealed class PostgreSQLSqlBuilder : SqlBuilder
    {
        protected override string QuoteName(string pstrName)
        {
            return "\"" + pstrName.Replace("\"", "\"\"") + "\"";
        }

        public override DbConnection CreateConnection(string pstrConnectionString)
        {
            return new Npgsql.NpgsqlConnection(pstrConnectionString);
        }
    }
}
