using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Runtime.CompilerServices;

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

        /// <summary>Adds a column for each column property of TRow (and of its ESDataRow bases), then the key column if one is named.</summary>
        protected ESDataTable(string pstrTableName, string pstrKeyName) : this(pstrTableName)
        {
            foreach (PropertyInfo lobjProperty in typeof(TRow).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (lobjProperty.DeclaringType.IsSubclassOf(typeof(ESDataRow)))
                {
                    Column(lobjProperty.Name, lobjProperty.PropertyType);
                }
            }
            if (pstrKeyName != null)
            {
                KeyColumn(pstrKeyName);
            }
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
            DataColumn lobjColumn = Columns.Contains(pstrName) ? Columns[pstrName] : Column(pstrName, typeof(int));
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

        /// <summary>The row with this key, or null.</summary>
        public TRow Find(int pintKey)
        {
            return (TRow)Rows.Find(pintKey);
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

    /// <summary>
    /// Base of the typed rows: each column property reads and writes the column of its own name.
    /// Reading a DBNull value throws, as a typed DataSet's row does.
    /// </summary>
    public abstract class ESDataRow : DataRow
    {
        protected ESDataRow(DataRowBuilder pobjBuilder) : base(pobjBuilder)
        {
        }

        protected T Get<T>([CallerMemberName] string pstrColumn = null)
        {
            object lobjValue = this[pstrColumn];
            if (lobjValue is DBNull)
            {
                throw new StrongTypingException(pstrColumn + " is DBNull.", null);
            }
            return (T)lobjValue;
        }

        protected void Set(object pobjValue, [CallerMemberName] string pstrColumn = null)
        {
            this[pstrColumn] = pobjValue ?? DBNull.Value;
        }
    }
}
