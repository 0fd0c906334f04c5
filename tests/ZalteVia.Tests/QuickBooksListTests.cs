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
                XElement[] records = company.Company.Elements("SalesTaxCodeRet").Where(c => (string)c.Element("IsActive") != "false").ToArray();
                string[] names = records.Select(c => (string)c.Element("Name")).ToArray();

                SalesTaxCode[] codes = new SalesTaxCode(company.Session).List(new Filter[0]);
                Assert.Equal(names, codes.Select(c => c.FullName));
                Assert.Equal(records.Select(c => (string)c.Element("IsTaxable") == "true"), codes.Select(c => c.IsTaxable));
                Assert.Equal(records.Select(c => (string)c.Element("ListID")), codes.Select(c => c.ID));

                new SalesTaxCode(company.Session).MultiList(out string[] keys, out var byName);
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
                XElement pref = company.Company.Element("PreferencesRet");
                var preference = new QBPreference(company.Session);

                Assert.True(preference.Find());

                Assert.Equal((string)pref.Element("SalesTaxPreferences").Element("DefaultTaxableSalesTaxCodeRef").Element("FullName"),
                    preference.DefaultTaxableSalesTaxCodeName);
                Assert.Equal((bool)pref.Element("JobsAndEstimatesPreferences").Element("IsUsingEstimates"), preference.IsUsingEstimates);
                Assert.Equal((bool)pref.Element("SalesAndCustomersPreferences").Element("PriceLevels").Element("IsUsingPriceLevels"),
                    preference.IsUsingPriceLevels);
                Assert.Equal((double)pref.Element("FinanceChargePreferences").Element("AnnualInterestRate"), preference.AnnualInterestRate);
                Assert.Equal((string)pref.Element("ReportsPreferences").Element("AgingReportBasis"), preference.AgingReportBasis);
            }
        }

        [Fact]
        public void AFailedRequestReachesTheCallerWithQuickBooksStatus()
        {
            using (var company = new SampleCompany())
            {
                XmlDocument request = Session.NewRequest(1.0, "NoSuchQueryRq", out XmlElement element);

                var error = Assert.Throws<DALROTIXException>(() => company.Session.ProcessRequest(request));

                Assert.Equal(3250, error.Code);
                Assert.Contains("NoSuchQueryRq", error.Message);
            }
        }
    }
}
