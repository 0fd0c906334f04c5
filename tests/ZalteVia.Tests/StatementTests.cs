using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DALROTIX;
using DALROTIX.Quick;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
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

        /// <summary>
        /// Opens the Statement window as the main menu does, prints the statement type for November
        /// 2026 for the customers named and returns the printed text.
        /// </summary>
        static string Print(SampleCompany company, string type, params string[] customers)
        {
            var parm = new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");
            using (var window = new Statement(parm))
            {
                window.Show();
                Control Find(string name) => window.Controls.Find(name, true).Single();
                ((DateEdit)Find("dateStatementDate")).DateTime = new DateTime(2026, 11, 30);
                ((DateEdit)Find("dateFrom")).DateTime = new DateTime(2026, 11, 1);
                ((DateEdit)Find("dateTo")).DateTime = new DateTime(2026, 11, 30);
                ((RadioGroup)Find("rgStatementType")).EditValue = type;
                ((RadioGroup)Find("rgSelection")).EditValue = false;
                var view = (GridView)((GridControl)Find("dgCustomer")).MainView;
                for (int i = 0; i < view.RowCount; i++)
                    if (customers.Contains((string)view.GetDataRow(i)["CustomerName"])) view.SelectRow(i);
                ((SimpleButton)Find("btnPrint")).PerformClick();
            }
            string file = Directory.GetFiles(company.PrintFolder).Single();
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        [Fact]
        public void EachStatementTypePrintsRowsBalanceAndAging()
        {
            using (var company = new SampleCompany())
            {
                foreach (string type in new[] { "Period", "Open", "Combo" })
                    Console.WriteLine("=== " + type + "\n" + Print(company, type, "Abercrombie Foods:Harbor Deli", "Abercrombie Foods:Main Street Store"));
            }
        }
    }
}