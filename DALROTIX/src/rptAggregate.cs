/*
 * Lays out a statement report over a DALROTIXQuickInvoice source with InvoiceData as its data
 * member. A company header comes first. Then one band prints per InvoiceData row, each starting a
 * new page, followed by a nested band over that row's InvoiceDetail lines with its own column
 * header and an amount total.
 */
using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// The aggregate statement over DALROTIXQuickInvoice: for each customer:job its orders (or
    /// their lines) as Aggregate collects them, and the customer's total.
    /// </summary>
    public class rptAggregate : DALROTIXReportBase
    {
        public rptAggregate() : base(new DALROTIXQuickInvoice(), "InvoiceData")
        {
            // Both this band and the line band below sort by Index ascending, so rows print in
            // Index order rather than in table order.
            DetailBand customer = Line(new DetailBand { Name = "Customer", PageBreak = PageBreak.BeforeBand, SortFields = { new GroupField("Index", XRColumnSortOrder.Ascending) } },
                Field("InvoiceData.CustomerFullName", "", 200), Field("InvoiceData.BillAddressBlock", "", 250),
                Field("InvoiceData.Terms", "", 100), Field("InvoiceData.SalesRep", "", 100));
            // The widths line up: the Total label's 650 equals 80+80+120+220+70+80, which puts the
            // total under the 90-wide Amount column. {0:$0.00} prints 1234.5 as $1234.50.
            DetailReportBand lines = Detail("InvoiceData.InvoiceDetail", 0,
                Line(new ReportHeaderBand(), Label("Date", 80), Label("Order", 80), Label("Item", 120), Label("Description", 220), Label("Quantity", 70), Label("Rate", 80), Label("Amount", 90)),
                Line(new DetailBand { SortFields = { new GroupField("Index", XRColumnSortOrder.Ascending) } }, Field("InvoiceData.InvoiceDetail.StateDate", "{0:M/d/yyyy}", 80),
                    Field("InvoiceData.InvoiceDetail.TxnID", "", 80), Field("InvoiceData.InvoiceDetail.ItemFullName", "", 120),
                    Field("InvoiceData.InvoiceDetail.Description", "", 220), Field("InvoiceData.InvoiceDetail.Quantity", "{0:n0}", 70),
                    Field("InvoiceData.InvoiceDetail.Rate", "{0:#0.00}", 80), Field("InvoiceData.InvoiceDetail.Amount", "{0:#0.00}", 90)),
                Line(new ReportFooterBand(), Label("Total", 650), Total("InvoiceData.InvoiceDetail.Amount", "{0:$0.00}", 90)));
            Bands.AddRange(new Band[] { CompanyHeader("Statement"), customer, lines });
        }
    }
}
