/*
 * Turns accounting transactions into customer statement rows, one method per kind: invoices,
 * credit memos, statement charges and received payments. Each Process method builds an ID filter
 * from the query list, fetches the transactions through the session, then creates rows with
 * ProcessRecord, ages them with Aging and fills mapped custom columns with CustomFields. The
 * enStatementType value picks the amount each row shows and whether the static BalanceForward
 * total changes. Reset must run before any Process method, because it sets the diagnostic sink,
 * zeroes the row counter and loads the custom field maps. The invoice list that ProcessInvoice
 * returns has the same type as the ListOfInvoices parameter of the credit memo and payment
 * methods, so those methods can tell which invoices already have rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace DALROTIX
{
    public class StatementProcess
    {
        /// <summary>
        /// Running balance-forward total shared by every Process method. In balfwd mode each row's
        /// open amount is added to it; in original mode it takes amounts applied between invoices
        /// and payments or credit memos. Reset does not clear it.
        /// </summary>
        public static double BalanceForward = 0;
        /// <summary>
        /// Counter behind Index(). Reset sets it to 0, so rows are numbered 0, 1, 2 in the order
        /// ProcessRecord creates them, across all transaction kinds in one run.
        /// </summary>
        public static int StatementDataIndex = 0;
        public static dtaStatement.StateDataRow holdBalForwardRow;
        /// <summary>
        /// Set only by Reset. ProcessRecord and every Process method post to it, so calling any of
        /// them before Reset would dereference a null.
        /// </summary>
        public static DALROTIXResult StatementDiagnostic;
        protected static DALROTIX.Quick.ZalteViaParmCommon companyParm;
        private static bool HasBeenResetOnce;
        /// <summary>
        /// Customer field mappings loaded by Reset. It stays null when loading fails, and
        /// CustomFields then writes nothing.
        /// </summary>
        private static ParmletQValue[] custMaps;
        /// <summary>
        /// Index
        /// </summary>
        public static int Index() { return StatementDataIndex++; }
        /// <summary>
        /// Reset
        /// </summary>
        public static void Reset(DALROTIXResult inResult, DALROTIX.Quick.ZalteViaParmCommon inParm)
        {
            // Sets up the shared state for a new statement run.
            StatementDataIndex = 0;
            holdBalForwardRow = null;
            StatementDiagnostic = inResult;
            StatementProcess.companyParm = inParm;
            StatementProcess.HasBeenResetOnce = true;
            // Cleared before the load so that a failed load leaves no mappings from an earlier run
            // in place.
            custMaps = null;
            try
            {
                custMaps = ParmletQValue.ReportParmList(companyParm
                    , DALROTIX.Quick.enQParmUserType.userCustomerDatabaseField
                    , DALROTIX.Quick.enQParmUserType.userReportStatementCustomerMapping
                ).ToArray();
            }
            catch (Exception err)
            {
                // The error is logged and not rethrown, so Reset still completes and statements
                // are built without custom columns.
                DALROTIXInfo.CurrentLogger.logError(err.Message);
            }
        }
        /// <summary>
        /// Adds credit memo rows to dsCreditMemo and returns every fetched credit memo, pending
        /// ones included. Amounts are negated so credits lower the statement total.
        /// </summary>
        public static SortedList<string, DALROTIX.Quick.CreditMemo> ProcessCreditMemo(
            List<DALROTIX.Quick.TransactionQuery> queryList,
            dtaStatement dsCreditMemo,
            DateTime statementDate,
            DateTime startDate,
            DALROTIX.Quick.Session localSession,
            SortedList<string, DALROTIX.Quick.Invoice> ListOfInvoices,
            dtaStatement dsBalFwdInvoice,
            bool CombineJobs,
            enStatementType type
            )
        {
            SortedList<string, DALROTIX.Quick.CreditMemo> RetVal = new SortedList<string, DALROTIX.Quick.CreditMemo>();

            List<DALROTIX.Quick.Filter> fltrs = new List<DALROTIX.Quick.Filter>();
            foreach(DALROTIX.Quick.TransactionQuery queryItem in queryList)
            {
                fltrs.Add(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.eq_TxnID_List, queryItem.ID));
            }
            // With no query IDs the method returns the empty list before any fetch. Without this
            // check the query would run with only the two fixed filters added below.
            if (fltrs.Count() < 1)
            {
                return RetVal;
            }
            // add the handle as a filter
            if (type == enStatementType.original && ListOfInvoices == null)
            {
                // A local empty list lets TryGetValue in the original branch run when the caller
                // passes null. The caller never sees this list, so every linked invoice is then
                // looked up through the session.
                ListOfInvoices = new SortedList<string, DALROTIX.Quick.Invoice>();
            }
            fltrs.Add(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.ne__TxnID));
            fltrs.Add(new DALROTIX.Quick.Filter(new DALROTIXGuidCustom()));

            DALROTIX.Quick.Filter[] filterArray = fltrs.ToArray();

            RetVal = DALROTIX.Quick.CreditMemo.TxnList(localSession,filterArray);
            StatementDiagnostic.Post(ENLogRequest.stVerbose
                , "ProcessCreditMemo", enResultStatus.OK, String.Format("Transaction count {0}", RetVal.Count));
            foreach (KeyValuePair <string, DALROTIX.Quick.CreditMemo> keyValuePair in RetVal)
            {
                DALROTIX.Quick.CreditMemo wkTrans = keyValuePair.Value;
                // A pending credit memo gets no row and does not change BalanceForward, but it
                // stays in the returned list.
                if (!wkTrans.IsPending)
                {
                    // Both amounts are negated, so a memo with 50 open out of 80 gives AmountOpen
                    // -50 and AmountOriginal -80. Aging then files the -50 under AgingCredit.
                    dtaStatement.StateDataRow workRecord = ProcessRecord(dsCreditMemo
                        , CombineJobs
                        , wkTrans.AmountOpen * -1, wkTrans.AmountTotal * -1
                        , wkTrans.TxnDate, wkTrans.DueDate
                        , wkTrans.TxnDate
                        , "Credit Memo", wkTrans.CustomerName, wkTrans.FullName
                        , " ");
                    // Must follow ProcessRecord, because Aging reads the AmountOpen and DueDate
                    // that ProcessRecord sets.
                    Aging(workRecord, statementDate);
                    // new DateTime(0) equals DateTime.MinValue and is treated as no ship date, so
                    // the column is left as it was.
                    if (wkTrans.ShipDate != new DateTime(0)) workRecord.ShipDate = wkTrans.ShipDate;
                    workRecord.ShipMethod = wkTrans.ShipMethod;
                    CustomFields(wkTrans, workRecord);
                    switch (type)
                    {
                        case enStatementType.open:
                            workRecord.AmountStatement = workRecord.AmountOpen;
                            dsCreditMemo.StateData.AddStateDataRow(workRecord);
                            break;
                        case enStatementType.original:
                            workRecord.AmountStatement = workRecord.AmountOriginal;
                            // Original mode shows the full memo amount. Each application of the
                            // memo to an invoice is also recorded as a row in dsBalFwdInvoice,
                            // dated by the invoice.
                            foreach (LinkedTxn item in wkTrans.LinkedInvoiceList)
                            {
                                // short circuit if value for credit memo has already been loaded
                                DALROTIX.Quick.Invoice workInvoice;
                                if (ListOfInvoices.TryGetValue(item.TxnID, out workInvoice))
                                {
                                    // The applied amount is negative, so subtracting it adds it back.
                                    BalanceForward = BalanceForward - item.Amount;
                                    // This invoice is already in ListOfInvoices, so its
                                    // application changes BalanceForward whatever the invoice's
                                    // date is, unlike the session lookup below.
                                    dtaStatement.StateDataRow balFwdRecord = ProcessRecord(dsBalFwdInvoice
                                        , CombineJobs
                                        , item.Amount, item.Amount
                                        , workInvoice.TxnDate, wkTrans.DueDate
                                        , workInvoice.TxnDate
                                        , "Credit Memo", wkTrans.CustomerName, wkTrans.FullName
                                        , "");
                                    dsBalFwdInvoice.StateData.AddStateDataRow(balFwdRecord);
                                }
                                else
                                {
                                    // The invoice was not supplied, so it is fetched by ID. If
                                    // Find fails, this link adds no row and leaves the balance
                                    // unchanged.
                                    workInvoice = new DALROTIX.Quick.Invoice(localSession);
                                    if (workInvoice.Find(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.eq_TxnID_List,item.TxnID)))
                                    {
                                        // An earlier invoice now fully paid is not open, so the
                                        // applied amount is added back; one in the period is not.
                                        if (workInvoice.TxnDate < startDate)
                                        {
                                            BalanceForward = BalanceForward - item.Amount;
                                        }
                                        dtaStatement.StateDataRow balFwdRecord = ProcessRecord(dsBalFwdInvoice
                                            , CombineJobs
                                            , item.Amount, item.Amount
                                            , workInvoice.TxnDate, wkTrans.DueDate
                                            , workInvoice.TxnDate
                                            , "Credit Memo", wkTrans.CustomerName, wkTrans.FullName
                                            , "");
                                        dsBalFwdInvoice.StateData.AddStateDataRow(balFwdRecord);
                                    }
                                }
                            }
                            dsCreditMemo.StateData.AddStateDataRow(workRecord);
                            break;
                        // Balance-forward mode folds the open credit into BalanceForward; the row
                        // is still added for detail.
                        case enStatementType.balfwd:
                            workRecord.AmountStatement = workRecord.AmountOpen;
                            BalanceForward += workRecord.AmountOpen;
                            dsCreditMemo.StateData.AddStateDataRow(workRecord);
                            break;
                        case enStatementType.combo:
                            workRecord.AmountStatement = workRecord.AmountOpen;
                            // Combo mode lists each linked invoice that has no row yet, followed
                            // by its payment and credit memo lines. Invoices already in
                            // ListOfInvoices are skipped because they already have rows.
                            foreach (LinkedTxn item in wkTrans.LinkedInvoiceList)
                            {
                                // short circuit if value for credit memo has already been loaded
                                DALROTIX.Quick.Invoice workInvoice;
                                if (!ListOfInvoices.TryGetValue(item.TxnID, out workInvoice))
                                {
                                    workInvoice = new DALROTIX.Quick.Invoice(localSession);
                                    if (workInvoice.Find(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.eq_TxnID_List,item.TxnID)
                                        ,new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.ne__TxnID)))
                                    {
                                        // Registering the invoice stops a later credit memo or
                                        // payment linked to the same invoice from adding it a
                                        // second time.
                                        ListOfInvoices.Add(workInvoice.ID, workInvoice);
                                        dtaStatement.StateDataRow invoiceRecord = ProcessRecord(dsCreditMemo
                                            , CombineJobs
                                            , workInvoice.AmountTotal, workInvoice.AmountTotal
                                            , workInvoice.TxnDate, workInvoice.DueDate
                                            , workInvoice.TxnDate
                                            , "Invoice", wkTrans.CustomerName, workInvoice.FullName
                                            , "");
                                        // Set after ProcessRecord because ProcessRecord leaves
                                        // AmountStatement unset. The invoice shows its full total,
                                        // and its applied lines come from ProcessInvoiceDetails.
                                        invoiceRecord.AmountStatement = workInvoice.AmountTotal;
                                        dsCreditMemo.StateData.AddStateDataRow(invoiceRecord);
                                        ProcessInvoiceDetails(dsCreditMemo, CombineJobs, workInvoice, invoiceRecord);
                                    }
                                    else
                                    {
                                        DALROTIXInfo.CurrentLogger.logError(String.Format("Not find invoice {0} for credit memo {1}", item.RefNumber, wkTrans.FullName));
                                    }
                                }
                            }
                            // A fully applied memo has AmountOpen 0, so it gets no row of its own.
                            // Its effect already shows as the Credit Memo line under the invoice.
                            if (workRecord.AmountStatement != 0)
                            {
                                dsCreditMemo.StateData.AddStateDataRow(workRecord);
                            }
                            break;
                    }
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Copies transaction fields named by the customer-field mappings into extra row columns.
        /// The option-text column gets the raw text and the other column gets
        /// DALROTIXConvert.Double of that text. Only maps of the customer database field type are
        /// acted on.
        /// </summary>
        private static void CustomFields(
            DALROTIX.Quick.BaseFileObject workTrans,
            DALROTIX.dtaStatement.StateDataRow record
            )
        {
            if(custMaps!=null)
            {
                string strvalue;
                foreach(ParmletQValue map in custMaps)
                {
                    try
                    {
                        if (map.OptionType == DALROTIX.Quick.enQParmUserType.userCustomerDatabaseField)
                        {
                            strvalue = workTrans.getField(map.mapClassification());
                            // OptionText with true and with false gives two different column names
                            // for the same field, so one read fills both a text column and a
                            // numeric column.
                            record[map.OptionText(true, DALROTIX.Quick.enQParmUserType.userCustomerDatabaseField)] = strvalue;
                            record[map.OptionText(false, DALROTIX.Quick.enQParmUserType.userCustomerDatabaseField)] = DALROTIXConvert.Double(strvalue);
                        }
                    }
                    catch (Exception err)
                    {
                        // A failure on one mapping is logged and the loop moves on, so one bad
                        // field or column name does not stop the other mappings.
                        DALROTIXInfo.CurrentLogger.logError(err.Message);
                    }
                }
            }
        }
        /// <summary>
        /// ProcessInvoice
        /// </summary>
        public static SortedList<string, DALROTIX.Quick.Invoice> ProcessInvoice(
            List<DALROTIX.Quick.TransactionQuery> queryList,
            dtaStatement dsInvoice,
            DateTime statementDate,
            DateTime startDate,
            DALROTIX.Quick.Session localSession,
            bool CombineJobs,
            enStatementType type
            )
        {
            // Adds invoice rows to dsInvoice and returns the fetched invoices keyed by ID,
            // including pending invoices, which get no row.
            SortedList<string, DALROTIX.Quick.Invoice> RetVal = new SortedList<string, DALROTIX.Quick.Invoice>();

            List<DALROTIX.Quick.Filter> fltrs = new List<DALROTIX.Quick.Filter>();
            foreach (DALROTIX.Quick.TransactionQuery queryItem in queryList)
            {
                fltrs.Add(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.eq_TxnID_List, queryItem.ID));
            }
            if (fltrs.Count() < 1)
            {
                return RetVal;
            }
            // add the handle as a filter
            fltrs.Add(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.ne__TxnID));
            fltrs.Add(new DALROTIX.Quick.Filter(new DALROTIXGuidCustom()));

            DALROTIX.Quick.Filter[] filterArray = fltrs.ToArray();

            // The empty RetVal is passed into TxnList and the result replaces it, so the returned
            // list is what TxnList gives back.
            RetVal = DALROTIX.Quick.Invoice.TxnList(localSession, RetVal, filterArray);
            StatementDiagnostic.Post(ENLogRequest.stVerbose
                , "ProcessInvoice", enResultStatus.OK, String.Format("Transaction count {0}", RetVal.Count));
            foreach (KeyValuePair <string, DALROTIX.Quick.Invoice> keyValuePair in RetVal)
            {
                DALROTIX.Quick.Invoice wkTrans = keyValuePair.Value;
                // Pending invoices are left off the statement and out of BalanceForward.
                if (!wkTrans.IsPending)
                {
                    dtaStatement.StateDataRow workRecord = ProcessRecord(dsInvoice, CombineJobs
                        , wkTrans.AmountOpen, wkTrans.AmountTotal
                        , wkTrans.TxnDate, wkTrans.DueDate
                        , wkTrans.TxnDate
                        , "Invoice", wkTrans.CustomerName, wkTrans.FullName
                        , "");
                    Aging(workRecord, statementDate);
                    if (wkTrans.ShipDate != new DateTime(0)) workRecord.ShipDate = wkTrans.ShipDate;
                    workRecord.ShipMethod = wkTrans.ShipMethod;
                    CustomFields(wkTrans, workRecord);
                    switch (type)
                    {
                        case enStatementType.open:
                            workRecord.AmountStatement = workRecord.AmountOpen;
                            break;
                        case enStatementType.original:
                            workRecord.AmountStatement = workRecord.AmountOriginal;
                            // For linked payments and credit memos dated before startDate, the
                            // applied amount is added to BalanceForward. Links dated inside the
                            // period leave it unchanged, and other linked types are ignored.
                            foreach (LinkedTxn item in wkTrans.LinkedOtherTransactionsList)
                            {
                                if (item.TxnType == DALROTIX.Quick.enObjectType.qbTxnType_ReceivePayment)
                                {
                                    if (item.TxnDate < startDate)
                                    {
                                        BalanceForward = BalanceForward + item.Amount;
                                    }
                                }
                                else if (item.TxnType == DALROTIX.Quick.enObjectType.qbTxnType_CreditMemo)
                                {
                                    if (item.TxnDate < startDate)
                                    {
                                        BalanceForward = BalanceForward + item.Amount;
                                    }
                                }
                            }
                            break;
                        case enStatementType.balfwd:
                            workRecord.AmountStatement = workRecord.AmountOpen;
                            BalanceForward += workRecord.AmountOpen;
                            break;
                        // Combo mode shows the full invoice total, with its payment and credit
                        // memo lines after it.
                        case enStatementType.combo:
                            workRecord.AmountStatement = workRecord.AmountOriginal;
                            // The detail rows are added before the invoice row itself. The
                            // invoice's Index was assigned earlier in ProcessRecord, so sorting by
                            // Index still puts the invoice ahead of its lines.
                            ProcessInvoiceDetails(dsInvoice, CombineJobs, wkTrans, workRecord);
                            break;
                    }
                    // Every non-pending invoice row is added, whatever the statement type.
                    dsInvoice.StateData.AddStateDataRow(workRecord);
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Adds one row for each payment or credit memo linked to the invoice, using the amount
        /// applied to it. Other linked types add nothing.
        /// </summary>
        private static void ProcessInvoiceDetails(dtaStatement dsInvoice, bool CombineJobs, DALROTIX.Quick.Invoice workInvoice, dtaStatement.StateDataRow record)
        {
                    // Payment Details
                    dtaStatement.StateDataRow itemRecord;
                    foreach (LinkedTxn item in workInvoice.LinkedOtherTransactionsList)
                    {
                        if (item.TxnType == DALROTIX.Quick.enObjectType.qbTxnType_ReceivePayment)
                        {
                            // AmountOpen is 0, so the line adds nothing to open balances. SortDate
                            // and DueDate take the invoice date so the line sorts beside its
                            // invoice, and the customer comes from the invoice row. These rows are
                            // never passed to Aging.
                            itemRecord = ProcessRecord(dsInvoice, CombineJobs
                                , 0, item.Amount
                                , item.TxnDate, workInvoice.TxnDate
                                , workInvoice.TxnDate
                                , "Payment", record.CustomerFullName, item.RefNumber
                                , String.Format("Applied to invoice {0}", workInvoice.FullName));
                            // AmountStatement takes the applied amount as given. The original-mode
                            // comment elsewhere in this class treats that amount as negative,
                            // which makes these lines reduce the invoice total shown.
                            itemRecord.AmountStatement = item.Amount;
                            dsInvoice.StateData.AddStateDataRow(itemRecord);
                        }
                        else
                        if (item.TxnType == DALROTIX.Quick.enObjectType.qbTxnType_CreditMemo)
                        {
                            itemRecord = ProcessRecord(dsInvoice, CombineJobs
                                , 0, item.Amount
                                , item.TxnDate, workInvoice.TxnDate
                                , workInvoice.TxnDate
                                , "Credit Memo", record.CustomerFullName, item.RefNumber
                                , String.Format("Applied to invoice {0}", workInvoice.FullName));
                            itemRecord.AmountStatement = item.Amount;
                            dsInvoice.StateData.AddStateDataRow(itemRecord);
                        }
                    }
        }
        /// <summary>
        /// ProcessStatementCharge
        /// </summary>
        public static SortedList<string, DALROTIX.Quick.Charge> ProcessCharge(
            List<DALROTIX.Quick.TransactionQuery> queryList,
            DALROTIX.dtaStatement dsCharge,
            DateTime statementDate,
            DALROTIX.Quick.Session localSession,
            bool CombineJobs,
            enStatementType type
            )
        {
            // Adds statement charge rows to dsCharge. No pending check is made, and the charge
            // amount fills both the open and the original amount.
            SortedList<string, DALROTIX.Quick.Charge> RetVal = new SortedList<string, DALROTIX.Quick.Charge>();
            
            List<DALROTIX.Quick.Filter> fltrs = new List<DALROTIX.Quick.Filter>();
            foreach(DALROTIX.Quick.TransactionQuery queryItem in queryList)
            {
                fltrs.Add(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.eq_TxnID_List, queryItem.ID));
            }
            if (fltrs.Count() < 1)
            {
                return RetVal;
            }
            // add the handle as a filter
            fltrs.Add(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.ne__TxnID));
            fltrs.Add(new DALROTIX.Quick.Filter(new DALROTIXGuidCustom()));

            DALROTIX.Quick.Filter[] filterArray = fltrs.ToArray();

            RetVal = DALROTIX.Quick.Charge.TxnList(localSession, filterArray);
            StatementDiagnostic.Post(ENLogRequest.stVerbose
                , "ProcessCharge", enResultStatus.OK, String.Format("Transaction count {0}", RetVal.Count));
            foreach (KeyValuePair <string, DALROTIX.Quick.Charge> keyValuePair in RetVal)
            {
                DALROTIX.Quick.Charge wkTrans = keyValuePair.Value;
                // Charges carry no separate open amount, so in open mode the row shows the full
                // charge amount.
                DALROTIX.dtaStatement.StateDataRow workRecord = ProcessRecord(dsCharge, CombineJobs
                    , wkTrans.Amount, wkTrans.Amount
                    , wkTrans.TxnDate, wkTrans.DueDate
                    , wkTrans.TxnDate
                    , "Stmnt Charge", wkTrans.Customer, wkTrans.FullName
                    , "");
                Aging(workRecord, statementDate);
                CustomFields(wkTrans, workRecord);
                switch (type)
                {
                    case enStatementType.open:
                        workRecord.AmountStatement = workRecord.AmountOpen;
                        break;
                    case enStatementType.original:
                        workRecord.AmountStatement = workRecord.AmountOriginal;
                        break;
                    case enStatementType.balfwd:
                        workRecord.AmountStatement = workRecord.AmountOpen;
                        BalanceForward += workRecord.AmountOpen;
                        break;
                    // Combo mode shows the full charge, as in original mode. No detail lines are
                    // added for charges.
                    case enStatementType.combo:
                        workRecord.AmountStatement = workRecord.AmountOriginal;
                        break;
                }
                dsCharge.StateData.AddStateDataRow(workRecord);
            }
            return RetVal;
        }
        /// <summary>
        /// ProcessStatementPayment
        /// </summary>
        public static SortedList<string, DALROTIX.Quick.PaymentReceipt> ProcessPayment(
            List<DALROTIX.Quick.TransactionQuery> queryList,
            DALROTIX.dtaStatement dsPayment,
            DateTime statementDate,
            DateTime startDate,
            DALROTIX.Quick.Session localSession,
            SortedList<string, DALROTIX.Quick.Invoice> ListOfInvoices,
            DALROTIX.dtaStatement dsBalFwdInvoice,
            bool CombineJobs,
            enStatementType type,
            string ARAccount
            )
        {
            // Adds payment rows for payments posted to the given AR account, with negated amounts.
            // The returned list still holds every fetched payment, including those on other
            // accounts.
            SortedList<string, DALROTIX.Quick.PaymentReceipt> RetVal = new SortedList<string, DALROTIX.Quick.PaymentReceipt>();
            
            List<DALROTIX.Quick.Filter> fltrs = new List<DALROTIX.Quick.Filter>();
            foreach (DALROTIX.Quick.TransactionQuery queryItem in queryList)
            {
                fltrs.Add(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.eq_TxnID_List, queryItem.ID));
            }
            if (fltrs.Count() < 1)
            {
                return RetVal;
            } 
            // As in ProcessCreditMemo, a local empty list keeps the original branch working when
            // no invoice list is passed in, and the caller does not get it back.
            if (type == enStatementType.original && ListOfInvoices == null)
            {
                ListOfInvoices = new SortedList<string, DALROTIX.Quick.Invoice>();
            }
            // add the handle as a filter
            fltrs.Add(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.ne__TxnID_ReceivePayment));

            // Unlike the other kinds, payments are fetched without the DALROTIXGuidCustom filter.
            DALROTIX.Quick.Filter[] filterArray = fltrs.ToArray();
            RetVal = DALROTIX.Quick.PaymentReceipt.TxnList(localSession, filterArray);
            StatementDiagnostic.Post(ENLogRequest.stVerbose
                , "ProcessPayment", enResultStatus.OK, String.Format("Transaction count {0}", RetVal.Count));
            foreach (KeyValuePair <string, DALROTIX.Quick.PaymentReceipt> keyValuePair in RetVal)
            {
                DALROTIX.Quick.PaymentReceipt wkTrans = keyValuePair.Value;
                // The match is an exact string comparison of the account's full name. Payments on
                // any other account add no row and leave BalanceForward unchanged.
                if (wkTrans.ARAccount.FullName == ARAccount)
                {
                    // Open amount is the unused part of the payment and original amount is the
                    // full payment, both negated: a 200 payment with 50 unapplied gives -50 open
                    // and -200 original. DueDate takes the payment date.
                    DALROTIX.dtaStatement.StateDataRow workRecord = ProcessRecord(dsPayment, CombineJobs
                        , wkTrans.UnusedPayment * -1, wkTrans.TotalAMount * -1
                        , wkTrans.TxnDate, wkTrans.TxnDate
                        , wkTrans.TxnDate
                        , "Payment", wkTrans.Customer, wkTrans.FullName
                        , "");
                    Aging(workRecord, statementDate);
                    CustomFields(wkTrans, workRecord);
                    switch (type)
                    {
                        case enStatementType.open:
                            workRecord.AmountStatement = workRecord.AmountOpen;
                            dsPayment.StateData.AddStateDataRow(workRecord);
                            break;
                        case enStatementType.original:
                            workRecord.AmountStatement = workRecord.AmountOriginal;
                            foreach (DALROTIX.Quick.PaymentReceiptDetail item in wkTrans.DetailList)
                            {
                                // short circuit if value for payment has already been loaded
                                DALROTIX.Quick.Invoice workInvoice;
                                // Each receipt detail's ID is used as the invoice key, both here
                                // and in the session lookup below.
                                if (ListOfInvoices.TryGetValue(item.ID, out workInvoice))
                                {
                                    BalanceForward += item.Amount;
                                    dtaStatement.StateDataRow balFwdRecord = ProcessRecord(dsBalFwdInvoice
                                        , CombineJobs
                                        , item.Amount, item.Amount
                                        , workInvoice.TxnDate, workInvoice.DueDate
                                        , workInvoice.TxnDate
                                        , "Payment", wkTrans.Customer, wkTrans.FullName
                                        , "");
                                    dsBalFwdInvoice.StateData.AddStateDataRow(balFwdRecord);
                                }
                                else
                                {
                                    workInvoice = new DALROTIX.Quick.Invoice(localSession);
                                    if (workInvoice.Find(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.eq_TxnID_List,item.ID)))
                                    {
                                        // An earlier invoice now fully paid is not open, so the
                                        // applied amount is added back; one in the period is not.
                                        if (workInvoice.TxnDate < startDate)
                                        {
                                            BalanceForward += item.Amount;
                                        }
                                        // In this branch DueDate is the invoice date and SortDate
                                        // is the payment date, while the branch above uses the
                                        // invoice's due date and the invoice date.
                                        dtaStatement.StateDataRow balFwdRecord = ProcessRecord(dsBalFwdInvoice
                                            , CombineJobs
                                            , item.Amount, item.Amount
                                            , workInvoice.TxnDate, workInvoice.TxnDate
                                            , wkTrans.TxnDate
                                            , "Payment", wkTrans.Customer, wkTrans.FullName
                                            , "");
                                        dsBalFwdInvoice.StateData.AddStateDataRow(balFwdRecord);
                                    }
                                }
                            }
                            dsPayment.StateData.AddStateDataRow(workRecord);
                            break;
                        case enStatementType.balfwd:
                            workRecord.AmountStatement = workRecord.AmountOpen;
                            BalanceForward += workRecord.AmountOpen;
                            dsPayment.StateData.AddStateDataRow(workRecord);
                            break;
                        case enStatementType.combo:
                            workRecord.AmountStatement = workRecord.AmountOpen;
                            foreach (DALROTIX.Quick.PaymentReceiptDetail item in wkTrans.DetailList)
                            {
                                // short circuit if value for payment has already been loaded
                                DALROTIX.Quick.Invoice workInvoice;
                                // Only invoices that have no row yet are fetched and listed,
                                // together with their applied lines, as in combo mode for credit
                                // memos.
                                if (!ListOfInvoices.TryGetValue(item.ID, out workInvoice))
                                {
                                    workInvoice = new DALROTIX.Quick.Invoice(localSession);
                                    if (workInvoice.Find(new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.eq_TxnID_List,item.ID)
                                        ,new DALROTIX.Quick.Filter(DALROTIX.Quick.enFilterType.ne__TxnID)))
                                    {
                                        ListOfInvoices.Add(workInvoice.ID, workInvoice);
                                        dtaStatement.StateDataRow invoiceRecord = ProcessRecord(dsPayment
                                            , CombineJobs
                                            , workInvoice.AmountTotal, workInvoice.AmountTotal
                                            , workInvoice.TxnDate, workInvoice.DueDate
                                            , workInvoice.TxnDate
                                            , "Invoice", wkTrans.Customer, workInvoice.FullName
                                            , "");
                                        invoiceRecord.AmountStatement = workInvoice.AmountTotal;
                                        dsPayment.StateData.AddStateDataRow(invoiceRecord);
                                        ProcessInvoiceDetails(dsPayment, CombineJobs, workInvoice, invoiceRecord);
                                    }
                                    else
                                    {
                                        DALROTIXInfo.CurrentLogger.logError(String.Format("Not find invoice {0} for payment {1}", item.FullName, wkTrans.FullName));
                                    }
                                }
                            }
                            // A fully applied payment, for example 200 applied entirely to
                            // invoices, has AmountOpen 0 and gets no row of its own. It still
                            // shows as a Payment line under each invoice, and the skip is posted
                            // to diagnostics.
                            if (workRecord.AmountOpen != 0)
                            {
                                dsPayment.StateData.AddStateDataRow(workRecord);
                            } else
                            {
                                StatementDiagnostic.Post(ENLogRequest.stVerbose
                                    , workRecord.RefNumber, enResultStatus.Skip, "Payment Skipped, is zero");
                            }
                            break;
                    }
                }
            }
            return RetVal;
        }
        /// <summary>
        /// Builds a row from the statement data table and fills its shared columns, but does not
        /// add it, so the caller decides whether and when the row joins the table. AmountStatement
        /// and aging are left for the caller to set.
        /// </summary>
        private static DALROTIX.dtaStatement.StateDataRow ProcessRecord(
            DALROTIX.dtaStatement dsDatabase,
            bool CombineJobs,
            double AmountOpen,
            double AmountOriginal,
            DateTime TxnDate,
            DateTime DueDate,
            DateTime SortDate,
            string type,
            string customerFullName,
            string transactionName,
            string comment
            )
        {
            dtaStatement.StateDataRow RetVal = dsDatabase.StateData.NewStateDataRow();

            // The number comes from the shared counter when the row is built, not when it is
            // added, so Index follows creation order.
            RetVal.Index = StatementProcess.Index();
            RetVal.Type = type;
            string wkName = customerFullName;
            // Indexing element 0 requires NameSplit to return at least one entry. With CombineJobs
            // set, every job of a customer gets the first entry as its CustomerFullName, so their
            // rows group under one customer.
            List<string> NameSplitList = DALROTIX.Quick.CCRQConvert.NameSplit(wkName);
            if (CombineJobs)
            {
                wkName = NameSplitList[0];
            }
            RetVal.CustomerFullName = wkName;
            // For a name that splits into two or more parts, CustomerName takes the first part and
            // Project takes the last. With a single part, both columns are left unset.
            if (NameSplitList.Count>1)
            {
                RetVal.CustomerName = NameSplitList[0];
                RetVal.Project = NameSplitList[NameSplitList.Count - 1];
            }
            RetVal.AmountOpen = AmountOpen;
            RetVal.SortDate = SortDate;
            RetVal.TransDate = TxnDate;
            RetVal.DueDate = DueDate;
            RetVal.RefNumber = transactionName;
            RetVal.AmountOriginal = AmountOriginal;
            // A blank reference falls back to the type label such as Invoice or Payment, so every
            // row has a RefNumber for diagnostics and display.
            if (DALROTIXConvert.IsBlank(RetVal.RefNumber))
            {
                RetVal.RefNumber = RetVal.Type;
            }
            RetVal.Comment = comment;
            StatementDiagnostic.Post(ENLogRequest.stVerbose
                , RetVal.RefNumber, enResultStatus.OK
                , String.Format("{0} Original {1}  Open {2}", type, AmountOriginal, AmountOpen)
                , comment, SortDate.ToShortDateString());
            return RetVal;
        }
        /// <summary>
        /// Puts a row's open amount into exactly one aging column, chosen by the whole days the due
        /// date lies before currentDate.
        /// </summary>
        protected static void Aging(DALROTIX.dtaStatement.StateDataRow record, DateTime currentDate)
        {
            record.Age = 0;
            // Negative open amounts, meaning credits and unapplied payments, go to AgingCredit
            // with Age 0 whatever their due date.
            if (record.AmountOpen < 0)
            {
                record.AgingCredit = record.AmountOpen;
                return;
            }
            if (record.AmountOpen > 0)
            {
                // Only positive amounts past due are aged. A due date equal to or after
                // currentDate leaves Age 0, and so does a zero amount.
                if (record.DueDate < currentDate)
                {
                    TimeSpan timeSpan = currentDate.Subtract(record.DueDate);
                    record.Age = timeSpan.Days;
                }
            }
            // Buckets by Age in days: above 90 goes to AgingOver, 61 to 90 to Aging90, 31 to 60 to
            // Aging60, 1 to 30 to Aging30, and 0 to AgingCurrent. For example, an open 100 due 45
            // days before the statement date gets Age 45 and Aging60 = 100.
            if (record.Age > 90)
            {
                record.AgingOver = record.AmountOpen;
            } else
            if (record.Age > 60)
            {
                record.Aging90 = record.AmountOpen;
            } else
            if (record.Age > 30)
            {
                record.Aging60 = record.AmountOpen;
            } else
            if (record.Age > 0)
            {
                record.Aging30 = record.AmountOpen;
            } else
            {
                record.AgingCurrent = record.AmountOpen;
            }
        }
    }
}
