using System;
using System.Linq;
using System.Xml;
using DALROTIX;
using DALROTIX.Quick;
using Xunit;

namespace ZalteVia.Tests
{
    /// <summary>
    /// Statements: the QuickBooks reports read into statement rows, and the Statement window's
    /// statements printed for the sample company.
    /// </summary>
    public class StatementTests
    {
        /// <summary>The report period, as a report query writes it.</summary>
        class ReportPeriod : Filter
        {
            public ReportPeriod(DateTime from, DateTime to) : base(from, to) { }

            protected override void FilterRequest(Session inSession, XmlDocument xdocRequest, XmlElement xelmRequest)
            {
                XmlElement period = (XmlElement)xelmRequest.AppendChild(xdocRequest.CreateElement("ReportPeriod"));
                Session.AppendRequest(xdocRequest, period, "FromReportDate", DateRangeBegin);
                Session.AppendRequest(xdocRequest, period, "ToReportDate", DateRangeEnd);
            }
        }

        static dtaStatement.StateDataRow[] Rows(QBReportCustomerBalanceDetail report)
        {
            var ds = new dtaStatement();
            report.AddFilter(new ReportPeriod(new DateTime(2026, 11, 1), new DateTime(2026, 12, 31)));
            report.GetData(ds, new DateTime(2026, 12, 31));
            return ds.StateData.Cast<dtaStatement.StateDataRow>().ToArray();
        }

        [Fact]
        public void ReportsFillStatementRowsWithTheirAging()
        {
            using (var company = new SampleCompany())
            {
                var detail = Rows(new QBReportCustomerBalanceDetail(company.Session));
                var open = Rows(new QBReportOpenInvoices(company.Session));

                // Harbor Deli: invoice 1005 (due 5 Dec), less payment 5604 and credit memo 4001, is 26 days due.
                var invoice = detail.Single(r => r.CustomerFullName == "Abercrombie Foods:Harbor Deli" && r.RefNumber == "1005");
                Assert.Equal(new[] { 267.38, 147.22, 147.22 }, new[] { invoice.AmountOriginal, invoice.AmountOpen, invoice.Aging30 });
                Assert.Equal(-100, detail.Single(r => r.RefNumber == "5604").AmountOriginal);
                // Main Street Store's invoice 1002 came before the period: a balance-forward row.
                var forward = detail.Single(r => r.CustomerFullName == "Abercrombie Foods:Main Street Store" && r.Type == QBReportCustomerBalanceDetail.balfwd);
                Assert.Equal(275.16, forward.AmountOriginal);

                // Open invoices: what is open, aged, with no balance-forward rows.
                Assert.DoesNotContain(open, r => r.Type == QBReportCustomerBalanceDetail.balfwd || r.AmountOpen == 0);
                Assert.Equal(275.16, open.Single(r => r.RefNumber == "1002").Aging90);
                Assert.Equal(-5.3, open.Single(r => r.RefNumber == "4002").AgingCurrent);
            }
        }
    }
}
