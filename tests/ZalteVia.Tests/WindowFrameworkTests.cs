/*
 * Exercises the shared window framework over the sample company. It covers the item, sales tax,
 * ship method and tax code datasets, the results window with its grid, log and saved layout, and
 * the path for unhandled errors. The datasets are built over a BaseIIForm. A results window is
 * identified by its title and key, and the log is read from the SampleCompany's data folder. The
 * error check swaps the process-wide dialog hook and restores the previous one afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DALROTIX;
using DALROTIX.Quick;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace ZalteVia.Tests
{
    public class WindowFrameworkTests
    {
        [Fact]
        public void ItemDatasetFindsAnItemAndTellsItsSubscribersOfARefresh()
        {
            using (var company = new SampleCompany())
            using (var form = new DALROTIX.Windows.BaseIIForm())
            {
                var items = new DALROTIXDatasetItem(form);
                var raised = new List<DALROTIXDataset>();
                // A subscriber receives the dataset in the event's Data, so a single refresh
                // records the dataset itself once.
                items.SubscribeEvent(e => raised.Add(e.Data));

                // Find reports success through its return value and hands out the item; an unknown
                // name returns false.
                Assert.True(items.Find("flour 50LB", out Item flour));
                Assert.Equal(32.5, flour.SalesPrice);
                Assert.False(items.Find("No Such Item", out Item none));
                items.Refresh();
                Assert.Equal(new DALROTIXDataset[] { items }, raised);
                Assert.Contains("Delivery", items.NameList);
            }
        }

        [Fact]
        public void SalesTaxAndShipMethodDatasetsListTheirNames()
        {
            using (var company = new SampleCompany())
            using (var form = new DALROTIX.Windows.BaseIIForm())
            {
                // The names are compared in order, so a change in sort order fails these checks.
                Assert.Equal(new[] { "State Tax", "County Tax", "Combined Tax" }, new DALROTIXDatasetSalesTax(form).NameList);
                Assert.Equal(new[] { "UPS", "FedEx", "Our Truck" }, new DALROTIXDataSetShipMethod(form).NameList);
                // Taxable decides from the code's name: "Tax" is taxable, while "Non" and the
                // empty string are not.
                Assert.True(DALROTIXDatasetSalesTaxCode.Taxable("Tax"));
                Assert.False(DALROTIXDatasetSalesTaxCode.Taxable("Non"));
                Assert.False(DALROTIXDatasetSalesTaxCode.Taxable(""));
            }
        }

        [Fact]
        public void ResultsWindowListsWhatARunPostedAndLogsWhatItAsks()
        {
            using (var company = new SampleCompany())
            using (var result = new DALROTIXResult("Processing Results", "InvoiceGenerate", new DALROTIXParmUser()))
            {
                result.Option001Heading = "Statement Comment";
                // Each Post adds one grid row, in posting order. The logIgnore post is shown in
                // the grid but kept out of the log file, while the Info post is written to it. The
                // verbose post also fills Option001.
                result.Post(ENLogRequest.logIgnore, "1001", enResultStatus.fail, "Cannot find sales order");
                result.Post(ENLogRequest.Info, "Order Count", enResultStatus.Ok, "Processed 2 Orders");
                result.Post(ENLogRequest.stVerbose, "2002", enResultStatus.OK, "Invoice", "paid");
                result.Show();

                var view = (GridView)((GridControl)result.Controls["dgResults"]).MainView;
                Assert.Equal(3, view.RowCount);
                // A fail status shows as the text Failed.
                Assert.Equal(new object[] { "1001", "Failed", "Cannot find sales order" },
                    new[] { view.GetRowCellValue(0, "Key"), view.GetRowCellValue(0, "Status"), view.GetRowCellValue(0, "Message") });
                Assert.Equal("paid", view.GetRowCellValue(2, "Option001"));
                // Option001 shows because it was given a heading; Option002 had none and stays
                // hidden.
                Assert.True(view.Columns["Option001"].Visible);
                Assert.False(view.Columns["Option002"].Visible);
                string log = File.ReadAllText(Path.Combine(company.DataFolder, "ZalteVia.log"));
                Assert.Contains("Processed 2 Orders", log);
                Assert.DoesNotContain("Cannot find sales order", log);
            }
        }

        [Fact]
        public void GridRestoresItsSavedLayout()
        {
            using (var company = new SampleCompany())
            {
                using (var result = new DALROTIXResult("Processing Results", "InvoiceGenerate", new DALROTIXParmUser()))
                {
                    result.Show();
                    var view = (GridView)((GridControl)result.Controls["dgResults"]).MainView;
                    // The column order and width changed here are expected back in the next window
                    // built with the same title and key.
                    view.Columns["Message"].VisibleIndex = 0;
                    view.Columns["Key"].Width = 77;
                    result.Close();
                }
                using (var result = new DALROTIXResult("Processing Results", "InvoiceGenerate", new DALROTIXParmUser()))
                {
                    result.Show();
                    var view = (GridView)((GridControl)result.Controls["dgResults"]).MainView;
                    Assert.Equal(0, view.Columns["Message"].VisibleIndex);
                    Assert.Equal(77, view.Columns["Key"].Width);
                }
            }
        }

        [Fact]
        public void AnUnhandledWindowErrorIsShownAndLogged()
        {
            var shown = new List<string>();
            var hook = DALROTIXError.ShowDialogHook;
            // The previous hook is saved and restored in finally so later code keeps it. The
            // replacement records caption and message without showing anything.
            DALROTIXError.ShowDialogHook = dialog => { shown.Add(dialog.Text + ": " + dialog.Message); return DialogResult.OK; };
            try
            {
                using (var company = new SampleCompany())
                {
                    // A null sender is accepted. The exception's message is shown under the
                    // caption Unexpected error and written to the log.
                    new CustomExceptionHandler().OnThreadException(null, new ThreadExceptionEventArgs(new InvalidOperationException("Grid failed")));
                    DALROTIXError.Stop("Please select an A/R account");

                    // The order counts: the thread-exception dialog comes first, then Stop's
                    // message under the application's caption.
                    Assert.Equal(new[] { "Unexpected error: Grid failed", "ZalteVia: Please select an A/R account" }, shown);
                    Assert.Contains("Grid failed", File.ReadAllText(Path.Combine(company.DataFolder, "ZalteVia.log")));
                }
            }
            finally
            {
                DALROTIXError.ShowDialogHook = hook;
            }
        }
    }
}
