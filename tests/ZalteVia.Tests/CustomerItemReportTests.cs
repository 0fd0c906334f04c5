using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DALROTIX;
using DALROTIX.Quick;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace ZalteVia.Tests
{
    /// <summary>Reports > Customer Items over the sample company's invoices of September to December 2026.</summary>
    public class CustomerItemReportTests : IDisposable
    {
        readonly SampleCompany company = new SampleCompany();
        readonly ZalteViaParmCommon parm = new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");
        ReportCustomerItem window;

        public void Dispose()
        {
            window.Dispose();
            company.Dispose();
        }

        T Find<T>(string name) where T : Control => (T)window.Controls.Find(name, true).Single();

        GridView Grid => (GridView)Find<GridControl>("dgCustomer").MainView;

        /// <summary>Opens the window as the Reports menu does and sets the range and order type.</summary>
        void Open(bool preferredMeats = false)
        {
            parm.CustomPreferredMeats.Enabled = preferredMeats;
            window = new ReportCustomerItem(parm, new DALROTIXDatasetCustomer(null), new DALROTIXDatasetItem(null));
            window.Show();
            Find<ComboBoxEdit>("comboDate").EditValue = "Custom";
            Find<DateEdit>("dateBegin").DateTime = new DateTime(2026, 9, 1);
            Find<DateEdit>("dateEnd").DateTime = new DateTime(2026, 12, 31);
            Find<ComboBoxEdit>("comboOrderType").EditValue = "Invoice";
        }

        /// <summary>Selects these customers in the grid and presses Process Selected.</summary>
        void ProcessSelected(params string[] customers)
        {
            Grid.ClearSelection();
            for (int row = 0; row < Grid.RowCount; row++)
                if (customers.Contains((string)Grid.GetDataRow(row)["CustomerName"])) Grid.SelectRow(row);
            Find<SimpleButton>("btnProcessSelected").PerformClick();
        }

        string Printed() => File.ReadAllText(Directory.GetFiles(company.PrintFolder).Single());

        // Each chosen customer gets its invoice lines in the range, item by item with their totals;
        // a line with no item (1002's note) keeps its customer in the report.
        [Fact]
        public void TwoCustomersInvoicesPrintEachCustomersItems()
        {
            Open();
            ProcessSelected("Baker Hardware", "Abercrombie Foods:Main Street Store");

            string text = Printed();
            Assert.Contains("1003 | Kraft paper bag, large | 100 | 0.25 | 25.00", text);
            Assert.Contains("Customer total | $242.50", text);
            Assert.Contains("1002 | Bread flour, 50 lb bag | 10 | 32.50 | 325.00", text);
            Assert.Contains("Customer total | $443.75", text);
            Assert.DoesNotContain("1001", text);
            Assert.DoesNotContain("Carlton", text);
        }

        // Combine Jobs lists the top-level customers only, each with its jobs' lines; the subtotal
        // line of 1004 is not counted again, and the choice is kept on close.
        [Fact]
        public void CombineJobsListsTopLevelCustomersWithTheirJobsLines()
        {
            Open();
            Find<CheckEdit>("chkCombine").Checked = true;

            Assert.Equal(new[] { "Abercrombie Foods", "Baker Hardware", "Carlton Catering", "Dunmore Market" },
                Enumerable.Range(0, Grid.RowCount).Select(r => (string)Grid.GetDataRow(r)["CustomerName"]));
            ProcessSelected("Carlton Catering");
            Assert.Contains("Item total | 18 | $756.00", Printed());
            Assert.Contains("Customer total | $887.80", Printed());
            window.Close();
            Assert.True(parm.CustomerItemCombine.Enabled);
        }

        // With the preferred-meats option both boxes show; the report groups by first character,
        // or by item when "Report by Item Only" is checked, and totals groups and customers (1002's
        // line with no item included).
        [Theory]
        [InlineData(false, "Total for Group F | 5.0 | $145.00 | $29.00")]
        [InlineData(true, "Total for Group Flour 50lb | 4.0 | $130.00 | $32.50")]
        public void PreferredMeatsGroupItemsAndPrintTheirTotals(bool byItem, string group)
        {
            Open(true);
            Assert.True(Find<CheckEdit>("chkPreferredMeats").Visible && Find<CheckEdit>("chkPreferredMeats").Checked);
            Find<CheckEdit>("chkPreferredMeatsByItem").Checked = byItem;
            ProcessSelected("Carlton Catering:Wedding Expo", "Abercrombie Foods:Main Street Store");

            Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text.StartsWith("Preview"));
            string text = preview.Controls["txtDocument"].Text;
            preview.Close();
            Assert.Contains(group, text);
            Assert.Contains("Total for Customer Carlton Catering:Wedding Expo | 11.0 | $358.80", text);
            Assert.Contains("Total for Customer Abercrombie Foods:Main Street Store | 16.0 | $443.75", text);
            Assert.DoesNotContain("Subtotal", text);
        }
    }
}
