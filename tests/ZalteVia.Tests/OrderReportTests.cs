/*
 * Drives the Aggregate and Order Items report windows the way a user would, against a
 * SampleCompany whose printed files and preview windows are read back as text. Each test opens a
 * window and calls Load to fill in the date range and order type and press btnLoad. It then
 * presses a Process button and reads the output through Printed for page files or Previewed for
 * preview windows. Error dialogs are captured into messages by the hook set in the constructor.
 * Dispose undoes that hook, the static item data and any windows still open, so no test leaks
 * state into another.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DALROTIX;
using DALROTIX.Quick;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace ZalteVia.Tests
{
    /// <summary>
    /// Reports > Aggregate Order and Reports > Order Items, opened as the main window's menus do,
    /// over the invoices of August to October 2026: 1001 and 1003 of Baker Hardware, 1002 of
    /// Abercrombie Foods:Main Street Store.
    /// </summary>
    public class OrderReportTests : IDisposable
    {
        /// <summary>
        /// Sample data for every test: its print folder, company file and session are what the
        /// windows read and write, and it is disposed last in Dispose.
        /// </summary>
        readonly SampleCompany company = new SampleCompany();
        /// <summary>
        /// Message text of each error dialog raised during the test, in order, filled by the hook
        /// set in the constructor.
        /// </summary>
        readonly List<string> messages = new List<string>();

        public OrderReportTests()
        {
            // Replaces the static dialog hook so that an error records its message and returns OK
            // at once, instead of blocking the test on a modal window.
            DALROTIXError.ShowDialogHook = dialog => { messages.Add(dialog.Message); return DialogResult.OK; };
        }

        public void Dispose()
        {
            // ToList copies the open forms first, because disposing a form removes it from
            // Application.OpenForms while the loop is walking it; this also closes previews left
            // open when an assertion fails.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            // Puts back a hook that shows the dialog modally, since the hook is static and would
            // otherwise stay set for other test classes.
            DALROTIXError.ShowDialogHook = dialog => ((Form)dialog).ShowDialog();
            // SetItemData is static, so clearing it keeps the item data pushed in
            // AggregateDetailsLeaveOutSubtotalLines from reaching later tests.
            OrderDetail.SetItemData(null);
            company.Dispose();
        }

        static ZalteViaParmCommon Parm()
        {
            // Builds a fresh parameter object on each call, so a call made after a window closes
            // reads the choices that window saved.
            return new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Searches all nested controls; Single throws when the name is missing or appears
            // twice, which fails the test rather than letting it act on the wrong control.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Click(Form form, string name)
        {
            Find<SimpleButton>(form, name).PerformClick();
        }

        /// <summary>Shows the window and loads the invoices of August to October 2026.</summary>
        static void Load(Form form)
        {
            form.Show();
            // All four choices are made before btnLoad is pressed; tests that change one of them
            // afterwards press btnLoad again.
            Find<ComboBoxEdit>(form, "comboDate").EditValue = "Custom";
            Find<DateEdit>(form, "dateBegin").DateTime = new DateTime(2026, 8, 1);
            Find<DateEdit>(form, "dateEnd").DateTime = new DateTime(2026, 10, 31);
            Find<ComboBoxEdit>(form, "comboOrderType").EditValue = "Invoice";
            Click(form, "btnLoad");
        }

        /// <summary>The pages printed by the last Process (the file is then removed).</summary>
        string[] Printed()
        {
            // Single expects exactly one file, so each Process must be followed by one Printed
            // call, and deleting the file readies the folder for the next one.
            string file = Directory.GetFiles(company.PrintFolder).Single();
            string text = File.ReadAllText(file);
            File.Delete(file);
            // Pages are separated by form feeds, so a test can pick the page of one customer job
            // with Single.
            return text.Split('\f');
        }

        /// <summary>The text of the preview window Process opened (the window is then closed).</summary>
        static string Previewed()
        {
            // Single demands exactly one preview window; disposing it afterwards lets the next
            // Process open a fresh one that is found the same way.
            Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text.StartsWith("Preview"));
            string text = preview.Controls["txtDocument"].Text;
            preview.Dispose();
            return text;
        }

        [Fact]
        public void AggregatePrintsOneDocumentPerCustomerJobWithItsOrdersOrTheirLines()
        {
            using (var form = new Aggregate(Parm()))
            {
                Load(form);
                Click(form, "btnProcessAll");

                string[] pages = Printed();
                string baker = pages.Single(p => p.Contains("Baker Hardware"));
                // Baker's invoices print 104.50 | 0.00 and 254.05 | 254.05, and the page Total of
                // $254.05 is the sum of the last column, 0.00 + 254.05, not of the amounts.
                Assert.Contains("8/14/2026 | 1001 | Inv# 1001 | 0 | 104.50 | 0.00", baker);
                Assert.Contains("10/5/2026 | 1003 | Inv# 1003 | 0 | 254.05 | 254.05", baker);
                Assert.Contains("Total | $254.05", baker);
                // Invoice 1002 belongs to the Abercrombie job, so it may appear only on that job's
                // page.
                Assert.DoesNotContain("1002", baker);
                Assert.Contains("9/10/2026 | 1002 | Inv# 1002 | 0 | 475.16 | 275.16", pages.Single(p => p.Contains("Abercrombie Foods:Main Street Store")));

                // With details on, each order row gives way to its item lines, e.g. 4 × 18.75 =
                // 75.00 for the sugar on 1001 and 100 × 0.25 = 25.00 for the bags on 1003.
                Find<CheckEdit>(form, "chkDetails").Checked = true;
                Click(form, "btnProcessAll");

                baker = Printed().Single(p => p.Contains("Baker Hardware"));
                Assert.Contains("8/14/2026 | 1001 | Sugar 25lb | Granulated sugar, 25 lb bag | 4 | 18.75 | 75.00", baker);
                Assert.Contains("10/5/2026 | 1003 | Paper Bags | Kraft paper bag, large | 100 | 0.25 | 25.00", baker);
                Assert.Contains("Total | $342.50", baker);
            }
        }

        // With the items' kinds known (Generate Invoices pushes the item list), subtotal lines are not counted twice.
        [Fact]
        public void AggregateDetailsLeaveOutSubtotalLines()
        {
            // Pushes the item list into static OrderDetail state before the window opens, so line
            // kinds are known; Dispose clears it again.
            OrderDetail.SetItemData(new DALROTIXDatasetItem(null).Data);
            using (var form = new Aggregate(Parm()))
            {
                Load(form);
                // Switches to estimates and widens the range to the end of December, then reloads,
                // because the btnLoad press in Load used invoices only up to October.
                Find<ComboBoxEdit>(form, "comboOrderType").EditValue = "Estimate";
                Find<DateEdit>(form, "dateEnd").DateTime = new DateTime(2026, 12, 31);
                Click(form, "btnLoad");
                Find<CheckEdit>(form, "chkDetails").Checked = true;
                Click(form, "btnProcessAll");

                string expo = Printed().Single(p => p.Contains("Carlton Catering:Wedding Expo"));
                Assert.DoesNotContain("Subtotal", expo);
                Assert.Contains("Total | $681.25", expo);
            }
        }

        [Fact]
        public void AggregateRefusesAMissingFormAndKeepsTheChoicesMade()
        {
            ZalteViaParmCommon parm = Parm();
            // Saving a layout under the Aggregate form name before the window opens makes Mine
            // appear after Standard in comboOrderForm.
            var layouts = new DALROTIXReportExpress(ZalteViaParmCommon.AggregateFormName, parm);
            new rptAggregate().SaveLayout(layouts.LayoutFile("Mine"));
            using (var form = new Aggregate(parm))
            {
                Load(form);
                var forms = Find<ComboBoxEdit>(form, "comboOrderForm");
                Assert.Equal(new object[] { "Standard", "Mine" }, forms.Properties.Items.Cast<object>());
                // An empty form choice must stop processing, raising exactly one error message and
                // leaving no file in the print folder.
                forms.EditValue = "";
                Click(form, "btnProcessAll");
                Assert.Equal(new[] { "You must select a form to use in printing" }, messages);
                Assert.Empty(Directory.GetFiles(company.PrintFolder));

                forms.EditValue = "Mine";
                Find<CheckEdit>(form, "chkCombine").Checked = true;
                Click(form, "btnProcessAll");
                Assert.Contains("1003 | Inv# 1003 ", Printed().Single(p => p.Contains("Baker Hardware")));
            }

            // A new parameter object, read after the window is disposed, sees the choices made in
            // it: layout Mine and Combine on, with Details left off.
            ZalteViaParmCommon saved = Parm();
            Assert.Equal("Mine", saved.AggregateForm.ParmValue);
            Assert.True(saved.AggregateCombine.Enabled);
            Assert.False(saved.AggregateDetails.Enabled);
        }

        [Fact]
        public void OrderItemsSumsEachItemOverTheOrdersAndPrintsTheChosenItems()
        {
            using (var form = new ReportOrderItems(new DALROTIXDatasetItem(null), Parm()))
            {
                Load(form);
                var view = (GridView)Find<DevExpress.XtraGrid.GridControl>(form, "dgOrderItems").MainView;
                Click(form, "btnProcessAll");

                string text = Previewed();
                Assert.Contains("Order Items | 08/01/2026 - 10/31/2026", text);
                Assert.Contains("Flour 50lb | Bread flour, 50 lb bag | On hand | 120", text);
                // Each item's quantity is summed over the orders, with the amount beside it: 14 at
                // 32.50 gives $455.00 for the flour, and 11 at 18.75 gives $206.25.
                Assert.Contains("Total | 14 | $455.00", text);
                Assert.Contains("Total | 11 | $206.25", text);

                // Only the flour row stays selected, so the second preview holds its total and no
                // sugar.
                view.ClearSelection();
                view.SelectRow(Enumerable.Range(0, view.RowCount).Single(i => (string)view.GetDataRow(i)["FullName"] == "Flour 50lb"));
                Click(form, "btnProcessSelected");

                text = Previewed();
                Assert.Contains("Total | 14 | $455.00", text);
                Assert.DoesNotContain("Sugar", text);
            }
            // The Standard layout is saved as the Order Items form even though it was never
            // changed in the window.
            Assert.Equal("Standard", Parm().OrderItemForm.ParmValue);
        }

        // A line without a service date and an order without a ship date print no date, not 1/1/0001.
        [Fact]
        public void OrderItemsAndTheOrderFormPrintOnlyTheDatesTheOrdersHave()
        {
            using (var form = new ReportOrderItems(new DALROTIXDatasetItem(null), Parm()))
            {
                Load(form);
                // Moving the end to November 30 and reloading brings in order 1005 of November 19,
                // whose lines cover the missing service date.
                Find<DateEdit>(form, "dateEnd").DateTime = new DateTime(2026, 11, 30);
                Click(form, "btnLoad");
                Click(form, "btnProcessAll");

                string text = Previewed();
                // The service line prints its date after the order number; the kit line has none,
                // so its description follows the number directly.
                Assert.Contains("1005 | 11/19/2026 | Baking consultation, per hour", text);
                Assert.Contains("1005 | Baking kit: flour and sugar", text);
            }
            // The sales order form is then printed through the order processing window with
            // printing checked, and its pages are joined back into one string.
            using (var form = OrderProcessingTests.Open(Parm(), "Sales Order"))
            {
                Find<CheckBox>(form, "chkPrint").Checked = true;
                Find<Button>(form, "btnProcessAll").PerformClick();
            }

            string printed = string.Join("\f", Printed());
            // The first order prints 12/15/2026 between JD and UPS; the second, with no ship date,
            // goes straight from MK to Our Truck.
            Assert.Contains("JD | 12/15/2026 | UPS", printed);
            Assert.Contains("Net 30 | MK | Our Truck", printed);
        }

        // An item missing from the item list (here made inactive after it was sold) keeps its row and lines.
        [Fact]
        public void OrderItemsKeepsAnItemThatIsNotInTheItemList()
        {
            // The company file is edited and saved before the window opens, so Paper Bags is
            // already inactive when the window reads the company.
            XDocument file = XDocument.Load(company.CompanyFile);
            file.Root.Elements("ItemNonInventoryRet").Single(i => (string)i.Element("Name") == "Paper Bags").Element("IsActive").Value = "false";
            file.Save(company.CompanyFile);
            using (var form = new ReportOrderItems(new DALROTIXDatasetItem(null), Parm()))
            {
                Load(form);
                Click(form, "btnProcessAll");

                string text = Previewed();
                // The row still prints, with 0 on hand, and its lines still sum: 100 × 0.25 =
                // $25.00.
                Assert.Contains("Paper Bags | On hand | 0", text);
                Assert.Contains("Total | 100 | $25.00", text);
            }
        }
    }
}
