/*
 * Tests the Order Processing window ZalteViaClassic by driving its controls on a sample company
 * and reading the changed records back from the company file. A test builds settings with Parm,
 * sometimes first adding custom field definitions to the file through Edit. Open then loads the
 * 2026 orders of one type and selects the given reference numbers, and a button click runs the
 * processing. The assertions cover line order, custom field values, totals, printed text or the
 * rows of the results window. The constructor installs a hook that records every dialog message
 * and answers OK, and Dispose puts the previous hook back; xUnit creates a new instance for each
 * test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DALROTIX;
using DALROTIX.Quick;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace ZalteVia.Tests
{
    /// <summary>
    /// Order Processing (ZalteViaClassic) driven through its controls on the sample company.
    /// </summary>
    public class OrderProcessingTests : IDisposable
    {
        /// <summary>
        /// The messages of every dialog raised during the test, in the order they were shown.
        /// </summary>
        readonly List<string> shown = new List<string>();
        /// <summary>
        /// Captured when the instance is built, before the constructor replaces the hook, so
        /// Dispose can restore it.
        /// </summary>
        readonly Func<DALROTIXError, DialogResult> showDialog = DALROTIXError.ShowDialogHook;

        /// <summary>Messages and error dialogs are answered and kept in shown.</summary>
        public OrderProcessingTests()
        {
            DALROTIXError.ShowDialogHook = dialog => { shown.Add(dialog.Message); return DialogResult.OK; };
        }

        public void Dispose()
        {
            DALROTIXError.ShowDialogHook = showDialog;
        }

        internal static ZalteViaParmCommon Parm()
        {
            var parm = new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");
            // Switches on all four item kinds, so that part, non-part, service and other lines are
            // all processed.
            parm.IncludePart.Enabled = parm.IncludeNonPart.Enabled = parm.IncludeService.Enabled = parm.IncludeOther.Enabled = true;
            return parm;
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Takes the first match in nested containers; unlike Single, it does not check that
            // the name is unique.
            return (T)form.Controls.Find(name, true)[0];
        }

        static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        /// <summary>
        /// The window as the main menu opens it, with the orders of this type in 2026 loaded and
        /// the ones numbered selected.
        /// </summary>
        internal static ZalteViaClassic Open(ZalteViaParmCommon parm, string type, params string[] select)
        {
            // Both item and customer lists are given the same host form.
            var host = new DALROTIX.Windows.BaseIIForm();
            var form = new ZalteViaClassic(parm, new DALROTIXDatasetItem(host), new DALROTIXDatasetCustomer(host));
            form.Show();
            Find<ComboBox>(form, "comboOrderType").SelectedItem = type;
            Find<ComboBox>(form, "comboDate").SelectedItem = "Custom";
            Find<DateTimePicker>(form, "dateBegin").Value = new DateTime(2026, 1, 1);
            Find<DateTimePicker>(form, "dateEnd").Value = new DateTime(2026, 12, 31);
            Click(form, "btnLoad");
            GridView view = Grid(form);
            // The selection is cleared first, so only the listed numbers end up selected; with no
            // numbers nothing is selected, which suits Process All and the CIS report. Each
            // matching row is also focused in turn, so the last match keeps the focus.
            view.ClearSelection();
            for (int i = 0; i < view.RowCount; i++)
            {
                if (select.Contains((string)view.GetDataRow(i)["RefNumber"]))
                {
                    view.FocusedRowHandle = i;
                    view.SelectRow(i);
                }
            }
            return form;
        }

        static GridView Grid(Control form)
        {
            return (GridView)Find<GridControl>(form, "dgOrders").MainView;
        }

        /// <summary>The last results window shown: its key and message rows.</summary>
        static List<string> Results()
        {
            // Last picks the most recently opened results window. Each row becomes "Key: Message",
            // for example "1003: Cannot find this order".
            var result = Application.OpenForms.OfType<DALROTIXResult>().Last();
            var view = (GridView)((GridControl)result.Controls["dgResults"]).MainView;
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Key") + ": " + view.GetRowCellValue(i, "Message")).ToList();
        }

        static string[] Lines(XElement order)
        {
            // Takes the direct line and line group elements in document order. Each is named by
            // the first FullName below it, or by its Desc when it has none, so the lines inside a
            // group are not listed on their own.
            return order.Elements().Where(e => e.Name.LocalName.EndsWith("LineRet") || e.Name.LocalName.EndsWith("LineGroupRet"))
                .Select(e => (string)e.Descendants("FullName").FirstOrDefault() ?? (string)e.Element("Desc")).ToArray();
        }

        internal static string Field(XElement record, string name)
        {
            // Returns null when the record has no custom field of that name; SingleOrDefault
            // throws if the name appears twice.
            return record.Elements("DataExtRet").Where(d => (string)d.Element("DataExtName") == name).Select(d => (string)d.Element("DataExtValue")).SingleOrDefault();
        }

        /// <summary>A custom field of the company file: its definition for item lines, or with a value a line's DataExtRet.</summary>
        static XElement Ext(string name, string value = null)
        {
            // Without a value, builds a definition assigned to Item; with a value, builds a line's
            // entry. Both use owner 0 and the STR255TYPE type.
            return new XElement(value == null ? "DataExtDefRet" : "DataExtRet", new XElement("OwnerID", "0"), new XElement("DataExtName", name),
                new XElement("DataExtType", "STR255TYPE"), value == null ? new XElement("AssignToObject", "Item") : new XElement("DataExtValue", value));
        }

        /// <summary>The copied company file changed by edit (the stand-in reads it at each request).</summary>
        internal static void Edit(SampleCompany company, Action<XElement> edit)
        {
            XDocument file = XDocument.Load(company.CompanyFile);
            edit(file.Root);
            file.Save(company.CompanyFile);
        }

        /// <summary>Settings with Estimate Unit Sales Price on, into the line field UnitPrice, defined in the company.</summary>
        static ZalteViaParmCommon PriceParm(SampleCompany company)
        {
            // The UnitPrice definition is written to the file before the settings name it.
            Edit(company, root => root.Add(Ext("UnitPrice")));
            ZalteViaParmCommon parm = Parm();
            parm.EstimateUnitSalesPrice.Value = "UnitPrice";
            return parm;
        }

        /// <summary>The unit prices of estimate 3001's group lines and of the line after the group.</summary>
        static string[] Prices(SampleCompany company)
        {
            // Takes the first four EstimateLineRet elements of estimate 3001 in document order,
            // including the lines nested in its group.
            return company.Record("80000068-1767344400").Descendants("EstimateLineRet").Take(4).Select(l => Field(l, "UnitPrice")).ToArray();
        }

        /// <summary>The text of every form printed.</summary>
        static string Printed(SampleCompany company)
        {
            // Joins the files in the print folder; their order does not matter, because callers
            // only test with Contains.
            return string.Join("\n", Directory.GetFiles(company.PrintFolder).Select(File.ReadAllText));
        }

        [Fact]
        public void ProcessingAnInvoiceSortsItsLinesAndWritesItsWeightAndQuantityTotals()
        {
            using (var company = new SampleCompany())
            {
                ZalteViaParmCommon parm = Parm();
                // Numeric sort on the Weight field; the total weight goes to Route and the total
                // quantity to Region.
                parm.Sort.Value = "Weight";
                parm.NumericSort.Enabled = true;
                parm.Weight.Enabled = parm.Quantity.Enabled = true;
                parm.UnitWeight.Value = "Weight";
                parm.TotalWeight.Value = "Route";
                parm.TotalQuantity.Value = "Region";
                using (var form = Open(parm, "Invoice", "1004"))
                    Click(form, "btnProcessSelected");

                XElement invoice = company.Record("8000004B-1767344400");
                // The two item lines are sorted by weight, while the subtotal, discount and
                // freight lines stay after them. The subtotal of 358.80 is unchanged by the
                // reordering.
                Assert.Equal(new[] { "Oils:Olive Oil 1gal", "Flour 50lb", "Subtotal", "Volume Discount", "Freight" }, Lines(invoice));
                Assert.Equal("248.6", Field(invoice, "Route"));
                Assert.Equal("11", Field(invoice, "Region"));
                Assert.Equal("358.80", (string)invoice.Element("Subtotal"));
            }
        }

        [Fact]
        public void ACustomTotalCountsTheLinesInsideAGroup()
        {
            using (var company = new SampleCompany())
            {
                ZalteViaParmCommon parm = Parm();
                parm.TotalCol[0].Enabled = parm.TotalFld[0].Enabled = true;
                parm.TotalCol[0].Value = "Weight";
                parm.TotalFld[0].Value = "Route";
                // Invoice 1003: the group's Flour 50 and Sugar 25, then Paper Bags 0.1.
                using (var form = Open(parm, "Invoice", "1003"))
                    Click(form, "btnProcessSelected");

                // 75.1 is 50 + 25 + 0.1, so the group's two lines are counted together with the
                // line that follows the group.
                Assert.Equal("75.1", Field(company.Record("80000045-1767344400"), "Route"));
            }
        }

        [Fact]
        public void ADescendingSortReversesTheLinesOfEachSubtotalBlockAndKeepsTheTotals()
        {
            using (var company = new SampleCompany())
            {
                ZalteViaParmCommon parm = Parm();
                // With no numbers selected, Process All runs the descending numeric quantity sort
                // on every 2026 estimate.
                parm.Sort.Value = "Quantity";
                parm.NumericSort.Enabled = parm.DescendingSort.Enabled = true;
                using (var form = Open(parm, "Estimate"))
                    Click(form, "btnProcessAll");

                XElement first = company.Record("80000068-1767344400"), second = company.Record("80000070-1767344400");
                // Only the item lines above each subtotal are reversed. Subtotal, promotion,
                // discount and freight lines keep their places, and the totals 696.33 and 262.50
                // stay as they were.
                Assert.Equal(new[] { "Labor", "Bakery Starter", "Subtotal", "Promo 5" }, Lines(first));
                // The discount stays under the subtotal it takes its 10 % of.
                Assert.Equal(new[] { "Baking Kit", "Subtotal", "Volume Discount", "Freight" }, Lines(second));
                Assert.Equal(new[] { "696.33", "262.50" }, new[] { first, second }.Select(e => (string)e.Element("TotalAmount")));
            }
        }

        [Fact]
        public void AddDeleteAddsTheOrderWithItsLinesCustomFields()
        {
            using (var company = new SampleCompany())
            {
                // The ExtWeight and OrigRate definitions must exist in the file before processing
                // writes those fields to the lines.
                Edit(company, root => root.Add(Ext("ExtWeight"), Ext("OrigRate")));
                ZalteViaParmCommon parm = Parm();
                parm.Sort.Value = "Quantity";
                parm.NumericSort.Enabled = parm.Weight.Enabled = true;
                parm.UnitWeight.Value = "Weight";
                parm.ExtWeight.Value = "ExtWeight";
                parm.RateCalculation.Value = "Multiply";
                parm.RateOriginal.Value = "OrigRate";
                parm.Optimize.Value = "Delete";
                using (var form = Open(parm, "Sales Order", "2001"))
                    Click(form, "btnProcessSelected");

                XElement order = company.Company.Elements("SalesOrderRet").Single(e => (string)e.Element("RefNumber") == "2001");
                IEnumerable<XElement> lines = order.Elements("SalesOrderLineRet");
                // A different TxnID shows that the Delete setting removed order 2001 and added it
                // again.
                Assert.NotEqual("80000054-1767344400", (string)order.Element("TxnID"));
                // The re-added lines, in quantity order, carry the extended weight and the
                // original rate in their custom fields.
                Assert.Equal(new[] { "250", "1000", "20" }, lines.Select(l => Field(l, "ExtWeight")));
                Assert.Equal(new[] { "18.75", "32.5", "0.25" }, lines.Select(l => Field(l, "OrigRate")));
            }
        }

        [Fact]
        public void TheOrderFormPrintedWithPrintFormsOnShowsTheOrder()
        {
            using (var company = new SampleCompany())
            {
                ZalteViaParmCommon parm = Parm();
                parm.Weight.Enabled = parm.Quantity.Enabled = true;
                parm.UnitWeight.Value = "Weight";
                parm.TotalWeight.Value = "Route";
                parm.TotalQuantity.Value = "Region";
                using (var form = Open(parm, "Invoice", "1002"))
                {
                    // With Print on, each processed order's form is written to the print folder.
                    Find<CheckBox>(form, "chkPrint").Checked = true;
                    Click(form, "btnProcessSelected");
                }

                string printed = Printed(company);
                Assert.Contains("1002", printed);
                Assert.Contains("Bread flour, 50 lb bag", printed);
                Assert.Contains("Main Street Store", printed);
                // The form's totals line shows 16 as the total quantity and 625 as the total
                // weight for invoice 1002.
                Assert.Contains("Total Quantity = | 16 | Total Weight = | 625", printed);
            }
        }

        [Fact]
        public void TheUnitSalesPricesOfAnEstimateReachTheLinesOfItsGroup()
        {
            using (var company = new SampleCompany())
            {
                using (var form = Open(PriceParm(company), "Estimate", "3001"))
                    Click(form, "btnProcessSelected");

                // The unit prices reach the lines inside the group as well as the line after it.
                Assert.Equal(new[] { "32.50", "18.75", "25.00", "45.00" }, Prices(company));
            }
        }

        [Fact]
        public void LimitCustomFieldsKeepsTheFieldsTheRatesAreCalculatedFromAfterASort()
        {
            using (var company = new SampleCompany())
            {
                // Invoice 1001's lines (Sugar 18.75, Delivery 25.00) with a factor of 2 and their original rates.
                Edit(company, root =>
                {
                    root.Add(Ext("Factor"), Ext("OrigRate"));
                    foreach (XElement line in root.Elements("InvoiceRet").Single(i => (string)i.Element("RefNumber") == "1001").Elements("InvoiceLineRet"))
                        line.Add(Ext("Factor", "2"), Ext("OrigRate", (string)line.Element("Rate")));
                });
                ZalteViaParmCommon parm = Parm();
                // The item sort puts Delivery before Sugar 25lb. Each rate becomes its original
                // times the factor (25.00 × 2 = 50 and 18.75 × 2 = 37.5), and Factor and OrigRate
                // stay with their own lines after the sort.
                parm.Sort.Value = "Item";
                parm.Optimize.Value = "Custom";
                parm.RateCalculation.Value = "Multiply";
                parm.RateCalculationField.Value = "Factor";
                parm.RateOriginal.Value = "OrigRate";
                using (var form = Open(parm, "Invoice", "1001"))
                    Click(form, "btnProcessSelected");

                XElement[] lines = company.Record("8000003D-1767344400").Elements("InvoiceLineRet").ToArray();
                Assert.Equal(new[] { "Delivery:50:2:25.00", "Sugar 25lb:37.5:2:18.75" },
                    lines.Select(l => string.Join(":", l.Element("ItemRef").Element("FullName").Value, (string)l.Element("Rate"), Field(l, "Factor"), Field(l, "OrigRate"))));
            }
        }

        [Fact]
        public void ZenvirioCodesPrintWhenTheOrderIsReadAgainForPrinting()
        {
            using (var company = new SampleCompany())
            {
                ZalteViaParmCommon parm = Parm();
                parm.CustomZenvirio.Enabled = true;
                // A form of the user's that prints each line's code in place of its description.
                string layout = new DALROTIXReportExpress(ZalteViaParmCommon.OrderFormName, parm).LayoutFile("Codes");
                // Saves the standard order form's layout under the name Codes, then changes its
                // description field to the line's DetailParameter.
                new RptOrderForm().SaveLayout(layout);
                File.WriteAllText(layout, File.ReadAllText(layout).Replace("OrderDetail.Description", "OrderDetail.DetailParameter"));
                using (var form = Open(parm, "Invoice", "1002"))
                {
                    Find<CheckBox>(form, "chkPrint").Checked = true;
                    // Selects the Codes layout saved above for the print run.
                    Find<ComboBox>(form, "comboOrderForm").SelectedItem = "Codes";
                    Click(form, "btnProcessSelected");
                }

                // The code text must appear in the printed output, which shows that the order was
                // read again with the CustomZenvirio setting on.
                Assert.Contains("00001002000000000Flour 5000000010", Printed(company));
            }
        }

        [Fact]
        public void AMarkupAppliedInGlobalMarkupIsSavedToTheEstimateWithItsUnitSalesPrices()
        {
            using (var company = new SampleCompany())
            {
                ZalteViaParmCommon parm = PriceParm(company);
                EventHandler drive = null;
                // drive starts as null so the lambda can refer to itself. It waits for a visible
                // ZalteViaGlobal, which Global opens while the click runs, and detaches itself
                // before acting so it runs only once. It then enters a markup of 35, applies it
                // and saves.
                drive = (s, e) =>
                {
                    ZalteViaGlobal global = Application.OpenForms.OfType<ZalteViaGlobal>().FirstOrDefault(f => f.Visible);
                    if (global == null) return;
                    Application.Idle -= drive;
                    Find<TextBox>(global, "txtNewMarkup").Text = "35";
                    Click(global, "btnApply");
                    Click(global, "btnSave");
                };
                Application.Idle += drive;
                using (var form = Open(parm, "Estimate", "3001"))
                    Click(form, "btnGlobal");

                // The lines of the group at the top and the line after it.
                XElement estimate = company.Record("80000068-1767344400");
                // No dialog or error message was shown during the run.
                Assert.Equal(new string[0], shown);
                // The markup of 35 is written to the four lines; the subtotal line gets no markup.
                Assert.Equal(new[] { "35", "35", "35", "35" }, estimate.Descendants("EstimateLineRet").Take(4).Select(l => (string)l.Element("MarkupRatePercent")));
                Assert.Null(estimate.Elements("EstimateLineRet").Single(l => (string)l.Descendants("FullName").FirstOrDefault() == "Subtotal").Element("MarkupRatePercent"));
                // Each price is the original times 1.35, rounded to cents: 32.50 becomes 43.88
                // (from 43.875), 18.75 becomes 25.31, 25.00 becomes 33.75 and 45.00 becomes 60.75.
                Assert.Equal(new[] { "43.88", "25.31", "33.75", "60.75" }, Prices(company));
                Assert.Equal("921.44", (string)estimate.Element("Subtotal"));
            }
        }

        [Fact]
        public void BraveMexPrintsItsRegroupedLinesAndLeavesTheCompanyUnchanged()
        {
            using (var company = new SampleCompany())
            {
                // The whole company file is read as text, so any write by processing would show as
                // a difference.
                string before = File.ReadAllText(company.CompanyFile);
                ZalteViaParmCommon parm = Parm();
                parm.CustomBraveMex.Enabled = true;
                using (var form = Open(parm, "Invoice", "1002"))
                    Click(form, "btnProcessSelected");

                Assert.Equal(before, File.ReadAllText(company.CompanyFile));
                // The regrouped form is only printed; its "UNITS COST" heading must appear in the
                // output.
                Assert.Contains("UNITS COST", Printed(company));
            }
        }

        [Fact]
        public void TheCisReportSumsTheHoursAndAmountsOfEachDescription()
        {
            using (var company = new SampleCompany())
            {
                ZalteViaParmCommon parm = Parm();
                parm.CustomNorleRix.Enabled = true;
                // The charge class is read from the Color field and the monthly hours from the
                // Weight field. All invoices are loaded with none selected before the report runs.
                parm.CommunityChargeClass.Value = "Color";
                parm.CommunityHoursPerMonth.Value = "Weight";
                using (var form = Open(parm, "Invoice"))
                    Click(form, "btnCIS");

                // For the flour description, the report row holds 100 yearly hours and 455 as the
                // yearly total, with 0 monthly hours. The audit data keeps two separate sugar
                // rows.
                CISdtaReport.tblCISRow flour = CISData.ReportData().tblCIS.Cast<CISdtaReport.tblCISRow>().Single(r => r.Description == "Bread flour, 50 lb bag");
                Assert.Equal(new[] { 100.0, 455.0, 0.0 }, new[] { flour.HoursYear, flour.TotalYear, flour.HoursMonth });
                Assert.Equal(2, CISData.AuditData().tblCIS.Cast<CISdtaReport.tblCISRow>().Count(r => r.Description == "Granulated sugar, 25 lb bag"));
            }
        }

        [Fact]
        public void AnOrderThatCannotBeFoundIsPostedAndTheRunGoesOn()
        {
            using (var company = new SampleCompany())
            {
                ZalteViaParmCommon parm = Parm();
                parm.Weight.Enabled = true;
                parm.UnitWeight.Value = "Weight";
                parm.TotalWeight.Value = "Route";
                using (var form = Open(parm, "Invoice"))
                {
                    // Invoice 1003 is deleted after the grid has listed it, so processing meets an
                    // order that no longer exists.
                    BaseFileObject.DeleteTransaction("80000045-1767344400", enTransactionType.Invoice);
                    Click(form, "btnProcessAll");
                }

                // The missing order is posted under its number in the results window. Invoice 1004
                // is still processed afterwards and gets its total weight of 248.6.
                Assert.Contains("1003: Cannot find this order", Results());
                Assert.Equal("248.6", Field(company.Record("8000004B-1767344400"), "Route"));
            }
        }
    }
}
