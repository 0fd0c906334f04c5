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
    public class OrderProcessingTests
    {
        static ZalteViaParmCommon Parm()
        {
            var parm = new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");
            parm.IncludePart.Enabled = parm.IncludeNonPart.Enabled = parm.IncludeService.Enabled = parm.IncludeOther.Enabled = true;
            return parm;
        }

        static T Find<T>(Control form, string name) where T : Control
        {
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
        static ZalteViaClassic Open(ZalteViaParmCommon parm, string type, params string[] select)
        {
            var host = new DALROTIX.Windows.BaseIIForm();
            var form = new ZalteViaClassic(parm, new DALROTIXDatasetItem(host), new DALROTIXDatasetCustomer(host));
            form.Show();
            Find<ComboBox>(form, "comboOrderType").SelectedItem = type;
            Find<ComboBox>(form, "comboDate").SelectedItem = "Custom";
            Find<DateTimePicker>(form, "dateBegin").Value = new DateTime(2026, 1, 1);
            Find<DateTimePicker>(form, "dateEnd").Value = new DateTime(2026, 12, 31);
            Click(form, "btnLoad");
            GridView view = Grid(form);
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
            var result = Application.OpenForms.OfType<DALROTIXResult>().Last();
            var view = (GridView)((GridControl)result.Controls["dgResults"]).MainView;
            return Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Key") + ": " + view.GetRowCellValue(i, "Message")).ToList();
        }

        static string[] Lines(XElement order)
        {
            return order.Elements().Where(e => e.Name.LocalName.EndsWith("LineRet") || e.Name.LocalName.EndsWith("LineGroupRet"))
                .Select(e => (string)e.Descendants("FullName").FirstOrDefault() ?? (string)e.Element("Desc")).ToArray();
        }

        static string Field(XElement record, string name)
        {
            return record.Elements("DataExtRet").Where(d => (string)d.Element("DataExtName") == name).Select(d => (string)d.Element("DataExtValue")).SingleOrDefault();
        }

        [Fact]
        public void ProcessingAnInvoiceSortsItsLinesAndWritesItsWeightAndQuantityTotals()
        {
            using (var company = new SampleCompany())
            {
                ZalteViaParmCommon parm = Parm();
                parm.Sort.Value = "Weight";
                parm.NumericSort.Enabled = true;
                parm.Weight.Enabled = parm.Quantity.Enabled = true;
                parm.UnitWeight.Value = "Weight";
                parm.TotalWeight.Value = "Route";
                parm.TotalQuantity.Value = "Region";
                using (var form = Open(parm, "Invoice", "1004"))
                    Click(form, "btnProcessSelected");

                XElement invoice = company.Record("8000004B-1767344400");
                Assert.Equal(new[] { "Oils:Olive Oil 1gal", "Flour 50lb", "Subtotal", "Volume Discount", "Freight" }, Lines(invoice));
                Assert.Equal("248.6", Field(invoice, "Route"));
                Assert.Equal("11", Field(invoice, "Region"));
                Assert.Equal("358.80", (string)invoice.Element("Subtotal"));
            }
        }
    }
}
