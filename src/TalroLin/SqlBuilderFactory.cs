namespace TalroLin
{
    /// <summary>
    /// データベースの種類に合うデータベース処理（SqlBuilder）を返す
    /// </summary>
    public static class SqlBuilderFactory
    {
        /// <summary>
        /// Each call returns a new builder. Any other value, including one outside the named
        /// database types, throws instead of falling back to a default builder.
        /// </summary>
        public static SqlBuilder GetSqlBuilder(DatabaseType pobjDBType)
        {
            switch (pobjDBType)
            {
                case DatabaseType.W_66021e5cb7384c55892891de3eeda929_W:
                    return new SqlBuilderSqlServer();
                case DatabaseType.W_1ac6e972d3b34e11ad550ce5847d008f_W:
                    return new SqlBuilderMariaDB();
                case DatabaseType.W_49cb15c4fa5b468593753e3b188308f5_W:
                    return new SqlBuilderPostgreSQL();
                case DatabaseType.W_12eaf621644144d587748b2e0d572eee_W:
                    return new SqlBuilderOracle();
                default:
                    throw new System.Exception(Common.W_24c617fce96d4139bbab9a703ffb0ece_W);
            }
        }
    }
}
