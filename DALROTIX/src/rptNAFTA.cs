/*
 * Builds the layout in the constructor with the base class's helpers: a company header, one detail
 * row per InvoiceData order, and a nested band over that order's InvoiceDetail rows with its own
 * column header and total footer. No parameter name goes to the base constructor, and the header
 * carries only the title.
 */
using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// The NAFTA form over DALROTIXQuickInvoice: for each order, its US lines with their country
    /// of origin (ParmOption001) and tariff (ParmOption002), and the order's total of them.
    /// </summary>
    public class rptNAFTA : DALROTIXReportBase
    {
        public rptNAFTA() : base(new DALROTIXQuickInvoice(), "InvoiceData")
        {
            // PageBreak.BeforeBand starts each order on a new page.
            DetailBand order = Line(new DetailBand { Name = "Order", PageBreak = PageBreak.BeforeBand, SortFields = { new GroupField("Index", XRColumnSortOrder.Ascending) } },
                Field("InvoiceData.RefNumber", "", 100), Field("InvoiceData.TransDate", "{0:M/d/yyyy}", 100),
                Field("InvoiceData.CustomerFullName", "", 200), Field("InvoiceData.ShipAddressBlock", "", 250));
            // The widths match across the header, the lines and the footer: 150 + 250 + 80 + 80 +
            // 100 = 660, so the total lands under Amount.
            DetailReportBand lines = Detail("InvoiceData.InvoiceDetail", 0,
                Line(new ReportHeaderBand(), Label("Item", 150), Label("Description", 250), Label("Quantity", 80), Label("Country", 80), Label("Tariff", 100), Label("Amount", 90)),
                Line(new DetailBand { SortFields = { new GroupField("Index", XRColumnSortOrder.Ascending) } }, Field("InvoiceData.InvoiceDetail.ItemFullName", "", 150),
                    Field("InvoiceData.InvoiceDetail.Description", "", 250), Field("InvoiceData.InvoiceDetail.Quantity", "{0:n0}", 80),
                    Field("InvoiceData.InvoiceDetail.ParmOption001", "", 80), Field("InvoiceData.InvoiceDetail.ParmOption002", "", 100),
                    Field("InvoiceData.InvoiceDetail.Amount", "{0:#0.00}", 90)),
                Line(new ReportFooterBand(), Label("Total", 660), Total("InvoiceData.InvoiceDetail.Amount", "{0:$0.00}", 90)));
            Bands.AddRange(new Band[] { CompanyHeader("NAFTA Certificate of Origin"), order, lines });
        }
    }
}
