using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace TalroLin
{
    /// <summary>
    /// Base of the typed tables of the program's typed DataSets: rows of the table are TRow, and
    /// Select gives TRow[] (so a cast of its result to TRow[] holds).
    /// </summary>
    [Serializable]
    public abstract class ESDataTable<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
    {
        protected ESDataTable(string pstrTableName) : base(pstrTableName)
        {
        }

        /// <summary>Adds a column of the given type; the typed tables declare theirs with it.</summary>
        protected DataColumn Column(string pstrName, Type pobjType)
        {
            DataColumn lobjColumn = new DataColumn(pstrName, pobjType);
            Columns.Add(lobjColumn);
            return lobjColumn;
        }

        /// <summary>Adds an int key column that numbers new rows 1, 2, 3 …</summary>
        protected DataColumn KeyColumn(string pstrName)
        {
            DataColumn lobjColumn = Column(pstrName, typeof(int));
            lobjColumn.AutoIncrement = true;
            lobjColumn.AutoIncrementSeed = 1;
            lobjColumn.AutoIncrementStep = 1;
            lobjColumn.AllowDBNull = false;
            lobjColumn.Unique = true;
            PrimaryKey = new DataColumn[] { lobjColumn };
            return lobjColumn;
        }

        public int Count
        {
            get { return Rows.Count; }
        }

        public TRow this[int index]
        {
            get { return (TRow)Rows[index]; }
        }

        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return (TRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { builder }, null);
        }

        protected override DataTable CreateInstance()
        {
            return (DataTable)Activator.CreateInstance(GetType(), true);
        }

        public IEnumerator<TRow> GetEnumerator()
        {
            foreach (DataRow lobjRow in Rows)
            {
                yield return (TRow)lobjRow;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
