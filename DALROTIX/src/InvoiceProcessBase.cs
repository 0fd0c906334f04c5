/*
 * Looks up one order row at a time, optionally writes the order back to the accounting file, and
 * flattens it into print dataset rows. Process finds the order by the row's OrderID through
 * getOrders, which also fills the typed working field for the configured order type. It then calls
 * the derived ProcessDetail, then ProcessUpdating unless the option is Print, then
 * AddOrderToDataSet once for each dataset passed. Sorting (ProcessSort, SortDetails,
 * SortDetailArray, doSorting) reorders detail lines by a composed string key. It sets
 * ProcessAction and the update flags that ProcessUpdating reads next. The working order, those
 * flags and didSort are instance state shared across calls, and Process resets the flags for each
 * order.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.Data;

using DALROTIX;
using DALROTIX.Quick;

using System.Windows.Forms;


namespace DALROTIX
{
    /// <summary>
    /// Derived classes supply ProcessDetail and may override ProcessPrintValues and DoPrint. The
    /// order type chosen in the constructor decides which typed working field getOrders fills and
    /// which type-specific columns AddOrderToDataSet writes.
    /// </summary>
    public abstract class InvoiceProcessBase
    {
        /// <summary>
        /// Company settings read throughout: Jallatia, the group layout switches (material/labor,
        /// description at top, subtotal, blank line), the Jalvovio items, sort skipping, and the
        /// session used for data-extension writes.
        /// </summary>
        protected ZalteViaParmCommon companyParm;
        
        /// <summary>
        /// Compared against the CCRQOrderParmCommon sort constants in doSorting; any other value is
        /// read from each line by name through getField or getFieldDouble.
        /// </summary>
        protected string sortField = CCRQOrderParmCommon.SortItemID;
        /// <summary>
        /// Read only by ProcessSort; while false, no sorting happens and didSort stays false.
        /// </summary>
        protected bool doSort = false;

        protected bool doQuantity = false;
        protected bool doWeight = false;
        protected bool doEstimateSalesPrice = false;

        protected bool doCalcRate = false;
        protected bool doCalcQty = false;
        protected bool doCustomTotals = false;
        protected bool doCustomCalc = false;
        /// <summary>
        /// When true, getOrders switches the static Invoice.CalculateBO on, and only for the
        /// duration of an invoice lookup.
        /// </summary>
        private bool doCalcBO = false;

        /// <summary>
        /// Process resets all four flags to false for each order. ProcessUpdating calls
        /// Order.Update only when updateOrder or updateDetails is set, and passes updateDetails to
        /// say whether lines are written too. A successful SortDetailArray sets updateDetails and
        /// updateDetailEXT.
        /// </summary>
        protected bool updateOrder = false;
        protected bool updateDetails = false;
        /// <summary>
        /// updateOrderEXT gates the order-level data-extension writes in ProcessUpdating;
        /// updateDetailEXT gates the line-level ones.
        /// </summary>
        protected bool updateOrderEXT = false;
        protected bool updateDetailEXT = false;

        /// <summary>
        /// True only when ProcessSort's sort succeeded for the current order. ProcessUpdating then
        /// rebinds line extensions by position through RecaptureDataExt instead of writing them in
        /// place.
        /// </summary>
        protected bool didSort = false;

        protected DALROTIXQuickInvoice dsNAFTA;

        /// <summary>
        /// Set once by the constructor. UNDEFINED makes getOrders return false for every key.
        /// </summary>
        protected enObjectType orderType;
        protected bool useShip = false;
        /// <summary>
        /// Chooses numeric or text keys in doSorting. doSorting itself sets this field to false
        /// when the sort field is the service date, and it stays false until SortNumeric is set
        /// again.
        /// </summary>
        protected bool sortNumeric = false;
        /// <summary>
        /// Descending by default. It decides whether the loop position counts down or up, and
        /// whether SortDetailArray reads the sorted keys backwards.
        /// </summary>
        protected bool sortDescending = true;

        /// <summary>
        /// Replaced by every getOrders call made with out workingOrder: from Process, from
        /// getWorkingOrders, and the re-read in ProcessUpdating. The typed field for the matching
        /// order type below holds the same object; only that one field is refreshed on each lookup.
        /// </summary>
        protected Order workingOrder;
        protected Invoice workingInvoice;
        protected CreditMemo workingCreditMemo;
        protected Estimate workingEstimate;
        protected SalesOrder workingSalesOrder;
        protected SalesReceipt workingSalesReceipt;
        /// <summary>
        /// Counts the orders found by Process on this instance and is never reset. Its value before
        /// the increment becomes the order row's Index, so the dataset keeps processing order.
        /// </summary>
        protected int sortCount = 0;

        /// <summary>
        /// Process sets Add, and a successful SortDetailArray sets Update. With ProcessOption
        /// Delete, Update makes ProcessUpdating add the order anew and delete the old transaction.
        /// </summary>
        protected enAction ProcessAction = enAction.None;

        /// <summary>
        /// Elapsed time of the last Process call as text from DALROTIXTimer.Elapsed; it is cleared
        /// at the start of each call.
        /// </summary>
        protected string _timerAnswer = "";
        /// <summary>
        /// Incremented on every Process call, including orders that are not found or that fail.
        /// </summary>
        protected int recordCount = 0;

        protected JallatiaProcess jallatia;

        
        /// <summary>
        /// inType is upper-cased and matched against the spaced names. So "sales order" gives
        /// SALESORDER, "SalesOrder" gives UNDEFINED, and null or empty gives INVOICE.
        /// </summary>
        public InvoiceProcessBase(ZalteViaParmCommon inParm, DALROTIXResult inResult, string inType)
        {
            // With no result object supplied, a new one is built from the company parameter's
            // application parameter, so ProcessResult is set after construction.
            if (inResult == null)
            {
                inResult = new DALROTIXResult("Results", "ZalteVia", (DALROTIXParmUser)inParm.ApplicationParm);
            }
            this.ProcessResult = inResult;


            this.companyParm = inParm;

            // Chained assignment: each named flag and DoSortInGroup start false.
            this.doSort = this.DoSortInGroup = this.doQuantity = this.doWeight = this.useShip = false;
            // Print, Delete and Custom are the values tested elsewhere in this class. Print skips
            // writing, Delete re-adds after a sort, and Custom keeps extension statuses when
            // rebinding; Standard does none of these.
            this.ProcessOption = enOptimize.Standard;

            if (inType == null || inType == "")
            {
                this.orderType = enObjectType.INVOICE;
            }
            else
            {
                switch (inType.ToUpper())
                {
                    case "INVOICE":
                        this.orderType = enObjectType.INVOICE;
                        break;
                    case "ESTIMATE":
                        this.orderType = enObjectType.ESTIMATE;
                        break;
                    case "SALES ORDER":
                        this.orderType = enObjectType.SALESORDER;
                        break;
                    case "CREDIT MEMO":
                        this.orderType = enObjectType.CREDITMEMO;
                        break;
                    case "SALES RECEIPT":
                        this.orderType = enObjectType.SALESRECEIPT;
                        break;
                    default:
                        // Any other text leaves UNDEFINED; getOrders then returns false, so every
                        // Process call posts "Cannot find this order".
                        this.orderType = enObjectType.UNDEFINED; 
                        break;
                }
            }

            // The Jallatia processor exists only when the company parameter enables it. Otherwise
            // it stays null.
            if (companyParm.CustomJallatia.Enabled)
            {
                jallatia = new JallatiaProcess(companyParm, ProcessResult);
            }

        }


        /// <summary>
        /// When on, text sorting treats lines whose item equals the company's JalvovioArt or
        /// JalvovioFreight value as attached to the previous line, and SortDetailArray rewrites
        /// their description.
        /// </summary>
        public bool Jalvovio { get; set; }        
        /// <summary>
        /// Always and Never override each group line's own PrintItemsInGroup in ProcessDetailLine;
        /// any other value keeps the line's setting. It has no effect while GroupMaterialLabor is
        /// enabled.
        /// </summary>
        public enGroupExpandOptions GroupExpand { get; set; }
        /// <summary>
        /// Searched by the order's customer name in AddOrderToDataSet. When it is null, or holds no
        /// match, the order row gets the fields of a new empty Customer.
        /// </summary>
        public DALROTIXDatasetCustomer customerData { get; set; }

        public DALROTIXResult ProcessResult { get; set; }
    
        public Estimate CurrentEstimate
        {
            get { return workingEstimate; }
        }

        public enObjectType OrderType
        {
            get { return orderType; }
        }

        public bool SortNumeric
        {
            set { sortNumeric = value; }
        }

        public bool SortDescending
        {
            set { sortDescending = value; }
        }

        /// <summary>
        /// Copied onto the working order in Process. In AddOrderToDataSet it adds a closing
        /// sales-tax detail row when the order's tax total is above zero.
        /// </summary>
        public bool AddSalesTaxAsLine { get; set; }

        public string SortField
        {
            set { sortField = value; }
        }
        public bool DoNAFTA{ get; set; }
        /// <summary>
        /// Also sorts the members inside each group, and makes SortDetailArray go through its sort
        /// even for a list of fewer than two lines.
        /// </summary>
        public bool DoSortInGroup{ get; set; }
        /// <summary>
        /// Gates Print. In ProcessUpdating it also causes the order to be read again after writing,
        /// with the print values rebuilt.
        /// </summary>
        public virtual bool DoPrint { get; set; }
        /// <summary>
        /// Makes Print use OrderFormSimpleName instead of OrderFormName.
        /// </summary>
        public bool UseSimpleForm{ get; set; }

        public DALROTIXQuickInvoice datasetNAFTA 
        {
              get { return dsNAFTA; } 
        }
        public bool DoSort
        {
            set { doSort = value; }
        }
        public bool DoEstimateSalesPrice
        {
            set { doEstimateSalesPrice = value; }
        }
        public bool DoQuantity
        {
            set { doQuantity = value; }
        }

        public bool DoWeight
        {
            set { doWeight = value; }
        }

        public bool UseShip
        {
            set { useShip  = value; }
        }

        public bool DoCalcRate
        {
            set { doCalcRate = value; }
        }

        public bool DoCalcQty
        {
            set { doCalcQty = value; }
        }
        public bool DoCustomTotals
        {
            set { doCustomTotals = value; }
        }

        public bool DoCustomCalc
        {
            set { doCustomCalc = value; }
        }

        public bool DoCalcBO
        {
            set { doCalcBO = value; }
        }
        public int RecordCount
        {
            get { return recordCount; }
        }
         public enOptimize ProcessOption { get; set; }
        public string TimerAnswer
        {
            get { return this._timerAnswer; }
        }

        /// <summary>
        /// Called by Process right after the order is found and before anything is written. The
        /// argument is the row's RefNumber, not the OrderID used for the lookup.
        /// </summary>
        protected abstract void ProcessDetail(String RefNumber);

        /// <summary>
        /// Builds the values that are only printed, never written, on the current workingOrder.
        /// </summary>
        protected virtual void ProcessPrintValues(String RefNumber)
        {
        }

        /// <summary>
        /// The row must hold RefNumber and OrderID as strings. RefNumber is cast before the try, so
        /// its failure reaches the caller, while an OrderID failure is caught below. retOrderID and
        /// retCustomerID stay empty unless the order is found.
        /// </summary>
        public void Process(DataRow workRow, out string retOrderID, out string retCustomerID, params dtaOrderToPrint[] dsProcessed)
        {
            String workingRef = (String)workRow["RefNumber"];
            retOrderID = "";
            retCustomerID = "";
            // didSort, the four update flags and the timer text are reset here, so nothing decided
            // for the previous order carries into this one.
            didSort = false;

            String workingName;

            DALROTIXTimer workingTimer = new DALROTIXTimer();
            this.updateOrder = false;
            this.updateDetails = false;
            this.updateOrderEXT = false;
            this.updateDetailEXT = false;
            _timerAnswer = "";

            // Stays Add unless a sort succeeds; only an Update action lets the Delete option
            // rewrite the order.
            ProcessAction = enAction.Add;

            this.recordCount++;
            try
            {
                workingName = (String)workRow["OrderID"];
                // OrderID is searched as a full name. RefNumber serves only for messages and as
                // the argument to ProcessDetail and ProcessUpdating.
                if (getOrders(workingName, enFilterType.FullName, out workingOrder) )
                {
                    retCustomerID = workingOrder.CustomerName;
                    retOrderID = workingOrder.FullName; 
                    this.ProcessDetail(workingRef);
                    // With the Print option nothing is written back, and the dataset is filled
                    // from the order as found.
                    if (ProcessOption != enOptimize.Print)
                    {
                        this.ProcessUpdating(workingRef);
                    }

                    // params gives an empty array when no datasets are passed, so the loop then
                    // does nothing. Each dataset passed gets its own order and detail rows, all
                    // with the same Index.
                    if (dsProcessed != null)
                    {
                        workingOrder.AddSalesTaxAsLine = this.AddSalesTaxAsLine;
                        foreach (dtaOrderToPrint dspo in dsProcessed)
                        {
                            // sortCount is passed before its increment: the first found order gets
                            // Index 0, the next 1, however many rows were not found between them.
                            this.AddOrderToDataSet(dspo, sortCount);
                        }
                    }
                    this.sortCount ++;      // Capture sorting sequence
                                            // Overall process loop
                }
                else
                {
                    ProcessResult.Post(ENLogRequest.Error, workingRef, enResultStatus.CannotAccess, "Cannot find this order");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup, ProcessDetail, updating or dataset filling is
                // posted and shown in a modal dialog. The rest of this order is dropped, but the
                // timer is still read and control returns normally.
                ProcessResult.Post(ENLogRequest.Error, workingRef, enResultStatus.CannotAccess, String.Format("Cannot process order: {0}", ex.Message));
                using (DALROTIXError f = new DALROTIXError(ex, "Cannot process order"))
                {
                    f.ShowDialog();
                }
            }

            // Reached on success and on failure alike.
            this._timerAnswer = workingTimer.Elapsed();
        }

        /// <summary>
        /// Builds one OrderData row from workingOrder and its customer. It adds that order's detail
        /// rows and the optional tax row first, and adds the order row last. outerloop becomes the
        /// order row's Index. Errors while building detail or tax rows are logged, and the order
        /// row is still added.
        /// </summary>
        public void AddOrderToDataSet(dtaOrderToPrint dsOrder, int outerloop)
        {
            bool LookForFreight = false;

            dtaOrderToPrint.OrderDataRow workingRow = dsOrder.OrderData.NewOrderDataRow();
            workingRow.OrderID = workingOrder.ID;
            workingRow.Index = outerloop;       // Sorting sequence capture

            Customer dsCustomer;
            // Read from the static active session, not from companyParm.
            workingRow.OpenCompanyName = Session.ActiveSession.CompanyName;

            if (customerData != null)
            {
                dsCustomer = customerData.ListFind(workingOrder.CustomerName);
            }
            else
            {
                dsCustomer = null;
            }

            if (dsCustomer == null)
            {
                dsCustomer = new DALROTIX.Quick.Customer(Session.ActiveSession);
            }

            workingRow.CustomerFullName = dsCustomer.FullName;

            string customerName, customerProject;
            // Splits the customer's full name into the customer and project parts, which are
            // stored in separate columns.
            CCRQConvert.NameSplitCustomer(dsCustomer.FullName, out customerName, out customerProject);
            workingRow.CustomerName = customerName;
            workingRow.CustomerProject = customerProject;

            workingRow.CustomerCompanyName = dsCustomer.CompanyName;
            workingRow.CustomerSalutation = dsCustomer.Salutation;
            workingRow.CustomerFirstName = dsCustomer.FirstName;
            workingRow.CustomerMiddleInitial = dsCustomer.MiddleName;
            workingRow.CustomerLastName = dsCustomer.LastName;
            workingRow.CustomerIsActive = dsCustomer.IsActive;
            workingRow.CustomerBillAddressBlock = dsCustomer.BillAddress.Block;
            workingRow.CustomerShipAddressBlock = dsCustomer.ShipAddress.Block;
            workingRow.CustomerBillAddressNote = dsCustomer.BillAddress.Note;
            workingRow.CustomerShipAddressNote = dsCustomer.ShipAddress.Note;
            workingRow.CustomerContact = dsCustomer.Contact;
            workingRow.CustomerPhone = dsCustomer.Phone;
            workingRow.CustomerFax = dsCustomer.Fax;
            workingRow.CustomerAltPhone = dsCustomer.AltPhone;
            workingRow.CustomerAltContact = dsCustomer.AltContact;
            workingRow.CustomerEmail = dsCustomer.Email;
            workingRow.CustomerType = dsCustomer.CustomerType;
            workingRow.CustomerTerms = dsCustomer.Terms;
            workingRow.CustomerRep = dsCustomer.SalesRep;
            workingRow.CustomerTaxCode = dsCustomer.SalesTaxCode;
            workingRow.CustomerTaxItem = dsCustomer.ItemSalesTax;
            workingRow.CustomerResaleNumber = dsCustomer.ResaleNumber;
            workingRow.CustomerPriceLevel = dsCustomer.PriceLevel;
            workingRow.CustomerAccountNumber = dsCustomer.Account;
            workingRow.CustomerCreditLimit = dsCustomer.CreditLimit;
            workingRow.CustomerHasCreditLimit = dsCustomer.HasCreditLimit;
            workingRow.CustomerPreferredPaymentMethod = dsCustomer.PreferredPaymentMethod;
            workingRow.CustomerBalance = dsCustomer.Balance;
            workingRow.CustomerTotalBalance = dsCustomer.TotalBalance;
            workingRow.CustomerNotes = dsCustomer.Notes;
            // Customer custom fields are copied with the All user type; the order's fields below
            // use Order, and detail rows use OrderItem.
            dsCustomer.UpdateDataRowCustomFields(workingRow,Customer.GetCustomFieldDefinitions(), enQParmUserType.All);

            workingRow.OrderNumber = workingOrder.FullName;
            workingRow.OrderTimeCreated = workingOrder.TimeCreated;
            workingRow.OrderTimeModified = workingOrder.TimeModified;
            workingRow.OrderDate = workingOrder.TxnDate;
            // new DateTime(0) is the default value. A date still at it is not written, so the
            // column keeps its unset value; the same test guards the other dates here.
            if (workingOrder.ShipDate != new DateTime(0)) workingRow.OrderShipDate = workingOrder.ShipDate;
            workingRow.OrderIsToBePrinted = workingOrder.IsToBePrinted;
            workingRow.OrderIsToBeEmailed = workingOrder.IsToBeEmailed;

            workingRow.OrderAmountSubtotal = workingOrder.SubTotal;
            workingRow.OrderAmountSalesTaxTotal = workingOrder.SalesTaxTotal;
            workingRow.OrderAmountTotal = workingOrder.AmountTotal;
            // Preset to the full total. Only invoices overwrite it with AmountOpen below, so every
            // other type shows its whole amount as open.
            workingRow.InvoiceAmountOpen = workingOrder.AmountTotal;

            workingRow.OrderSalesTaxPercentage = workingOrder.SalesTaxPercentage;
            workingRow.OrderClass = workingOrder.Class;
            workingRow.OrderTemplate = workingOrder.Template;
            workingRow.OrderTerms = workingOrder.Terms;
            workingRow.OrderRep = workingOrder.SalesRep;
            workingRow.OrderShipVia = workingOrder.ShipMethod;
            workingRow.OrderSalesTaxItem = workingOrder.ItemSalesTax;

            Address workingAddress;
            String[] blocks = null;

            // A missing address is replaced by an empty Address, so the fields below are read
            // without a null check.
            if (workingOrder.BillAddress == null)
            {
                workingAddress = new Address();
            }
            else
            {
                workingAddress = workingOrder.BillAddress;
            }
            // At most six memo lines are copied to the numbered columns; further lines are
            // dropped, and a shorter array leaves the higher columns unset.
            blocks = workingAddress.Memo;
            if (blocks.Length > 0) workingRow.OrderBillAddress0 = blocks[0];
            if (blocks.Length > 1) workingRow.OrderBillAddress1 = blocks[1];
            if (blocks.Length > 2) workingRow.OrderBillAddress2 = blocks[2];
            if (blocks.Length > 3) workingRow.OrderBillAddress3 = blocks[3];
            if (blocks.Length > 4) workingRow.OrderBillAddress4 = blocks[4];
            if (blocks.Length > 5) workingRow.OrderBillAddress5 = blocks[5];
            workingRow.OrderBillAddressCity = workingAddress.City;
            workingRow.OrderBillAddressState = workingAddress.State;
            workingRow.OrderBillAddressPostalCode = workingAddress.PostalCode;
            workingRow.OrderBillAddressCountry = workingAddress.Country;
            workingRow.OrderBillAddressNote = workingAddress.Note;
            workingRow.OrderBillAddressBlock = workingAddress.Block;

            if (workingOrder.ShipAddress == null)
            {
                workingAddress = new Address();
            }
            else
            {
                workingAddress = workingOrder.ShipAddress;
            }
            // The ship address follows the same six-line limit.
            blocks = workingAddress.Memo;
            if (blocks.Length > 0) workingRow.OrderShipAddress0 = blocks[0];
            if (blocks.Length > 1) workingRow.OrderShipAddress1 = blocks[1];
            if (blocks.Length > 2) workingRow.OrderShipAddress2 = blocks[2];
            if (blocks.Length > 3) workingRow.OrderShipAddress3 = blocks[3];
            if (blocks.Length > 4) workingRow.OrderShipAddress4 = blocks[4];
            if (blocks.Length > 5) workingRow.OrderShipAddress5 = blocks[5];
            workingRow.OrderShipAddressCity = workingAddress.City;
            workingRow.OrderShipAddressState = workingAddress.State;
            workingRow.OrderShipAddressPostalCode = workingAddress.PostalCode;
            workingRow.OrderShipAddressCountry = workingAddress.Country;
            workingRow.OrderShipAddressNote = workingAddress.Note;
            workingRow.OrderShipAddressBlock = workingAddress.Block;

            workingRow.OrderCustomerTaxCode = workingOrder.CustomerSalesTaxCode;
            workingRow.OrderPONumber = workingOrder.PONumber;

            workingRow.OrderFOB = workingOrder.FOB;
            workingRow.OrderMemo = workingOrder.Memo;
            // The enum name from the constructor's mapping, such as INVOICE or SALESORDER.
            workingRow.OrderType = orderType.ToString() ;
            workingRow.OrderOther = workingOrder.Other;
            workingRow.OrderCustomerMessage = workingOrder.CustomerMsg;
            workingOrder.UpdateDataRowCustomFields(workingRow, Order.GetCustomFieldDefinitions(), enQParmUserType.Order );

            //Specific to TxnType
            if (OrderType == enObjectType.INVOICE)
            {
                // The typed fields read here were filled by getOrders for the same type. With
                // DoPrint they come from the re-read made in ProcessUpdating.
                workingRow.InvoiceSuggestedDiscountAmount = workingInvoice.SuggestedDiscountAmount;
                if (workingInvoice.SuggestedDiscountDate != new DateTime(0)) workingRow.InvoiceSuggestedDiscountDate = workingInvoice.SuggestedDiscountDate;
                workingRow.InvoiceAmountApplied = workingInvoice.AppliedAmount;
                workingRow.InvoiceAmountOpen = workingInvoice.AmountOpen;
                workingRow.InvoiceIsPending = workingInvoice.IsPending;
                workingRow.InvoiceIsFinanceCharge = workingInvoice.IsFinanceCharge;
                workingRow.InvoiceIsPaid = workingInvoice.IsPaid;
                if (workingInvoice.DueDate != new DateTime(0)) workingRow.InvoiceDueDate = workingInvoice.DueDate;
                workingRow.InvoiceARAccount = workingInvoice.ARAccount.FullName;
                // One linked sales order gives its reference number, more than one gives the text
                // Multiple, and none leaves the column unset.
                if (workingInvoice.LinkedSalesOrderList.Count > 1)
                {
                    workingRow.InvoiceSalesOrderRef = "Multiple";
                }
                else if (workingInvoice.LinkedSalesOrderList.Count == 1)
                {
                    workingRow.InvoiceSalesOrderRef = workingInvoice.LinkedSalesOrderList[0].RefNumber;
                }
            }
            if (OrderType == enObjectType.SALESORDER)
            {
                workingRow.SalesOrderIsFullyInvoiced = workingSalesOrder.IsFullyInvoiced;
                workingRow.SalesOrderIsManuallyClosed = workingSalesOrder.IsManuallyClosed;
            }
            if (OrderType == enObjectType.SALESRECEIPT)
            {
                workingRow.SalesReceiptPaymentMethod = this.workingSalesReceipt.PaymentMethod;
            }
            //Specific to this dataset

            if (Order.FreightSet || Order.FreightAsLine)
            {
                //Item defined at company level?
                if (!DALROTIXConvert.IsBlank(Order.FreightItem))
                {
                    //This is where we operate the freight item!
                    LookForFreight = true;
                }
            }


            // Detail indexes start at 1 and are shared by every row of this order, including group
            // header, subtotal, blank and tax rows, so Index gives the print order. Freight
            // handling is on only when Order.FreightSet or Order.FreightAsLine is set and
            // Order.FreightItem is not blank.
            int index =1;
            try
            {
                dtaOrderToPrint.DetailDataRow LastDataRow =  null;
                // Carried across lines by ref: the last row built from a real item, and whether a
                // freight line that follows may attach to it.
                bool IsPriorLEligibleForFreight = false;
                if (workingOrder.DetailLines.Count > 0)
                {
                    for (int workingLoop = 0; workingLoop < workingOrder.DetailLines.Count; workingLoop++)
                    {
                        ProcessDetailLineForDataset(dsOrder, LookForFreight, workingRow, ref index, ref LastDataRow, ref IsPriorLEligibleForFreight, workingLoop);
                    }
                }

                // The tax row is added only when the tax total is above zero and the order's tax
                // item is found as a sales tax item or, failing that, as a tax group. Otherwise no
                // row is added and nothing is posted.
                if (AddSalesTaxAsLine && workingOrder.SalesTaxTotal > 0)
                {
                    bool ItemFound = false;
                    dtaOrderToPrint.DetailDataRow taxRow = dsOrder.DetailData.NewDetailDataRow();
                    SalesTax tax = new SalesTax(Session.ActiveSession);
                    if ( tax.Find(workingOrder.ItemSalesTax) )
                    {
                        taxRow.ItemFullName = tax.FullName;
                        taxRow.Description = tax.Description;
                        ItemFound = true;
                    }
                    else
                    {
                        // try a tax group
                        SalesTaxGroup grp = new SalesTaxGroup(Session.ActiveSession);
                        if (grp.Find(workingOrder.ItemSalesTax) )
                        {
                            ItemFound = true;
                            taxRow.ItemFullName = grp.FullName;
                            taxRow.Description = grp.Description;
                        }
                    }

                    if (ItemFound)
                    {
                        String itemname;
                        String itemParent;

                        CCRQConvert.NameSplitItem(taxRow.ItemFullName, out itemname, out itemParent);

                        // Takes the next index after all detail rows, so the tax row prints last.
                        taxRow.Index = index++;
                        taxRow.OrderID = workingOrder.ID;
                        taxRow.ItemName = itemname;
                        taxRow.ItemParent = itemParent;
                        taxRow.Amount = workingOrder.SalesTaxTotal;
                        // The rate is the order's tax percentage, not a value worked out from the
                        // amount.
                        taxRow.Rate = workingOrder.SalesTaxPercentage;
                        taxRow.RateIsPercent = true;
                        taxRow.ItemType = enObjectType.SALESTAXCODE.ToString();
                        dsOrder.DetailData.Rows.Add(taxRow);
                    }
                }





            }
            catch (System.Exception ex)
            {
                // An error here skips the remaining detail and tax rows; rows already added stay
                // in the dataset.
                DALROTIXInfo.CurrentLogger.logError(ex.Message);
            }
            // Added after its detail rows.
            dsOrder.OrderData.Rows.Add(workingRow);
        }


        //does the row eval  -- the "prior" logic looks to offset freight
        private void ProcessDetailLineForDataset(dtaOrderToPrint  dsOrder, bool LookForFreight, 
            dtaOrderToPrint.OrderDataRow orderRow, ref int index, ref dtaOrderToPrint.DetailDataRow priorRow, ref bool priorEligible, int loop)
        {
            // A freight line, one whose item equals Order.FreightItem ignoring case, never becomes
            // a detail row. With FreightSet its amount moves from the subtotal into OrderFreight.
            // With FreightAsLine it is put on the previous row, but only when that row came
            // directly before it from a real item. Example: Widget 100 then Freight 15 gives
            // Widget's row Freight 15; with FreightSet too, OrderFreight grows by 15 and the
            // subtotal drops by 15.
            OrderDetail DetailLine = (OrderDetail)workingOrder.DetailLines[loop];

            // Check for freight item
            if (LookForFreight && DetailLine.ItemRefName.ToUpper() == Order.FreightItem.ToUpper())
            {
                if (Order.FreightSet)
                {
                    //totals only
                    orderRow.OrderFreight = orderRow.OrderFreight + DetailLine.Amount;
                    // Freight lines add up: amounts 15 and 5 give OrderFreight 20 more and a
                    // subtotal 20 lower.
                    orderRow.OrderAmountSubtotal = orderRow.OrderAmountSubtotal - DetailLine.Amount;
                }
                if (Order.FreightAsLine)
                {
                    if (priorEligible)
                    {
                        if (priorRow != null)
                        {
                            // An assignment, not an addition: it replaces whatever Freight the
                            // previous row took from its own line.
                            priorRow.Freight = DetailLine.Amount;
                        }
                    }
                }
                // Cleared so that a second freight line in a row does not reach the same row.
                priorEligible = false;
            }
            else
            {

                dtaOrderToPrint.DetailDataRow lineRow = ProcessDetailLine(dsOrder, ref index, DetailLine);
                // Any non-freight line first clears eligibility. Only a real item line, and only
                // with FreightAsLine, becomes the row that a following freight line attaches to.
                priorEligible = false;
                if (Order.FreightAsLine)
                {
                    if (DetailLine.IsRealItem)
                    {
                        priorEligible = true;
                        priorRow = lineRow;
                    }
                }
            }
        }


        /// <summary>
        /// Builds and adds one detail row for a line, and returns it. index advances for this row
        /// even when the row is not added, as with an expanded group, so indexes stay ascending but
        /// can skip a number. Every exception is swallowed: a line that fails partway is left out
        /// of the table, and the partly filled row is still returned.
        /// </summary>
        private dtaOrderToPrint.DetailDataRow ProcessDetailLine(dtaOrderToPrint dsOrder, ref int index, OrderDetail oDetail)
        {
            bool FirstWrite = true;
            String itemname;
            String itemParent;

            dtaOrderToPrint.DetailDataRow DetailRow = dsOrder.DetailData.NewDetailDataRow();
            try
            {
                itemname = String.Empty ;
                itemParent = String.Empty;

                DetailRow.Index = index++;
                DetailRow.OrderID = this.workingOrder.ID; 
                DetailRow.TxnID = oDetail.ID;
                DetailRow.Rate = oDetail.Rate;
                // Percent lines carry RatePercent in Rate with RateIsPercent true; all other lines
                // carry their plain Rate.
                if (oDetail.RateType == enOrderRate.RatePercent)
                {
                    DetailRow.RateIsPercent = true;
                    DetailRow.Rate = oDetail.RatePercent;
                }
                else
                {
                    DetailRow.RateIsPercent = false;
                }
                DetailRow.Amount = oDetail.Amount;
                CCRQConvert.NameSplitItem(oDetail.ItemRefName, out itemname, out itemParent);
                DetailRow.ItemName = itemname;
                DetailRow.ItemParent = itemParent;
                DetailRow.ItemType = oDetail.LineItemType.ToString();
                DetailRow.ItemManPartNumber = oDetail.ManPartNumber;
                DetailRow.ItemPreferredVendor = oDetail.PreferredVendor;
                DetailRow.ItemSalesDescription = oDetail.ItemSalesDescription;
                DetailRow.ItemPurchaseDescription = oDetail.ItemPurchaseDescription;
                DetailRow.ItemQuantityOnHand = oDetail.QuantityOnHand;
                DetailRow.ItemListPrice = oDetail.ItemListPrice;

                DetailRow.Description = oDetail.Description;
                // Description-only lines print quantity 0, whatever quantity they hold.
                if (oDetail.LineItemType == enObjectType.DESCRIPTIONONLY)
                    DetailRow.Quantity = 0;
                else
                    DetailRow.Quantity = oDetail.Quantity;
                DetailRow.QuantityToPick = oDetail.QuantityToPick;
                DetailRow.QuantityInvoiced = oDetail.QuantityInvoiced;
                DetailRow.QuantityBackordered  = oDetail.QuantityBackOrder;
                DetailRow.QuantityOrdered = oDetail.QuantityOrdered;

                try
                {
                    EstimateDetail edtl;
                    // An estimate line with a percentage markup but a non-percent rate gets Rate =
                    // Amount / Quantity rounded to 2 places; for example 125 / 3 gives 41.67. An
                    // error in this step is logged and the row carries on.
                    switch (OrderType)
                    {
                        case enObjectType.ESTIMATE:
                            edtl = (EstimateDetail)oDetail;
                            if (edtl.IsMarkupRatePercent == true && DetailRow.RateIsPercent == false)
                            {
                                DetailRow.Rate = DALROTIXConvert.Rounding(enRoundingType.Round, 2, oDetail.Amount / oDetail.Quantity);
                            }
                            break;
                        default:
                            break;
                    }
                }
                catch (Exception ex)
                {
                    DALROTIXInfo.CurrentLogger.logError(ex.Message);
                }

                DetailRow.Class = oDetail.Class;
                DetailRow.SalesTaxCode = oDetail.SalesTaxCode;
                DetailRow.Other1 = oDetail.Other1;
                DetailRow.Other2 = oDetail.Other2;

                DetailRow.UnitOfMeasure = oDetail.UOM;
                DetailRow.UnitOfMeasureSet = oDetail.UOMSet;
                // The factor for the line's unit within its unit set, stored next to both names.
                DetailRow.UnitOfMeasureConversion = UnitOfMeasure.ConversionFactor(oDetail.UOMSet, oDetail.UOM);

                if (oDetail.ServiceDate != new DateTime(0))
                {
                    DetailRow.ServiceDate = oDetail.ServiceDate;
                }

                // Only taxable codes get T; other rows leave TaxFlag unset.
                if (DALROTIXDatasetSalesTaxCode.Taxable(oDetail.SalesTaxCode))
                {//Detail only
                    DetailRow.TaxFlag = "T";
                }

                //Custom
                DetailRow.DetailParameter = oDetail.DetailParameter;
                DetailRow.Freight = oDetail.Freight;

                DetailRow.ItemFullName = oDetail.ItemRefName;
                // The line type decides which pair of columns mirrors Rate and Amount. LABOR fills
                // the labor pair, while PARTS, INVENTORYPART, SERVICE and OTHERCHARGE fill the
                // material pair. SUBTOTAL blanks the item name to a single space.
                switch (oDetail.LineItemType)
                {
                    case enObjectType.SUBTOTAL:
                        DetailRow.ItemFullName = " ";
                        break;
                    case enObjectType.LABOR:
                        DetailRow.LaborRate = DetailRow.Rate;
                        DetailRow.LaborAmount = DetailRow.Amount;
                        break;
                    case enObjectType.PARTS:
                        DetailRow.MaterialRate = DetailRow.Rate;
                        DetailRow.MaterialAmount = DetailRow.Amount;
                        break;
                    case enObjectType.INVENTORYPART:
                        DetailRow.MaterialRate = DetailRow.Rate;
                        DetailRow.MaterialAmount = DetailRow.Amount;
                        break;
                    case enObjectType.SERVICE:
                        DetailRow.MaterialRate = DetailRow.Rate;
                        DetailRow.MaterialAmount = DetailRow.Amount;
                        break;
                    case enObjectType.OTHERCHARGE:
                        DetailRow.MaterialRate = DetailRow.Rate;
                        DetailRow.MaterialAmount = DetailRow.Amount;
                        break;
                    case enObjectType.GROUP:
                        // With GroupMaterialLabor on, a group prints as one row whose amount is
                        // split into labor and material from its members, and its members are not
                        // expanded.
                        if (this.companyParm.GroupMaterialLabor.Enabled)
                        {
                            double labor;
                            double material;
                            string uom;
                            string uomset;
                            this.GroupMaterialLaborProcess(oDetail, out labor,
                                out material, out uom, out uomset);
                            // A zero or negative quantity counts as 1, so the per-unit rates stay
                            // finite. Example: material 250, labor 120 and quantity 4 give rates
                            // 62.5 and 30; quantity 0 gives 250 and 120.
                            double Qty = oDetail.Quantity;
                            if (Qty <= 0)
                            {
                                Qty = 1;
                            }
                            DetailRow.MaterialAmount = material;
                            DetailRow.MaterialRate = DALROTIXConvert.Rounding(enRoundingType.Round, 2, material / Qty);
                            DetailRow.LaborAmount = labor;
                            DetailRow.LaborRate = DALROTIXConvert.Rounding(enRoundingType.Round, 2, labor / Qty);
                            DetailRow.UnitOfMeasure = uom;
                            DetailRow.UnitOfMeasureSet = uomset;
                            DetailRow.UnitOfMeasureConversion = UnitOfMeasure.ConversionFactor(uomset, uom);
                        }
                        else
                        {
                            //NOTE:  WE LOOK AT THE PARM HERE...
                            bool ExpandGroup = oDetail.PrintItemsInGroup;
                            // GroupExpand overrides the line's own PrintItemsInGroup only for
                            // Always and Never.
                            if (GroupExpand == enGroupExpandOptions.Always)
                            {
                                ExpandGroup = true;
                            }
                            if (GroupExpand == enGroupExpandOptions.Never)
                            {
                                ExpandGroup = false;
                            }
                            if (ExpandGroup)
                            {
                                // GroupProcess writes its own header, member, subtotal and blank
                                // rows, and returns false when the group has members, so this
                                // group row is not added. For an empty group it returns true, and
                                // the group row is written as an ordinary line.
                                FirstWrite = GroupProcess(dsOrder, ref index, oDetail);
                            }
                            else
                            {
                                DetailRow.RateIsPercent = false;
                                // An unexpanded group prints a unit rate of Amount / Quantity
                                // rounded to 2 places, for example 300 / 4 = 75. With no positive
                                // quantity, the rate keeps the line's own value.
                                if (DetailRow.Quantity > 0)
                                {
                                    DetailRow.Rate = DALROTIXConvert.Rounding(enRoundingType.Round, 2, DetailRow.Amount / DetailRow.Quantity);
                                }
                            }

                        }

                        break;
                    default:
                        break;
                }

                // Custom fields are copied only onto rows that are actually added.
                if (FirstWrite)
                {
                    oDetail.UpdateDataRowCustomFields(DetailRow, OrderDetail.GetCustomFieldDefinitions(), enQParmUserType.OrderItem);
                    dsOrder.DetailData.Rows.Add(DetailRow);
                }
            }
            catch (Exception)
            {
            }
            return DetailRow;
        }

        /// <summary>
        /// Sums the direct members' amounts by type: LABOR goes to labor; PARTS, INVENTORYPART,
        /// SERVICE and OTHERCHARGE go to material; other types go to neither. The unit and unit set
        /// come from the first member with a non-blank unit. A non-group or empty group gives zeros
        /// and empty strings.
        /// </summary>
        private void GroupMaterialLaborProcess(OrderDetail oDetail, out double labor, out double material, out string uom, out string uomset)
        {
            bool uomFound = false;

            labor = 0.0;
            material = 0.0;
            uom = "";
            uomset = "";

            if (oDetail.LineItemType != enObjectType.GROUP) return;
            if (oDetail.GroupLines == null) return;
            if (oDetail.GroupLines.Count < 1) return;

            for (int g = 0; g < oDetail.GroupLines.Count; g++)
            {
                OrderDetail groupLine = (OrderDetail)oDetail.GroupLines[g];
                switch (groupLine.LineItemType)
                {
                    case enObjectType.LABOR:
                        labor = labor + groupLine.Amount;
                        break;
                    case enObjectType.PARTS:
                        material = material + groupLine.Amount;
                        break;
                    case enObjectType.INVENTORYPART:
                        material = material + groupLine.Amount;
                        break;
                    case enObjectType.SERVICE:
                        material = material + groupLine.Amount;
                        break;
                    case enObjectType.OTHERCHARGE:
                        material = material + groupLine.Amount;
                        break;
                    default:
                        break;
                }
                if (!uomFound)
                {
                    if (!DALROTIXConvert.IsBlank(groupLine.UOM))
                    {
                        uom = groupLine.UOM;
                        uomset = groupLine.UOMSet;
                        uomFound = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes a description-only header row named after the group, then one row per member
        /// through ProcessDetailLine. A member that is itself a group goes through the same group
        /// handling. It then writes an optional subtotal row holding the group's Amount and an
        /// optional empty row, each taking the next index. The result tells ProcessDetailLine
        /// whether it must still add the group row: true for a non-group or an empty group, false
        /// after writing these rows.
        /// </summary>
        private bool GroupProcess(dtaOrderToPrint dsOrder, ref int index, OrderDetail oDetail)
        {
            if (oDetail.LineItemType != enObjectType.GROUP)
                return true;

            if (oDetail.GroupLines == null)
                return true;

            if (oDetail.GroupLines.Count < 1)
                return true;

            String itemname;
            String itemParent;
            dtaOrderToPrint.DetailDataRow DetailRow = dsOrder.DetailData.NewDetailDataRow();

            DetailRow.Index = index++;
            DetailRow.OrderID = this.workingOrder.ID;
            DetailRow.TxnID = oDetail.ID;
            DetailRow.ItemFullName = oDetail.ItemRefName;
            itemname = String.Empty;
            itemParent = String.Empty;
            CCRQConvert.NameSplitItem(oDetail.ItemRefName, out itemname, out itemParent);
            DetailRow.ItemName = itemname;
            DetailRow.ItemParent = itemParent;
            DetailRow.ItemType = enObjectType.DESCRIPTIONONLY.ToString();
            // The group's descriptions go on the header only when GroupDescAtTop is enabled;
            // otherwise the header shows just the item name.
            if (            companyParm.GroupDescAtTop.Enabled)
            {            
                DetailRow.ItemSalesDescription = oDetail.ItemSalesDescription;
                DetailRow.ItemPurchaseDescription = oDetail.ItemPurchaseDescription;
                DetailRow.Description = oDetail.Description;
            }

            DetailRow.Quantity = 0;
            oDetail.UpdateDataRowCustomFields(DetailRow, OrderDetail.GetCustomFieldDefinitions(), enQParmUserType.OrderItem);
            dsOrder.DetailData.Rows.Add(DetailRow);
            for (int g = 0; g < oDetail.GroupLines.Count; g++)
            {
                OrderDetail groupLine = (OrderDetail)oDetail.GroupLines[g];
                // Members go straight to ProcessDetailLine, so freight handling does not apply
                // inside groups and a freight member prints as an ordinary row.
                ProcessDetailLine(dsOrder, ref index, groupLine);
            }

            //Group Subtotal Row
            if (            companyParm.GroupSubtotal.Enabled)
            {            
                // The subtotal row repeats the group's descriptions and total amount below its
                // members.
                DetailRow = dsOrder.DetailData.NewDetailDataRow();

                DetailRow.Index = index++;
                DetailRow.OrderID = this.workingOrder.ID;
                DetailRow.TxnID = oDetail.ID;
                DetailRow.ItemType = enObjectType.SUBTOTAL.ToString();
                DetailRow.ItemSalesDescription = oDetail.ItemSalesDescription;
                DetailRow.ItemPurchaseDescription = oDetail.ItemPurchaseDescription;
                DetailRow.Description = oDetail.Description;
                DetailRow.Quantity = 0;
                DetailRow.Amount = oDetail.Amount;
                oDetail.UpdateDataRowCustomFields(DetailRow, OrderDetail.GetCustomFieldDefinitions(), enQParmUserType.OrderItem);
                dsOrder.DetailData.Rows.Add(DetailRow);
            }

            //Group Blank row
            if (            companyParm.GroupBlankLine.Enabled)
            {            
                // A spacer row with empty names and descriptions; it still gets the group's TxnID
                // and custom fields.
                DetailRow = dsOrder.DetailData.NewDetailDataRow();

                DetailRow.Index = index++;
                DetailRow.OrderID = this.workingOrder.ID;
                DetailRow.TxnID = oDetail.ID;
                DetailRow.ItemFullName = String.Empty;
                DetailRow.ItemName = String.Empty;
                DetailRow.ItemParent = String.Empty;
                DetailRow.ItemType = enObjectType.DESCRIPTIONONLY.ToString();
                DetailRow.ItemSalesDescription = String.Empty;
                DetailRow.ItemPurchaseDescription = String.Empty;
                DetailRow.Description = String.Empty;
                DetailRow.Quantity = 0;
                oDetail.UpdateDataRowCustomFields(DetailRow, OrderDetail.GetCustomFieldDefinitions(), enQParmUserType.OrderItem);
                dsOrder.DetailData.Rows.Add(DetailRow);
            }

            return false;
        }

        /// <summary>
        /// Writes the order back in one of two ways. After a successful sort with the Delete
        /// option, the order is added as a new transaction carrying its data extensions, and the
        /// old transaction is deleted by its earlier ID. Otherwise the header, order extensions and
        /// line extensions are written in place, each only when its flag is set. With DoPrint the
        /// order is then read again.
        /// </summary>
        private void ProcessUpdating(String RefNumber)
        {

            String errorMessage;
            if (ProcessOption == enOptimize.Delete && ProcessAction == enAction.Update)
            {
                String ID;
                enTransactionType transactionType;
                ArrayList allExt;

                // Maps the order type to the transaction type used for deletion; UNDEFINED falls
                // back to Invoice.
                switch (orderType)
                {
                    case enObjectType.SALESRECEIPT:
                        transactionType = enTransactionType.SalesReceipt;
                        break;
                    case enObjectType.SALESORDER:
                        transactionType = enTransactionType.SalesOrder;
                        break;
                    case enObjectType.ESTIMATE:
                        transactionType = enTransactionType.Estimate;
                        break;
                    case enObjectType.CREDITMEMO:
                        transactionType = enTransactionType.CreditMemo;
                        break;
                    case enObjectType.INVOICE:
                        transactionType = enTransactionType.Invoice;
                        break;
                    default:
                        transactionType = enTransactionType.Invoice;
                        break;
                }

                // Captured before Add. The old transaction is deleted by this ID, while the
                // extensions are pointed at the ID workingOrder holds after Add.
                ID = workingOrder.ID;            
                
                // The order's extension list is held aside so it can be written against the new
                // transaction once Add succeeds.
                if (workingOrder.dataExtensions != null)
                {
                    allExt = workingOrder.dataExtensions;
                }
                else
                {
                    allExt = null;
                }


                workingOrder.AllowAddDataExt = true;
                // If Add fails, nothing is deleted and the error is posted.
                if (workingOrder.Add(null, out errorMessage))
                {                       
                    //re-set
                    if (allExt != null)
                    {
                        foreach (DataExtTransaction dataExt in allExt)
                        {
                            dataExt.parentTransactionID = workingOrder.ID;
                            // A failed extension write is posted, but the other extensions and the
                            // delete still go ahead.
                            if (!dataExt.AddTrans(companyParm.CurrentSession, out errorMessage))
                            {
                                ProcessResult.Post(ENLogRequest.Error, RefNumber, enResultStatus.CannotUpdate, errorMessage);
                            }
                        }

                    }
                    //Delete the prior order
                    try
                    {
                        BaseFileObject.DeleteTransaction(ID, transactionType);
                    }
                    catch (Exception ex)
                    {
                        ProcessResult.Post(ENLogRequest.Error, RefNumber, enResultStatus.CannotAccess, ex.Message);
                        // Returning here also skips the DoPrint re-read below.
                        return;
                    }
                }
                else
                {
                    ProcessResult.Post(ENLogRequest.Error, RefNumber, enResultStatus.CannotAccess, errorMessage);
                }
            }
            else
            {

                // The line list reference is taken before Update. After a sort, RecaptureDataExt
                // pairs it by position with prmOrder.DetailLines as they stand after the update.
                ArrayList detailDataExt = null;
                if (workingOrder.DetailLines != null)
                {
                    detailDataExt = workingOrder.DetailLines;
                }

                ArrayList orderDataExt = null;
                if (workingOrder.dataExtensions != null)
                {
                    orderDataExt = workingOrder.dataExtensions;
                }

                if (updateOrder || updateDetails)
                {
                    // updateDetails says whether the lines are written along with the header.
                    if (!workingOrder.Update(this.updateDetails, out errorMessage))
                    {
                        ProcessResult.Post(ENLogRequest.Error, RefNumber, enResultStatus.CannotUpdate, errorMessage);
                    }
                }

                if (updateOrderEXT && orderDataExt != null)
                {
                    foreach (DataExtTransaction workExt in orderDataExt)
                    {
                        UpdateDataExt(RefNumber, workExt);
                    }
                }

                // A sort gave the lines new positions and IDs of -1, so their extensions are
                // rebound to the lines of the updated order. Without a sort they are written in
                // place.
                if (updateDetailEXT && detailDataExt != null && detailDataExt.Count > 0)
                {
                    if (didSort)
                    {
                        RecaptureDataExt(workingOrder, detailDataExt);
                    }
                    else
                    {
                        UpdateDetailDataExt(RefNumber, detailDataExt);
                    }
                }
            }
            if (DoPrint)
            {
                // The order is re-read by reference number. This replaces workingOrder for
                // AddOrderToDataSet, so the values only printed are built again.
                getOrders(RefNumber, enFilterType.RefNumber, out workingOrder);
                ProcessPrintValues(RefNumber);
            }
        }

        /// <summary>
        /// On success the order's line list is cleared and refilled with the sorted lines; on
        /// failure the list is left as it is.
        /// </summary>
        public bool SortDetails(Order prmOrder)
        {
            ArrayList returnDetails;
            bool r = SortDetailArray(prmOrder.DetailLines, out returnDetails, prmOrder.FullName);
            if (r)
            {
                prmOrder.ClearDetails();
                prmOrder.DetailLines.AddRange(returnDetails);
            }
            return r;
        }

        /// <summary>
        /// Sorts one list, either the order's lines or a group's members. doSorting builds a unique
        /// key per line; the keys go into a SortedList, which is read forward or backward. On
        /// success it sets ProcessAction to Update and both detail update flags. A list of fewer
        /// than two lines is returned unchanged without setting them, unless DoSortInGroup is on.
        /// </summary>
        private bool SortDetailArray(ArrayList DetailLines, out ArrayList returnDetails, String orderName)
        {
            int outerloop;
            int innerloop = 0;

            int breaker = 0;
            String sortBy;

            string sortPriorBy = " ";
            Double sortPriorDouble = 0;

            String priorItemName = "";
            String priorDescription = "";
            bool JalvovioUpdated = false;

            returnDetails = new ArrayList();
            try
            {
                SortedList<string, OrderDetail> details = new SortedList<string, OrderDetail>();

                // Early return: a single-line order is not marked for update, so its sort leads to
                // no write in ProcessUpdating.
                if (DetailLines.Count < 2 && ! DoSortInGroup)
                {
                    returnDetails.AddRange(DetailLines);
                    return true;
                }

                // The loop position starts at Count and counts down for a descending sort, or
                // starts at 0 and counts up, so equal keys keep their original order in both
                // directions. Example: descending with three lines gives positions 3, 2, 1.
                if (sortDescending)
                {
                    outerloop = DetailLines.Count;
                }
                else
                {
                    outerloop = 0;
                }

                foreach (OrderDetail row in DetailLines)
                {
                    ArrayList tempList;
                    // Members are sorted first, recursively, with their own block counter and
                    // prior values; the group line itself then sorts by its own value in the outer
                    // list.
                    if (row.IsGroup && DoSortInGroup)
                    {
                        if (SortDetailArray(row.GroupLines, out tempList, orderName))
                        {
                            row.GroupLines.Clear();
                            row.GroupLines = tempList;
                        }
                    }
                    String rowDescription = row.Description;
                    String rowItemName = row.ItemRefName;
                    sortBy = doSorting(row, ref breaker, outerloop, ref sortPriorDouble, ref sortPriorBy, ref JalvovioUpdated);
                    // A Jalvovio line's description becomes "previous item name - previous
                    // description". The previous pair is not updated by the Jalvovio line itself,
                    // so consecutive Jalvovio lines all copy the same item.
                    if (JalvovioUpdated)
                    {
                        row.Description = String.Format("{0} - {1}", priorItemName, priorDescription);
                    }
                    else
                    {
                        priorItemName = rowItemName;
                        priorDescription = rowDescription;
                    }
                    // The trailing position makes every key unique, so Add does not throw on equal
                    // values.
                    details.Add(sortBy, row);
                    if (sortDescending)
                    {
                        outerloop--;
                    }
                    else
                    {
                        outerloop++;
                    }
                }

                // Descending reads the keys from highest to lowest. The block part 999999 -
                // breaker keeps blocks in their original order, while values within a block come
                // out largest first.
                if (sortDescending)
                {
                    innerloop = details.Count - 1;
                    for (; innerloop >= 0; innerloop--)
                    {
                        // Each returned line gets ID -1 before it goes back into the order.
                        details.Values[innerloop].SetID("-1");
                        returnDetails.Add(details.Values[innerloop]);
                    }
                }
                else
                {
                    innerloop = 0;
                    for (; innerloop < details.Count; innerloop++)
                    {
                        details.Values[innerloop].SetID("-1");
                        returnDetails.Add(details.Values[innerloop]);
                    }
                }



                ProcessAction = enAction.Update;
            }
            catch (Exception ex)
            {
                // Any error shows a dialog, is posted, and returns false with a partial list that
                // SortDetails ignores.
                using (DALROTIXError f = new DALROTIXError(ex, ""))
                {
                    f.ShowDialog();
                }
                ProcessResult.Post(ENLogRequest.Error, orderName, enResultStatus.CannotAccess, String.Format("Cannot sort: {0}", ex.Message));
                return false;
            }
            // Reached only after a full sort, including every recursive group sort, each of which
            // sets these flags too.
            updateDetails = updateDetailEXT = true;
            return true;
        }


        /// <summary>
        /// Builds the SortedList key for one line. Numeric keys are the block counter (width 6,
        /// counting down in a descending sort), a sign, the absolute value (width 20) and the loop
        /// position (width 6). Text keys are the block counter (width 6), the value left-justified
        /// in 40 and the loop position (width 6).
        /// The trailing loop position keeps keys unique, so SortedList.Add does not throw on equal
        /// values. It also keeps equal values in their original order. Any error is posted and the
        /// key built so far is still returned.
        /// </summary>
        private String doSorting(OrderDetail sourceLine, ref int breaker, int loop, ref Double sortPriorDouble, ref String sortPriorBy, ref bool jalvovioUpdate)
        {
            String sortBy = " ";
            String minusPlus = " ";
            String workingBy = " ";
            Double workingDouble = 0;

            // Cleared on every call, so the flag reports only the current line.
            jalvovioUpdate = false;
            try
            {
                // A subtotal opens a block of its own (odd counter), with the comment and percentage
                // lines right after it; the next other line opens the block of the lines up to the
                // next subtotal. No line sorts across a subtotal, and a descending sort, whose
                // counter counts down, reverses the lines only within their block.
                bool withLineAbove = sourceLine.LineItemType == enObjectType.COMMENT || sourceLine.RateType == enOrderRate.RatePercent;
                // Example: item, item, subtotal, comment, item give counters 0, 0, 1, 1, 2. Two
                // subtotals in a row give 1, then 3, each its own block. A description-only line
                // does not count as withLineAbove, so right after a subtotal it opens the next
                // block.
                if (sourceLine.LineItemType == enObjectType.SUBTOTAL)
                { breaker += 1 + breaker % 2; }
                else if (breaker % 2 == 1 && ! withLineAbove)
                { breaker++; }

                // This assigns the field itself, so service dates always sort as text here, and
                // later orders on this instance do too until SortNumeric is set again.
                if (sortField == CCRQOrderParmCommon.SortServiceDate)
                {
                    sortNumeric = false;
                }

                if (sortNumeric)
                {
                    if (sourceLine.LineItemType == enObjectType.SUBTOTAL)
                    {
                        //Subtotal gets 'lowest ranking' within this group
                        workingDouble = 0;

                    }
                    else if (withLineAbove)
                    {//TextLine Process above...                    
                        // Comment lines, and percentage lines that apply to the line above them,
                        // reuse the previous line's value, so they sort together with that line.
                        workingDouble = sortPriorDouble;
                    }
                    else if (sourceLine.LineItemType == enObjectType.DESCRIPTIONONLY)
                    {//Lineattach description
                        workingDouble = sortPriorDouble;
                    }
                    else if (sortField == CCRQOrderParmCommon.SortItemID)
                    {
                        workingDouble = DALROTIXConvert.Double(sourceLine.ItemRefName);
                    }
                    else if (sortField == CCRQOrderParmCommon.SortLineDescription)
                    {
                        workingDouble = DALROTIXConvert.Double(sourceLine.Description);
                    }
                    else if (sortField == CCRQOrderParmCommon.SortServiceDate)
                    {
                        workingDouble = sourceLine.ServiceDate.Ticks;
                    }
                    else if (sortField == CCRQOrderParmCommon.SortQuantity)
                    {
                        workingDouble = sourceLine.Quantity;
                    }
                    else
                    {
                        workingDouble = sourceLine.getFieldDouble(sortField);
                    }
                    // Recorded before the quantity offset and the sign split, so the comment and
                    // description-only lines that follow copy the raw value.
                    sortPriorDouble = workingDouble;

                    // Quantities are shifted by 9999999, so -5 becomes 9999994 and takes a + sign
                    // like the other quantities; a subtotal's 0 becomes 9999999.
                    if (sortField == CCRQOrderParmCommon.SortQuantity)
                        workingDouble = workingDouble + 9999999;

                    if (workingDouble < 0)
                    {
                        workingDouble = Math.Abs(workingDouble);
                        minusPlus = "-";
                    }
                    else
                    {
                        minusPlus = "+";
                    }

                    // Example: ascending, block 0, value 12.5, position 3 give a six-wide 0, then
                    // +, then 12.500000 right-aligned in 20, then a six-wide 3. F6 keeps six
                    // decimals, so values that differ only beyond them tie and fall back to
                    // position.
                    sortBy = String.Format("{0,6:G}{1,-1}{2,20:F6}{3,6:G}", sortDescending ? 999999 - breaker : breaker, minusPlus, workingDouble, loop);

                }
                else
                {
                    if (sourceLine.LineItemType == enObjectType.SUBTOTAL)
                    {
                        workingBy = " ";
                    }
                    else if (withLineAbove)
                    {//TextLine Process  above..                    
                        workingBy = sortPriorBy;
                    }
                    else if (sourceLine.LineItemType == enObjectType.DESCRIPTIONONLY)
                    {//Lineattach description
                        workingBy = sortPriorBy;
                    }
                    else if (Jalvovio && companyParm.JalvovioArt.Enabled && companyParm.JalvovioArt.ParmValue == sourceLine.ItemRefName)
                    {
                        workingBy = sortPriorBy;
                        jalvovioUpdate = true;
                    }
                    else if (Jalvovio && companyParm.JalvovioFreight.Enabled && companyParm.JalvovioFreight.ParmValue == sourceLine.ItemRefName)
                    {
                        workingBy = sortPriorBy;
                        jalvovioUpdate = true;
                    }
                    else if (sortField == CCRQOrderParmCommon.SortItemID)
                    {
                        workingBy = sourceLine.ItemRefName;
                    }
                    else if (sortField == CCRQOrderParmCommon.SortLineDescription)
                    {
                        // Descriptions are cut to 40 characters. Values from other fields are
                        // padded to 40 by the format but never cut, so a longer one makes a longer
                        // key.
                        if (sourceLine.Description.Length > 40)
                        {
                            workingBy = sourceLine.Description.Substring(0, 40);
                        }
                        else
                        {
                            workingBy = sourceLine.Description;
                        }
                    }
                    else if (sortField == CCRQOrderParmCommon.SortServiceDate)
                    {
                        workingBy = sourceLine.ServiceDate.Ticks.ToString();
                    }
                    else if (sortField == CCRQOrderParmCommon.SortQuantity)
                    {
                        workingBy = sourceLine.Quantity.ToString();
                    }
                    else
                    {
                        // Any other field name is read from the line by name, as text.
                        workingBy = sourceLine.getField(sortField);
                    }

                    sortBy = String.Format("{0,6:G}{1,-40}{2,6:G}", sortDescending ? 999999 - breaker : breaker, workingBy, loop);
                    // Set for every line, subtotals included, so a comment after a subtotal copies
                    // its single space.
                    sortPriorBy = workingBy;

                }
            }
            catch (Exception ex)
            {
                // Posted against the working order's name, even when the list being sorted is a
                // group's members.
                this.ProcessResult.Post(ENLogRequest.Error, this.workingOrder.FullName, enResultStatus.CannotUpdate, String.Format("Sorting error: {0}", ex.Message));
            }
            // Every key, including one left incomplete by an error, is logged at info level.
            DALROTIXInfo.CurrentLogger.logInfo(String.Format("Sorting: {0}", sortBy));
            return sortBy;
        }

        /// <summary>
        /// Sorting is skipped for the whole order when the order's skip field has any value.
        /// </summary>
        protected void ProcessSort(String RefNumber)
        {
            // When SkipCustomerSort is enabled, the order field it maps to is read. Any non-empty
            // value posts a Skipped notice and returns with didSort still false.
            StringBuilder skippers = new StringBuilder();
            if (companyParm.SkipCustomerSort.Enabled)
            {
                // customer sort is being skipped
                skippers.Append(this.workingOrder.getField(companyParm.SkipCustomerSort.mapClassification()));
            }

            if (skippers.Length > 0)
            {
                this.ProcessResult.Post(ENLogRequest.Info, RefNumber, enResultStatus.Skipped, "Customer sort skipped");
                return;
            }


            if (doSort)
            {
                // didSort records the sort's success, which later decides how line extensions are
                // written.
                didSort = SortDetails(this.workingOrder);
            }
        }

        /// <summary>
        /// Does nothing unless DoPrint is set. The name "Standard" prints through the built-in
        /// simple or full report object; any other name goes to the report without one. Company
        /// info is loaded from companyParm's session, then the dataset is printed directly.
        /// </summary>
        public void Print(String formToUse, dtaOrderToPrint dsPrintOrders)
        {
            if (DoPrint)
            {
                DALROTIXReportExpress report;
                if (UseSimpleForm)
                {
                    if (formToUse == "Standard")
                    {
                        rptOrderFormSimple r = new rptOrderFormSimple();
                        report = new DALROTIXReportExpress(ZalteViaParmCommon.OrderFormSimpleName, formToUse, companyParm, r);
                    }
                    else
                    {
                        report = new DALROTIXReportExpress(ZalteViaParmCommon.OrderFormSimpleName, formToUse, companyParm);
                    }
                }
                else
                {
                    if (formToUse == "Standard")
                    {
                        RptOrderForm r = new RptOrderForm();
                        report = new DALROTIXReportExpress(ZalteViaParmCommon.OrderFormName, formToUse, companyParm, r);
                    }
                    else
                    {
                        report = new DALROTIXReportExpress(ZalteViaParmCommon.OrderFormName, formToUse, companyParm);
                    }


                }
                report.GetCompanyInfo(companyParm.CurrentSession);
                report.Print(dsPrintOrders, enReportPrint.Direct);
            }
        }

        /// <summary>
        /// Other1 and Other2 are never written as data extensions; they are logged and dropped. A
        /// field marked Used (read by processing) is written like one marked Update; an extension
        /// with no status is skipped without error.
        /// </summary>
        protected void UpdateDataExt( String RefNumber, DataExtTransaction workExt)
        {
            String updateMessage = "";
            if (workExt.FullName == "Other1" || workExt.FullName == "Other2")
            {
                //Wow -- this should not happen; this happens because the mapping is off
                DALROTIXInfo.CurrentLogger.logCritical(String.Format("Stripping Other1 or Other2 from data extensions in {0}", RefNumber));
                return;
            }

            bool r = true;
            // Any status other than Add, Update and Used leaves r true, so nothing is written and
            // nothing is posted.
            if (workExt.UpdateStatus == enUpdateStatus.Add)
            {
                r = workExt.AddTrans(companyParm.CurrentSession, out updateMessage);
            }
            else if (workExt.UpdateStatus == enUpdateStatus.Update || workExt.UpdateStatus == enUpdateStatus.Used)
            {
                r = workExt.UpdateTrans(companyParm.CurrentSession, out updateMessage);
            }
            if (!r)
            {
                ProcessResult.Post(ENLogRequest.Error, RefNumber, enResultStatus.CannotUpdate, updateMessage, workExt.FullName);
            }
        }

        /// <summary>
        /// Pairs the extensions of each line in worklist with the line at the same position in
        /// prmOrder.DetailLines, and each group member with the member at the same position. Each
        /// extension is then pointed at the order ID and the new line ID and written. Top-level
        /// statuses are forced to Update unless ProcessOption is Custom; group member statuses
        /// always are. The first error is logged and ends the pass, so later lines are left
        /// unwritten.
        /// </summary>
        protected void RecaptureDataExt(Order prmOrder, ArrayList worklist)
        {
            try
            {
                for (int loop = 0; loop < worklist.Count; loop++)
                {
                    OrderDetail line = (OrderDetail)worklist[loop];
                    OrderDetail newLine = (OrderDetail)prmOrder.DetailLines[loop];
                    foreach (DataExtTransaction workExt in line.dataExtensions)
                    {
                        workExt.parentTransactionID = prmOrder.ID;
                        workExt.transactionID = newLine.ID;
                        if (ProcessOption != enOptimize.Custom)
                        {
                            workExt.UpdateStatus = enUpdateStatus.Update;
                        }
                        UpdateDataExt(prmOrder.FullName, workExt);
                    }
                    if (line.IsGroup && line.GroupLines != null)
                    {
                        for (int inner = line.GroupLines.Count, innerloop = 0; innerloop < inner; innerloop++)
                        {
                            OrderDetail innerLine = (OrderDetail)line.GroupLines[innerloop];
                            OrderDetail innerNewLine = (OrderDetail)newLine.GroupLines[innerloop];
                            foreach (DataExtTransaction workExt in innerLine.dataExtensions)
                            {
                                workExt.parentTransactionID = prmOrder.ID;
                                workExt.transactionID = innerNewLine.ID;
                                workExt.UpdateStatus = enUpdateStatus.Update;
                                UpdateDataExt(prmOrder.FullName, workExt);
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DALROTIXInfo.CurrentLogger.logError(ex.Message);
            }

        }

        /// <summary>
        /// Writes the lines' custom fields in place, the lines inside each group too, as
        /// RecaptureDataExt does after a sort.
        /// </summary>
        public void UpdateDetailDataExt(String RefNumber, ArrayList detailDataExt)
        {
            // Lines without extensions are skipped; group members are handled by the recursive
            // call, to any depth.
            for (int lineIndex = 0; lineIndex < detailDataExt.Count; lineIndex++)
            {
                OrderDetail detail = (OrderDetail)detailDataExt[lineIndex];
                if (detail.dataExtensions != null)
                {
                    foreach (DataExtTransaction workExt in detail.dataExtensions)
                    {
                        UpdateDataExt(RefNumber, workExt);
                    }
                }
                if (detail.IsGroup && detail.GroupLines != null)
                {
                    UpdateDetailDataExt(RefNumber, detail.GroupLines);
                }
            }
        }


        /// <summary>
        /// Replaces workingOrder and the matching typed field from outside Process, for example
        /// before calling SortDetails or UpdateDetailDataExt.
        /// </summary>
        public bool getWorkingOrders(string orderKey, enFilterType keyType)
        {
            return getOrders(orderKey, keyType, out this.workingOrder);
        }

        /// <summary>
        /// Creates a new object of the configured type and finds it by key, with its line items and
        /// linked transactions, plus assemblies for invoices; it returns Find's result. FoundOrder
        /// is null only for UNDEFINED; after a failed Find it holds the unfilled new object.
        /// </summary>
        protected bool getOrders(string orderKey, enFilterType keyType, out Order FoundOrder)
        {
            FoundOrder = null;

            bool r;
            switch (orderType)
            {
                case enObjectType.SALESORDER:

                    workingSalesOrder = new SalesOrder(this.companyParm.ApplicationParm.CurrentSession);
                    r = workingSalesOrder.Find(
                        new Filter(keyType, orderKey),
                        new Filter(enFilterType.IncludeLineItems),
                        new Filter(enFilterType.IncludeLinkedTransactions));
                    FoundOrder = workingSalesOrder;
                    break;

                case enObjectType.ESTIMATE:

                    workingEstimate = new Estimate(this.companyParm.ApplicationParm.CurrentSession);
                    r = workingEstimate.Find(
                        new Filter(keyType, orderKey),
                        new Filter(enFilterType.IncludeLineItems),
                        new Filter(enFilterType.IncludeLinkedTransactions));
                    FoundOrder = workingEstimate;
                    break;
                case enObjectType.INVOICE:
                    bool storeCheckBO;
                    // Invoice.CalculateBO is static, so it is switched on only around this Find
                    // and then set back to its stored value.
                    storeCheckBO = Invoice.CalculateBO;
                    if (doCalcBO)
                    {
                        Invoice.CalculateBO = true;
                    }
                    workingInvoice = new Invoice(this.companyParm.ApplicationParm.CurrentSession);
                    r = workingInvoice.Find(
                        new Filter(keyType, orderKey),
                        new Filter(enFilterType.IncludeLineItems),
                        new Filter(enFilterType.IncludeAssembly),
                        new Filter(enFilterType.IncludeLinkedTransactions));
                    FoundOrder = workingInvoice;
                    Invoice.CalculateBO = storeCheckBO;
                    break;
                case enObjectType.CREDITMEMO:
                    workingCreditMemo = new CreditMemo(this.companyParm.CurrentSession);
                    r = workingCreditMemo.Find(
                        new Filter(keyType, orderKey),
                        new Filter(enFilterType.IncludeLineItems),
                        new Filter(enFilterType.IncludeLinkedTransactions));
                    FoundOrder = workingCreditMemo;
                    break;

                case enObjectType.SALESRECEIPT:

                    workingSalesReceipt = new SalesReceipt(this.companyParm.CurrentSession);
                    r = workingSalesReceipt.Find(
                        new Filter(keyType, orderKey),
                        new Filter(enFilterType.IncludeLineItems),
                        new Filter(enFilterType.IncludeLinkedTransactions));
                    FoundOrder = workingSalesReceipt;
                    break;

                default:
                    r = false;
                    break;
            }
            return r;
        }
    }
}
