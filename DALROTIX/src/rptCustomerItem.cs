/*
 * Builds the whole layout in the constructor from the base class's helpers, over three nested
 * levels: CustData customer rows, their CustomerItem rows and each item's ItemDetail rows. The
 * inner band is built first so it can be passed into the band above it.
 */
using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// The customer items report over dsCustomerItem: for the date range, each customer, the
    /// items bought with the order lines and totals of each, and the customer's total.
    /// </summary>
    public class rptCustomerItem : DALROTIXReportBase
    {
        public rptCustomerItem() : base(new dsCustomerItem(), "CustData", "DateRange")
        {
            // Customers print in ascending Index order.
            DetailBand customer = Line(new DetailBand { Name = "Customer", SortFields = { new GroupField("Index", XRColumnSortOrder.Ascending) } },
                Field("CustData.CustomerName", "", 250), Field("CustData.Phone", "", 150));
            // The widths line the footer up with the columns above: its label is 100 + 80 + 250 =
            // 430 wide, so the quantity total sits under Quantity, a blank 80 under Rate and the
            // amount total under Amount.
            DetailReportBand lines = Detail("CustData.CustomerItem.ItemDetail", 0,
                Line(new DetailBand(), Field("CustData.CustomerItem.ItemDetail.OrderNumber", "", 100),
                    Field("CustData.CustomerItem.ItemDetail.ServiceDate", "{0:M/d/yyyy}", 80), Field("CustData.CustomerItem.ItemDetail.Description", "", 250),
                    Field("CustData.CustomerItem.ItemDetail.Quantity", "{0:n0}", 80), Field("CustData.CustomerItem.ItemDetail.Rate", "{0:#0.00}", 80),
                    Field("CustData.CustomerItem.ItemDetail.Amount", "{0:#0.00}", 90)),
                Line(new ReportFooterBand(), Label("Item total", 430), Total("CustData.CustomerItem.ItemDetail.Quantity", "{0:n0}", 80), Label("", 80),
                    Total("CustData.CustomerItem.ItemDetail.Amount", "{0:$0.00}", 90)));
            // The band's own row sorts a customer's items by ItemFullName. The lines band goes
            // between that row and the footer, whose 590-wide label (430 + 80 + 80) puts the
            // customer total under Amount.
            DetailReportBand items = Detail("CustData.CustomerItem", 0,
                Line(new DetailBand { SortFields = { new GroupField("ItemFullName", XRColumnSortOrder.Ascending) } },
                    Field("CustData.CustomerItem.ItemFullName", "", 200), Field("CustData.CustomerItem.ItemSalesDescription", "", 250)),
                lines,
                Line(new ReportFooterBand(), Label("Customer total", 590), Total("CustData.CustomerItem.ItemDetail.Amount", "{0:$0.00}", 90)));
            // The date-range label binds to the DateRange parameter whose name was passed to the
            // base constructor.
            Bands.AddRange(new Band[] { CompanyHeader("Customer Items", Label("[Parameters.DateRange]", 150)), customer, items });
        }
    }
}
