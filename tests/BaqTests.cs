/*
 * Exercises the BAQ operations of the ESIndex service through its proxy. Each test runs against an
 * index named Sales over the companies NORTH and EAST, which the constructor creates. The tests
 * add BAQs and change their tuning or the catalog they come from. They then check what the service
 * lists, validates or refreshes, or the message of the fault it reports. Catalog edits made
 * through EditCatalog show up in the next call, so tests can watch the stored checksum and the
 * refresh react to them.
 */
using System.Data;
using System.Linq;
using System.Xml.Linq;
using Ice.Lib;
using Xunit;

namespace Ice.Tests
{
    public class BaqTests : ServiceTest
    {
        /// <summary>
        /// xUnit runs this constructor before each test, so every test starts by creating Sales.
        /// </summary>
        public BaqTests()
        {
            this.Proxy.CreateIndex(NewIndex("Sales", "NORTH~EAST"));
        }

        [Fact]
        public void SearchableBaqIsAddedAndThenNoLongerListed()
        {
            // Each entry is a QueryID and a company. Adding PartList from EAST drops both PartList
            // entries, so a BAQ held in the index is no longer offered from any company.
            Assert.Equal(new[] { "CustomerList NORTH", "PartList NORTH", "PartList EAST", "OpenOrders NORTH", "SupplierList EAST" }, this.Searchable());

            this.Proxy.AddBaq("Sales", "PartList", "EAST");

            Assert.Equal(new[] { "CustomerList NORTH", "OpenOrders NORTH", "SupplierList EAST" }, this.Searchable());
            DataRow baq = this.Proxy.GetIndex("Sales").Tables["ESIndexBAQ"].Rows.Cast<DataRow>().Single();
            Assert.Equal("EAST", baq["Company"]);
            Assert.Equal("Parts and their product codes", baq["QueryDescription"]);
            // The added BAQ takes its description from the catalog and gets a stored checksum.
            Assert.NotEqual("", baq["FileChecksum"]);
        }

        [Fact]
        public void GetLikeLinksListsEachLikeFieldOnce()
        {
            // Each field appears once, and the expected order is alphabetical.
            Assert.Equal(new[] { "CustID", "PartNum", "VendorID" }, this.Proxy.GetLikeLinks());
        }

        [Fact]
        public void BaqFaultsCarryTheirMessage()
        {
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");

            Assert.Equal("There is no index named Stock.", FaultMessage(() => this.Proxy.AddBaq("Stock", "CustomerList", "NORTH")));
            Assert.Equal("There is no index named Stock.", FaultMessage(() => this.Proxy.GetSearchableBaqs("Stock")));
            Assert.Equal("The catalog has no BAQ SupplierList in company NORTH.", FaultMessage(() => this.Proxy.AddBaq("Sales", "SupplierList", "NORTH")));
            // The duplicate check ignores case, and the message repeats the name as it was passed.
            Assert.Equal("BAQ customerlist is in index Sales already.", FaultMessage(() => this.Proxy.AddBaq("Sales", "customerlist", "NORTH")));
            Assert.Equal("Index Sales holds no BAQ PartList.", FaultMessage(() => this.Proxy.ValidateBaq("Sales", "PartList")));
            Assert.Equal("Index Sales holds no BAQ PartList.", FaultMessage(() => this.Proxy.GetBaqTuning(new ESIndexDataSet(), "Sales", "PartList")));
            // The fault names PartList, the one BAQ of the list that the index does not hold.
            Assert.Equal("Index Sales holds no BAQ PartList.", FaultMessage(() => this.Proxy.RefreshBaqs("Sales", new[] { "CustomerList", "PartList" }, "NORTH")));
            // CustomerList is in the index, but the catalog has no definition of it for EAST.
            Assert.Equal("The catalog has no BAQ CustomerList in company EAST.", FaultMessage(() => this.Proxy.RefreshBaqs("Sales", new[] { "CustomerList" }, "EAST")));
        }

