using System;
using System.Data;
using System.Reflection;
using Ice.Tablesets;

namespace Ice.Lib
{
    /// <summary>
    /// The DataSet the ESIndex proxy trades with its callers: a table for each table of ESIndexTableset,
    /// with a column for each column of its rows, of the same type and default value.
    /// </summary>
    public class ESIndexDataSet : DataSet
    {
        public ESIndexDataSet()
        {
            this.DataSetName = "ESIndexDataSet";
            foreach (IIceTable table in new ESIndexTableset().Tables)
            {
                DataTable dataTable = this.Tables.Add(table.TableName);
                IceRow defaults = table.NewRow();
                foreach (PropertyInfo property in DatasetAdapter.Columns(defaults.GetType()))
                {
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    dataTable.Columns.Add(property.Name, type).DefaultValue = property.GetValue(defaults) ?? DBNull.Value;
                }
            }
        }
    }
}
