/*
 * Checks statements at two levels: report classes fill dtaStatement rows for a fixed period and
 * aging date, and the Statement window prints statements that are read back as text. Each test
 * opens a SampleCompany and works only on its data. Print sets the window's controls by name and
 * routes any dialog into a list through the process-wide DALROTIXError.ShowDialogHook. It then
 * collects the printed text from the files in the PRINT_FOLDER directory and deletes them.
 * StatementRows narrows that text to transaction and balance-forward lines, and these are compared
 * in printed order.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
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

            /// <summary>
            /// Runs while the report request is built. It nests a ReportPeriod element under the
            /// request element and writes the range given to the base constructor as its
            /// FromReportDate and ToReportDate children.
            /// </summary>
            protected override void FilterRequest(Session inSession, XmlDocument xdocRequest, XmlElement xelmRequest)
            {
                // AppendChild returns the node it appended, so the cast yields the new element
                // that the two dates go under.
                XmlElement period = (XmlElement)xelmRequest.AppendChild(xdocRequest.CreateElement("ReportPeriod"));
                Session.AppendRequest(xdocRequest, period, "FromReportDate", DateRangeBegin);
                Session.AppendRequest(xdocRequest, period, "ToReportDate", DateRangeEnd);
            }
        }

        /// <summary>
        /// Runs one report for November to December 2026 into a fresh dtaStatement and returns its
        /// StateData rows as an array, so a test can search them more than once.
        /// </summary>
        static dtaStatement.StateDataRow[] Rows(QBReportCustomerBalanceDetail report)
        {
            var ds = new dtaStatement();
            report.AddFilter(new ReportPeriod(new DateTime(2026, 11, 1), new DateTime(2026, 12, 31)));
            // Aging counts from the date given here. Invoice 1005, due December 5, is 31 − 5 = 26
            // days late on December 31, so it falls in Aging30.
            report.GetData(ds, new DateTime(2026, 12, 31));
            return ds.StateData.Cast<dtaStatement.StateDataRow>().ToArray();
        }

        [Fact]
        public void ReportsFillStatementRowsWithTheirAging()
        {
            using (var company = new SampleCompany())
            {
                var detail = Rows(new QBReportCustomerBalanceDetail(company.Session));
                // The open-invoices report goes through the same helper, which takes the
                // balance-detail type, so it shares that type's balfwd row marker.
                var open = Rows(new QBReportOpenInvoices(company.Session));

                // Harbor Deli: invoice 1005 (due 5 Dec), less payment 5604 and credit memo 4001, is 26 days past due.
                var invoice = detail.Single(r => r.CustomerFullName == "Abercrombie Foods:Harbor Deli" && r.RefNumber == "1005");
                // Original 267.38, less credit memo 20.16 and payment 100.00, gives 267.38 − 20.16
                // − 100.00 = 147.22 still open, and all of it sits in one aging column.
                Assert.Equal(new[] { 267.38, 147.22, 147.22 }, new[] { invoice.AmountOriginal, invoice.AmountOpen, invoice.Aging30 });
                // A payment row carries a negative original amount.
                Assert.Equal(-100, detail.Single(r => r.RefNumber == "5604").AmountOriginal);
                // Main Street Store's invoice 1002 came before the period: a balance-forward row.
                var forward = detail.Single(r => r.CustomerFullName == "Abercrombie Foods:Main Street Store" && r.Type == QBReportCustomerBalanceDetail.balfwd);
                // The forward row carries what was still open on November 1: invoice 1002's 475.16
                // less the 200.00 of payment 5521 in October, which is 275.16.
                Assert.Equal(275.16, forward.AmountOriginal);

                // Open invoices: what is open, aged, with no balance-forward rows.
                Assert.DoesNotContain(open, r => r.Type == QBReportCustomerBalanceDetail.balfwd || r.AmountOpen == 0);
                // Invoice 1002 of September is old enough on December 31 to sit in the Aging90
                // column.
                Assert.Equal(275.16, open.Single(r => r.RefNumber == "1002").Aging90);
                // A negative open amount keeps its sign in the aging column it lands in.
                Assert.Equal(-5.3, open.Single(r => r.RefNumber == "4002").AgingCurrent);
            }
        }

        /// <summary>
        /// Opens the Statement window as the main menu does, with the type and A/R account chosen,
        /// prints the period (November 2026 unless given) for the customers named and returns the
        /// printed text; messages shown go to the list given.
        /// </summary>
        static string Print(ZalteViaParmCommon parm, string type, string account, List<string> messages, params string[] customers)
            => Print(parm, type, account, messages, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), customers);

        /// <summary>
        /// Works the window the way a user would. It sets the statement date and period, the type,
        /// the selection mode, an optional A/R account, a grid selection of the named customers,
        /// and then clicks Print and Close. A null account leaves the window's own choice. An empty
        /// string is written through, and the window refuses it with a message and prints nothing.
        /// </summary>
        static string Print(ZalteViaParmCommon parm, string type, string account, List<string> messages, DateTime from, DateTime to, params string[] customers)
        {
            // Dialogs go into the list instead of opening, so a refusal neither blocks the run nor
            // goes unseen. The hook is global, so the finally block below resets it.
            DALROTIXError.ShowDialogHook = dialog => { messages.Add(dialog.Message); return DialogResult.OK; };
            try
            {
                using (var window = new Statement(parm))
                {
                    // The window is shown before its controls are set, as a user would find it,
                    // and the grid is read only after this.
                    window.Show();
                    // The search includes nested controls. Single throws when a name is missing or
                    // repeated, so a renamed control fails loudly instead of being skipped.
                    Control Find(string name) => window.Controls.Find(name, true).Single();
                    ((DateEdit)Find("dateStatementDate")).DateTime = to;
                    ((DateEdit)Find("dateFrom")).DateTime = from;
                    ((DateEdit)Find("dateTo")).DateTime = to;
                    ((RadioGroup)Find("rgStatementType")).EditValue = type;
                    ((RadioGroup)Find("rgSelection")).EditValue = false;
                    if (account != null) ((ComboBoxEdit)Find("comboARAccount")).EditValue = account;
                    var view = (GridView)((GridControl)Find("dgCustomer")).MainView;
                    // Grid rows are matched on CustomerName by exact full name, so a job must be
                    // given as Customer:Job. A name that is not in the grid is simply never
                    // selected.
                    for (int i = 0; i < view.RowCount; i++)
                        if (customers.Contains((string)view.GetDataRow(i)["CustomerName"])) view.SelectRow(i);
                    ((SimpleButton)Find("btnPrint")).PerformClick();
                    ((SimpleButton)Find("btnClose")).PerformClick();
                }
            }
            finally
            {
                // This puts in a hook that shows each dialog modally, not whatever hook was set
                // before the call.
                DALROTIXError.ShowDialogHook = dialog => ((Form)dialog).ShowDialog();
            }
            // Printing leaves its output as files in this folder. Reading every file and then
            // deleting them all keeps one call's output out of the next. An unset variable makes
            // GetFiles throw.
            string folder = Environment.GetEnvironmentVariable("PRINT_FOLDER");
            // When nothing was printed the folder is empty and the text is the empty string. The
            // A/R account check relies on this.
            string text = string.Concat(Directory.GetFiles(folder).Select(File.ReadAllText));
            Array.ForEach(Directory.GetFiles(folder), File.Delete);
            return text;
        }

        /// <summary>The balance-forward and dated transaction rows among the printed lines.</summary>
        static IEnumerable<string> StatementRows(IEnumerable<string> lines) =>
            lines.Where(l => l.StartsWith("Bal Fwd") || (l.Length > 10 && l[2] == '/' && l[10] == ' '));

        /// <summary>
        /// The Amount Due line ends with the same figures whatever the statement type. Harbor
        /// Deli's 147.22 appears in one aging column and again as the total.
        /// </summary>
        const string harborAging = "Amount Due | .00 | 147.22 | .00 | .00 | .00 | .00 | 147.22";
        /// <summary>
        /// Main Street Store's 50.00 statement charge and the 275.16 left on invoice 1002 sit in
        /// separate columns, and 50.00 + 275.16 = 325.16 is the total.
        /// </summary>
        const string mainStreetAging = "Amount Due | .00 | 50.00 | .00 | 275.16 | .00 | .00 | 325.16";

        /// <summary>
        /// Harbor Deli: invoice 1005 (267.38) less credit memo 4001 and payment 5604, due in December;
        /// Main Street Store: invoice 1002 of September, partly paid by 5521, 51 days due, and charge SC-1.
        /// </summary>
        [Theory]
        [InlineData("Period", new[] { "11/20/2026 | Invoice | 1005 | 267.38 | 267.38", "11/25/2026 | Credit Memo | 4001 | -20.16 | 247.22",
            "11/28/2026 | Payment | 5604 | -100.00 | 147.22", "Bal Fwd | 275.16 | 275.16", "11/30/2026 | Stmnt Charge | SC-1 | 50.00 | 325.16" })]
        [InlineData("Open", new[] { "11/20/2026 | Invoice | 1005 | 147.22 | 147.22",
            "09/10/2026 | Invoice | 1002 | 275.16 | 275.16", "11/30/2026 | Stmnt Charge | SC-1 | 50.00 | 325.16" })]
        [InlineData("Combo", new[] { "11/20/2026 | Invoice | 1005 | 267.38 | 267.38", "11/28/2026 | Payment | 5604 | -100.00 | 167.38",
            "11/25/2026 | Credit Memo | 4001 | -20.16 | 147.22", "09/10/2026 | Invoice | 1002 | 475.16 | 475.16",
            "10/15/2026 | Payment | 5521 | -200.00 | 275.16", "11/30/2026 | Stmnt Charge | SC-1 | 50.00 | 325.16" })]
        public void EachStatementTypePrintsRowsBalanceAndAging(string type, string[] rows)
        {
            // Period shows a 275.16 forward row for Main Street because 1002 and its payment
            // predate November. Open prints what each item still owes, such as 1005 at 147.22.
            // Combo prints original amounts with every payment, so 1002 shows 475.16 and payment
            // 5521 brings it down to 275.16.
            using (var company = new SampleCompany())
            {
                var messages = new List<string>();
                // Each line is trimmed after the split on newlines, so padding and a trailing
                // carriage return cannot spoil the EndsWith checks or the row comparison.
                string[] lines = Print(new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm"), type, null, messages,
                    "Abercrombie Foods:Harbor Deli", "Abercrombie Foods:Main Street Store").Split('\n').Select(l => l.Trim()).ToArray();

                // Any dialog, such as a refused A/R account, would be recorded here and fail the
                // check.
                Assert.Empty(messages);
                // StatementRows keeps a line that starts with Bal Fwd, or one with a slash at
                // index 2 and a space at index 10, as in "11/20/2026 | Invoice". The order counts:
                // in Combo, payment 5604 prints before the earlier-dated credit memo 4001.
                Assert.Equal(rows, StatementRows(lines));
                // EndsWith ignores whatever precedes Amount Due, so only the figures are pinned
                // down.
                Assert.Contains(lines, l => l.EndsWith(harborAging));
                Assert.Contains(lines, l => l.EndsWith(mainStreetAging));
            }
        }

        /// <summary>
        /// Renders each button and looks for a pixel with brightness under 0.3 inside a 5-pixel
        /// margin, where the frame and focus rectangle are drawn. Range(5, width − 10) covers x
        /// from 5 to width − 6. A button narrower than 10 pixels would make that count negative and
        /// throw.
        /// </summary>
        [Fact]
        public void ButtonsShowTheirCaptionsAtTheDesignerSize()
        {
            using (var company = new SampleCompany())
            using (var window = new Statement(new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm")))
            {
                window.Show();
                // The control name is the assertion message, so a failure names the button.
                foreach (string name in new[] { "btnPrint", "btnPreview", "btnClose" })
                {
                    Control button = window.Controls.Find(name, true).Single();
                    using (var picture = new Bitmap(button.Width, button.Height))
                    {
                        button.DrawToBitmap(picture, button.ClientRectangle);
                        // dark pixels of the caption, inside the frame and the focus rectangle
                        Assert.True(Enumerable.Range(5, button.Width - 10).Any(x => Enumerable.Range(5, button.Height - 10).Any(y => picture.GetPixel(x, y).GetBrightness() < 0.3f)), name);
                    }
                }
            }
        }

        [Fact]
        public void CombineJobsListsOnlyTopLevelCustomers()
        {
            using (var company = new SampleCompany())
            using (var window = new Statement(new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm")))
            {
                window.Show();
                ((CheckEdit)window.Controls.Find("chkCombine", true).Single()).Checked = true;
                // With chkCombine checked, the grid lists only top-level customers. Job names take
                // the form Customer:Job, so no colon in any name means no job is listed, and the
                // parent must still appear.
                var view = (GridView)((GridControl)window.Controls.Find("dgCustomer", true).Single()).MainView;

                var names = Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetDataRow(i)["CustomerName"]).ToArray();
                Assert.Contains("Abercrombie Foods", names);
                Assert.DoesNotContain(names, n => n.Contains(":"));
            }
        }

        [Fact]
        public void ARAccountChosenIsKeptAndABlankOneRefused()
        {
            using (var company = new SampleCompany())
            {
                ComboBoxEdit Account(Form window) => (ComboBoxEdit)window.Controls.Find("comboARAccount", true).Single();
                using (var window = new Statement(new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm")))
                {
                    window.Show();
                    Account(window).EditValue = "A/R - Wholesale";
                    window.Close();
                }
                // The account chosen in the first window outlives both that window and its parm
                // object. A second window built over a fresh parm opens with it selected.
                var parm = new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");
                using (var window = new Statement(parm))
                {
                    window.Show();
                    Assert.Equal("A/R - Wholesale", Account(window).EditValue);
                }

                var messages = new List<string>();
                // An empty string writes a blank account. The window refuses it with exactly one
                // message and prints nothing, so the text is empty.
                Assert.Equal("", Print(parm, "Open", "", messages, "Abercrombie Foods:Harbor Deli"));
                Assert.Equal(new[] { "Please select an A/R account" }, messages);
            }
        }

        /// <summary>
        /// Activity in Period: the balance forward adds back what the period's credit memo (Harbor Deli
        /// 4001) and payments paid on earlier invoices, still open (1005, 1002) or now fully paid
        /// (Baker Hardware's 1001, Riverside Cafe's 1009 by credit memo 4003), so the running balance ends at the Amount Due.
        /// </summary>
        [Theory]
        [InlineData("Abercrombie Foods:Harbor Deli", "2026-11-22", "2026-12-13", new[] { "Bal Fwd | 267.38 | 267.38",
            "11/25/2026 | Credit Memo | 4001 | -20.16 | 247.22", "11/28/2026 | Payment | 5604 | -100.00 | 147.22" })]
        [InlineData("Abercrombie Foods:Main Street Store", "2026-10-01", "2026-10-31", new[] { "Bal Fwd | 475.16 | 475.16",
            "10/15/2026 | Payment | 5521 | -200.00 | 275.16" })]
        [InlineData("Baker Hardware", "2026-09-01", "2026-09-30", new[] { "Bal Fwd | 104.50 | 104.50",
            "09/01/2026 | Payment | 3318 | -104.50 | .00" })]
        [InlineData("Riverside Cafe", "2026-11-01", "2026-11-30", new[] { "Bal Fwd | 50.00 | 50.00",
            "11/10/2026 | Credit Memo | 4003 | -50.00 | .00" })]
        public void PeriodBalanceForwardAddsBackWhatThePeriodPaidOnEarlierInvoices(string customer, string from, string to, string[] rows)
        {
            using (var company = new SampleCompany())
            {
                const string customerRef = "<CustomerRef><ListID>8000003D-1</ListID><FullName>Riverside Cafe</FullName></CustomerRef>"
                    + "<ARAccountRef><FullName>Accounts Receivable</FullName></ARAccountRef>";
                // Adds the customer Riverside Cafe with invoice 1009 for 50.00, dated October 20,
                // which credit memo 4003 paid in full on November 10. Each record names the other
                // as a LinkedTxn of -50.00, and both carry the customer and A/R refs from
                // customerRef.
                OrderProcessingTests.Edit(company, root => root.Add(XElement.Parse("<CustomerRet><ListID>8000003D-1</ListID><Name>Riverside Cafe</Name>"
                    + "<FullName>Riverside Cafe</FullName><IsActive>true</IsActive><Sublevel>0</Sublevel><Balance>0.00</Balance><TotalBalance>0.00</TotalBalance></CustomerRet>"),
                    XElement.Parse("<InvoiceRet><TxnID>9009-1</TxnID>" + customerRef + "<TxnDate>2026-10-20</TxnDate><RefNumber>1009</RefNumber><DueDate>2026-11-19</DueDate>"
                    + "<Subtotal>50.00</Subtotal><SalesTaxTotal>0.00</SalesTaxTotal><BalanceRemaining>0.00</BalanceRemaining><IsPaid>true</IsPaid>"
                    + "<LinkedTxn><TxnID>9403-1</TxnID><TxnType>CreditMemo</TxnType><TxnDate>2026-11-10</TxnDate><RefNumber>4003</RefNumber><Amount>-50.00</Amount></LinkedTxn></InvoiceRet>"),
                    XElement.Parse("<CreditMemoRet><TxnID>9403-1</TxnID>" + customerRef + "<TxnDate>2026-11-10</TxnDate><RefNumber>4003</RefNumber>"
                    + "<TotalAmount>50.00</TotalAmount><CreditRemaining>0.00</CreditRemaining>"
                    + "<LinkedTxn><TxnID>9009-1</TxnID><TxnType>Invoice</TxnType><TxnDate>2026-10-20</TxnDate><RefNumber>1009</RefNumber><Amount>-50.00</Amount></LinkedTxn></CreditMemoRet>")));
                // Each period starts after the invoice, so the forward row adds back the period's
                // credits and payments and the running balance falls to the amount due. Harbor
                // Deli: 267.38 − 20.16 − 100.00 = 147.22. Main Street: 475.16 − 200.00 = 275.16.
                // Baker Hardware and Riverside Cafe end at .00.
                string text = Print(new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm"), "Period", null,
                    new List<string>(), DateTime.Parse(from), DateTime.Parse(to), customer);
                Assert.Equal(rows, StatementRows(text.Split('\n').Select(l => l.Trim())));
            }
        }
    }
}