        [Fact]
        public void TuningSentIsStoredAndComesBack()
        {
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");
            ESIndexDataSet sent = this.Proxy.GetBaqTuning(new ESIndexDataSet(), "Sales", "CustomerList");
            Assert.Equal(new[] { "CustID", "Name", "City", "CreditLimit" }, sent.Tables["ESIndexBAQField"].Rows.Cast<DataRow>().Select(field => field["FieldName"]));
            Assert.Equal("Customer", sent.Tables["ESIndexBAQTable"].Rows[0]["TableName"]);
            // TitleTemplate, Ranking, Alias and KeyPosition are tuning columns. FieldLabel is set
            // to show that a change to a non-tuning column is dropped, since it comes back as
            // Name.
            sent.Tables["ESIndexBAQ"].Rows[0]["TitleTemplate"] = "{Name} of {City}";
            sent.Tables["ESIndexBAQ"].Rows[0]["Ranking"] = 5;
            DataRow name = Field(sent, "Name");
            name["Alias"] = "Client";
            name["KeyPosition"] = 1;
            name["FieldLabel"] = "not a tuning column";

            ESIndexDataSet returned = this.Proxy.UpdateBaqTuning(sent, "CustomerList");

            DataRow baq = this.Proxy.GetIndex("Sales").Tables["ESIndexBAQ"].Rows[0];
            Assert.Equal("{Name} of {City}", baq["TitleTemplate"]);
            Assert.Equal(5, baq["Ranking"]);
            // Both the DataSet the update returns and a fresh read must hold the stored tuning,
            // with the four fields neither added to nor duplicated.
            foreach (ESIndexDataSet tuning in new[] { returned, this.Proxy.GetBaqTuning(new ESIndexDataSet(), "Sales", "CustomerList") })
            {
                Assert.Equal(4, tuning.Tables["ESIndexBAQField"].Rows.Count);
                Assert.Equal("Client", Field(tuning, "Name")["Alias"]);
                Assert.Equal(1, Field(tuning, "Name")["KeyPosition"]);
                Assert.Equal("Name", Field(tuning, "Name")["FieldLabel"]);
            }
        }

        [Fact]
        public void ValidateBaqNamesEachProblemOfTheFields()
        {
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");
            Assert.Equal("", this.Proxy.ValidateBaq("Sales", "CustomerList"));
            ESIndexDataSet tuning = this.Proxy.GetBaqTuning(new ESIndexDataSet(), "Sales", "CustomerList");
            foreach (DataRow field in tuning.Tables["ESIndexBAQField"].Rows)
            {
                // With no field a key and none indexed, validation reports both problems, one line
                // each.
                field["KeyPosition"] = -1;
                field["IsIndexed"] = false;
            }

            this.Proxy.UpdateBaqTuning(tuning, "CustomerList");

            // Lines drops the empty entries left by splitting on CR and LF, so the check holds
            // whatever line break the service uses.
            Assert.Equal(new[] { "No field is a key.", "No field is indexed." }, Lines(this.Proxy.ValidateBaq("Sales", "CustomerList")));
        }

        [Fact]
        public void ChecksumFollowsTheBaqsOwnFieldsAndTablesOnly()
        {
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");

            // A change to another BAQ's field leaves CustomerList valid, while a change to the
            // schema name of its own table is caught.
            this.EditCatalog(catalog => Definition(catalog, "ESIndexBAQField", "PartList").First().Add(new XElement("Alias", "Code")));
            Assert.Equal("", this.Proxy.ValidateBaq("Sales", "CustomerList"));

            this.EditCatalog(catalog => Definition(catalog, "ESIndexBAQTable", "CustomerList").Single().Element("DBSchemaName").Value = "Crm");
            Assert.Equal("The BAQ's definition changed since it was added or refreshed.", this.Proxy.ValidateBaq("Sales", "CustomerList"));
        }

