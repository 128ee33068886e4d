/*
 * Builds indexes over the catalog through the service proxy and checks the counts each build
 * leaves in its log and history row, along with the index status it sets. Each test creates its
 * index and adds BAQs, then calls BuildIndex, whose returned ID selects the log and the history
 * row. One test writes its own small catalog to pin down how key fields merge rows and which
 * fields give words.
 */
using System;
using System.Data;
using System.IO;
using System.Xml.Linq;
using Ice.Lib;
using Xunit;

namespace Ice.Tests
{
    public class BuildTests : ServiceTest
    {
        [Fact]
        public void BuildCountsWhatTheCatalogHolds()
        {
            this.Proxy.CreateIndex(NewIndex("Sales", "NORTH~SOUTH"));
            // Each BAQ is added from one company, yet the log shows it crawled in both NORTH and
            // SOUTH, the companies of the index.
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");
            this.Proxy.AddBaq("Sales", "OpenOrders", "SOUTH");

            Guid build = this.Proxy.BuildIndex("Sales");

            // CustomerList: 3 + 2 customers, indexed CustID, Name, City: 12 + 9 words.
            // OpenOrders: 4 + 1 rows, of which two NORTH rows share the key OrderNum, OrderLine; indexed OrderNum, CustID, PartNum:
            // 5001, 5002, 6001, p, 100, 200, 300 are new words (the customer IDs are counted already).
            string log = new StreamReader(this.Proxy.GetBuildLog(build)).ReadToEnd();
            Assert.Contains("CustomerList in NORTH: 3 rows read, 3 records", log);
            Assert.Contains("CustomerList in SOUTH: 2 rows read, 2 records", log);
            Assert.Contains("OpenOrders in NORTH: 4 rows read, 3 records", log);
            Assert.Contains("OpenOrders in SOUTH: 1 rows read, 1 records", log);
            // The totals add up: 3 + 2 + 4 + 1 = 10 rows, 3 + 2 + 3 + 1 = 9 records, and 21 + 7 =
            // 28 words.
            Assert.Contains("Total: 10 rows read, 9 records, 28 distinct words, 0 exceptions", log);
            // The index has had one build, so row 0 is this build.
            DataRow history = this.Proxy.GetBuildHistory("Sales").Tables["ESIndexLog"].Rows[0];
            Assert.Equal(build, history["BuildID"]);
            Assert.Equal(10, history["CrawlRecords"]);
            Assert.Equal(9, history["RecordCount"]);
            Assert.Equal(28, history["DistinctWords"]);
            Assert.Equal(0, history["Exceptions"]);
            Assert.IsType<DateTime>(history["Start"]);
            Assert.Equal("Built", this.Proxy.GetIndex("Sales").Tables["ESIndex"].Rows[0]["Status"]);
        }

        [Fact]
        public void CrawlWhoseRowsTheCatalogLacksIsAnException()
        {
            this.Proxy.CreateIndex(NewIndex("Sales", "NORTH~SOUTH"));
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");
            this.Proxy.AddBaq("Sales", "OpenOrders", "NORTH");
            this.EditCatalog(catalog => catalog.Elements("OpenOrders").Remove());

            Guid build = this.Proxy.BuildIndex("Sales");

            Assert.Contains("OpenOrders in SOUTH: failed, the catalog holds no rows for this BAQ", new StreamReader(this.Proxy.GetBuildLog(build)).ReadToEnd());
            DataRow history = this.Proxy.GetBuildHistory("Sales").Tables["ESIndexLog"].Rows[0];
            // With the OpenOrders rows gone, its crawl fails in both companies, giving 2
            // exceptions. CustomerList's 3 + 2 rows still count, giving 5 rows read.
            Assert.Equal(2, history["Exceptions"]);
            Assert.Equal(5, history["CrawlRecords"]);
            Assert.Equal("Built with 2 failed crawls", this.Proxy.GetIndex("Sales").Tables["ESIndex"].Rows[0]["Status"]);
        }

        [Fact]
        public void KeyFieldsMergeRowsAndOnlyIndexedFieldsGiveWords()
        {
            // The catalog is replaced before the index is created. Id is the key and is not
            // indexed, Text is indexed with no IsIndexed element, and Secret is not indexed.
            File.WriteAllText(this.CatalogPath, @"<ESIndexCatalog>
  <ESIndexBAQ><QueryID>Notes</QueryID><Company>NORTH</Company></ESIndexBAQ>
  <ESIndexBAQField><QueryID>Notes</QueryID><FieldName>Id</FieldName><KeyPosition>0</KeyPosition><IsIndexed>false</IsIndexed></ESIndexBAQField>
  <ESIndexBAQField><QueryID>Notes</QueryID><FieldName>Text</FieldName></ESIndexBAQField>
  <ESIndexBAQField><QueryID>Notes</QueryID><FieldName>Secret</FieldName><IsIndexed>false</IsIndexed></ESIndexBAQField>
  <Notes><Company>NORTH</Company><Id>1</Id><Text>Green apple</Text><Secret>alpha</Secret></Notes>
  <Notes><Company>NORTH</Company><Id>1</Id><Text>red APPLE</Text><Secret>beta</Secret></Notes>
  <Notes><Company>NORTH</Company><Id>2</Id><Text>Apple/pear-tree</Text><Secret>gamma</Secret></Notes>
  <Notes><Company>SOUTH</Company><Id>3</Id><Text>Plum</Text></Notes>
</ESIndexCatalog>");
            this.Proxy.CreateIndex(NewIndex("Notes", "NORTH"));
            this.Proxy.AddBaq("Notes", "Notes", "NORTH");

            // The later row of key 1 is the record: red, apple, pear, tree.
            DataRow built = this.History(this.Proxy.BuildIndex("Notes"));
            // The SOUTH row is not read, as the index covers NORTH only. Apple and APPLE count as
            // one word, and Apple/pear-tree splits at the slash and the hyphen.
            Assert.Equal(3, built["CrawlRecords"]);
            Assert.Equal(2, built["RecordCount"]);
            Assert.Equal(4, built["DistinctWords"]);

            // Without a key field every row is a record, and green is a word too.
            ESIndexDataSet tuning = this.Proxy.GetBaqTuning(new ESIndexDataSet(), "Notes", "Notes");
            // Row 0 is taken to be Id, the field the catalog lists first.
            tuning.Tables["ESIndexBAQField"].Rows[0]["KeyPosition"] = -1;
            this.Proxy.UpdateBaqTuning(tuning, "Notes");
            built = this.History(this.Proxy.BuildIndex("Notes"));
            Assert.Equal(3, built["RecordCount"]);
            Assert.Equal(5, built["DistinctWords"]);
        }

        [Fact]
        public void BuildFaultsCarryTheirMessage()
        {
            Guid unknown = Guid.NewGuid();

            Assert.Equal("There is no index named Stock.", FaultMessage(() => this.Proxy.BuildIndex("Stock")));
            Assert.Equal("There is no index named Stock.", FaultMessage(() => this.Proxy.GetBuildHistory("Stock")));
            // The message holds the unknown ID in Guid's default string form.
            Assert.Equal("There is no build " + unknown + ".", FaultMessage(() => this.Proxy.GetBuildLog(unknown)));
        }

        private DataRow History(Guid build)
        {
            // Select filters on BuildID as quoted text, and [0] throws if no history row has that
            // ID.
            return this.Proxy.GetBuildHistory("Notes").Tables["ESIndexLog"].Select("BuildID = '" + build + "'")[0];
        }
    }
}
