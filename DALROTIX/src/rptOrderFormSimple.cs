/*
 * Builds the form in the constructor with the base class's helpers, grouping OrderData rows by
 * Index. Each order gets a group header, a customer row, a nested band of its OrderDetail lines
 * and a group footer. There is no company header band; the company name comes from the CompanyName
 * parameter inside the group header.
 */
using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// The simple order form over dtaOrderToPrint: each order on its own pages, headed by the
    /// company and the order, then the customer, the lines and the order's totals.
    /// </summary>
    public class rptOrderFormSimple : DALROTIXReportBase
    {
        public rptOrderFormSimple() : base(new dtaOrderToPrint(), "OrderData")
        {
            // RepeatEveryPage prints this header, company name included, again on each page an
            // order runs onto, and PageBreak.BeforeBand starts each order on a fresh page.
            GroupHeaderBand order = Line(new GroupHeaderBand { Name = "OrderHeader", PageBreak = PageBreak.BeforeBand, RepeatEveryPage = true },
                Label("[Parameters.CompanyName]", 250), Field("OrderData.OrderType", "", 100), Field("OrderData.OrderNumber", "", 100),
                Field("OrderData.OrderDate", "{0:M/d/yyyy}", 100), Field("OrderData.OrderPONumber", "", 100), Field("OrderData.OrderTerms", "", 100));
            // Each distinct Index value is one group, so the header and footer print once per
            // order.
            order.GroupFields.Add(new GroupField("Index", XRColumnSortOrder.Ascending));
            DetailBand customer = Line(new DetailBand { Name = "Customer" }, Field("OrderData.CustomerFullName", "", 250),
                Field("OrderData.OrderBillAddressBlock", "", 250), Field("OrderData.OrderShipAddressBlock", "", 250));
            DetailReportBand lines = Detail("OrderData.OrderDetail", 0,
                Line(new ReportHeaderBand(), Label("Item", 150), Label("Description", 300), Label("Quantity", 100), Label("Rate", 100), Label("Amount", 100)),
                Line(new DetailBand { SortFields = { new GroupField("Index", XRColumnSortOrder.Ascending) } }, Field("OrderData.OrderDetail.ItemFullName", "", 150),
                    Field("OrderData.OrderDetail.Description", "", 300), Field("OrderData.OrderDetail.Quantity", "{0:n0}", 100),
                    Field("OrderData.OrderDetail.Rate", "{0:#0.00}", 100), Field("OrderData.OrderDetail.Amount", "{0:#0.00}", 100)));
            // These amounts are bound with Field to the order row's own columns, not summed with
            // Total from its lines.
            GroupFooterBand totals = Line(new GroupFooterBand { Name = "OrderTotals" },
                Label("Subtotal", 100), Field("OrderData.OrderAmountSubtotal", "{0:$0.00}", 100), Label("Sales Tax", 100),
                Field("OrderData.OrderAmountSalesTaxTotal", "{0:$0.00}", 100), Label("Total", 100), Field("OrderData.OrderAmountTotal", "{0:$0.00}", 100));
            Bands.AddRange(new Band[] { order, customer, lines, totals });
        }
    }
}
