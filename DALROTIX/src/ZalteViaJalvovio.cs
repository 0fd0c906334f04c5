/*
 * Collects sales orders that match invoice data rows, then merges orders for the same customer
 * into invoices. BuildOrderList must be called once per row before Process. It stores each found
 * order under a key that makes the sorted dictionary group orders by customer, project, order name
 * and row index. Process walks that dictionary in key order and starts a new invoice from newOrder
 * whenever the customer name changes. It copies detail lines in, optionally marks each sales order
 * manually closed, and saves each finished invoice through AddOrder. AddOrder may sort lines, adds
 * the invoice with the current reference number and advances that number; failures are posted to
 * the shared result object rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
namespace DALROTIX
{
    class ZalteViaJalvovio
    {
        /// <summary>
        /// Supplies the session, the separate-jobs switch and the invoice template setting used
        /// while building invoices.
        /// </summary>
        private Quick.ZalteViaParmCommon companyParm;
        private DALROTIXResult processResult;
        /// <summary>
        /// Defaults to true, so each processed sales order is marked manually closed unless
        /// MarkAsClosed is set to false.
        /// </summary>
        private bool markClosed = true;
        private String sortField = CCRQOrderParmCommon.SortItemID;
        private bool sortDescending = true;
        /// <summary>
        /// Ordered by key, so Process meets all orders of one customer and project consecutively.
        /// </summary>
        private SortedDictionary<String, Quick.SalesOrder> processOrders; // SortedDictionary
        /// <summary>
        /// Null stands for automatic numbering, shown as "(auto)" by the getter; otherwise it holds
        /// the number the next added invoice receives.
        /// </summary>
        private String nextInvoiceRefNum;
        /// <summary>
        /// False by default; AddOrder sorts detail lines only when this is set.
        /// </summary>
        private bool doSort;
        public ZalteViaJalvovio(Quick.ZalteViaParmCommon inParm, DALROTIXResult inResult)
        {
            this.companyParm = inParm;
            this.processResult = inResult;
            this.processOrders = new SortedDictionary<string, Quick.SalesOrder>();
        }
        public bool SortDescending
        {
            set { this.sortDescending = value; }
        }
        public string SortField
        {
            set { this.sortField = value; }
        }
        public bool DoSort
        {
            set { this.doSort = value; }
        }
        public string NextInvoiceRefNum
        {
            get
            {
                if (this.nextInvoiceRefNum == null)
                    return "(auto)";
                return this.nextInvoiceRefNum;
            }
            set
            {
                this.nextInvoiceRefNum = value;
                // Any value containing "auto" in any case, such as "(Auto)", resets the number to
                // null; the value must not be null, since ToLower is called on it.
                if (value.ToLower().Contains("auto"))
                    this.nextInvoiceRefNum = null;
            }
        }
        public bool MarkAsClosed
        {
            set { this.markClosed = value; }
        }

        /// <summary>
        /// The row must be an InvoiceDataRow; loop is used only to label an error when an exception
        /// is caught.
        /// </summary>
        public void BuildOrderList(DataRow inRow, int loop)
        {
            try
            {
                DALROTIXQuickInvoice.InvoiceDataRow row = (DALROTIXQuickInvoice.InvoiceDataRow)inRow;
                Quick.SalesOrder so = new Quick.SalesOrder(this.companyParm.CurrentSession);
                // Looks the order up by the row's reference number with its line items; a missing
                // order is posted as an error and the row is skipped.
                if (!so.Find(new Quick.Filter(Quick.enFilterType.RefNumber, row.RefNumber),
                     new Quick.Filter(Quick.enFilterType.FullNameInclSpaces), new Quick.Filter(Quick.enFilterType.IncludeLineItems)))
                {
                    this.processResult.Post(ENLogRequest.Error, row.RefNumber, enResultStatus.Failed, "Cannot find sales order");
                    return;
                }
                //
                // process from sales order
                //
                String key = row.CustomerName.PadRight(41, ' ').ToUpper() 
                    + row.Project.PadRight(41, ' ').ToUpper()
                    + so.FullName.PadRight(11, ' ') 
                    + row.Index.ToString().PadLeft(9, ' ');
                // Customer and project are padded to 41 characters and uppercased, so case
                // differences do not split groups; the index is left-padded to 9 so it sorts
                // numerically, e.g. index 7 becomes "        7" and sorts before "       12".
                if (this.processOrders.ContainsKey(key))
                {
                    // The same customer, project, order name and index seen twice keeps the first
                    // order and drops the later one.
                    this.processResult.Post(ENLogRequest.ErrorInfo, key, enResultStatus.Failed, "Duplicate key error");
                    return;
                }
                this.processOrders.Add(key, so);
            }
            catch (Exception ex)
            {
                // Any other failure, including a row that is not an InvoiceDataRow, is posted
                // under the loop number.
                this.processResult.Post(ENLogRequest.Error, loop.ToString(),
                     enResultStatus.Failed, ex.Message);
            }
        }
        public void Process()
        {
            Quick.Invoice invoice = null;
            String lastCustomerName = null;
            // With no collected orders nothing is created and only a warning is posted.
            if (processOrders.Count < 1)
            {
                this.processResult.Post(ENLogRequest.Info, "Order Count", enResultStatus.Warning, "No orders to process");
                return;
            }
            try
            {
                foreach (KeyValuePair<String, Quick.SalesOrder> item in processOrders)
                {
                    try
                    {
                        string key = item.Value.FullName;
                        Quick.SalesOrder currentSalesOrder = item.Value;
                        String nameOnly, jobName;

                        // With separate jobs the full customer name is the grouping name;
                        // otherwise the name part returned by NameSplitCustomer is used, so orders
                        // whose names split to the same part share one invoice.
                        if (companyParm.JalvovioGenerateSeparateJobs.Enabled)
                            nameOnly = currentSalesOrder.CustomerName;
                        else
                            Quick.CCRQConvert.NameSplitCustomer(currentSalesOrder.CustomerName, out nameOnly, out jobName);
                        //
                        // Start a new one. 
                        if (lastCustomerName == null)
                        {
                            // initial
                            invoice = newOrder(currentSalesOrder);
                            // The first order always opens the first invoice.
                            lastCustomerName = nameOnly;
                        }
                        else if (lastCustomerName != nameOnly)
                        {
                            // Close and save the last
                            if (invoice != null && invoice.DetailLines.Count > 0)
                            {
                                // Only an invoice holding at least one detail line is saved; an
                                // empty one is dropped when the customer changes.
                                String errorMsg = AddOrder(invoice);
                            }
                            // We do this *BEFORE* the new ordre is created but after the previous
                            // order has been updated!
                            invoice = newOrder(currentSalesOrder);
                            lastCustomerName = nameOnly;
                        }
                        //
                        // add the interesting part of the sales order
                        Quick.InvoiceDetail detail;

                        // A group comes as its own lines.
                        foreach (Quick.SalesOrderDetail soDetail in currentSalesOrder.DetailLines.Cast<Quick.SalesOrderDetail>()
                            .SelectMany(line => line.IsGroup ? line.GroupLines.Cast<Quick.SalesOrderDetail>() : new[] { line }))
                        {
                            // Groups are flattened one level: the group line itself is not
                            // converted, only its GroupLines; a line for which the conversion
                            // returns null is skipped.
                            detail = Quick.Order.SalesOrderToInvoiceDetail(soDetail, this.companyParm.CurrentSession);
                            if (detail != null)
                                invoice.DetailLines.Add(detail);
                        }
                        //
                        // now close the sales order
                        try
                        {
                            // The order is closed as soon as its lines are copied, before the
                            // invoice holding them is added.
                            if (this.markClosed && !currentSalesOrder.IsManuallyClosed)
                            {
                                currentSalesOrder.IsManuallyClosed = true;
                                String errorMessage;
                                // A failed update is only logged, and processing of the next order
                                // continues.
                                if (!currentSalesOrder.Update(false, out errorMessage))
                                    DALROTIXInfo.CurrentLogger.logError("Cannot mark sales order: " + currentSalesOrder.FullName + ": " + errorMessage);
                            }
                        }
                        catch (Exception ex)
                        {
                            DALROTIXInfo.CurrentLogger.logError(ex.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one order is posted and the loop moves on; lines already
                        // copied from that order stay on the current invoice.
                        this.processResult.Post(ENLogRequest.ErrorInfo, "Process (inner)", enResultStatus.Failed, ex.Message);
                    }
                }
                // finally
                if (invoice != null && invoice.DetailLines.Count > 0)
                {
                    // The last customer's invoice is saved here, because no later name change
                    // triggers its save inside the loop.
                    String errorMsg = AddOrder(invoice);
                }
                System.Console.Beep();
                // The reported count is every collected order, including any whose processing
                // failed above.
                this.processResult.Post(ENLogRequest.Info, "Order Count", enResultStatus.Ok, "Processed " + this.processOrders.Count.ToString() + " Orders");

            }
            catch (Exception ex)
            {
                this.processResult.Post(ENLogRequest.ErrorInfo, "Process (outer)", enResultStatus.Failed, ex.Message);
            }
        }
        /// <summary>
        /// Returns the message from Add, or an empty string when Add succeeds or an exception
        /// occurs; Process does not use the result.
        /// </summary>
        private String AddOrder(Quick.Invoice toOrder)
        {
            String errorMesg = "";
            try
            {
                if (this.doSort)
                {
                    try
                    {
                        // The detail sort is configured by sortField and sortDescending,
                        // non-numeric, with the Jalvovio flag set; a sort failure is posted, but
                        // the invoice is still added.
                        InvoiceProcess invProcess = new InvoiceProcess(this.companyParm, this.processResult, Quick.enObjectType.RentalAgreement.ToString());
                        invProcess.SortDescending = this.sortDescending;
                        invProcess.SortField = this.sortField;
                        invProcess.SortNumeric = false;
                        invProcess.Jalvovio = true;
                        invProcess.SortDetails(toOrder);
                    }
                    catch (Exception ex)
                    {
                        this.processResult.Post(ENLogRequest.Error, toOrder.FullName, enResultStatus.Failed, ex.Message);
                    }
                }
                // The current reference number is passed even when null.
                if (!toOrder.Add(this.nextInvoiceRefNum, out errorMesg))
                    this.processResult.Post(ENLogRequest.Error, toOrder.FullName, enResultStatus.Failed, errorMesg);
                else
                {
                    this.processResult.Post(ENLogRequest.Info, toOrder.FullName, enResultStatus.Ok, "Invoice added");
                    if (this.nextInvoiceRefNum != null)
                    {
                        // After a successful add, a numeric number advances, e.g. "1005" becomes
                        // "1006"; a result of zero or less resets to null for the rest of the run.
                        int nextNumber = DALROTIXConvert.Int(this.nextInvoiceRefNum);
                        if (nextNumber > 0)
                        {
                            nextNumber++;
                            this.nextInvoiceRefNum = nextNumber.ToString();
                            DALROTIXInfo.CurrentLogger.logInfo("Next invoice number will be :" + this.nextInvoiceRefNum);
                        }
                        else
                            this.nextInvoiceRefNum = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are posted under the customer name, whereas Add failures use the
                // invoice's full name.
                this.processResult.Post(ENLogRequest.Error, toOrder.CustomerName, enResultStatus.Failed, ex.Message);
            }
            return errorMesg;
        }
        /// <summary>
        /// Builds an empty invoice header for a customer group, taking terms, addresses, sales rep
        /// and tax code from the customer record when it can be found.
        /// </summary>
        private Quick.Invoice newOrder(Quick.SalesOrder fromOrder)
        {
            Quick.Invoice invoice = new Quick.Invoice(this.companyParm.CurrentSession);
            String nameOnly, jobName;
            if (this.companyParm.JalvovioGenerateSeparateJobs.Enabled)
                nameOnly = fromOrder.CustomerName;
            else
                Quick.CCRQConvert.NameSplitCustomer(fromOrder.CustomerName, out nameOnly, out jobName);
            // The invoice uses the grouping name, while the customer lookup below uses the order's
            // full customer name.
            invoice.CustomerName = nameOnly;
            //
            // retrieve the customer, so we can base invoice settings on it.
            //
            Quick.Customer customer = new Quick.Customer(this.companyParm.CurrentSession);
            if (!customer.Find(fromOrder.CustomerName))
            {
                //
                // if failed, use the base settings
                this.processResult.Post(ENLogRequest.Error, fromOrder.CustomerName, enResultStatus.Failed, "Cannot find customer");
                // When the lookup fails, the grouping name is replaced by the full customer name
                // and every header field comes from the sales order.
                invoice.CustomerName = fromOrder.CustomerName;
                invoice.Terms = fromOrder.Terms;
                invoice.BillAddress = fromOrder.BillAddress;
                invoice.ShipAddress = fromOrder.ShipAddress;
                invoice.SalesRep = fromOrder.SalesRep;
                invoice.CustomerSalesTaxCode  = fromOrder.CustomerSalesTaxCode;
            }
            else
            {
                invoice.Terms = customer.Terms;
                invoice.BillAddress = customer.BillAddress;
                invoice.ShipAddress = customer.ShipAddress;
                invoice.SalesRep = customer.SalesRep;
                invoice.CustomerSalesTaxCode = customer.SalesTaxCode;
            }
            // Each invoice is dated today and flagged to be printed.
            invoice.TxnDate = System.DateTime.Today;
            invoice.IsToBePrinted = true;
            // The template is set only when that parameter is enabled.
            if (this.companyParm.InvTemplate.Enabled)
                invoice.Template = this.companyParm.InvTemplate.ParmValue;
            return invoice;
        }
    }
}
