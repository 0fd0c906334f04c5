/*
 * Reads, prints and writes the QuickBooks sales forms that share one qbXML shape, with the form's
 * kind string building every element name (kind + "QueryRq", kind + "LineAdd", ...). A read runs
 * Query, then TransferIn, which clears the object and feeds each child node to TransferField,
 * creating lines through the subclass's NewDetail. DataList and SortedOrderList build on OrderList
 * to turn results into dataset rows or a sorted list. A write builds an Add or Mod request from
 * the header and lines, and Send then reloads the object from what QuickBooks returns. The custom
 * field definitions and freight settings are static and shared by every order, and each
 * constructor hands the definitions current at that moment to SetCustomFieldMaps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// A sales form (invoice, sales order, estimate, credit memo, sales receipt): its header, its
    /// lines (OrderDetail, groups holding their lines), its linked transactions and custom fields.
    /// Read by Find/TxnList/DataList, written back by Add and Update.
    /// </summary>
    public abstract class Order : QBaseObject
    {
        /// <summary>
        /// Shared by all orders; it stays null until SetCustomFieldDefinitions runs.
        /// </summary>
        private static ParmletQValue[] customFieldDefinitions;
        private readonly string kind;
        private readonly enObjectType orderType;
        /// <summary>
        /// Taken from the last read and sent back by Update, so QuickBooks can compare it with the
        /// record's current EditSequence.
        /// </summary>
        private string fldEditSequence;
        /// <summary>
        /// The raw ARAccountRef node; ARAccountField converts it into a FullNameListID on each get.
        /// </summary>
        private XmlNode fldARAccount;
        /// <summary>
        /// An account name set by SalesOrderToInvoice; when not null it replaces the read account
        /// in WriteHeader. Clear does not reset it.
        /// </summary>
        private string fldARAccountName;
        /// <summary>
        /// TxnIDs that Add writes as LinkToTxnID elements, filled by SalesOrderToInvoice; Clear
        /// does not empty this list.
        /// </summary>
        private readonly List<string> linkToTxnID = new List<string>();

        protected Order(Session inSession, string inKind, enObjectType inType) : base("", inSession)
        {
            kind = inKind;
            orderType = inType;
            // Clear runs before the definitions are handed over, so the object starts with empty
            // text, zero dates and amounts, and empty line and link lists.
            Clear();
            UpdateCustomFieldDefinitions();
        }

        #region Freight
        /// <summary>
        /// The freight item's amounts go to the order's freight total (FreightSet) or onto the line
        /// before (FreightAsLine) when printing; set from the company settings.
        /// </summary>
        public static bool FreightSet { get; set; }
        public static bool FreightAsLine { get; set; }
        public static string FreightItem { get; set; }
        #endregion

        #region Properties
        public DateTime TimeCreated { get; private set; }
        public DateTime TimeModified { get; private set; }
        public string CustomerName { get; set; }
        public string Class { get; private set; }
        public string Template { get; set; }
        public DateTime TxnDate { get; set; }
        public Address BillAddress { get; set; }
        public Address ShipAddress { get; set; }
        public string PONumber { get; private set; }
        public string Terms { get; set; }
        public string SalesRep { get; set; }
        public DateTime DueDate { get; private set; }
        public DateTime ShipDate { get; private set; }
        public string ShipMethod { get; private set; }
        public string FOB { get; private set; }
        public string ItemSalesTax { get; private set; }
        public string Memo { get; private set; }
        public string CustomerMsg { get; private set; }
        public string Other { get; private set; }
        public string CustomerSalesTaxCode { get; set; }
        public bool IsToBePrinted { get; set; }
        public bool IsToBeEmailed { get; private set; }
        public bool IsPending { get; private set; }
        public double SubTotal { get; private set; }
        public double SalesTaxPercentage { get; private set; }
        public double SalesTaxTotal { get; private set; }
        public double AmountTotal { get; private set; }

        /// <summary>
        /// The amount still open: the invoice's balance, the credit memo's credit left, else the total.
        /// </summary>
        public double AmountOpen { get; private set; }

        /// <summary>
        /// The lines (OrderDetail) in order; a group line holds its own lines in GroupLines.
        /// </summary>
        public ArrayList DetailLines { get; private set; }

        /// <summary>
        /// The transactions linked to this one (IncludeLinkedTransactions).
        /// </summary>
        public List<LinkedTxn> LinkedTxnList { get; private set; }

        /// <summary>
        /// Printing options the processor passes on to the lines, and the setting that adds the
        /// sales tax as a printed line.
        /// </summary>
        public bool FormatDataSetForPrinting { get; set; }
        public bool AddSalesTaxAsLine { get; set; }

        /// <summary>
        /// Set before an order is added again: its lines' custom fields go with the add, and the
        /// caller then adds the order's own.
        /// </summary>
        public bool AllowAddDataExt { get; set; }

        protected bool IsFinanceChargeField { get; private set; }
        protected bool IsPaidField { get; private set; }
        protected bool IsManuallyClosedField { get; set; }
        protected bool IsFullyInvoicedField { get; private set; }
        protected bool IsActiveField { get; private set; }
        protected double AppliedAmountField { get; private set; }
        protected double SuggestedDiscountAmountField { get; private set; }
        protected DateTime SuggestedDiscountDateField { get; private set; }
        protected string PaymentMethodField { get; private set; }

        protected FullNameListID ARAccountField
        {
            // Builds a new FullNameListID from the stored node on every get; without a node, both
            // ListID and FullName are "".
            get { return fldARAccount == null ? new FullNameListID() : new FullNameListID(fldARAccount); }
        }

        protected List<LinkedTxn> LinkedOfType(bool inSame, params enObjectType[] inTypes)
        {
            // With inSame true it keeps links whose type is among inTypes, and with false it keeps
            // the rest; e.g. LinkedOfType(false, SALESORDER) returns every link that is not a
            // sales order.
            return LinkedTxnList.Where(link => inTypes.Contains(link.TxnType) == inSame).ToList();
        }
        #endregion

        #region Record description
        public static double MinLevel()
        {
            // The qbXML version that every order request is built with, and the version
            // PassMinLevel tests the session against.
            return 2.1;
        }

        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        protected override string QueryRequest()
        {
            // e.g. "InvoiceQueryRq" for an invoice, and QueryResponse below gives
            // "InvoiceQueryRs".
            return kind + "QueryRq";
        }

        protected override string QueryResponse()
        {
            return kind + "QueryRs";
        }

        public override enObjectType ObjectType()
        {
            return orderType;
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        /// <summary>
        /// A new empty order of the same kind.
        /// </summary>
        protected abstract Order NewOrder();

        /// <summary>
        /// A new line of this kind of order.
        /// </summary>
        protected internal abstract OrderDetail NewDetail();

        protected override void Clear()
        {
            base.Clear();
            CustomerName = Class = Template = PONumber = Terms = SalesRep = ShipMethod = FOB = "";
            ItemSalesTax = Memo = CustomerMsg = Other = CustomerSalesTaxCode = PaymentMethodField = fldEditSequence = "";
            // new DateTime(0) marks "no date": OrderRow and WriteHeader test Ticks != 0 before
            // using a date.
            TimeCreated = TimeModified = TxnDate = DueDate = ShipDate = SuggestedDiscountDateField = new DateTime(0);
            BillAddress = ShipAddress = null;
            IsToBePrinted = IsToBeEmailed = IsPending = false;
            IsFinanceChargeField = IsPaidField = IsManuallyClosedField = IsFullyInvoicedField = IsActiveField = false;
            SubTotal = SalesTaxPercentage = SalesTaxTotal = AmountTotal = AmountOpen = AppliedAmountField = SuggestedDiscountAmountField = 0;
            fldARAccount = null;
            // New list objects rather than cleared old ones, so a list handed out earlier keeps
            // its contents.
            DetailLines = new ArrayList();
            LinkedTxnList = new List<LinkedTxn>();
        }
        #endregion

        #region Custom fields
        /// <summary>
        /// Takes the order and line custom fields from the company settings (OrderHeaderTable and
        /// OrderLineTable maps), and the freight settings.
        /// </summary>
        public static void SetCustomFieldDefinitions(ZalteViaParmCommon parm)
        {
            // Replaces the shared definitions for orders constructed from now on; the line
            // definitions and the three freight settings come from the same parm object.
            customFieldDefinitions = CustomFieldDefinitions(parm, enQParmUserType.OrderHeaderTable);
            OrderDetail.SetCustomFieldDefinitions(parm);
            FreightSet = parm.Freight.Enabled;
            FreightAsLine = parm.FreightAsLine.Enabled;
            FreightItem = parm.FreightItem.ParmValue;
        }

        public static ParmletQValue[] GetCustomFieldDefinitions()
        {
            return customFieldDefinitions;
        }

        protected override void UpdateCustomFieldDefinitions()
        {
            SetCustomFieldMaps(customFieldDefinitions);
        }
        #endregion

        #region Read
        /// <summary>
        /// Asks for the custom fields too; Detail asks for the lines.
        /// </summary>
        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            Filter[] filters = inFilter ?? new Filter[0];
            // Detail writes no qbXML element of its own, so here it becomes IncludeLineItems; null
            // entries in the array are passed over by this check.
            if (filters.Any(f => f != null && f.FilterType == enFilterType.Detail))
                filters = filters.Concat(new[] { new Filter(enFilterType.IncludeLineItems) }).ToArray();
            // WithCustomFields adds the request for custom fields before the base Query runs at
            // MinLevel.
            return Query(MinLevel(), WithCustomFields(filters));
        }

        protected override void TransferIn(XmlNode inData)
        {
            // Clears first, so nothing from an earlier read, or from a Send that returned fewer
            // fields, survives.
            Clear();
            originalData = inData;
            if (inData == null) return;
            foreach (XmlNode node in inData.ChildNodes)
            {
                // A field that fails to convert is logged and skipped, so one bad value does not
                // lose the rest of the record.
                try
                {
                    TransferField(node);
                }
                catch (Exception err)
                {
                    DALROTIXInfo.CurrentLogger.logError(err.Message);
                }
            }
            // When TotalAmount was absent or 0, the total is rebuilt, e.g. Subtotal 100 plus
            // SalesTaxTotal 7.5 gives 107.5.
            if (AmountTotal == 0) AmountTotal = SubTotal + SalesTaxTotal;
            // A record with neither BalanceRemaining nor CreditRemaining takes its whole total as
            // the open amount.
            if (inData.SelectSingleNode("BalanceRemaining|CreditRemaining") == null) AmountOpen = AmountTotal;
            TransferInDataExt(inData);
        }

        private void TransferField(XmlNode node)
        {
            string text = node.InnerText;
            switch (node.Name)
            {
                case "TxnID": SetID(text); break;
                case "RefNumber": SetName(text); break;
                case "TimeCreated": TimeCreated = xmlToDateTime(text); break;
                case "TimeModified": TimeModified = xmlToDateTime(text); break;
                case "EditSequence": fldEditSequence = text; break;
                case "CustomerRef": CustomerName = new FullNameListID(node).FullName; break;
                case "ClassRef": Class = new FullNameListID(node).FullName; break;
                // Only the node is kept here; ARAccountField converts it when asked.
                case "ARAccountRef": fldARAccount = node; break;
                case "TemplateRef": Template = new FullNameListID(node).FullName; break;
                case "TxnDate": TxnDate = xmlToDateTime(text); break;
                case "BillAddress": BillAddress = new Address(node); break;
                case "ShipAddress": ShipAddress = new Address(node); break;
                case "IsPending": IsPending = xmlToBool(text); break;
                case "PONumber": PONumber = text; break;
                case "TermsRef": Terms = new FullNameListID(node).FullName; break;
                case "DueDate": DueDate = xmlToDateTime(text); break;
                case "SalesRepRef": SalesRep = new FullNameListID(node).FullName; break;
                case "FOB": FOB = text; break;
                case "ShipDate": ShipDate = xmlToDateTime(text); break;
                case "ShipMethodRef": ShipMethod = new FullNameListID(node).FullName; break;
                case "Subtotal": SubTotal = xmlToDouble(text); break;
                case "ItemSalesTaxRef": ItemSalesTax = new FullNameListID(node).FullName; break;
                case "SalesTaxPercentage": SalesTaxPercentage = xmlToDouble(text); break;
                case "SalesTaxTotal": SalesTaxTotal = xmlToDouble(text); break;
                case "TotalAmount": AmountTotal = xmlToDouble(text); break;
                case "AppliedAmount": AppliedAmountField = xmlToDouble(text); break;
                case "BalanceRemaining":
                case "CreditRemaining": AmountOpen = xmlToDouble(text); break;
                case "Memo": Memo = text; break;
                case "IsPaid": IsPaidField = xmlToBool(text); break;
                case "CustomerMsgRef": CustomerMsg = new FullNameListID(node).FullName; break;
                case "IsToBePrinted": IsToBePrinted = xmlToBool(text); break;
                case "IsToBeEmailed": IsToBeEmailed = xmlToBool(text); break;
                case "IsFinanceCharge": IsFinanceChargeField = xmlToBool(text); break;
                case "IsManuallyClosed": IsManuallyClosedField = xmlToBool(text); break;
                case "IsFullyInvoiced": IsFullyInvoicedField = xmlToBool(text); break;
                case "IsActive": IsActiveField = xmlToBool(text); break;
                case "CustomerSalesTaxCodeRef": CustomerSalesTaxCode = new FullNameListID(node).FullName; break;
                case "SuggestedDiscountAmount": SuggestedDiscountAmountField = xmlToDouble(text); break;
                case "SuggestedDiscountDate": SuggestedDiscountDateField = xmlToDateTime(text); break;
                case "Other": Other = text; break;
                case "PaymentMethodRef": PaymentMethodField = new FullNameListID(node).FullName; break;
                // Links accumulate in document order, one for each LinkedTxn element.
                case "LinkedTxn": LinkedTxnList.Add(new LinkedTxn(node)); break;
                default:
                    // Line element names depend on the kind, e.g. InvoiceLineRet and
                    // InvoiceLineGroupRet, and any other unmatched element is ignored. The
                    // subclass's NewDetail decides the line class.
                    if (node.Name == kind + "LineRet" || node.Name == kind + "LineGroupRet")
                        DetailLines.Add(NewDetail().TransferLine(node, this));
                    break;
            }
        }

        /// <summary>
        /// The lines of each group follow the group line, as the lines are numbered in QuickBooks.
        /// </summary>
        public static DALROTIXQuickInvoice DataList(Session inSession, enObjectType inType, params Filter[] inFilter)
        {
            DALROTIXQuickInvoice retVal = new DALROTIXQuickInvoice();
            // The static NewOrder maps inType to a form class; any type it does not list, INVOICE
            // included, gives an Invoice.
            Order query = NewOrder(inSession, inType);
            // index numbers the orders from 0 across the whole result; line restarts at 0 for each
            // order.
            int index = 0;
            foreach (Order order in query.OrderList(inFilter))
            {
                retVal.InvoiceData.AddInvoiceDataRow(order.OrderRow(retVal, index++));
                int line = 0;
                // AllLines places each group's lines right after the group, and each takes the
                // next number: a group with two lines followed by one item line numbers them 0, 1,
                // 2 and 3. A line whose DetailRow is null still uses up its number.
                foreach (OrderDetail detail in order.AllLines())
                {
                    DALROTIXQuickInvoice.DetailDataRow row = detail.DetailRow(retVal, line++);
                    if (row != null) retVal.DetailData.AddDetailDataRow(row);
                }
            }
            return retVal;
        }

        /// <summary>
        /// The orders found with their lines, by date and number, each with the given field maps.
        /// </summary>
        public SortedList<string, Order> SortedOrderList(List<ParmletQValue> inMaps, params Filter[] inFilter)
        {
            SortedList<string, Order> retVal = new SortedList<string, Order>();
            foreach (Order order in OrderList(inFilter))
            {
                // Each order and each of its lines gets its own array built from inMaps.
                order.SetCustomFieldMaps(inMaps.ToArray());
                foreach (OrderDetail detail in order.AllLines()) detail.SetCustomFieldMaps(inMaps.ToArray());
                // The key is the date as yyyyMMdd, then the RefNumber right-aligned in 11
                // characters, then the TxnID, so orders sort first by date. The TxnID keeps keys
                // of the same date and number apart, since SortedList.Add throws on a repeated
                // key.
                retVal.Add(order.TxnDate.ToString("yyyyMMdd", CultureInfo.InvariantCulture) + order.FullName.PadLeft(11) + order.ID, order);
            }
            return retVal;
        }

        private List<Order> OrderList(Filter[] inFilter)
        {
            List<Order> retVal = new List<Order>();
            // Lines are always requested here, whatever filters the caller gave; a null filter
            // array counts as no filters.
            XmlNodeList result = Query((inFilter ?? new Filter[0]).Concat(new[] { new Filter(enFilterType.IncludeLineItems) }).ToArray());
            // No result from Query yields an empty list rather than null.
            if (result == null) return retVal;
            foreach (XmlNode node in result)
            {
                // Each record becomes a new object of this order's own class; the object that ran
                // the query is not filled.
                Order order = NewOrder();
                order.TransferIn(node);
                retVal.Add(order);
            }
            return retVal;
        }

        private static Order NewOrder(Session inSession, enObjectType inType)
        {
            switch (inType)
            {
                case enObjectType.SALESORDER: return new SalesOrder(inSession);
                case enObjectType.ESTIMATE: return new Estimate(inSession);
                case enObjectType.CREDITMEMO: return new CreditMemo(inSession);
                case enObjectType.SALESRECEIPT: return new SalesReceipt(inSession);
                default: return new Invoice(inSession);
            }
        }

        /// <summary>
        /// The lines, each group followed by its own lines.
        /// </summary>
        private IEnumerable<OrderDetail> AllLines()
        {
            foreach (OrderDetail detail in DetailLines)
            {
                yield return detail;
                // Only one level is walked: lines in a group's GroupLines are yielded, but their
                // own GroupLines are not.
                if (detail.GroupLines != null)
                    foreach (OrderDetail inner in detail.GroupLines) yield return inner;
            }
        }

        /// <summary>
        /// A new InvoiceData row (not added) holding the order's header and custom fields.
        /// </summary>
        public DALROTIXQuickInvoice.InvoiceDataRow OrderRow(DALROTIXQuickInvoice inData, int inIndex)
        {
            // The row is only created here, not added to the table; DataList adds it.
            DALROTIXQuickInvoice.InvoiceDataRow row = inData.InvoiceData.NewInvoiceDataRow();
            string customer, project;
            // NameSplitCustomer splits the full customer name into the customer and project
            // columns, while CustomerFullName keeps it whole.
            CCRQConvert.NameSplitCustomer(CustomerName, out customer, out project);
            row.OrderID = ID;
            row.Index = inIndex;
            row.RefNumber = FullName;
            row.CustomerFullName = CustomerName;
            row.CustomerName = customer;
            row.Project = project;
            row.Terms = Terms;
            row.SalesRep = SalesRep;
            row.ShipMethod = ShipMethod;
            row.Class = Class;
            row.ARAccount = ARAccountField.FullName;
            row.Template = Template;
            row.PONumber = PONumber;
            row.FOB = FOB;
            row.Memo = Memo;
            row.Other = Other;
            row.CustomerMsg = CustomerMsg;
            row.CustomerSalesTaxCode = CustomerSalesTaxCode;
            row.TransDate = TxnDate;
            // Zero-tick dates leave the DueDate and ShipDate columns unset instead of writing the
            // empty marker.
            if (DueDate.Ticks != 0) row.DueDate = DueDate;
            if (ShipDate.Ticks != 0) row.ShipDate = ShipDate;
            row.IsPending = IsPending;
            row.IsToBePrinted = IsToBePrinted;
            row.IsToBeEmailed = IsToBeEmailed;
            row.IsFullyInvoiced = IsFullyInvoicedField;
            row.IsManuallyClosed = IsManuallyClosedField;
            row.IsActive = IsActiveField;
            row.IsPaid = IsPaidField;
            row.Subtotal = SubTotal;
            row.SalesTaxTotal = SalesTaxTotal;
            row.AmountTotal = AmountTotal;
            row.AppliedAmount = AppliedAmountField;
            row.AmountOpen = AmountOpen;
            AddressRow(row, "Bill", BillAddress);
            AddressRow(row, "Ship", ShipAddress);
            // The header custom fields are filled using this order's maps and the OrderHeaderTable
            // kind.
            UpdateDataRowCustomFields(row, GetCustomFieldMaps(), enQParmUserType.OrderHeaderTable);
            return row;
        }

        private static void AddressRow(System.Data.DataRow row, string prefix, Address inAddress)
        {
            // A null address leaves every address column with that prefix untouched.
            if (inAddress == null) return;
            string[] lines = inAddress.Memo;
            // At most six address lines go into columns BillAddress0 through BillAddress5 (or
            // Ship...), and further lines are dropped.
            for (int i = 0; i < lines.Length && i < 6; i++) row[prefix + "Address" + i] = lines[i];
            row[prefix + "City"] = inAddress.City;
            row[prefix + "State"] = inAddress.State;
            row[prefix + "PostalCode"] = inAddress.PostalCode;
            row[prefix + "Country"] = inAddress.Country;
            row[prefix + "AddressBlock"] = inAddress.Block;
        }
        #endregion

        #region Lines
        /// <summary>
        /// Starts a new line list (the old list stays with whoever holds it).
        /// </summary>
        public void ClearDetails()
        {
            DetailLines = new ArrayList();
        }

        public void AddDetail(OrderDetail inDetail, enObjectType inType)
        {
            // Stamps the type on the line, overwriting whatever type the line had.
            inDetail.LineItemType = inType;
            DetailLines.Add(inDetail);
        }

        /// <summary>
        /// A new text line (not added).
        /// </summary>
        public OrderDetail NewComment(string inText)
        {
            // The line comes from the subclass's NewDetail, so a comment line has the same class
            // as the form's other lines.
            OrderDetail comment = NewDetail();
            comment.LineItemType = enObjectType.COMMENT;
            comment.Description = inText;
            return comment;
        }
        #endregion

        #region Write
        /// <summary>
        /// Adds the order to QuickBooks as a new transaction, numbered inRefNumber (else its own
        /// number, else QuickBooks' next). The order then holds what QuickBooks saved.
        /// </summary>
        public bool Add(string inRefNumber, out string errMessage)
        {
            XmlElement request;
            // e.g. InvoiceAddRq, built at MinLevel.
            XmlDocument xdoc = Session.NewRequest(MinLevel(), kind + "AddRq", out request);
            XmlElement add = append(xdoc, request, kind + "Add");
            // A null inRefNumber falls back to FullName; a blank result is dropped by WriteText,
            // so no RefNumber is sent.
            WriteHeader(xdoc, add, inRefNumber ?? FullName);
            // The links follow the header and precede the lines; each listed TxnID ties an
            // existing transaction to the new one.
            foreach (string txnID in linkToTxnID) localSession.AppendRequest(xdoc, add, "LinkToTxnID", txnID);
            // Every top-level line is written, but a group's inner lines are sent only on Mod, not
            // on Add.
            foreach (OrderDetail detail in DetailLines) WriteLine(xdoc, add, detail, "Add");
            return Send(xdoc, out errMessage);
        }

        /// <summary>
        /// Writes the header (and with inDetails the lines, by TxnLineID, -1 for a new line) back to
        /// QuickBooks. The order then holds what QuickBooks saved.
        /// </summary>
        public bool Update(bool inDetails, out string errMessage)
        {
            XmlElement request;
            XmlDocument xdoc = Session.NewRequest(MinLevel(), kind + "ModRq", out request);
            XmlElement mod = append(xdoc, request, kind + "Mod");
            // TxnID and EditSequence lead the Mod; the EditSequence is the one from the last read
            // or Send.
            localSession.AppendRequest(xdoc, mod, "TxnID", ID);
            localSession.AppendRequest(xdoc, mod, "EditSequence", fldEditSequence);
            WriteHeader(xdoc, mod, FullName);
            // Only a sales order writes IsManuallyClosed; the Mod requests of the other forms
            // leave it out.
            if (orderType == enObjectType.SALESORDER)
                localSession.AppendRequest(xdoc, mod, "IsManuallyClosed", IsManuallyClosedField ? "true" : "false");
            // Without inDetails, only the header goes out and no line elements are written.
            if (inDetails)
                foreach (OrderDetail detail in DetailLines) WriteLine(xdoc, mod, detail, "Mod");
            return Send(xdoc, out errMessage);
        }

        private bool Send(XmlDocument xdoc, out string errMessage)
        {
            errMessage = "";
            try
            {
                // On success, the returned record (e.g. InvoiceRet) reloads the whole object,
                // replacing the lines and the EditSequence for the next Update. When the response
                // holds no such record, TransferIn leaves the object cleared and true is still
                // returned.
                TransferIn(localSession.ProcessRequest(xdoc).SelectSingleNode("//" + kind + "Ret"));
                return true;
            }
            catch (Exception err)
            {
                // A failed request is reported through errMessage and the log, and the object
                // keeps the state it had before the call.
                errMessage = err.Message;
                DALROTIXInfo.CurrentLogger.logError(err.Message);
                return false;
            }
        }

        private void WriteHeader(XmlDocument xdoc, XmlElement parent, string inRefNumber)
        {
            WriteRef(xdoc, parent, "CustomerRef", CustomerName);
            WriteRef(xdoc, parent, "ClassRef", Class);
            // A name set by SalesOrderToInvoice takes precedence over the account read from
            // QuickBooks; when neither is present, ARAccountRef is left out.
            WriteRef(xdoc, parent, "ARAccountRef", fldARAccountName ?? ARAccountField.FullName);
            WriteRef(xdoc, parent, "TemplateRef", Template);
            // Dates are sent only when set, i.e. with non-zero ticks.
            if (TxnDate.Ticks != 0) Session.AppendRequest(xdoc, parent, "TxnDate", TxnDate);
            WriteText(xdoc, parent, "RefNumber", inRefNumber);
            if (BillAddress != null) BillAddress.WriteRequest(localSession, xdoc, parent, "BillAddress");
            if (ShipAddress != null) ShipAddress.WriteRequest(localSession, xdoc, parent, "ShipAddress");
            WriteText(xdoc, parent, "PONumber", PONumber);
            WriteRef(xdoc, parent, "TermsRef", Terms);
            WriteRef(xdoc, parent, "SalesRepRef", SalesRep);
            WriteText(xdoc, parent, "FOB", FOB);
            if (ShipDate.Ticks != 0) Session.AppendRequest(xdoc, parent, "ShipDate", ShipDate);
            WriteRef(xdoc, parent, "ShipMethodRef", ShipMethod);
            WriteRef(xdoc, parent, "ItemSalesTaxRef", ItemSalesTax);
            WriteText(xdoc, parent, "Memo", Memo);
            WriteRef(xdoc, parent, "CustomerMsgRef", CustomerMsg);
            // The two flags are always written, false included, unlike the text fields that
            // WriteText drops when blank.
            localSession.AppendRequest(xdoc, parent, "IsToBePrinted", IsToBePrinted ? "true" : "false");
            localSession.AppendRequest(xdoc, parent, "IsToBeEmailed", IsToBeEmailed ? "true" : "false");
            WriteRef(xdoc, parent, "CustomerSalesTaxCodeRef", CustomerSalesTaxCode);
            WriteText(xdoc, parent, "Other", Other);
        }

        /// <summary>
        /// A group is added by its item (QuickBooks adds its lines) and changed with its lines; a
        /// line without an item is a text line. A line read from QuickBooks sends the amounts it
        /// came with (a subtotal none), a new line its quantity, rate and amount. With
        /// AllowAddDataExt an added line takes its custom fields along.
        /// </summary>
        private void WriteLine(XmlDocument xdoc, XmlElement parent, OrderDetail detail, string action)
        {
            // The element name is built from the kind, the group flag and the action, e.g.
            // InvoiceLineAdd or SalesOrderLineGroupMod.
            XmlElement line = append(xdoc, parent, kind + (detail.IsGroup ? "LineGroup" : "Line") + action);
            // A line without an ID is sent as TxnLineID -1, which adds it as a new line within the
            // Mod.
            if (action == "Mod") localSession.AppendRequest(xdoc, line, "TxnLineID", DALROTIXConvert.IsBlank(detail.ID) ? "-1" : detail.ID);
            if (detail.IsGroup)
            {
                WriteRef(xdoc, line, "ItemGroupRef", detail.ItemRefName);
                localSession.AppendRequest(xdoc, line, "Quantity", Number(detail.Quantity));
                // Inner lines go only with a Mod; each is nested in the group element and written
                // by this same method.
                if (action == "Mod" && detail.GroupLines != null)
                    foreach (OrderDetail inner in detail.GroupLines) WriteLine(xdoc, line, inner, action);
                return;
            }
            // priced means the line has an item and is not a subtotal, so quantity and price
            // fields apply; text and subtotal lines skip them and send only description, class,
            // date, tax code and the other fields.
            bool priced = !DALROTIXConvert.IsBlank(detail.ItemRefName) && detail.LineItemType != enObjectType.SUBTOTAL;
            bool percent = detail.RateType == enOrderRate.RatePercent;
            // Rate and Amount are sent only for a priced, non-percent line for which Had("Rate")
            // holds.
            bool rate = priced && !percent && detail.Had("Rate");
            WriteRef(xdoc, line, "ItemRef", detail.ItemRefName);
            WriteText(xdoc, line, "Desc", detail.Description);
            // Quantity goes with a priced fixed-rate line when Had("Quantity") holds or the
            // quantity is non-zero; a percent line never sends it.
            if (priced && !percent && (detail.Had("Quantity") || detail.Quantity != 0)) localSession.AppendRequest(xdoc, line, "Quantity", Number(detail.Quantity));
            WriteText(xdoc, line, "UnitOfMeasure", detail.UOM);
            // Numbers use Number, e.g. quantity 3 and rate 12.5 are written as "3" and "12.5".
            if (rate) localSession.AppendRequest(xdoc, line, "Rate", Number(detail.Rate));
            // A percent line sends RatePercent alone, with no Quantity, Rate or Amount.
            if (priced && percent) localSession.AppendRequest(xdoc, line, "RatePercent", Number(detail.RatePercent));
            WriteRef(xdoc, line, "ClassRef", detail.Class);
            // Amount is written only together with Rate and is formatted by CCRQConvert.Amount.
            if (rate) localSession.AppendRequest(xdoc, line, "Amount", CCRQConvert.Amount(detail.Amount));
            if (detail.ServiceDate.Ticks != 0) Session.AppendRequest(xdoc, line, "ServiceDate", detail.ServiceDate);
            WriteRef(xdoc, line, "SalesTaxCodeRef", detail.SalesTaxCode);
            // The subclass hook, e.g. EstimateDetail's markup, is written after SalesTaxCodeRef
            // and before Other1 and Other2.
            detail.WriteOther(xdoc, line);
            WriteText(xdoc, line, "Other1", detail.Other1);
            WriteText(xdoc, line, "Other2", detail.Other2);
            // A link to a source line is sent only on Add and only when LinkTxnLineID is not null,
            // as SalesOrderToInvoiceDetail sets it.
            if (action == "Add" && detail.LinkTxnLineID != null)
            {
                XmlElement link = append(xdoc, line, "LinkToTxn");
                localSession.AppendRequest(xdoc, link, "TxnID", detail.LinkTxnID);
                localSession.AppendRequest(xdoc, link, "TxnLineID", detail.LinkTxnLineID);
            }
            // Each custom field of the line is sent inside the line under CustomFieldOwner, but
            // only on Add with AllowAddDataExt set.
            if (action == "Add" && AllowAddDataExt)
            {
                foreach (DataExtTransaction ext in detail.dataExtensions)
                {
                    XmlElement dataExt = append(xdoc, line, "DataExt");
                    localSession.AppendRequest(xdoc, dataExt, "OwnerID", CustomFieldOwner);
                    localSession.AppendRequest(xdoc, dataExt, "DataExtName", ext.FullName);
                    localSession.AppendRequest(xdoc, dataExt, "DataExtValue", ext.Value);
                }
            }
        }

        private static XmlElement append(XmlDocument xdoc, XmlElement parent, string name)
        {
            return (XmlElement)parent.AppendChild(xdoc.CreateElement(name));
        }

        private void WriteText(XmlDocument xdoc, XmlElement parent, string name, string value)
        {
            if (!DALROTIXConvert.IsBlank(value)) localSession.AppendRequest(xdoc, parent, name, value);
        }

        private void WriteRef(XmlDocument xdoc, XmlElement parent, string name, string fullName)
        {
            // Writes a name element holding a FullName child, or nothing for a blank name.
            if (!DALROTIXConvert.IsBlank(fullName)) localSession.AppendRequest(xdoc, append(xdoc, parent, name), "FullName", fullName);
        }

        private static string Number(double value)
        {
            // Up to five decimals, with a dot in any culture: 3 gives "3", 0.125 gives "0.125",
            // and 1.234567 gives "1.23457".
            return value.ToString("0.#####", CultureInfo.InvariantCulture);
        }
        #endregion

        #region Sales orders to invoices
        /// <summary>
        /// Adds one invoice for the sales orders (of one customer; the header comes from the first):
        /// QuickBooks brings in their open lines and marks them invoiced.
        /// </summary>
        public static bool SalesOrderToInvoice(string inARAccount, List<SalesOrder> inOrders, DateTime inDate, string inTemplate,
            bool inPrint, bool inEmail, out Invoice outInvoice, out string errMessage)
        {
            // inOrders must hold at least one order; an empty list makes this index throw. Only
            // the first order supplies the header.
            SalesOrder first = inOrders[0];
            outInvoice = new Invoice(first.CurrentSession);
            outInvoice.CustomerName = first.CustomerName;
            outInvoice.Class = first.Class;
            // The given account name replaces the read ARAccountRef in WriteHeader; a null leaves
            // ARAccountRef out, since a new invoice has no account node.
            outInvoice.fldARAccountName = inARAccount;
            outInvoice.Template = DALROTIXConvert.IsBlank(inTemplate) ? first.Template : inTemplate;
            outInvoice.TxnDate = inDate;
            outInvoice.BillAddress = first.BillAddress;
            outInvoice.ShipAddress = first.ShipAddress;
            outInvoice.PONumber = first.PONumber;
            outInvoice.Terms = first.Terms;
            outInvoice.SalesRep = first.SalesRep;
            outInvoice.FOB = first.FOB;
            outInvoice.ShipMethod = first.ShipMethod;
            outInvoice.ItemSalesTax = first.ItemSalesTax;
            outInvoice.CustomerSalesTaxCode = first.CustomerSalesTaxCode;
            outInvoice.IsToBePrinted = inPrint;
            outInvoice.IsToBeEmailed = inEmail;
            // No lines are added here; each sales order's TxnID goes out as a LinkToTxnID, and the
            // lines QuickBooks saved arrive in the record Send reads back.
            foreach (SalesOrder order in inOrders) outInvoice.linkToTxnID.Add(order.ID);
            // A null RefNumber falls back to the invoice's FullName, and a blank one is left out.
            return outInvoice.Add(null, out errMessage);
        }

        /// <summary>
        /// An invoice line for the open quantity of a sales order item line, linked to it (text and
        /// subtotal lines come as they are); null for a group or a line fully invoiced.
        /// </summary>
        public static InvoiceDetail SalesOrderToInvoiceDetail(SalesOrderDetail inLine, Session inSession)
        {
            // Groups are skipped whole, and their inner lines are not handled here.
            if (inLine.IsGroup) return null;
            InvoiceDetail retVal = new InvoiceDetail(inSession);
            retVal.CopyLine(inLine);
            // Text and subtotal lines are returned as copied, with no link to the source line.
            if (DALROTIXConvert.IsBlank(inLine.ItemRefName) || inLine.LineItemType == enObjectType.SUBTOTAL) return retVal;
            if (inLine.Had("Quantity"))
            {
                // For example, ordered 10 and invoiced 4 leaves 6 open. The amount is rounded to
                // cents, so 3 open at rate 1.3333 gives 4.00.
                double open = inLine.Quantity - inLine.QuantityInvoiced;
                // A line with nothing open, or invoiced beyond its quantity, produces no invoice
                // line.
                if (open <= 0) return null;
                retVal.Quantity = open;
                retVal.Amount = Math.Round(open * inLine.Rate, 2, MidpointRounding.AwayFromZero);
            }
            // Item lines, with or without a quantity, are linked to their source line by TxnID and
            // TxnLineID, which WriteLine sends on Add; a line without Had("Quantity") keeps its
            // copied quantity and amount.
            retVal.LinkTxnID = inLine.OrderID;
            retVal.LinkTxnLineID = inLine.ID;
            return retVal;
        }
        #endregion
    }
}
