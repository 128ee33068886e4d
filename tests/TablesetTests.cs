/*
 * Round-trip checks on the ESIndex tableset rows. The first test fills every column of a new row
 * in each table, clears the second column's specified flag, serializes the row to a stream and
 * deserializes it into a fresh row, then compares values and specified-property masks. The second
 * test copies one row per table into ESIndexDataSet and back with DatasetAdapter. It checks the
 * dataset's defaults and nulls, and that a key duplicated only by case still leaves one row.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Ice.Lib;
using Ice.Tablesets;
using Xunit;

namespace Ice.Tests
{
    public class TablesetTests
    {
        [Fact]
        public void EachRowReadsBackAllItsValuesAndWhichWereSpecified()
        {
            foreach (IIceTable table in new ESIndexTableset().Tables)
            {
                IceRow row = table.NewRow();
                PropertyInfo[] columns = DatasetAdapter.Columns(row.GetType()).ToArray();
                foreach (PropertyInfo column in columns)
                {
                    column.SetValue(row, Sample(column, row));
                }
                // Calls the second column's Set…Unspecified method by reflection. The mask check
                // below then expects bit 0 set and bit 1 clear.
                row.GetType().GetMethod("Set" + columns[1].Name + "Unspecified").Invoke(row, null);
                var stream = new MemoryStream();
                row.Serialize(stream);
                stream.Position = 0;

                IceRow copy = table.NewRow();
                copy.Deserialize(stream);

                // Deserialize must consume exactly the bytes that Serialize wrote.
                Assert.Equal(stream.Length, stream.Position);
                foreach (PropertyInfo column in columns)
                {
                    Assert.Equal(column.GetValue(row), column.GetValue(copy));
                }
                Assert.Equal(1, copy.SpecifiedProperties[0] & 3);
                Assert.Equal(row.SpecifiedProperties, copy.SpecifiedProperties);
            }
        }

        [Fact]
        public void DatasetAdapterCopiesRowsBothWaysThroughESIndexDataSet()
        {
            var tableset = new ESIndexTableset();
            tableset.ESIndex.Add(new ESIndexRow { SearchIndexName = "Sales", CompanyList = "NORTH", OperationTimeout = 30, UseCertificate = true });
            tableset.ESIndexBAQ.Add(new ESIndexBAQRow { SearchIndexName = "Sales", QueryID = "CustomerList", Ranking = 4 });
            tableset.ESIndexBAQField.Add(new ESIndexBAQFieldRow { SearchIndexName = "Sales", QueryID = "CustomerList", FieldName = "Name", KeyPosition = 2, IsIndexed = false });
            tableset.ESIndexBAQTable.Add(new ESIndexBAQTableRow { SearchIndexName = "Sales", QueryID = "CustomerList", TableName = "Customer", IsTempTable = true });
            tableset.ESIndexLog.Add(new ESIndexLogRow { BuildID = Guid.NewGuid(), SearchIndexName = "Sales", TotalDuration = 1.5m });
            tableset.SearchableBAQ.Add(new SearchableBAQRow { QueryID = "PartList", Company = "EAST" });
            var dataSet = new ESIndexDataSet();

            DatasetAdapter.Copy(tableset, dataSet);

            Assert.Equal(30, dataSet.Tables["ESIndex"].Rows[0]["OperationTimeout"]);
            // Start was never set on the log row, so it arrives as DBNull.
            Assert.Equal(DBNull.Value, dataSet.Tables["ESIndexLog"].Rows[0]["Start"]);
            DataTable fields = dataSet.Tables["ESIndexBAQField"];
            // A new dataset row defaults KeyPosition to -1.
            Assert.Equal(-1, fields.NewRow()["KeyPosition"]);
            // A row whose key differs only in case is the row the table holds already.
            DataRow twin = fields.NewRow();
            twin.ItemArray = fields.Rows[0].ItemArray;
            twin["FieldName"] = "NAME";
            fields.Rows.Add(twin);

            var back = new ESIndexTableset();
            // Single below requires back to hold one ESIndexBAQField row despite the twin, with
            // FieldName still "Name" as in the original.
            DatasetAdapter.Copy(dataSet, back, false);

            foreach (IIceTable table in tableset.Tables)
            {
                IceRow row = table.Cast<IceRow>().Single();
                IceRow copy = back.GetTable(table.TableName).Cast<IceRow>().Single();
                foreach (PropertyInfo column in DatasetAdapter.Columns(row.GetType()))
                {
                    Assert.Equal(column.GetValue(row), column.GetValue(copy));
                }
            }
        }

        /// <summary>
        /// Produces a value for each column's type that differs from the row's default. Strings get
        /// the column name plus a tilde and a non-ASCII letter, and bools are flipped. Numbers
        /// become the name's length plus 0.25: "Ranking" gives 7.25m as decimal, and
        /// Convert.ChangeType makes it 7 for an int.
        /// </summary>
        private static object Sample(PropertyInfo column, IceRow row)
        {
            Type type = Nullable.GetUnderlyingType(column.PropertyType) ?? column.PropertyType;
            if (type == typeof(string))
            {
                return column.Name + " ~ é";
            }
            if (type == typeof(bool))
            {
                // Flipping the current value ensures the copy cannot match just by keeping its
                // default.
                return !(bool)column.GetValue(row);
            }
            if (type == typeof(Guid))
            {
                return Guid.NewGuid();
            }
            if (type == typeof(DateTime))
            {
                // A fixed UTC instant keeps the comparison independent of the clock and time zone.
                return new DateTime(2026, 12, 11, 10, 30, 15, DateTimeKind.Utc);
            }
            return Convert.ChangeType(column.Name.Length + 0.25m, type);
        }
    }
}
