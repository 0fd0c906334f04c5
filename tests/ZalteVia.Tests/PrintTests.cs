/*
 * Prints the built-in reports and a saved layout through DALROTIXReportExpress against a
 * SampleCompany, and checks the text each print leaves in the print folder. Add fills typed
 * datasets row by row from name/value pairs, and Orders and Invoices build small sample datasets.
 * Print loads the company details, sets DateRange, then reads back and deletes the single printed
 * file. Pages are separated by form feeds, so tests split on them to check what each page holds.
 * Dispose resets the static SuppressCompanyAddress flag that the last test sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DALROTIX;
using DALROTIX.Quick;
using DevExpress.XtraReports.UI;
using Xunit;

namespace ZalteVia.Tests
{
    public class PrintTests : IDisposable
    {
        readonly SampleCompany company = new SampleCompany();
        readonly ZalteViaParmCommon parm = new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");

        public void Dispose()
        {
            // The flag is static; without this reset, later tests would print company addresses
            // without the country.
            DALROTIXReportEdit.SuppressCompanyAddress = false;
            company.Dispose();
        }

        /// <summary>Adds a row of column/value pairs to the table.</summary>
        static DataTable Add(DataTable table, params object[] pairs)
        {
            DataRow row = table.NewRow();
            // Pairs alternate column name and value, so their count must be even; columns not
            // named keep the table's default value.
            for (int i = 0; i < pairs.Length; i += 2)
                row[(string)pairs[i]] = pairs[i + 1];
            table.Rows.Add(row);
            return table;
        }

        /// <summary>Prints the data as a job does and returns the printed text.</summary>
        string Print(DALROTIXReportExpress express, DataSet data)
        {
            // Company details are loaded before printing so that the name and address lines
            // appear; DateRange is what the item reports print as "This Month".
            express.GetCompanyInfo(company.Session);
            express.AddParameters("DateRange", "This Month");
            express.Print(data, enReportPrint.Print);
            // Each Print must leave exactly one file; deleting it lets a later Print in the same
            // test be read the same way.
            string file = Directory.GetFiles(company.PrintFolder).Single();
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        static dtaOrderToPrint Orders()
        {
            var ds = new dtaOrderToPrint();
            // The order totals are given, not computed: the 40.0 subtotal is 10.0 + 30.0 from the
            // two lines, and the 2.5 tax brings it to 42.5.
            Add(ds.OrderData, "OrderID", "O1", "Index", 0, "OrderNumber", "1001", "CustomerFullName", "Smith", "OrderAmountSubtotal", 40.0, "OrderAmountSalesTaxTotal", 2.5, "OrderAmountTotal", 42.5);
            Add(ds.DetailData, "OrderID", "O1", "Index", 0, "ItemFullName", "Rye", "Quantity", 2.0, "Rate", 5.0, "Amount", 10.0);
            Add(ds.DetailData, "OrderID", "O1", "Index", 1, "ItemFullName", "Spelt", "Quantity", 3.0, "Rate", 10.0, "Amount", 30.0);
            return ds;
        }

        static DALROTIXQuickInvoice Invoices()
        {
            var ds = new DALROTIXQuickInvoice();
            Add(ds.InvoiceData, "OrderID", "O1", "RefNumber", "2001", "CustomerFullName", "Smith");
            // ParmOption001 and ParmOption002 carry USA and 1905.90, which the NAFTA line prints
            // between the quantity and the amount.
            Add(ds.DetailData, "OrderID", "O1", "Index", 0, "ItemFullName", "Rye", "ParmOption001", "USA", "ParmOption002", "1905.90", "Quantity", 2.0, "Amount", 10.0);
            Add(ds.DetailData, "OrderID", "O1", "Index", 1, "ItemFullName", "Spelt", "ParmOption001", "US", "Quantity", 3.0, "Amount", 30.0);
            return ds;
        }

        /// <summary>
        /// Each row gives the layout code, the report, its data and the text fragments the printed
        /// output must contain.
        /// </summary>
        public static IEnumerable<object[]> Reports()
        {
            yield return new object[] { "ORDR", new RptOrderForm(), Orders(), new[] { "| 1001 |", "2 | Rye | 5.00 | 10.00", "$40.00", "$2.50" } };
            yield return new object[] { "ORDSIM", new rptOrderFormSimple(), Orders(), new[] { "| 1001", "Spelt | 3 | 10.00 | 30.00", "Sales Tax | $2.50 | Total | $42.50" } };
            yield return new object[] { "NAFTA", new rptNAFTA(), Invoices(), new[] { "2001 | Smith", "Rye | 2 | USA | 1905.90 | 10.00", "Total | $40.00" } };
            // Invoice lines carry no Rate, so the statement prints 0.00 for it, and its Total of
            // $40.00 is 10.00 + 30.00.
            yield return new object[] { "STTMNT", new rptAggregate(), Invoices(), new[] { "Smith", "Spelt | 3 | 0.00 | 30.00", "Total | $40.00" } };
            var cis = new CISdtaReport();
            Add(cis.tblCIS, "Item", "Care", "HoursMonth", 2.0, "TotalMonth", 50.0, "TotalYear", 70.0);
            Add(cis.tblCIS, "Item", "Lodging", "HoursMonth", 1.5, "TotalMonth", 25.0, "TotalYear", 25.0);
            // The CIS total row sums each column: hours 2.0 + 1.5 = 3.50, month 50 + 25 = 75.00
            // and year 70 + 25 = 95.00, with unfilled columns at 0.00.
            yield return new object[] { "CIS", new CISrptInvoices(), cis, new[] { "Care | 2.00", "Total | 3.50 | 0.00 | 0.00 | 0.00 | 75.00 | 0.00 | 0.00 | 0.00 | 0.00 | 95.00" } };
            var items = new dtaOrderItem();
            Add(items.ItemData, "ItemKey", "Rye", "FullName", "Rye");
            Add(items.DetailData, "ItemKey", "Rye", "OrderNumber", "1001", "Quantity", 2.0, "Amount", 10.0);
            Add(items.DetailData, "ItemKey", "Rye", "OrderNumber", "1002", "Quantity", 4.0, "Amount", 20.0);
            // The item report adds both Rye orders: quantity 2 + 4 = 6 and amount 10 + 20 =
            // $30.00.
            yield return new object[] { "ORDITM", new rptOrderItem(), items, new[] { "This Month", "1002 | 4 | 0.00 | 20.00", "Total | 6 | $30.00" } };
            var customers = new dsCustomerItem();
            Add(customers.CustData, "CustomerName", "Smith");
            Add(customers.ItemData, "CustomerName", "Smith", "ItemFullName", "Rye");
            Add(customers.ItemData, "CustomerName", "Smith", "ItemFullName", "Spelt");
            Add(customers.DetailData, "CustomerName", "Smith", "ItemKey", "Rye", "OrderNumber", "1001", "Quantity", 2.0, "Amount", 10.0);
            Add(customers.DetailData, "CustomerName", "Smith", "ItemKey", "Spelt", "OrderNumber", "1001", "Quantity", 3.0, "Amount", 30.0);
            var meats = new dsCustomerItemMeat();
            Add(meats.CustData, "CustomerName", "Smith");
            Add(meats.GroupData, "CustomerName", "Smith", "Group", "Beef");
            Add(meats.ItemData, "CustomerName", "Smith", "Group", "Beef", "ItemFullName", "Brisket");
            Add(meats.DetailData, "CustomerName", "Smith", "Group", "Beef", "ItemKey", "Brisket", "OrderNumber", "1001", "Quantity", 4.0, "Amount", 36.0);
            // The last Brisket figure is amount over quantity, 36.00 / 4 = $9.00; in the plain
            // report, Rye and Spelt give a customer total of 10 + 30 = $40.00.
            yield return new object[] { "CUSITM", new rptCustomerItemPreferred(), meats, new[] { "This Month", "Brisket | 4.0 | $36.00 | $9.00", "Total for Customer Smith | 4.0" } };
            yield return new object[] { "CUSITM", new rptCustomerItem(), customers, new[] { "This Month", "Smith", "Item total | 2 | $10.00", "Customer total | $40.00" } };
        }

        // Each built-in report prints the company, the order or customer, its lines and totals.
        [Theory]
        [MemberData(nameof(Reports))]
        public void BuiltInReportPrintsItsBoundValues(string code, XtraReport report, DataSet data, string[] expected)
        {
            string text = Print(new DALROTIXReportExpress(code, "Standard", parm, report), data);
            // rptCustomerItemPreferred is checked for the customer name instead of the company
            // name, which every other report must print.
            Assert.Contains(report is rptCustomerItemPreferred ? "Smith" : "Zalte Bakery Supply", text);
            foreach (string value in expected)
                Assert.Contains(value, text);
        }

        // An order whose totals move to the next page prints "Continued" under its lines only.
        [Fact]
        public void OrderFormPrintsContinuedOnlyOnThePageBeforeTheTotals()
        {
            dtaOrderToPrint ds = Orders();
            // Indexes 2 to 22 add 21 quantity-only lines, 23 in all, which the test expects to
            // fill exactly two pages.
            for (int i = 2; i < 23; i++)
                Add(ds.DetailData, "OrderID", "O1", "Index", i, "ItemFullName", "Rye", "Quantity", 1.0);
            string[] pages = Print(new DALROTIXReportExpress("ORDR", "Standard", parm, new RptOrderForm()), ds).Split('\f');

            Assert.Equal(2, pages.Length);
            Assert.Contains("Continued", pages[0]);
            // The totals, taken from the order row's 40.0 subtotal, land on the second page, and
            // Continued does not appear there.
            Assert.Contains("$40.00", pages[1]);
            Assert.DoesNotContain("Continued", pages[1]);
        }

        // The statement prints each customer's own transactions through CustData_StateData.
        [Fact]
        public void StatementFollowsEachCustomersTransactions()
        {
            var ds = new dtaStatement();
            foreach (string name in new[] { "Adams", "Cole" })
            {
                // Two customers, each with one transaction named after it, let each page be
                // checked for the other's absence.
                Add(ds.CustData, "CustomerFullName", name, "Balance", name == "Adams" ? 15.0 : 7.0);
                Add(ds.StateData, "CustomerFullName", name, "RefNumber", name + "-1", "Type", "Invoice", "AmountStatement", name == "Adams" ? 15.0 : 7.0);
            }
            var express = new DALROTIXReportExpress(ZalteViaParmCommon.StatementFormName, "Standard", parm, new rptStatement());
            // ToShortDateString follows the current culture, so the asserted 1/31/2026 assumes a
            // month/day/year short date.
            express.AddParameters("StatementDate", new DateTime(2026, 1, 31).ToShortDateString());
            string[] pages = Print(express, ds).Split('\f');

            string adams = pages.Single(p => p.Contains("Adams-1"));
            Assert.Contains("1/31/2026 | 100 Mill Road, Springfield, IL 62701, US | Customer No. | Adams", adams);
            Assert.DoesNotContain("Cole", adams);
            Assert.DoesNotContain("Adams", pages.Single(p => p.Contains("Cole-1")));
        }

        // A layout made in the Forms window is listed for its code, prints by name and can be deleted.
        [Fact]
        public void LayoutSavedInTheEditorIsListedAndPrints()
        {
            string code = ZalteViaParmCommon.ReportOrderItemName;
            var sample = new dtaOrderItem();
            Add(sample.ItemData, "ItemKey", "Rye", "FullName", "Rye");
            // The editor gets sample data and a Standard order item express for its code, so new
            // layouts are saved under that code.
            using (var edit = new DALROTIXReportEdit(code, enReportPrint.Copies, sample, parm, new DALROTIXReportExpress(code, "Standard", parm, new rptOrderItem())))
            {
                edit.Show();
                Control Find(string name) => edit.Controls.Find(name, true).Single();
                // Naming a layout Mine and pressing New writes Mine.repx in the code's folder
                // under the data folder, and lists it after Standard.
                Find("txtName").Text = "Mine";
                ((Button)Find("btnNew")).PerformClick();
                var list = (ListBox)Find("lstLayouts");
                Assert.Equal(new object[] { "Standard", "Mine" }, list.Items.Cast<object>());
                Assert.True(File.Exists(Path.Combine(company.DataFolder, code, "Mine.repx")));

                string[] forms;
                // List returns only saved layouts, so Mine is the sole name and Standard is left
                // out.
                new DALROTIXReportExpress(code, parm).List(out forms, null);
                Assert.Equal(new[] { "Mine" }, forms);
                // A saved layout prints by name alone, without a report instance being passed.
                Assert.Contains("Rye", Print(new DALROTIXReportExpress(code, "Mine", parm), sample));

                ((Button)Find("btnPreview")).PerformClick();
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text.StartsWith("Preview"));
                Assert.Contains("Zalte Bakery Supply", preview.Controls["txtDocument"].Text);
                preview.Close();

                ((Button)Find("btnDelete")).PerformClick();
                // After Delete, Mine is gone from the list and only Standard remains.
                Assert.Equal(new object[] { "Standard" }, list.Items.Cast<object>());
            }
        }

        // The company address keeps its country unless the company suppresses it.
        [Fact]
        public void CompanyAddressLeavesOutTheCountryWhenSuppressed()
        {
            var express = new DALROTIXReportExpress(ZalteViaParmCommon.OrderFormSimpleName, "Standard", parm, new rptOrderFormSimple());
            express.GetCompanyInfo(company.Session);
            // By default the country follows the city line, on a line of its own.
            Assert.EndsWith("Springfield, IL 62701" + Environment.NewLine + "US", (string)express.Report.Parameters["CompanyAddress"].Value);
            DALROTIXReportEdit.SuppressCompanyAddress = true;
            // The flag takes effect when GetCompanyInfo runs, so it is called again after the flag
            // is set; the phone is unaffected.
            express.GetCompanyInfo(company.Session);
            Assert.Equal("100 Mill Road" + Environment.NewLine + "Springfield, IL 62701", express.Report.Parameters["CompanyAddress"].Value);
            Assert.Equal("217-555-0100", express.Report.Parameters["Phone"].Value);
        }
    }
}
