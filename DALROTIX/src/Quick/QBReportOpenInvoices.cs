/*
 * Narrows the inherited customer balance detail report: the constructor turns on SuppressBalFwd,
 * and Find runs Query under the name OpenInvoices.
 */
namespace DALROTIX.Quick
{
    using System.Xml;

    public class QBReportOpenInvoices : QBReportCustomerBalanceDetail
    {
        public QBReportOpenInvoices(Session inSession)
            : base(inSession)
        {
            SuppressBalFwd = true;
        }

        public override XmlDocument Find()
        {
            return Query(false, "OpenInvoices");
        }
    }
}
