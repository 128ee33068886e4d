/*
 * Each test class instance gets a temporary copy of the shipped catalog, its own host on a free
 * localhost port, and a proxy bound to it. Dispose closes the host and deletes the copy. Parallel
 * test runs are off for the whole assembly, so only one test at a time touches shared static state
 * such as the trace listeners and tracer flags.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Xml.Linq;
using Ice.Common;
using Ice.Lib;
using Ice.Proxy.Lib;
using Ice.Services.Lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ice.Tests
{
    /// <summary>
    /// Opens the ESIndex service as the host program does, on a free localhost port, over a copy of the shipped catalog,
    /// and calls it through the client proxy.
    /// </summary>
    public abstract class ServiceTest : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file, which the constructor overwrites with the catalog
        /// copy.
        /// </summary>
        protected readonly string CatalogPath = Path.GetTempFileName();

        protected readonly ESIndexImpl Proxy;

        private readonly ServiceHost _host;

        protected ServiceTest()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ESIndexCatalog.xml"), this.CatalogPath, true);
            var url = new Uri("http://localhost:" + FreePort() + "/ESIndex");
            this._host = ESIndexHost.Open(url, this.CatalogPath);
            this.Proxy = new ESIndexImpl(ESIndexHost.Binding(), url);
        }

        public void Dispose()
        {
            this._host.Close();
            File.Delete(this.CatalogPath);
        }

        protected static int FreePort()
        {
            // Port 0 lets the system pick a free loopback port. It is read, then released so the
            // host can bind it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        protected static string FaultMessage(Action call)
        {
            // Assert.Throws demands exactly this fault type, not a subtype, and hands back the
            // fault's detail message.
            return Assert.Throws<FaultException<BrironixFaultDetail>>(call).Detail.Message;
        }

        /// <summary>
        /// Sets only the name, the "Default" template and the company list; all other columns keep
        /// the dataset's defaults.
        /// </summary>
        protected static ESIndexDataSet NewIndex(string name, string companies)
        {
            var dataSet = new ESIndexDataSet();
            DataRow index = dataSet.Tables["ESIndex"].NewRow();
            index["SearchIndexName"] = name;
            index["TemplateName"] = "Default";
            index["CompanyList"] = companies;
            dataSet.Tables["ESIndex"].Rows.Add(index);
            return dataSet;
        }

        /// <summary>
        /// Loads the catalog copy the host was opened over, lets the caller change its root
        /// element, and saves it back in place.
        /// </summary>
        protected void EditCatalog(Action<XElement> edit)
        {
            XDocument catalog = XDocument.Load(this.CatalogPath);
            edit(catalog.Root);
            catalog.Save(this.CatalogPath);
        }
    }
}