        [Fact]
        public void RefreshFollowsTheCatalogKeepsTheTuningAndClearsTheChecksumProblem()
        {
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");
            ESIndexDataSet tuning = this.Proxy.GetBaqTuning(new ESIndexDataSet(), "Sales", "CustomerList");
            tuning.Tables["ESIndexBAQ"].Rows[0]["Ranking"] = 3;
            Field(tuning, "Name")["Alias"] = "Client";
            this.Proxy.UpdateBaqTuning(tuning, "CustomerList");
            // Removes CreditLimit, the last field, inserts Country after CustID, relabels Name and
            // rewrites the description. After the refresh the fields read CustID, Country, Name,
            // City. The Alias and Ranking set above survive, while FieldLabel and QueryDescription
            // follow the catalog.
            this.EditCatalog(catalog =>
            {
                Definition(catalog, "ESIndexBAQField", "CustomerList").Last().Remove();
                Definition(catalog, "ESIndexBAQField", "CustomerList").First().AddAfterSelf(new XElement("ESIndexBAQField",
                    new XElement("QueryID", "CustomerList"), new XElement("FieldName", "Country"), new XElement("FieldLabel", "Country")));
                Definition(catalog, "ESIndexBAQField", "CustomerList").Single(field => (string)field.Element("FieldName") == "Name").Element("FieldLabel").Value = "Customer name";
                Definition(catalog, "ESIndexBAQ", "CustomerList").First().Element("QueryDescription").Value = "Customers by city";
            });
            Assert.Equal("The BAQ's definition changed since it was added or refreshed.", this.Proxy.ValidateBaq("Sales", "CustomerList"));

            this.Proxy.RefreshBaqs("Sales", new[] { "CustomerList" }, "NORTH");

            Assert.Equal("", this.Proxy.ValidateBaq("Sales", "CustomerList"));
            tuning = this.Proxy.GetBaqTuning(new ESIndexDataSet(), "Sales", "CustomerList");
            Assert.Equal(new[] { "CustID", "Country", "Name", "City" }, tuning.Tables["ESIndexBAQField"].Rows.Cast<DataRow>().Select(field => field["FieldName"]));
            Assert.Equal("Client", Field(tuning, "Name")["Alias"]);
            Assert.Equal("Customer name", Field(tuning, "Name")["FieldLabel"]);
            Assert.Equal(3, tuning.Tables["ESIndexBAQ"].Rows[0]["Ranking"]);
            Assert.Equal("Customers by city", tuning.Tables["ESIndexBAQ"].Rows[0]["QueryDescription"]);
        }

        [Fact]
        public void ValidateAllBaqsPrefixesEachProblemWithItsQuery()
        {
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");
            this.Proxy.AddBaq("Sales", "PartList", "NORTH");

            // Only PartList loses its NORTH definition, so the result is that one problem,
            // prefixed with its query ID.
            this.EditCatalog(catalog => Definition(catalog, "ESIndexBAQ", "PartList").First(baq => (string)baq.Element("Company") == "NORTH").Remove());

            Assert.Equal("PartList: The BAQ is no longer in the catalog.", this.Proxy.ValidateAllBaqs("Sales"));
        }

        [Fact]
        public void DeletedBaqIsGoneWithItsFieldsAndTables()
        {
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");

            // Deletion ignores case. The BAQ becomes searchable again and a second delete faults.
            // Adding it back gives four fields, so none were left behind.
            this.Proxy.DeleteBaq("Sales", "customerlist");

            Assert.Empty(this.Proxy.GetIndex("Sales").Tables["ESIndexBAQ"].Rows);
            Assert.Contains("CustomerList NORTH", this.Searchable());
            Assert.Equal("Index Sales holds no BAQ CustomerList.", FaultMessage(() => this.Proxy.DeleteBaq("Sales", "CustomerList")));
            this.Proxy.AddBaq("Sales", "CustomerList", "NORTH");
            Assert.Equal(4, this.Proxy.GetBaqTuning(new ESIndexDataSet(), "Sales", "CustomerList").Tables["ESIndexBAQField"].Rows.Count);
        }

        private static DataRow Field(DataSet tuning, string fieldName)
        {
            // Single throws unless exactly one field has the name.
            return tuning.Tables["ESIndexBAQField"].Rows.Cast<DataRow>().Single(field => (string)field["FieldName"] == fieldName);
        }

        private static System.Collections.Generic.IEnumerable<XElement> Definition(XElement catalog, string table, string queryId)
        {
            // Casting a missing QueryID element to string gives null, so such elements never
            // match.
            return catalog.Elements(table).Where(row => (string)row.Element("QueryID") == queryId);
        }

        private static string[] Lines(string text)
        {
            return text.Split(new[] { '\r', '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
        }

        private string[] Searchable()
        {
            // Each entry reads QueryID, a space and the company, as in the expected arrays above.
            return this.Proxy.GetSearchableBaqs("Sales").Tables["SearchableBAQ"].Rows.Cast<DataRow>().Select(baq => baq["QueryID"] + " " + baq["Company"]).ToArray();
        }
    }
}
