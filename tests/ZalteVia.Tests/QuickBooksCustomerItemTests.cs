/*
 * Reads customers, items, templates, accounts, ship methods and units of measure through a
 * SampleCompany session and compares them with the records in its XML. Each test builds and
 * disposes its own company, so the settings edit in the first test stays within it. Counts and
 * name lists are computed from company.Company, while single field values are given as literals.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DALROTIX;
using DALROTIX.Quick;
using Xunit;

namespace ZalteVia.Tests
{
    public class QuickBooksCustomerItemTests
    {
        [Fact]
        public void CustomerDataListHoldsARowPerActiveCustomer()
        {
            using (var company = new SampleCompany())
            {
                // The settings file maps the customer field Region to the third customer column.
                new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm").Save();
                // The Save just above writes the settings file that is loaded, edited and written
                // back here.
                string settings = Path.Combine(company.DataFolder, DALROTIXParmUser.SettingsFileName);
                XDocument file = XDocument.Load(settings);
                XElement map = file.Descendants().Single(e => (string)e.Attribute("Key") == "userCustomerDatabaseField3");
                map.SetAttributeValue("Enabled", "True");
                map.Value = "Region";
                file.Save(settings);
                // Custom field definitions are static and are read from a fresh parameter object,
                // so they pick up the edited mapping before DataList runs.
                Customer.SetCustomFieldDefinitions(new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm"));

                // Only active customers are asked for, so the row count must equal the number of
                // CustomerRet records marked active.
                DALROTIXQuickInvoice data = new Customer(company.Session).DataList(new Filter(enActiveStatus.activeOnly));

                var row = data.CustData.Cast<DALROTIXQuickInvoice.CustDataRow>().Single(r => r.CustomerName == "Baker Hardware");
                Assert.Equal(company.Company.Elements("CustomerRet").Count(c => (string)c.Element("IsActive") == "true"), data.CustData.Rows.Count);
                Assert.Equal(293.75, row.TotalBalance);
                Assert.Equal("Check", row.PreferredPaymentMethod);
                Assert.Equal("Zalte Bakery Supply", row.OpenCompanyName);
                Assert.Equal("Sangamon", row.CustomerOption003);
                var bill = company.Company.Elements("CustomerRet").Single(c => (string)c.Element("FullName") == "Baker Hardware").Element("BillAddress");
                // The bill address block joins Addr1, Addr2 and "City, State PostalCode" with
                // newlines.
                Assert.Equal(string.Join(Environment.NewLine, (string)bill.Element("Addr1"), (string)bill.Element("Addr2"),
                    $"{(string)bill.Element("City")}, {(string)bill.Element("State")} {(string)bill.Element("PostalCode")}"), row.BillAddressBlock);
            }
        }

        [Fact]
        public void ItemIsFoundByNameAndListedWithTheOtherItems()
        {
            using (var company = new SampleCompany())
            {
                var item = new Item(company.Session);

                // The lookup ignores case: "flour 50LB" finds Flour 50lb with its type, price,
                // vendor, unit and custom Weight field.
                Assert.True(item.Find("flour 50LB"));
                Assert.Equal(enObjectType.PartList, item.ItemType);
                Assert.Equal(32.5, item.SalesPrice);
                Assert.Equal("Northern Mills", item.PreferredVendorName);
                Assert.Equal("Count (ea)", item.UnitOfMeasure);
                Assert.Equal("50", item.getField("Weight"));
                // A second Find on the same object replaces the loaded record, here with a service
                // item.
                Assert.True(item.Find("Delivery"));
                Assert.Equal(new object[] { enObjectType.ServiceList, "Local delivery", 25.0, "Service Income" },
                    new object[] { item.ItemType, item.Description, item.SalesPrice, item.IncomeAccountName });
                string[] active = company.Company.Elements().Where(e => e.Name.LocalName.StartsWith("Item") && (string)e.Element("IsActive") == "true")
                    .Select(e => (string)e.Element("FullName")).ToArray();
                // Both lists are sorted before comparing, so only their contents are checked, not
                // the order NameList returns.
                Assert.Equal(active.OrderBy(n => n), new Item(company.Session).NameList().OrderBy(n => n));
            }
        }

        [Fact]
        public void AListFindThatMatchesNothingLeavesTheRecordEmpty()
        {
            using (var company = new SampleCompany())
            {
                var customer = new Customer(company.Session);

                // A failed Find leaves the string fields as empty strings rather than null.
                Assert.False(customer.Find("No Such Customer"));
                Assert.Equal("", customer.FullName);
                Assert.Equal("", customer.BillAddress.Block);
                Assert.Empty(new ShipMethod(company.Session).NameList(new Filter(enFilterType.FullName, "Pigeon")));
            }
        }

        [Fact]
        public void NameListsKeepOnlyTheKindAsked()
        {
            using (var company = new SampleCompany())
            {
                // Records without an IsActive element count as active, since only an explicit
                // "false" drops them; the order stays that of the file.
                string[] Names(string ret, string field, string value) => company.Company.Elements(ret)
                    .Where(e => (string)e.Element(field) == value && (string)e.Element("IsActive") != "false").Select(e => (string)e.Element("Name")).ToArray();

                Assert.Equal(Names("TemplateRet", "TemplateType", "Invoice"), new Template(company.Session).NameList(new Filter(enTemplateType.Invoice)));
                Assert.Equal(Names("AccountRet", "AccountType", "AccountsReceivable"), new Account(company.Session).NameList(new Filter(enQAccountType.AccountsReceivable)));
            }
        }

        [Fact]
        public void UnitOfMeasureConversionFactorIsTheUnitsRatioToTheBaseUnit()
        {
            using (var company = new SampleCompany())
            {
                // Loads the unit list that the ConversionFactor calls below read.
                UnitOfMeasure.GetUOMList();

                Assert.Equal(12, UnitOfMeasure.ConversionFactor("Count (ea)", "Box of 12"));
                // The factor is the unit over the base unit: an ounce is 1/16 of a pound, 0.0625,
                // while the base unit itself and an empty pair both give 1.
                Assert.Equal(0.0625, UnitOfMeasure.ConversionFactor("Weight (lb)", "oz"));
                Assert.Equal(1, UnitOfMeasure.ConversionFactor("Weight (lb)", "Pound"));
                Assert.Equal(1, UnitOfMeasure.ConversionFactor("", ""));
            }
        }
    }
}
