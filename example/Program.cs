/*
 * Connects a client proxy to the ESIndex service at the URL given as the first argument, or at a
 * local default, and takes one index through its life. It replaces any index named Example, adds
 * the first searchable BAQ, builds the index, and prints the build's log and history. The order
 * matters: BAQs are listed for an index that already exists, and the log is fetched by the ID the
 * build returns.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Ice.Lib;
using Ice.Proxy.Lib;
using Ice.Services.Lib;

namespace Ice.Proxy.Example
{
    /// <summary>
    /// Calls a started ESIndex service through the client proxy: ESIndexExample.exe [url]
    /// creates an index over the available companies, adds a searchable BAQ, builds the index and prints its build log and history.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var proxy = new ESIndexImpl(ESIndexHost.Binding(), new Uri(args.Length > 0 ? args[0] : "http://localhost:8731/ESIndex"));
            const string name = "Example";
            // The name lookup ignores case.
            if (proxy.GetAllIndexes().Contains(name, StringComparer.OrdinalIgnoreCase))
            {
                proxy.DeleteIndex(name);
            }
            var index = new ESIndexDataSet();
            DataRow row = index.Tables["ESIndex"].NewRow();
            row["SearchIndexName"] = name;
            // First throws when the service offers no template.
            row["TemplateName"] = proxy.GetTemplates().First();
            row["CompanyList"] = proxy.GetAvailableCompanies();
            index.Tables["ESIndex"].Rows.Add(row);
            proxy.CreateIndex(index);

            // Rows[0] throws when no BAQ is searchable for the index.
            DataRow baq = proxy.GetSearchableBaqs(name).Tables["SearchableBAQ"].Rows[0];
            Console.WriteLine("Adding " + baq["QueryID"] + " of " + baq["Company"] + " to index " + name + " over " + row["CompanyList"]);
            proxy.AddBaq(name, (string)baq["QueryID"], (string)baq["Company"]);

            Guid build = proxy.BuildIndex(name);
            using (var reader = new StreamReader(proxy.GetBuildLog(build)))
            {
                Console.Write(reader.ReadToEnd());
            }
            foreach (DataRow done in proxy.GetBuildHistory(name).Tables["ESIndexLog"].Rows)
            {
                Console.WriteLine("History: build " + done["BuildID"] + " started " + done["Start"] + ": " + done["CrawlRecords"] + " rows read, "
                    + done["RecordCount"] + " records, " + done["DistinctWords"] + " distinct words, " + done["Exceptions"] + " exceptions");
            }
        }
    }
}
