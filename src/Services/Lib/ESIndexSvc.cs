/*
 * Serves the ESIndex contract from an in-memory store of indexes, their BAQ, field and table rows
 * and their build history, and from a catalog XML file reread by each call that needs it. The
 * service behavior makes one instance serve every call, one call at a time, so _indexes and
 * _buildLogs persist between calls until the process ends. BaqRows finds an index's rows by their
 * first two key values, RemoveBaqRows and AddRows drop and add them, and Same matches names
 * ignoring case. ReadBaq copies a BAQ from the catalog and stamps a checksum of its definition,
 * which validation compares later.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using Ice.Common;
using Ice.Contracts;
using Ice.Lib;
using Ice.Tablesets;

namespace Ice.Services.Lib
{
    /// <summary>
    /// The ESIndex service. It keeps the indexes in a tableset for as long as it runs, and reads the BAQ catalog,
    /// what the ERP's database would hold, from its data file at each call that needs it.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class ESIndexSvc : ESIndexSvcContract
    {
        /// <summary>
        /// The columns a user sets on a BAQ in an index; every other column comes from the catalog.
        /// </summary>
        private static readonly Dictionary<Type, string[]> TuningColumns = new Dictionary<Type, string[]>
        {
            [typeof(ESIndexBAQRow)] = new[] { "TitleTemplate", "PluralDescription", "Ranking", "LikeField", "Tags", "DisplayName" },
            [typeof(ESIndexBAQFieldRow)] = new[] { "TitlePosition", "KeyPosition", "IsIndexed", "ShowInThumbnail", "HideIfDefaultValue", "Alias", "LikeField" },
        };

        /// <summary>
        /// Read by ReadCatalog on every call, so edits to the file show on the next call without a
        /// restart.
        /// </summary>
        private readonly string _catalogPath;

        /// <summary>
        /// The whole store of indexes, BAQ rows and build rows; nothing here saves it, so it lasts
        /// only as long as the process.
        /// </summary>
        private readonly ESIndexTableset _indexes = new ESIndexTableset();

        /// <summary>
        /// Build log text by build ID, kept beside the ESIndexLog rows of the same IDs; DeleteIndex
        /// removes both together.
        /// </summary>
        private readonly Dictionary<Guid, string> _buildLogs = new Dictionary<Guid, string>();

        public ESIndexSvc(string catalogPath)
        {
            this._catalogPath = catalogPath;
        }

        public void CreateIndex(ESIndexTableset indexTableset)
        {
            ESIndexRow index = indexTableset.ESIndex.FirstOrDefault();
            // Covers both a tableset with no ESIndex row, where index is null, and a row without a
            // name; only the first row is ever stored.
            if (string.IsNullOrEmpty(index?.SearchIndexName))
            {
                throw Fault("The index has no SearchIndexName.");
            }
            if (this._indexes.ESIndex.Any(row => Same(row.SearchIndexName, index.SearchIndexName)))
            {
                throw Fault("An index named " + index.SearchIndexName + " exists already.");
            }
            this._indexes.ESIndex.Add(index);
        }

        public void ModifyIndex(ESIndexTableset indexTableset)
        {
            ESIndexRow index = indexTableset.ESIndex.FirstOrDefault();
            // With no ESIndex row sent, index is null and FindIndex matches no stored name, so it
            // faults before index is used below.
            ESIndexRow stored = this.FindIndex(index?.SearchIndexName);
            // The stored status survives, so a modify cannot change it; after creation only
            // BuildIndex sets it.
            index.Status = stored.Status;
            // Removes by reference, so only the stored row goes; BAQ and log rows stay, linked to
            // the index by its name.
            this._indexes.ESIndex.RemoveAll(row => row == stored);
            this._indexes.ESIndex.Add(index);
        }

        public Guid BuildIndex(string indexName)
        {
            ESIndexRow index = this.FindIndex(indexName);
            DataSet catalog = this.ReadCatalog();
            Stopwatch clock = Stopwatch.StartNew();
            var build = new ESIndexLogRow { BuildID = Guid.NewGuid(), SearchIndexName = index.SearchIndexName, Start = DateTime.Now };
            var log = new StringBuilder("Build " + build.BuildID + " of index " + index.SearchIndexName + ", started " + build.Start + Environment.NewLine);
            var words = new HashSet<string>();
            foreach (ESIndexBAQRow baq in BaqRows(this._indexes, index.SearchIndexName, null).OfType<ESIndexBAQRow>().ToList())
            {
                List<ESIndexBAQFieldRow> fields = this.Fields(baq);
                // Key fields sorted by KeyPosition, where a negative position means not a key:
                // fields A at 1, B at 0 and C at -1 give the key fields B, A.
                string[] keyFields = fields.Where(field => field.KeyPosition >= 0).OrderBy(field => field.KeyPosition).Select(field => field.FieldName).ToArray();
                // The catalog holds a BAQ's result rows in a table named by its QueryID; when that
                // table is missing, each company of the index counts one exception.
                DataTable source = catalog.Tables[baq.QueryID];
                // Companies splits CompanyList on '~' and drops empty entries, so A~~B crawls A
                // and B.
                foreach (string company in Companies(index))
                {
                    if (source == null)
                    {
                        build.Exceptions++;
                        log.AppendLine(baq.QueryID + " in " + company + ": failed, the catalog holds no rows for this BAQ");
                        continue;
                    }
                    // A result table without a Company column gives empty text here, which matches
                    // no company, so it yields no rows.
                    List<DataRow> rows = source.Rows.Cast<DataRow>().Where(row => Same(Text(row, "Company"), company)).ToList();
                    // Rows with the same key-field values are one record; without a key field, each row is one.
                    var records = new Dictionary<string, DataRow>();
                    foreach (DataRow row in rows)
                    {
                        // The unit separator keeps values a,bc apart from ab,c. A later row with
                        // the same key replaces the earlier one, so keyed on P the rows (1,X),
                        // (1,Y), (2,Z) give two records; without key fields the running count 0,
                        // 1, 2 keys each row apart.
                        records[keyFields.Length == 0 ? records.Count.ToString() : string.Join("\u001f", keyFields.Select(field => Text(row, field)))] = row;
                    }
                    foreach (DataRow record in records.Values)
                    {
                        foreach (ESIndexBAQFieldRow field in fields.Where(field => field.IsIndexed))
                        {
                            // Lowercases the text and splits it on runs of anything but letters
                            // and digits, so Blue-Widget 10 adds blue, widget and 10. The set
                            // spans every BAQ and company, so DistinctWords counts over the whole
                            // index.
                            words.UnionWith(Regex.Split(Text(record, field.FieldName).ToLowerInvariant(), @"[^\p{L}\p{Nd}]+").Where(word => word.Length > 0));
                        }
                    }
                    build.CrawlRecords += rows.Count;
                    build.RecordCount += records.Count;
                    log.AppendLine(baq.QueryID + " in " + company + ": " + rows.Count + " rows read, " + records.Count + " records");
                }
            }
            build.DistinctWords = words.Count;
            build.TotalDuration = (decimal)clock.Elapsed.TotalSeconds;
            index.Status = build.Exceptions == 0 ? "Built" : "Built with " + build.Exceptions + " failed crawls";
            log.AppendLine("Total: " + build.CrawlRecords + " rows read, " + build.RecordCount + " records, " + build.DistinctWords
                + " distinct words, " + build.Exceptions + " exceptions, " + build.TotalDuration.ToString("0.###") + " s");
            this._indexes.ESIndexLog.Add(build);
            // GetBuildLog serves this text and GetBuildHistory the row, both under the same
            // BuildID.
            this._buildLogs[build.BuildID] = log.ToString();
            return build.BuildID;
        }

        public void DeleteIndex(string indexName)
        {
            ESIndexRow index = this.FindIndex(indexName);
            this._indexes.ESIndex.RemoveAll(row => row == index);
            RemoveBaqRows(this._indexes, index.SearchIndexName, null);
            // Build IDs are taken from the log rows before those rows are removed, since
            // afterwards nothing would link them to this index.
            foreach (ESIndexLogRow build in this._indexes.ESIndexLog.Where(row => Same(row.SearchIndexName, index.SearchIndexName)))
            {
                this._buildLogs.Remove(build.BuildID);
            }
            this._indexes.ESIndexLog.RemoveAll(row => Same(row.SearchIndexName, index.SearchIndexName));
        }

        public ESIndexTableset GetIndex(string indexName)
        {
            ESIndexRow index = this.FindIndex(indexName);
            var result = new ESIndexTableset();
            // The stored row objects themselves go into the result, with the index's BAQ, field
            // and table rows but no build rows.
            result.ESIndex.Add(index);
            AddRows(result, BaqRows(this._indexes, index.SearchIndexName, null).OfType<ESIndexBAQRow>());
            return result;
        }

        public Stream GetBuildLog(Guid buildLogId)
        {
            if (!this._buildLogs.TryGetValue(buildLogId, out string log))
            {
                throw Fault("There is no build " + buildLogId + ".");
            }
            return new MemoryStream(Encoding.UTF8.GetBytes(log));
        }

        public ESIndexTableset GetBuildHistory(string indexName)
        {
            ESIndexRow index = this.FindIndex(indexName);
            var result = new ESIndexTableset();
            AddRows(result, this._indexes.ESIndexLog.Where(row => Same(row.SearchIndexName, index.SearchIndexName)));
            return result;
        }

        public IEnumerable<string> GetAllIndexes()
        {
            return this._indexes.ESIndex.Select(row => row.SearchIndexName).ToList();
        }

        public IEnumerable<string> GetTemplates()
        {
            return Rows(this.ReadCatalog(), "Template").Select(row => Text(row, "TemplateName")).ToList();
        }

        public string GetAvailableCompanies()
        {
            // Joined with the same '~' that Companies splits CompanyList on; with no Company table
            // the result is empty.
            return string.Join("~", Rows(this.ReadCatalog(), "Company").Select(row => Text(row, "CompanyID")));
        }

        public ESIndexTableset GetSearchableBaqs(string indexName)
        {
            ESIndexRow index = this.FindIndex(indexName);
            var result = new ESIndexTableset();
            foreach (DataRow baq in Rows(this.ReadCatalog(), "ESIndexBAQ"))
            {
                // Offered when the BAQ's company is one of the index's and the index holds no BAQ
                // of that QueryID in any company, so adding it for one company hides it for the
                // others.
                if (Companies(index).Any(company => Same(company, Text(baq, "Company")))
                    && !BaqRows(this._indexes, index.SearchIndexName, Text(baq, "QueryID")).Any())
                {
                    result.SearchableBAQ.Add(new SearchableBAQRow { QueryID = Text(baq, "QueryID"), Company = Text(baq, "Company"), Description = Text(baq, "QueryDescription") });
                }
            }
            return result;
        }

        public IEnumerable<string> GetLikeLinks()
        {
            return Rows(this.ReadCatalog(), "ESIndexBAQField").Select(row => Text(row, "LikeField"))
                .Where(likeField => likeField.Length > 0).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        public void RefreshBaqs(string indexName, IEnumerable<string> queriesToRefresh, string company)
        {
            ESIndexRow index = this.FindIndex(indexName);
            DataSet catalog = this.ReadCatalog();
            // Every query is checked before any is changed.
            List<ESIndexTableset> refreshed = queriesToRefresh.Select(queryId => ReadBaq(catalog, index.SearchIndexName, this.FindBaq(index, queryId).QueryID, company)).ToList();
            // Every query is read for the one company given, and the refreshed rows replace the
            // stored ones query by query.
            foreach (ESIndexTableset baq in refreshed)
            {
                // ReadBaq puts the BAQ row first, so this is the refreshed query's ID.
                string queryId = baq.ESIndexBAQ.First().QueryID;
                // Must come before the removal: BaqRows is lazy and CopyTuning enumerates it anew
                // for each row, so after RemoveBaqRows it would find no stored rows and the tuning
                // would be lost. Fields new in the catalog keep its values; stored fields gone
                // from it are dropped.
                CopyTuning(BaqRows(this._indexes, index.SearchIndexName, queryId), BaqRows(baq, null, null));
                RemoveBaqRows(this._indexes, index.SearchIndexName, queryId);
                AddRows(this._indexes, BaqRows(baq, null, null));
            }
        }

        public string ValidateBaq(string indexName, string queryId)
        {
            ESIndexBAQRow baq = this.FindBaq(this.FindIndex(indexName), queryId);
            return string.Join(Environment.NewLine, this.Problems(this.ReadCatalog(), baq));
        }

        public string ValidateAllBaqs(string indexName)
        {
            ESIndexRow index = this.FindIndex(indexName);
            DataSet catalog = this.ReadCatalog();
            return string.Join(Environment.NewLine, BaqRows(this._indexes, index.SearchIndexName, null).OfType<ESIndexBAQRow>()
                .SelectMany(baq => this.Problems(catalog, baq).Select(problem => baq.QueryID + ": " + problem)));
        }

        public void DeleteBaq(string indexName, string queryId)
        {
            ESIndexBAQRow baq = this.FindBaq(this.FindIndex(indexName), queryId);
            RemoveBaqRows(this._indexes, baq.SearchIndexName, baq.QueryID);
        }

        public void AddBaq(string indexName, string queryId, string company)
        {
            ESIndexRow index = this.FindIndex(indexName);
            // Read before the duplicate check, so a BAQ absent from the catalog faults with that
            // message even when the index already holds it.
            ESIndexTableset baq = ReadBaq(this.ReadCatalog(), index.SearchIndexName, queryId, company);
            if (BaqRows(this._indexes, index.SearchIndexName, queryId).Any())
            {
                throw Fault("BAQ " + queryId + " is in index " + index.SearchIndexName + " already.");
            }
            AddRows(this._indexes, BaqRows(baq, null, null));
        }

        public ESIndexTableset GetBaqTuning(ESIndexTableset indexTableset, string indexName, string queryId)
        {
            ESIndexBAQRow baq = this.FindBaq(this.FindIndex(indexName), queryId);
            // The caller's rows for this query are swapped for the stored ones; its other rows
            // stay, and the same tableset object is returned.
            RemoveBaqRows(indexTableset, baq.SearchIndexName, baq.QueryID);
            AddRows(indexTableset, BaqRows(this._indexes, baq.SearchIndexName, baq.QueryID));
            return indexTableset;
        }

        public ESIndexTableset UpdateBaqTuning(ESIndexTableset indexTableset, string queryId)
        {
            // Rows sent for the query under any index name; the index comes from the first of
            // them.
            List<IceRow> sent = BaqRows(indexTableset, null, queryId).ToList();
            // With no rows sent the cast gives null and FindIndex faults.
            ESIndexBAQRow baq = this.FindBaq(this.FindIndex((string)sent.FirstOrDefault()?.KeyValuesDelegate()[0]), queryId);
            // Only the tuning columns are copied onto stored rows matched by type and key; other
            // values sent are ignored.
            CopyTuning(sent, BaqRows(this._indexes, baq.SearchIndexName, baq.QueryID));
            return this.GetBaqTuning(indexTableset, baq.SearchIndexName, baq.QueryID);
        }

        public void Dispose()
        {
        }

        private static FaultException<BrironixFaultDetail> Fault(string message)
        {
            return new FaultException<BrironixFaultDetail>(new BrironixFaultDetail { Message = message }, message);
        }

        private static bool Same(object value, string other)
        {
            // Convert.ToString lets keys of any type compare as text and turns null into an empty
            // string, so Same(null, null) is false.
            return string.Equals(Convert.ToString(value), other, StringComparison.OrdinalIgnoreCase);
        }

        private static string[] Companies(ESIndexRow index)
        {
            return index.CompanyList.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// The BAQ, field and table rows of a tableset that belong to an index (any, when null) and a query (any, when null);
        /// the first two key columns of those rows are SearchIndexName and QueryID.
        /// </summary>
        private static IEnumerable<IceRow> BaqRows(ESIndexTableset tableset, string indexName, string queryId)
        {
            // The result is lazy and rereads the tables each time it is enumerated; callers that
            // change those tables first copy it into a list or set.
            return tableset.ESIndexBAQ.Cast<IceRow>().Concat(tableset.ESIndexBAQField).Concat(tableset.ESIndexBAQTable).Where(row =>
                (indexName == null || Same(row.KeyValuesDelegate()[0], indexName)) && (queryId == null || Same(row.KeyValuesDelegate()[1], queryId)));
        }

        private static void RemoveBaqRows(ESIndexTableset tableset, string indexName, string queryId)
        {
            // The set is filled before any RemoveAll, so the query is not enumerated while its
            // tables change.
            var rows = new HashSet<IceRow>(BaqRows(tableset, indexName, queryId));
            tableset.ESIndexBAQ.RemoveAll(rows.Contains);
            tableset.ESIndexBAQField.RemoveAll(rows.Contains);
            tableset.ESIndexBAQTable.RemoveAll(rows.Contains);
        }

        private static void AddRows(IceTableset tableset, IEnumerable<IceRow> rows)
        {
            foreach (IceRow row in rows.ToList())
            {
                tableset.GetTable(row.GetTableName()).Add(row);
            }
        }

        /// <summary>
        /// Sets the tuning columns of each row to those of the row with its key among the others.
        /// </summary>
        private static void CopyTuning(IEnumerable<IceRow> from, IEnumerable<IceRow> to)
        {
            foreach (IceRow row in to.ToList())
            {
                // Keys compare as text, ignoring case, so a stored row keyed Sales, Q1, PartNum
                // matches a fresh one keyed SALES, q1, PartNum.
                IceRow source = from.FirstOrDefault(other => other.GetType() == row.GetType()
                    && other.KeyValuesDelegate().Select(Convert.ToString).SequenceEqual(row.KeyValuesDelegate().Select(Convert.ToString), StringComparer.OrdinalIgnoreCase));
                // Only BAQ and field rows have tuning columns; table rows and rows without a match
                // keep their values.
                if (source != null && TuningColumns.TryGetValue(row.GetType(), out string[] columns))
                {
                    foreach (string column in columns)
                    {
                        PropertyInfo property = row.GetType().GetProperty(column);
                        property.SetValue(row, property.GetValue(source));
                    }
                }
            }
        }

        private ESIndexRow FindIndex(string indexName)
        {
            return this._indexes.ESIndex.FirstOrDefault(row => Same(row.SearchIndexName, indexName))
                ?? throw Fault("There is no index named " + indexName + ".");
        }

        private ESIndexBAQRow FindBaq(ESIndexRow index, string queryId)
        {
            // Returns the stored BAQ row, whose names callers then use in place of the arguments.
            return BaqRows(this._indexes, index.SearchIndexName, queryId).OfType<ESIndexBAQRow>().FirstOrDefault()
                ?? throw Fault("Index " + index.SearchIndexName + " holds no BAQ " + queryId + ".");
        }

        private List<ESIndexBAQFieldRow> Fields(ESIndexBAQRow baq)
        {
            return BaqRows(this._indexes, baq.SearchIndexName, baq.QueryID).OfType<ESIndexBAQFieldRow>().ToList();
        }

        private DataSet ReadCatalog()
        {
            var catalog = new DataSet();
            // A new DataSet each time, so the file is read whole on every call that uses the
            // catalog.
            catalog.ReadXml(this._catalogPath);
            return catalog;
        }

        private static IEnumerable<DataRow> Rows(DataSet catalog, string tableName)
        {
            return catalog.Tables[tableName]?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>();
        }

        private static string Text(DataRow row, string column)
        {
            // A missing column and a DBNull value both give an empty string.
            return row.Table.Columns.Contains(column) ? row[column].ToString() : string.Empty;
        }

        /// <summary>
        /// The catalog's row of a BAQ in a company, or null.
        /// </summary>
        private static DataRow CatalogBaq(DataSet catalog, string queryId, string company)
        {
            return Rows(catalog, "ESIndexBAQ").FirstOrDefault(row => Same(Text(row, "QueryID"), queryId) && Same(Text(row, "Company"), company));
        }

        /// <summary>
        /// The field and table rows the catalog defines a BAQ with, in every company it is in.
        /// </summary>
        private static IEnumerable<DataRow> Definition(DataSet catalog, string queryId)
        {
            return Rows(catalog, "ESIndexBAQField").Concat(Rows(catalog, "ESIndexBAQTable")).Where(row => Same(Text(row, "QueryID"), queryId));
        }

        /// <summary>
        /// A digest of the BAQ's definition: its field and table rows, each column that holds a value, in an order of their own.
        /// </summary>
        private static string Checksum(DataSet catalog, string queryId)
        {
            // Each row becomes a line of its table name and its non-null column=value pairs in
            // ordinal order, and the lines are sorted too, so the digest does not depend on the
            // order of rows or columns in the file.
            IEnumerable<string> lines = Definition(catalog, queryId).Select(row => row.Table.TableName + ": " + string.Join("; ",
                row.Table.Columns.Cast<DataColumn>().Where(column => !row.IsNull(column)).Select(column => column.ColumnName + "=" + row[column]).OrderBy(pair => pair, StringComparer.Ordinal)));
            using (SHA256 sha = SHA256.Create())
            {
                byte[] digest = sha.ComputeHash(Encoding.UTF8.GetBytes(string.Join("\n", lines.OrderBy(line => line, StringComparer.Ordinal))));
                // SHA-256 gives 32 bytes, so the checksum is 64 uppercase hex characters.
                return BitConverter.ToString(digest).Replace("-", string.Empty);
            }
        }

        /// <summary>
        /// The catalog's BAQ of a company, with its field and table rows, as rows of the index.
        /// </summary>
        private static ESIndexTableset ReadBaq(DataSet catalog, string indexName, string queryId, string company)
        {
            DataRow source = CatalogBaq(catalog, queryId, company)
                ?? throw Fault("The catalog has no BAQ " + queryId + " in company " + company + ".");
            var baq = new ESIndexTableset();
            // The BAQ row comes first, which makes it the one ESIndexBAQ.First finds below and in
            // RefreshBaqs.
            foreach (DataRow row in new[] { source }.Concat(Definition(catalog, queryId)))
            {
                IIceTable table = baq.GetTable(row.Table.TableName);
                IceRow copy = table.NewRow();
                DatasetAdapter.CopyRow(row, copy);
                // The index's name replaces whatever the catalog holds, tying the rows to this
                // index for BaqRows.
                copy.GetType().GetProperty("SearchIndexName").SetValue(copy, indexName);
                table.Add(copy);
            }
            baq.ESIndexBAQ.First().FileChecksum = Checksum(catalog, queryId);
            return baq;
        }

        /// <summary>
        /// An iterator: nothing runs, not even Fields, until the caller enumerates it.
        /// </summary>
        private IEnumerable<string> Problems(DataSet catalog, ESIndexBAQRow baq)
        {
            List<ESIndexBAQFieldRow> fields = this.Fields(baq);
            // Checked against the company stored on the BAQ row; a BAQ missing from the catalog
            // skips the checksum test.
            if (CatalogBaq(catalog, baq.QueryID, baq.Company) == null)
            {
                yield return "The BAQ is no longer in the catalog.";
            }
            else if (Checksum(catalog, baq.QueryID) != baq.FileChecksum)
            {
                yield return "The BAQ's definition changed since it was added or refreshed.";
            }
            if (!fields.Any(field => field.KeyPosition >= 0))
            {
                yield return "No field is a key.";
            }
            if (!fields.Any(field => field.IsIndexed))
            {
                yield return "No field is indexed.";
            }
        }
    }
}
