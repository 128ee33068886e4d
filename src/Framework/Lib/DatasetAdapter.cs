using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Ice.Tablesets;

namespace Ice.Lib
{
    /// <summary>
    /// Copies rows between a DataSet and a tableset, table by table and column by column, by name.
    /// </summary>
    public static class DatasetAdapter
    {
        /// <summary>
        /// Adds the DataSet's rows to the tableset, but for those whose key a table holds already.
        /// </summary>
        public static void Copy(DataSet dataSet, IceTableset tableset, bool changedRowsOnly)
        {
            foreach (IIceTable table in tableset.Tables)
            {
                DataTable dataTable = dataSet.Tables[table.TableName];
                if (dataTable == null)
                {
                    continue;
                }
                foreach (DataRow dataRow in dataTable.Rows)
                {
                    if (dataRow.RowState == DataRowState.Deleted
                        || (changedRowsOnly && dataRow.RowState == DataRowState.Unchanged)
                        || table.DataRowExistsInTable(table, dataRow))
                    {
                        continue;
                    }
                    IceRow row = table.NewRow();
                    CopyRow(dataRow, row);
                    table.Add(row);
                }
            }
        }

        /// <summary>
        /// Adds the tableset's rows to the DataSet's tables of the same names.
        /// </summary>
        public static void Copy(IceTableset tableset, DataSet dataSet)
        {
            foreach (IIceTable table in tableset.Tables)
            {
                DataTable dataTable = dataSet.Tables[table.TableName];
                if (dataTable == null)
                {
                    continue;
                }
                foreach (IceRow row in table)
                {
                    DataRow dataRow = dataTable.NewRow();
                    foreach (DataColumn column in dataTable.Columns)
                    {
                        PropertyInfo property = row.GetType().GetProperty(column.ColumnName);
                        if (property != null)
                        {
                            dataRow[column] = property.GetValue(row) ?? DBNull.Value;
                        }
                    }
                    dataTable.Rows.Add(dataRow);
                }
            }
        }

        /// <summary>
        /// Sets each column of the row that the DataRow holds a value for, converted to the column's type.
        /// </summary>
        public static void CopyRow(DataRow dataRow, IceRow row)
        {
            foreach (DataColumn column in dataRow.Table.Columns)
            {
                PropertyInfo property = row.GetType().GetProperty(column.ColumnName);
                object value = dataRow[column];
                if (property == null || !property.CanWrite || value is DBNull)
                {
                    continue;
                }
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                property.SetValue(row, Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// The columns of a row type: its data members, but for the specified-property flags.
        /// </summary>
        public static IEnumerable<PropertyInfo> Columns(Type rowType)
        {
            return rowType.GetProperties().Where(property => property.IsDefined(typeof(DataMemberAttribute), true)
                && property.Name != "SpecifiedProperties");
        }
    }
}
