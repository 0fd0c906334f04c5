/*
 * Builds the layout in the constructor from the base class's helpers: one detail row per ItemData
 * item in FullName order, then a nested band over that item's ItemDetail lines with a totals
 * footer, under a company header that shows the date range.
 */
using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// The order items report over dtaOrderItem: for the date range, each item with the order
    /// lines it is on and its totals.
    /// </summary>
    public class rptOrderItem : DALROTIXReportBase
    {
        public rptOrderItem() : base(new dtaOrderItem(), "ItemData", "DateRange")
        {
            DetailBand item = Line(new DetailBand { Name = "Item", SortFields = { new GroupField("FullName", XRColumnSortOrder.Ascending) } },
                Field("ItemData.FullName", "", 200), Field("ItemData.SalesDescription", "", 250),
                Label("On hand", 70), Field("ItemData.QuantityOnHand", "{0:n0}", 70));
            // The footer copies the line columns: a 430 label (100 + 80 + 250), the quantity total
            // under Quantity, a blank 80 under Rate and the amount total under Amount.
            DetailReportBand lines = Detail("ItemData.ItemDetail", 0,
                Line(new DetailBand(), Field("ItemData.ItemDetail.OrderNumber", "", 100), Field("ItemData.ItemDetail.ServiceDate", "{0:M/d/yyyy}", 80),
                    Field("ItemData.ItemDetail.Description", "", 250), Field("ItemData.ItemDetail.Quantity", "{0:n0}", 80),
                    Field("ItemData.ItemDetail.Rate", "{0:#0.00}", 80), Field("ItemData.ItemDetail.Amount", "{0:#0.00}", 90)),
                Line(new ReportFooterBand(), Label("Total", 430), Total("ItemData.ItemDetail.Quantity", "{0:n0}", 80), Label("", 80),
                    Total("ItemData.ItemDetail.Amount", "{0:$0.00}", 90)));
            Bands.AddRange(new Band[] { CompanyHeader("Order Items", Label("[Parameters.DateRange]", 150)), item, lines });
        }
    }
}
