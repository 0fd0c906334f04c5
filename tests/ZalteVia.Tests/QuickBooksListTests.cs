/*
 * Checks sales tax codes, preferences and custom field names read through a SampleCompany session
 * against the records in its XML. It also checks that an unknown request surfaces as a
 * DALROTIXException. Expected values come from company.Company wherever the sample data decides
 * them.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using DALROTIX;
using DALROTIX.Quick;
using Xunit;

namespace ZalteVia.Tests
{
    public class QuickBooksListTests
    {
        [Fact]
        public void SalesTaxCodesAreListedByListMultiListAndNameList()
        {
            using (var company = new SampleCompany())
            {
                // Records with no IsActive element count as active, as only "false" is left out.
                XElement[] records = company.Company.Elements("SalesTaxCodeRet").Where(c => (string)c.Element("IsActive") != "false").ToArray();
                string[] names = records.Select(c => (string)c.Element("Name")).ToArray();

                SalesTaxCode[] codes = new SalesTaxCode(company.Session).List(new Filter[0]);
                Assert.Equal(names, codes.Select(c => c.FullName));
                Assert.Equal(records.Select(c => (string)c.Element("IsTaxable") == "true"), codes.Select(c => c.IsTaxable));
                Assert.Equal(records.Select(c => (string)c.Element("ListID")), codes.Select(c => c.ID));

                new SalesTaxCode(company.Session).MultiList(out string[] keys, out var byName);
                // MultiList gives the upper-cased names, sorted, as keys, along with a dictionary
                // from those keys to the codes.
                Assert.Equal(names.Select(n => n.ToUpper()).OrderBy(n => n), keys);
                Assert.Equal(names[0], byName[names[0].ToUpper()].FullName);

                Assert.Equal(names, new SalesTaxCode(company.Session).NameList());
                Assert.Empty(new SalesTaxCode(company.Session).NameList(new Filter(enFilterType.FullName, "No such code")));
            }
        }

        [Fact]
        public void PreferencesAreReadFromTheCompany()
        {
            using (var company = new SampleCompany())
            {
                var preference = new QBPreference(company.Session);

                Assert.True(preference.Find());

                Assert.Equal("Tax", preference.DefaultTaxableSalesTaxCodeName);
                Assert.Equal("UPS", preference.DefaultShipMethodName);
                Assert.True(preference.IsUsingEstimates);
                Assert.Equal(new DateTime(2025, 12, 31), preference.ClosingDate);
                Assert.Equal(10, preference.GracePeriod);
                Assert.Equal(25.0, preference.DefaultMarkup);
                Assert.Equal("Monday", preference.FirstDayOfWeek);
            }
        }

        [Fact]
        public void CustomFieldNamesAreListedForTheirKindOfRecord()
        {
            using (var company = new SampleCompany())
            {
                string[] Defined(string kind) => company.Company.Elements("DataExtDefRet")
                    .Where(d => d.Elements("AssignToObject").Any(a => a.Value == kind)).Select(d => (string)d.Element("DataExtName")).ToArray();

                // Makes sure the sample defines item fields, so the next equality cannot pass on
                // two empty lists.
                Assert.NotEmpty(Defined("Item"));
                Assert.Equal(Defined("Item"), QuickField.ListItemNames(company.Session));
                Assert.Equal(Defined("Customer"), QuickField.ListCustomerNames(company.Session));
            }
        }

        [Fact]
        public void AFailedRequestReachesTheCallerWithQuickBooksStatus()
        {
            using (var company = new SampleCompany())
            {
                // NoSuchQueryRq is a request name the company does not handle, so ProcessRequest
                // throws.
                XmlDocument request = Session.NewRequest(1.0, "NoSuchQueryRq", out XmlElement element);

                var error = Assert.Throws<DALROTIXException>(() => company.Session.ProcessRequest(request));

                // The exception carries the status code and a message that names the request.
                Assert.Equal(3250, error.Code);
                Assert.Contains("NoSuchQueryRq", error.Message);
            }
        }
    }
}
