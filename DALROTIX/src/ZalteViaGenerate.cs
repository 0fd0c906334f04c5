/*
 * Turns selected sales order rows into invoices. BuildOrderList is called once per row; it looks
 * up the order, skips missing or closed ones, and stores the rest in a SortedDictionary under a
 * padded key, so iteration runs grouped by customer, then project. Process then walks that sorted
 * set and splits it into lists. With Combine set, consecutive orders of one customer share a list;
 * otherwise each order gets its own. SaveOrder turns each list into an invoice. Errors are caught
 * and posted to the shared result object, and Process only sees orders added by earlier
 * BuildOrderList calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace DALROTIX
{
    class ZalteViaGenerate
    {
        DALROTIX.Quick.ZalteViaParmCommon companyParm;

        DALROTIXResult processResult; // hold the scheduler process result - logging, errors, etc.
        /// <summary>
        /// Keyed by the padded customer, project, order ID and index string built in
        /// BuildOrderList, so ordering by key groups orders of the same customer together.
        /// </summary>
        SortedDictionary<string, DALROTIX.Quick.SalesOrder> processOrders; // holds current orders in sorted order
        string nextInvoiceRefNum; // holds the next Invoice RefNum, if (auto) then this is null

        /// <summary>
        /// Class constructor
        /// </summary>
        /// <param name="inParm">Common parameters</param>
        /// <param name="inResult">Process result</param>
        public ZalteViaGenerate(DALROTIX.Quick.ZalteViaParmCommon inParm, DALROTIXResult inResult)
        {
            companyParm = inParm;
            processResult = inResult;
            processOrders = new SortedDictionary<string, DALROTIX.Quick.SalesOrder>();
            /***
             * Defaults for parameters from UI
             */
            this.Combine = false;
            this.InvoiceDate = DateTime.Today;
            this.ARAccount = "";
            /*********************************/
        }

        public bool Combine { get; set; }
        public DateTime InvoiceDate { get; set; }
        public bool MarkIsToBePrinted { get; set; }
        public bool MarkIsToBeEmailed { get; set; }
        public string ARAccount { get; set; }
        /// <summary>
        /// Any value containing "auto" in any case is stored as null and read back as "(auto)";
        /// other values are stored lowercased.
        /// </summary>
        public string NextInvoiceRefNum
        {
            get
            {
                if (nextInvoiceRefNum == null)
                    return "(auto)";
                return nextInvoiceRefNum;
            }
            set
            {
                nextInvoiceRefNum = value.ToLower();
                if (nextInvoiceRefNum.Contains("auto"))
                    nextInvoiceRefNum = null;
            }
        }

        /// <summary>
        /// The row must be an InvoiceDataRow; a failed cast or lookup error is caught and logged
        /// with loop as the only identifier of the row.
        /// </summary>
        public void BuildOrderList(DataRow inRow, int loop)
        {
            try
            {
            DALROTIXQuickInvoice.InvoiceDataRow orderRow = (DALROTIXQuickInvoice.InvoiceDataRow)inRow;

            DALROTIX.Quick.SalesOrder selectedOrder = new DALROTIX.Quick.SalesOrder(companyParm.CurrentSession);
            if (!selectedOrder.Find(
                new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.EntityFullName, orderRow.OrderID),
                new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.IncludeLineItems),
                new DALROTIX.Quick.Filter(new DALROTIXGuidCustom())))
            {
                processResult.Post(ENLogRequest.logIgnore, orderRow.RefNumber, enResultStatus.fail,
                   "Cannot find sales order");
                return;
            }
            // Orders that can no longer be invoiced are skipped with a warning rather than failing
            // the run.
            if (selectedOrder.IsFullyInvoiced || selectedOrder.IsManuallyClosed)
            {
                processResult.Post(ENLogRequest.logAll, selectedOrder.FullName,
                   enResultStatus.warning, "Order is closed or fully invoiced");
                return;
            }

            string cname; // customer
            string pj; // project
            string rnum; // refnum
            string ix; // index

            // Fixed widths make plain string ordering compare field by field, and space sorts
            // below letters, so "ACME" comes before "ACMEX" whatever follows. Uppercasing makes
            // customer and project order ignore case. Longer values are not cut, so they shift the
            // later fields.
            cname = orderRow.CustomerName.PadRight(41, ' ').ToUpper();
            pj = orderRow.Project.PadRight(41, ' ').ToUpper();
            rnum = selectedOrder.ID.PadRight(36, ' ');
            // Left padding keeps the numeric index in numeric order, so 9 becomes "        9" and
            // sorts before "       10".
            ix = orderRow.Index.ToString().PadLeft(9, ' ');

            string sortKey = cname + pj + rnum + ix;
            // The same customer, project, order and index seen twice is logged and only the first
            // is kept.
            if (processOrders.ContainsKey(sortKey))
            {
                processResult.Post(ENLogRequest.logIfWarningOrError,
                    sortKey, // Data 
                    enResultStatus.fail, // status
                    "Duplicate key error");
                return;
            }
            processOrders.Add(sortKey, selectedOrder);            

            }
            catch (Exception e)
            {
                processResult.Post(ENLogRequest.logIgnore, loop.ToString(), enResultStatus.fail, e.Message);
            }
        }

        /// <summary>
        /// Copies the order's transaction date, as a short date string, into the configured custom
        /// field of each detail line. A failing line is logged and the remaining lines are still
        /// updated.
        /// </summary>
        private void UpdateServiceDate(DALROTIX.Quick.SalesOrder fromOrder)
        {
            string errMessage;
            foreach (DALROTIX.Quick.SalesOrderDetail sol in fromOrder.DetailLines)
            {
                if (!sol.updateField(
                    companyParm.GenerateServiceDateCustomField.mapClassification(),
                    fromOrder.TxnDate.ToShortDateString(),
                    out errMessage))
                {
                    processResult.Post(ENLogRequest.logIgnore, fromOrder.FullName, enResultStatus.fail,
                        "Cannot update service date:" + errMessage);
                }

            }
        }

        /// <summary>
        /// BuildOrderList must have filled processOrders first. The outer try catches errors
        /// outside the per-order loop body, such as in the final save or the summary post.
        /// </summary>
        public void Process()
        {
            List<DALROTIX.Quick.SalesOrder> salesOrders = new List<DALROTIX.Quick.SalesOrder>(); // holds orders to combine in single invoice
            bool combineOpen = false; // indicates if there is a "combine" in process
            DALROTIX.Quick.SalesOrder thisOrder = null; // current order
            string curCustName = null; // current customer
            // Statistics
            int numInvoices = 0; // number of invoices added

            if (processOrders.Count < 1)
            {
                processResult.Post(ENLogRequest.logAll, "Order Count", enResultStatus.info, "No orders to process");
                return;
            }

            try
            {
            foreach (KeyValuePair<string, DALROTIX.Quick.SalesOrder> i in processOrders)
            {
                try
                {
                    thisOrder = i.Value;

                    // do update service date
                    if (companyParm.GenerateServiceDateCustomField.Enabled)
                    {
                        UpdateServiceDate(thisOrder);
                    }

                    string compName = thisOrder.CustomerName;
                    // A new list starts on the first order, on a change of customer name, or on
                    // every order when Combine is off. With Combine on, orders A1, A2, B1 give
                    // lists [A1, A2] and [B1]; with Combine off they give three lists.
                    if ((curCustName == null) || (curCustName != compName) || !Combine)
                    {// detected break in customer name, or NOT combine. Save this invoice
                        // combineOpen is false only before the first order, so this saves the list
                        // collected for the previous customer.
                        if (combineOpen)
                        {
                            SaveOrder(salesOrders);
                            combineOpen = false;
                            numInvoices++;
                        }
                        salesOrders = new List<DALROTIX.Quick.SalesOrder>(); // reset list
                        curCustName = compName;
                        combineOpen = true;
                    }

                    // add to open list
                    salesOrders.Add(thisOrder);
                }
                catch (Exception e)
                {
                    // A failure here is logged, and that order is not added to the list; the loop
                    // carries on with the next order.
                    processResult.Post(ENLogRequest.logIfWarningOrError,
                        "Process (inner)", enResultStatus.fail, e.Message);
                }
            }
                
            // save last open order
            if (combineOpen)
            {
                // The last list is never closed by a customer break inside the loop, so it is
                // saved here.
                SaveOrder(salesOrders);
                numInvoices++;
            }

            // numInvoices counts lists passed to SaveOrder, whether or not the invoice was
            // actually added.
            processResult.Post(ENLogRequest.logAll, // log level
                            "Order Count", // data
                            enResultStatus.success, // status
                            String.Format("Processed {0} Orders", numInvoices));
            }
            catch (Exception e)
            {
                processResult.Post(ENLogRequest.logIfWarningOrError, "Process (outer)", enResultStatus.fail, e.Message);
            }
        }
        /// <summary>
        /// Save a list of sales orders to an invoice
        /// </summary>
        /// <param name="listOfOrders"></param>
        /// <returns>Result message</returns>
        private string SaveOrder(List<DALROTIX.Quick.SalesOrder> listOfOrders)
        {
            // Stays empty if the conversion throws; otherwise it holds the message returned by the
            // conversion, which Process ignores.
            string message = "";
            try
            {
                DALROTIX.Quick.Invoice newInvoice;

                 // The whole list becomes one invoice, using the AR account, invoice date, print
                 // and email flags set on this object, plus the company template parameter.
                 if (DALROTIX.Quick.Order.SalesOrderToInvoice(
                        ARAccount,
                        listOfOrders,
                        InvoiceDate,
                        companyParm.GenerateTemplate.ParmValue,
                        MarkIsToBePrinted,
                        MarkIsToBeEmailed,
                        out newInvoice,
                        out message))
                {
                    processResult.Post(ENLogRequest.logAll, newInvoice.FullName, enResultStatus.success, "Invoice added");
                }
                else
                {
                    processResult.Post(ENLogRequest.logIgnore, "Cannot add invoice", enResultStatus.fail,
                        message);
                }

            }
            catch (Exception e)
            {
                // Any exception is caught and logged, so one failed invoice does not stop Process
                // from saving the next lists.
                processResult.Post(ENLogRequest.logIgnore, "Cannot add invoice", enResultStatus.fail, e.Message);

            }
            return message;
        }
    }
}
