using Ice.Tablesets;

namespace Ice.Tableset
{
    /// <summary>
    /// A parent table, a child table and the columns that join them.
    /// </summary>
    public class TableRelation
    {
        public TableRelation(IIceTable parentTable, IIceTable childTable, params ColumnRelation[] columns)
        {
            this.ParentTable = parentTable;
            this.ChildTable = childTable;
            this.Columns = columns;
        }

        public IIceTable ParentTable { get; }

        public IIceTable ChildTable { get; }

        public ColumnRelation[] Columns { get; }
    }

    /// <summary>
    /// A column of a parent table and the child table's column that matches it.
    /// </summary>
    public class ColumnRelation
    {
        public ColumnRelation(string parentColumn, string childColumn)
        {
            this.ParentColumn = parentColumn;
            this.ChildColumn = childColumn;
        }

        public string ParentColumn { get; }

        public string ChildColumn { get; }
    }
}
