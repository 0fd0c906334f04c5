/*
 * Defines the concrete sales forms and their line classes on top of Order. Each form passes its
 * qbXML kind ("Invoice", "SalesOrder", ...) and object type to the base. Each form also supplies
 * NewOrder and NewDetail, so Order's reading and writing create objects of the right class. The
 * static TxnList methods give Order's generic listing a fresh prototype and a factory lambda of
 * the same class. Invoice can also fill back-order quantities on its lines by querying each linked
 * sales order after a read. EstimateDetail reads and writes its markup through the line hooks
 * TransferOther and WriteOther.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// A QuickBooks invoice.
    /// </summary>
    public class Invoice : Order
    {
        public Invoice(Session inSession) : base(inSession, "Invoice", enObjectType.INVOICE)
        {
        }

        /// <summary>
        /// When set, invoices read work out each line's ordered, invoiced and back-ordered
        /// quantities from the sales orders they are linked to.
        /// </summary>
        public static bool CalculateBO { get; set; }

        public FullNameListID ARAccount
        {
            get { return ARAccountField; }
        }

        public double AppliedAmount
        {
            get { return AppliedAmountField; }
        }

        public double SuggestedDiscountAmount
        {
            get { return SuggestedDiscountAmountField; }
        }

        public System.DateTime SuggestedDiscountDate
        {
            get { return SuggestedDiscountDateField; }
        }

        public bool IsFinanceCharge
        {
            get { return IsFinanceChargeField; }
        }

        public bool IsPaid
        {
            get { return IsPaidField; }
        }

        /// <summary>
        /// Filtered from LinkedTxnList on every get, so each call builds a new list, and changes to
        /// that list do not reach the order.
        /// </summary>
        public List<LinkedTxn> LinkedSalesOrderList
        {
            get { return LinkedOfType(true, enObjectType.SALESORDER); }
        }

        /// <summary>
        /// The payments, credits and other transactions linked, but not the sales orders.
        /// </summary>
        public List<LinkedTxn> LinkedOtherTransactionsList
        {
            // The complement of LinkedSalesOrderList: every link whose TxnType is not SALESORDER.
            get { return LinkedOfType(false, enObjectType.SALESORDER); }
        }

        /// <summary>
        /// A fresh Invoice serves as the prototype, and the lambda builds one Invoice per record
        /// read; the overload below also passes inList on.
        /// </summary>
        public static SortedList<string, Invoice> TxnList(Session inSession, params Filter[] inFilter)
        {
            return TxnList(new Invoice(inSession), () => new Invoice(inSession), inFilter);
        }

        public static SortedList<string, Invoice> TxnList(Session inSession, SortedList<string, Invoice> inList, params Filter[] inFilter)
        {
            return TxnList(new Invoice(inSession), () => new Invoice(inSession), inFilter, inList);
        }

        protected override Order NewOrder()
        {
            return new Invoice(localSession);
        }

        protected internal override OrderDetail NewDetail()
        {
            return new InvoiceDetail(localSession);
        }

        protected override void TransferIn(XmlNode inData)
        {
            base.TransferIn(inData);
            // Runs only after the base has filled DetailLines and LinkedTxnList, which the loop
            // depends on; an empty read (null) or CalculateBO off skips it entirely.
            if (!CalculateBO || inData == null) return;
            foreach (LinkedTxn link in LinkedSalesOrderList)
            {
                SalesOrder order = new SalesOrder(localSession);
                // Each linked sales order costs its own query, by TxnID with its lines; an order
                // that is not found is skipped and leaves the invoice lines unchanged.
                if (!order.Find(new Filter(enFilterType.eq_TxnID_List, link.TxnID), new Filter(enFilterType.IncludeLineItems))) continue;
                // Only top-level InvoiceDetail lines are matched; lines inside a group sit in that
                // group's GroupLines and are not visited.
                foreach (InvoiceDetail line in DetailLines.OfType<InvoiceDetail>())
                {
                    // Matches by item name against the first real-item line of the sales order;
                    // when several linked orders carry the same item, the order queried last sets
                    // the quantities.
                    SalesOrderDetail ordered = order.DetailLines.OfType<SalesOrderDetail>().FirstOrDefault(o => o.IsRealItem && o.ItemRefName == line.ItemRefName);
                    if (ordered != null) line.BackOrderFrom(ordered);
                }
            }
        }
    }

    /// <summary>
    /// A line of an invoice.
    /// </summary>
    public class InvoiceDetail : OrderDetail
    {
        public InvoiceDetail(Session inSession) : base(inSession)
        {
        }

        /// <summary>
        /// The quantities of the sales order line the line was invoiced from.
        /// </summary>
        internal void BackOrderFrom(SalesOrderDetail inOrdered)
        {
            QuantityOrdered = inOrdered.Quantity;
            QuantityInvoiced = inOrdered.QuantityInvoiced;
            // Never negative. For example, ordered 10 and invoiced 4 gives a back order of 6,
            // while ordered 10 and invoiced 12 gives 0 rather than -2.
            QuantityBackOrder = System.Math.Max(0, inOrdered.Quantity - inOrdered.QuantityInvoiced);
        }
    }

    /// <summary>
    /// A QuickBooks sales order.
    /// </summary>
    public class SalesOrder : Order
    {
        public SalesOrder(Session inSession) : base(inSession, "SalesOrder", enObjectType.SALESORDER)
        {
        }

        public bool IsFullyInvoiced
        {
            get { return IsFullyInvoicedField; }
        }

        /// <summary>
        /// Closed by hand; written by Update.
        /// </summary>
        public bool IsManuallyClosed
        {
            get { return IsManuallyClosedField; }
            // Only sent by Order.Update, which writes IsManuallyClosed for sales orders alone.
            set { IsManuallyClosedField = value; }
        }

        public static SortedList<string, SalesOrder> TxnList(Session inSession, params Filter[] inFilter)
        {
            return TxnList(new SalesOrder(inSession), () => new SalesOrder(inSession), inFilter);
        }

        protected override Order NewOrder()
        {
            return new SalesOrder(localSession);
        }

        protected internal override OrderDetail NewDetail()
        {
            return new SalesOrderDetail(localSession);
        }
    }

    /// <summary>
    /// A line of a sales order.
    /// </summary>
    public class SalesOrderDetail : OrderDetail
    {
        public SalesOrderDetail(Session inSession) : base(inSession)
        {
        }
    }

    /// <summary>
    /// A QuickBooks estimate.
    /// </summary>
    public class Estimate : Order
    {
        public Estimate(Session inSession) : base(inSession, "Estimate", enObjectType.ESTIMATE)
        {
        }

        public static SortedList<string, Estimate> TxnList(Session inSession, params Filter[] inFilter)
        {
            return TxnList(new Estimate(inSession), () => new Estimate(inSession), inFilter);
        }

        protected override Order NewOrder()
        {
            return new Estimate(localSession);
        }

        protected internal override OrderDetail NewDetail()
        {
            return new EstimateDetail(localSession);
        }
    }

    /// <summary>
    /// A line of an estimate, whose markup may be a percentage.
    /// </summary>
    public class EstimateDetail : OrderDetail
    {
        public EstimateDetail(Session inSession) : base(inSession)
        {
        }

        private double fldMarkupRatePercent;

        /// <summary>
        /// Once true it stays true for this object; the MarkupRatePercent setter is the only place
        /// that sets it.
        /// </summary>
        public bool IsMarkupRatePercent { get; private set; }
        public double MarkupRate { get; private set; }

        /// <summary>
        /// The markup as a percentage; setting it makes the line's markup a percentage.
        /// </summary>
        public double MarkupRatePercent
        {
            get { return fldMarkupRatePercent; }
            set
            {
                fldMarkupRatePercent = value;
                IsMarkupRatePercent = true;
            }
        }

        protected override void TransferOther(XmlNode node)
        {
            // The value goes through the property setter, so a MarkupRatePercent read from
            // QuickBooks also marks the line as a percentage and is written back as one.
            if (node.Name == "MarkupRatePercent") MarkupRatePercent = xmlToDouble(node.InnerText);
            else if (node.Name == "MarkupRate") MarkupRate = xmlToDouble(node.InnerText);
        }

        protected internal override void WriteOther(XmlDocument xdoc, XmlElement line)
        {
            // The percentage takes precedence over the fixed rate, and a zero MarkupRate is left
            // out. Values use at most five decimals with a dot, e.g. 12.5 gives "12.5" and 1/3
            // gives "0.33333".
            if (IsMarkupRatePercent) localSession.AppendRequest(xdoc, line, "MarkupRatePercent", MarkupRatePercent.ToString("0.#####", CultureInfo.InvariantCulture));
            else if (MarkupRate != 0) localSession.AppendRequest(xdoc, line, "MarkupRate", MarkupRate.ToString("0.#####", CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// A QuickBooks credit memo.
    /// </summary>
    public class CreditMemo : Order
    {
        public CreditMemo(Session inSession) : base(inSession, "CreditMemo", enObjectType.CREDITMEMO)
        {
        }

        /// <summary>
        /// The invoices the credit was applied to.
        /// </summary>
        public List<LinkedTxn> LinkedInvoiceList
        {
            get { return LinkedOfType(true, enObjectType.INVOICE); }
        }

        public static SortedList<string, CreditMemo> TxnList(Session inSession, params Filter[] inFilter)
        {
            return TxnList(new CreditMemo(inSession), () => new CreditMemo(inSession), inFilter);
        }

        protected override Order NewOrder()
        {
            return new CreditMemo(localSession);
        }

        /// <summary>
        /// A plain OrderDetail, with no extra fields read or written beyond the base line.
        /// </summary>
        protected internal override OrderDetail NewDetail()
        {
            return new OrderDetail(localSession);
        }
    }

    /// <summary>
    /// A QuickBooks sales receipt.
    /// </summary>
    public class SalesReceipt : Order
    {
        public SalesReceipt(Session inSession) : base(inSession, "SalesReceipt", enObjectType.SALESRECEIPT)
        {
        }

        public string PaymentMethod
        {
            get { return PaymentMethodField; }
        }

        public static SortedList<string, SalesReceipt> TxnList(Session inSession, params Filter[] inFilter)
        {
            return TxnList(new SalesReceipt(inSession), () => new SalesReceipt(inSession), inFilter);
        }

        protected override Order NewOrder()
        {
            return new SalesReceipt(localSession);
        }

        protected internal override OrderDetail NewDetail()
        {
            return new OrderDetail(localSession);
        }
    }
}
