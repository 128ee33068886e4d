using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;

namespace Ice.Tablesets
{
    /// <summary>
    /// Finds whether a table holds a row with the key of a DataRow.
    /// </summary>
    public delegate bool FindByPKDelegate(IIceTable table, DataRow row);

    public delegate object[] GetKeyValuesDelegate();

    public delegate string[] GetKeyNamesDelegate();

    public delegate KeyValuePair<string, object>[] GetKeysNameValuePairsDelegate();

    /// <summary>
    /// Marks a row property as a column that no database column is bound to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class UnboundFieldAttribute : Attribute
    {
    }

    /// <summary>
    /// A set of tables that crosses the wire as one data contract.
    /// </summary>
    [DataContract]
    public abstract class IceTableset
    {
        public abstract string Name { get; }

        public abstract List<IIceTable> Tables { get; }

        public IIceTable GetTable(string tableName)
        {
            return this.Tables.Find(table => string.Equals(table.TableName, tableName, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// A table of a tableset, whatever the type of its rows.
    /// </summary>
    public interface IIceTable : IEnumerable
    {
        string TableName { get; }

        FindByPKDelegate DataRowExistsInTable { get; }

        IceRow NewRow();

        void Add(IceRow row);
    }

    /// <summary>
    /// The rows of one table; a collection data contract, so that WCF fills it through Add.
    /// </summary>
    public abstract class IceTable<TRow> : IIceTable, IEnumerable<TRow> where TRow : IceRow, new()
    {
        private readonly List<TRow> _rows = new List<TRow>();

        protected IceTableset _parentTableset;

        public abstract string SystemCode { get; }

        public abstract string TableName { get; }

        public abstract string SchemaName { get; }

        public abstract string DatabaseTableName { get; }

        public virtual FindByPKDelegate DataRowExistsInTable
        {
            get
            {
                return (table, row) => false;
            }
        }

        public abstract IceTableset Tableset { get; }

        protected abstract IEnumerable<Ice.Tableset.TableRelation> BuildChildRelations();

        public void Add(TRow row)
        {
            this._rows.Add(row);
        }

        public int RemoveAll(Predicate<TRow> match)
        {
            return this._rows.RemoveAll(match);
        }

        public IceRow NewRow()
        {
            return new TRow();
        }

        void IIceTable.Add(IceRow row)
        {
            this.Add((TRow)row);
        }

        public IEnumerator<TRow> GetEnumerator()
        {
            return this._rows.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
