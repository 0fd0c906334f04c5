/*
 * Tests the two invoice-generating windows, InvoiceGenerate and JalvovioInvoiceGenerate, against a
 * sample company. Each test drives the window through its own named controls: it lists the
 * December 2026 sales orders, selects them all and presses a process button. It then reads the
 * InvoiceRet records that were added after a known count and matches each one to its sales order
 * through LinkedTxn. Results windows opened by processing are closed before the form is disposed.
 * The blank-account test swaps the error dialog hook and restores the previous hook in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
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
    /// Generate and Jalvovio: sales orders of December listed, then turned into invoices.
    /// </summary>
    public class InvoiceGenerateTests
    {
        /// <summary>
        /// Searches nested containers too (the true argument); Single fails the test if no control
        /// or more than one control has the name.
        /// </summary>
        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Opens the window as the menu does, lists December's sales orders and selects them all.</summary>
        static GridView LoadDecember(Form form)
        {
            // Show raises the form's Load before any control is set.
            form.Show();
            // Picks Custom in the range combo, sets 1 to 31 December 2026, fills the grid with
            // Load and marks every row with Select All, so the caller gets the grid's view with
            // every listed order selected.
            Get<ComboBoxEdit>(form, "comboDate").EditValue = "Custom";
            Get<DateEdit>(form, "dateBegin").DateTime = new DateTime(2026, 12, 1);
            Get<DateEdit>(form, "dateEnd").DateTime = new DateTime(2026, 12, 31);
            Get<SimpleButton>(form, "btnLoad").PerformClick();
            Get<SimpleButton>(form, "btnSelectAll").PerformClick();
            return (GridView)Get<GridControl>(form, "dgOrders").MainView;
        }

        static ZalteViaParmCommon Parm()
        {
            return new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");
        }

        /// <summary>
        /// Relies on new invoices being appended after the existing ones: with 6 invoices already
        /// present, Skip(6) leaves only those added by the run.
        /// </summary>
        static List<XElement> Invoices(SampleCompany company, int after)
        {
            return company.Company.Elements("InvoiceRet").Skip(after).ToList();
        }

        /// <summary>The invoice linked to the sales order, which holds each of the order's item lines, in groups too.</summary>
        static XElement InvoiceOf(XElement order, List<XElement> invoices)
        {
            // Single asserts that exactly one new invoice links to the order's TxnID. Descendants
            // then takes every sales order line, including lines inside groups, and each must have
            // a direct InvoiceLineRet with the same item full name. Through ?. a line without an
            // ItemRef compares as null.
            XElement invoice = invoices.Single(i => i.Elements("LinkedTxn").Any(l => (string)l.Element("TxnID") == (string)order.Element("TxnID")));
            Assert.All(order.Descendants("SalesOrderLineRet"), l => Assert.Contains(invoice.Elements("InvoiceLineRet"), il => (string)il.Element("ItemRef")?.Element("FullName") == (string)l.Element("ItemRef")?.Element("FullName")));
            return invoice;
        }

        static void CloseResults()
        {
            // ToList copies the matching forms first, because closing a form changes
            // Application.OpenForms while it is being enumerated.
            foreach (Form open in Application.OpenForms.OfType<DALROTIXResult>().ToList()) open.Close();
        }

        /// <summary>
        /// The copy 2005 gets customer Dunmore Market, which the Jalvovio test shows on one of the
        /// December orders. Combining per customer therefore gives 3 invoices for the 4 orders, and
        /// one invoice per order gives 4.
        /// </summary>
        [Theory]
        [InlineData(true, 3)]
        [InlineData(false, 4)]
        public void ProcessSelectedMakesAnInvoicePerCustomerOrPerOrder(bool combine, int invoices)
        {
            using (var company = new SampleCompany())
            {
                // Loads order 2001 with its line items and adds it again as 2005 for another
                // customer; Add's message is passed to the assertion so that a failure shows the
                // reason.
                var second = new SalesOrder(company.Session);
                string message;
                Assert.True(second.Find(new Filter(enFilterType.RefNumber, "2001"), new Filter(enFilterType.IncludeLineItems)));
                second.CustomerName = "Dunmore Market";
                Assert.True(second.Add("2005", out message), message);
                // The count before processing lets Invoices skip the invoices that already exist.
                int before = company.Company.Elements("InvoiceRet").Count();

                using (var form = new InvoiceGenerate(Parm(), new DALROTIXDatasetItem(null)))
                {
                    GridView view = LoadDecember(form);
                    // The grid must hold exactly the four December orders; the numbers are sorted
                    // because the row order is not assumed.
                    Assert.Equal(new[] { "2001", "2003", "2004", "2005" }, Enumerable.Range(0, view.RowCount).Select(i => (string)view.GetDataRow(i)["RefNumber"]).OrderBy(r => r));
                    Get<CheckEdit>(form, "chkCombine").Checked = combine;
                    Get<SimpleButton>(form, "btnProcessSelected").PerformClick();
                    CloseResults();
                }

                List<XElement> added = Invoices(company, before);
                Assert.Equal(invoices, added.Count);
                Assert.All(added, i => Assert.Equal("Accounts Receivable", (string)i.Element("ARAccountRef").Element("FullName")));
                // Orders dated 2026-11-25 fall outside the December range and get no invoice;
                // every other sales order must have one new invoice for the same customer.
                foreach (XElement order in company.Company.Elements("SalesOrderRet").Where(o => (string)o.Element("TxnDate") != "2026-11-25"))
                {
                    XElement invoice = InvoiceOf(order, added);
                    Assert.Equal((string)order.Element("CustomerRef").Element("FullName"), (string)invoice.Element("CustomerRef").Element("FullName"));
                }
            }
        }

        [Fact]
        public void ABlankARAccountIsRefused()
        {
            using (var company = new SampleCompany())
            using (var form = new InvoiceGenerate(Parm(), new DALROTIXDatasetItem(null)))
            {
                var shown = new List<string>();
                var show = DALROTIXError.ShowDialogHook;
                // Records each message and answers OK, so no modal dialog blocks the test.
                DALROTIXError.ShowDialogHook = dialog => { shown.Add(dialog.Message); return DialogResult.OK; };
                try
                {
                    LoadDecember(form);
                    Get<ComboBoxEdit>(form, "comboARAccount").EditValue = "";
                    Get<SimpleButton>(form, "btnProcessAll").PerformClick();
                }
                finally
                {
                    DALROTIXError.ShowDialogHook = show;
                }
                // Exactly one message is shown, and the invoice count stays at the sample
                // company's 6, so nothing was written.
                Assert.Equal(new[] { "Please select an A/R account" }, shown);
                Assert.Equal(6, company.Company.Elements("InvoiceRet").Count());
            }
        }

        [Fact]
        public void JalvovioNumbersInvoicesUpwardsAndClosesTheSalesOrders()
        {
            using (var company = new SampleCompany())
            {
                using (var form = new JalvovioInvoiceGenerate(Parm()))
                {
                    LoadDecember(form);
                    // Starting at 7001, the three selected orders get 7001 to 7003, and the box
                    // then shows 7004 as the next number.
                    Get<TextEdit>(form, "txtStartInvoice").Text = "7001";
                    Get<SimpleButton>(form, "btnProcessSelected").PerformClick();
                    CloseResults();
                    Assert.Equal("7004", Get<TextEdit>(form, "txtStartInvoice").Text);
                }

                // Skip(6) leaves the invoices added after the sample company's six.
                List<XElement> added = Invoices(company, 6);
                Assert.Equal(new[] { "7001", "7002", "7003" }, added.Select(i => (string)i.Element("RefNumber")));
                Assert.Equal(new[] { "Abercrombie Foods", "Baker Hardware", "Dunmore Market" }, added.Select(i => (string)i.Element("CustomerRef").Element("FullName")));
                foreach (string refNumber in new[] { "2001", "2003", "2004" })
                {
                    XElement order = company.Company.Elements("SalesOrderRet").Single(o => (string)o.Element("RefNumber") == refNumber);
                    // Each invoiced order must be marked as manually closed and must have an
                    // invoice carrying all of its lines.
                    Assert.Equal("true", (string)order.Element("IsManuallyClosed"));
                    InvoiceOf(order, added);
                }
            }
        }
    }
}
