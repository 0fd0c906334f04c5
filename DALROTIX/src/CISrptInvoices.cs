using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// The CIS report over CISdtaReport: the hours and the ISS, admin, lodging and total amounts
    /// of each item (or invoice, in the audit) for the month and the year, and their totals.
    /// </summary>
    public class CISrptInvoices : DALROTIXReportBase
    {
        private static readonly string[] Amounts = { "Hours", "ISS", "Admin", "Lodge", "Total" };

        public CISrptInvoices() : base(new CISdtaReport(), "tblCIS")
        {
            Landscape = true;
            ReportHeaderBand captions = Line(new ReportHeaderBand(), Label("Item", 90), Label("Description", 150), Label("Invoice", 60), Label("Date", 70));
            DetailBand detail = Line(new DetailBand(), Field("tblCIS.Item", "", 90), Field("tblCIS.Description", "", 150),
                Field("tblCIS.InvoiceRef", "", 60), Field("tblCIS.InvoiceDate", "{0:M/d/yyyy}", 70));
            ReportFooterBand totals = Line(new ReportFooterBand(), Label("Total", 370));
            foreach (string period in new[] { "Month", "Year" })
            {
                foreach (string amount in Amounts)
                {
                    Line(captions, Label(amount + " " + period, 65));
                    Line(detail, Field("tblCIS." + amount + period, "{0:n2}", 65));
                    Line(totals, Total("tblCIS." + amount + period, "{0:n2}", 65));
                }
            }
            Bands.AddRange(new Band[] { CompanyHeader("CIS Invoices"), captions, detail, totals });
        }
    }
}
