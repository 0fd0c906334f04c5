/*
 * Parses a qbXML linked transaction element into read-only values by switching on the names of its
 * child elements and ignoring any others. Missing text fields end up as "" and a missing type as
 * UNDEFINED.
 */
using System;
using System.Globalization;
using System.Xml;
using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// (In DALROTIX, where the statement process reads it.) A transaction linked to another (a payment or credit applied to an invoice, the sales
    /// order an invoice came from).
    /// </summary>
    public class LinkedTxn
    {
        public LinkedTxn(XmlNode inData)
        {
            // These defaults cover absent elements. TxnDate and Amount are not set here, so they
            // keep DateTime.MinValue and 0.
            TxnID = RefNumber = "";
            TxnType = enObjectType.UNDEFINED;
            foreach (XmlNode node in inData.ChildNodes)
            {
                switch (node.Name)
                {
                    case "TxnID": TxnID = node.InnerText; break;
                    case "TxnType": TxnType = TypeOf(node.InnerText); break;
                    // Parsing uses the invariant culture, so malformed text throws
                    // FormatException.
                    case "TxnDate": TxnDate = DateTime.Parse(node.InnerText, CultureInfo.InvariantCulture); break;
                    case "RefNumber": RefNumber = node.InnerText; break;
                    case "Amount": Amount = double.Parse(node.InnerText, CultureInfo.InvariantCulture); break;
                }
            }
        }

        public string TxnID { get; private set; }
        public enObjectType TxnType { get; private set; }
        public DateTime TxnDate { get; private set; }
        public string RefNumber { get; private set; }
        public double Amount { get; private set; }

        /// <summary>
        /// Any type name not listed here maps to UNDEFINED.
        /// </summary>
        private static enObjectType TypeOf(string qbTxnType)
        {
            switch (qbTxnType)
            {
                case "ReceivePayment": return enObjectType.qbTxnType_ReceivePayment;
                case "CreditMemo": return enObjectType.qbTxnType_CreditMemo;
                case "Invoice": return enObjectType.INVOICE;
                case "SalesOrder": return enObjectType.SALESORDER;
                case "Estimate": return enObjectType.ESTIMATE;
                default: return enObjectType.UNDEFINED;
            }
        }
    }
}
