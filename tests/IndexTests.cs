/*
 * Drives the ESIndex service end to end through the proxy that ServiceTest opens, over a fresh
 * catalog copy for each test. The tests list templates and companies, then create, read, modify
 * and delete indexes and check the fault messages. One test instead starts the host program as a
 * separate process on a free port, waits for it to print its URL and calls it with its own proxy.
 * Index names are matched without regard to case, while fault messages repeat the name as the
 * failing call spelled it.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using Ice.Lib;
using Ice.Proxy.Lib;
using Ice.Services.Lib;
using Xunit;

namespace Ice.Tests
{
    public class IndexTests : ServiceTest
    {
        [Fact]
        public void ProgramServesOnTheUrlItIsGivenWithTheCatalogBesideIt()
        {
            string url = "http://localhost:" + FreePort() + "/ESIndex";
            // Runs the host executable from the test output directory, with its path quoted so
            // spaces survive, and passes the URL as its only argument; redirecting standard output
            // requires UseShellExecute to be false.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ESIndexHost.exe") + "\" " + url)
            {
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            using (Process host = Process.Start(start))
            {
                try
                {
                    // ReadLine blocks until the host prints its first line, so this also waits for
                    // the service to be listening before the call below.
                    Assert.Contains(url, host.StandardOutput.ReadLine());
                    // The host uses the catalog shipped beside it, whose companies come back
                    // joined with ~.
                    Assert.Equal("NORTH~SOUTH~EAST", new ESIndexImpl(ESIndexHost.Binding(), new Uri(url)).GetAvailableCompanies());
                }
                finally
                {
                    // Killing in finally stops a failed assertion from leaving the host running
                    // and holding the port.
                    host.Kill();
                }
            }
        }

        [Fact]
        public void GetTemplatesListsTheCatalogsTemplates()
        {
            Assert.Equal(new[] { "Default", "Sales", "Inventory" }, this.Proxy.GetTemplates());
        }

        [Fact]
        public void GetAvailableCompaniesJoinsTheCatalogsCompanies()
        {
            Assert.Equal("NORTH~SOUTH~EAST", this.Proxy.GetAvailableCompanies());
        }

        [Fact]
        public void CreatedIndexComesBackFromGetIndexAndGetAllIndexes()
        {
            this.Proxy.CreateIndex(NewIndex("Sales", "NORTH~SOUTH"));

            // Looked up as "sales", but the stored name comes back as "Sales", as created.
            DataRow index = this.Proxy.GetIndex("sales").Tables["ESIndex"].Rows[0];
            Assert.Equal("Sales", index["SearchIndexName"]);
            Assert.Equal("NORTH~SOUTH", index["CompanyList"]);
            Assert.Equal(new[] { "Sales" }, this.Proxy.GetAllIndexes());
        }

        [Fact]
        public void ModifiedSettingsComeBackModified()
        {
            this.Proxy.CreateIndex(NewIndex("Sales", "NORTH"));
            // Modifying the dataset that GetIndex returned keeps every other stored column; only
            // the two edited ones are expected to change.
            ESIndexDataSet sent = this.Proxy.GetIndex("Sales");
            sent.Tables["ESIndex"].Rows[0]["CompanyList"] = "NORTH~EAST";
            sent.Tables["ESIndex"].Rows[0]["OperationTimeout"] = 90;

            this.Proxy.ModifyIndex(sent);

            DataRow index = this.Proxy.GetIndex("Sales").Tables["ESIndex"].Rows[0];
            Assert.Equal("NORTH~EAST", index["CompanyList"]);
            Assert.Equal(90, index["OperationTimeout"]);
        }

        [Fact]
        public void DeletedIndexIsGoneWithItsBaqsAndBuilds()
        {
            this.Proxy.CreateIndex(NewIndex("Sales", "NORTH"));
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");
            Guid build = this.Proxy.BuildIndex("Sales");

            // Deleted as "SALES". Recreating "Sales" afterwards must show no BAQ or log rows, so
            // neither carries over to a new index of the same name.
            this.Proxy.DeleteIndex("SALES");

            Assert.Empty(this.Proxy.GetAllIndexes());
            Assert.Equal("There is no index named Sales.", FaultMessage(() => this.Proxy.GetIndex("Sales")));
            Assert.Equal("There is no build " + build + ".", FaultMessage(() => this.Proxy.GetBuildLog(build)));
            this.Proxy.CreateIndex(NewIndex("Sales", "NORTH"));
            Assert.Empty(this.Proxy.GetIndex("Sales").Tables["ESIndexBAQ"].Rows);
            Assert.Empty(this.Proxy.GetBuildHistory("Sales").Tables["ESIndexLog"].Rows);
        }

        [Fact]
        public void IndexFaultsCarryTheirMessage()
        {
            this.Proxy.CreateIndex(NewIndex("Sales", "NORTH"));

            Assert.Equal("The index has no SearchIndexName.", FaultMessage(() => this.Proxy.CreateIndex(NewIndex("", "NORTH"))));
            // The duplicate check ignores case, and the message echoes "SALES" as passed.
            Assert.Equal("An index named SALES exists already.", FaultMessage(() => this.Proxy.CreateIndex(NewIndex("SALES", "EAST"))));
            Assert.Equal("There is no index named Stock.", FaultMessage(() => this.Proxy.ModifyIndex(NewIndex("Stock", "NORTH"))));
            Assert.Equal("There is no index named Stock.", FaultMessage(() => this.Proxy.GetIndex("Stock")));
            Assert.Equal("There is no index named Stock.", FaultMessage(() => this.Proxy.DeleteIndex("Stock")));
        }
    }
}
