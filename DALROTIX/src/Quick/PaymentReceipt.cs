/*
 * Reads QuickBooks customer payments, each with the invoices it was applied to. TxnList gives the
 * base class a query instance and a factory for new instances. Query sends a ReceivePaymentQueryRq
 * at Order's minimum qbXML level, with the filters passed through WithCustomFields. TransferIn
 * then fills one instance from each returned record. Each AppliedToTxnRet child becomes a
 * PaymentReceiptDetail, so a payment carries one detail per invoice it paid.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// A customer payment (ReceivePayment) and the invoices it was applied to.
    /// </summary>
    public class PaymentReceipt : BaseFileObject
    {
        public PaymentReceipt(Session inSession) : base("", inSession)
        {
            // These are non-null starting values, so a record without a CustomerRef or
            // ARAccountRef still leaves usable values.
            Customer = "";
            ARAccount = new FullNameListID();
            DetailList = new List<PaymentReceiptDetail>();
        }

        public string Customer { get; private set; }
        public FullNameListID ARAccount { get; private set; }
        public DateTime TxnDate { get; private set; }
        public double TotalAMount { get; private set; }
        public double UnusedPayment { get; private set; }

        /// <summary>
        /// The invoices the payment was applied to (with IncludeLineItems).
        /// </summary>
        public List<PaymentReceiptDetail> DetailList { get; private set; }

        /// <summary>
        /// The payments found, keyed by TxnID.
        /// </summary>
        public static SortedList<string, PaymentReceipt> TxnList(Session inSession, params Filter[] inFilter)
        {
            // The first instance supplies the query and its request names. The lambda builds a
            // fresh PaymentReceipt each time it is called.
            return TxnList(new PaymentReceipt(inSession), () => new PaymentReceipt(inSession), inFilter);
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // Payments are queried at Order's minimum qbXML version, not a level of their own.
            return Query(Order.MinLevel(), WithCustomFields(inFilter));
        }

        /// <summary>
        /// Left empty, so querying payments touches no custom-field definitions.
        /// </summary>
        protected override void UpdateCustomFieldDefinitions()
        {
        }

        protected override string QueryRequest()
        {
            return "ReceivePaymentQueryRq";
        }

        protected override string QueryResponse()
        {
            return "ReceivePaymentQueryRs";
        }

        public override enObjectType ObjectType()
        {
            return enObjectType.qbTxnType_ReceivePayment;
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        protected override void TransferIn(XmlNode inData)
        {
            // Children are matched by exact element name, so their order does not matter and
            // unknown elements are ignored.
            Clear();
            originalData = inData;
            foreach (XmlNode node in inData.ChildNodes)
            {
                // A repeated scalar element overwrites the earlier value. Each AppliedToTxnRet is
                // appended instead, so a payment split over three invoices yields three details.
                if (node.Name == "TxnID") SetID(node.InnerText);
                else if (node.Name == "RefNumber") SetName(node.InnerText);
                else if (node.Name == "CustomerRef") Customer = new FullNameListID(node).FullName;
                else if (node.Name == "ARAccountRef") ARAccount = new FullNameListID(node);
                else if (node.Name == "TxnDate") TxnDate = xmlToDateTime(node.InnerText);
                else if (node.Name == "TotalAmount") TotalAMount = xmlToDouble(node.InnerText);
                else if (node.Name == "UnusedPayment") UnusedPayment = xmlToDouble(node.InnerText);
                else if (node.Name == "AppliedToTxnRet") DetailList.Add(new PaymentReceiptDetail(node));
            }
            // Runs after every child has been read.
            TransferInDataExt(inData);
        }
    }

    /// <summary>
    /// The part of a payment applied to one invoice: the invoice's TxnID and number, the amount.
    /// </summary>
    public class PaymentReceiptDetail
    {
        internal PaymentReceiptDetail(XmlNode inData)
        {
            // LinkedTxn parses the applied-to node. The invoice's TxnID becomes ID, its RefNumber
            // becomes FullName, and the amount applied becomes Amount.
            LinkedTxn applied = new LinkedTxn(inData);
            ID = applied.TxnID;
            FullName = applied.RefNumber;
            Amount = applied.Amount;
        }

        public string ID { get; private set; }
        public string FullName { get; private set; }
        public double Amount { get; private set; }
    }
}
