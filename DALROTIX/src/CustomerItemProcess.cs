/*
 * Builds a customer-by-item report dataset and prints it. The caller sets the filter and choice
 * properties, then calls SelectCustomerData once per customer row. That call copies the customer's
 * fields, fetches the customer's transactions of the chosen kind within dateFilter, and passes
 * each one to ProcessOrders. ProcessOrders appends one detail row per non-subtotal line, plus one
 * item row the first time an item appears for that customer. All rows accumulate in one private
 * dsCustomerItem, which Print hands to the report before recording the chosen form in the company
 * settings.
 */
using System.Collections.Generic;
using System.Data;

using DALROTIX.Quick;

namespace DALROTIX
{
    /// <summary>
    /// Rows only ever accumulate in workData and nothing here removes them, so each instance serves
    /// a single run over its customers.
    /// </summary>
    public class CustomerItemProcess
    {
        /// <summary>
        /// Item list supplied by the caller. ProcessOrders looks lines' item reference names up in
        /// it to fill item rows, and the constructor hands its Data to OrderDetail.
        /// </summary>
        protected DALROTIXDatasetItem ItemData;
        /// <summary>
        /// Holds the customer, item and detail tables that Print sends to the report as they stand.
        /// </summary>
        private dsCustomerItem workData;

        /// <summary>
        /// Company settings: Print reads the current session from it and saves the chosen form back
        /// into it.
        /// </summary>
        protected ZalteViaParmCommon companyParm;
        /// <summary>
        /// Item names that already have an item row for the current customer; key and value are
        /// both the item reference name, so only the key matters. It stays null until
        /// GetCustomerOrders runs with newlist true, so ProcessOrders must not run before that.
        /// </summary>
        protected SortedList<string, string> ItemsForCustomer;
        

        
        /// <summary>
        /// No transaction data is read here; the properties below must be set before
        /// SelectCustomerData or Print runs.
        /// </summary>
        public CustomerItemProcess(ZalteViaParmCommon incompanyParm, DALROTIXDatasetItem inItemData)
        {
            ItemData = inItemData;
            companyParm = incompanyParm;
            // Lines read from here on know their kind (subtotal, group...) from the item list.
            OrderDetail.SetItemData(ItemData.Data);
            // A fresh, empty dataset that receives every row this instance produces.
            workData = new dsCustomerItem();
        }

        /// <summary>
        /// Date range applied to every transaction fetch and shown by Print as the DateRange
        /// parameter. Print calls DateParameter on it, so it must be set before printing.
        /// </summary>
        public Filter dateFilter { get; set; }

        /// <summary>
        /// When true, customers are matched with a CustomerCategoryList filter instead of a
        /// CustomerList filter.
        /// </summary>
        public bool combine { get; set; }

        /// <summary>
        /// Must equal one of the five names tested in GetCustomerOrders exactly, including case and
        /// spaces; any other value fetches nothing.
        /// </summary>
        public string orderType { get; set; }

        /// <summary>
        /// "Standard" selects the built-in rptCustomerItem layout, and any other value is passed by
        /// name to DALROTIXReportExpress. Print stores the value as the company's customer item
        /// form.
        /// </summary>
        public string formToUse { get; set; }


        /// <summary>
        /// Adds one customer and its transaction lines to workData; index is copied into the row's
        /// Index column exactly as given.
        /// </summary>
        public virtual void SelectCustomerData(DataRow workRow, int index)
        {
            // The cast runs before the try block, so a row of another type throws to the caller
            // instead of being logged.
            DALROTIXQuickInvoice.CustDataRow cRow = (DALROTIXQuickInvoice.CustDataRow)workRow;
            // NewCustDataRow only creates the row; it joins the table further down, and only if
            // transactions are found.
            dsCustomerItem.CustDataRow custRow = workData.CustData.NewCustDataRow();
            try
            {
                custRow.CustomerName = cRow.CustomerName;
                custRow.Index = index;
                custRow.Name = cRow.Name;
                custRow.CompanyName = cRow.CompanyName;
                custRow.LastName = cRow.LastName;
                custRow.FirstName = cRow.FirstName;
                custRow.Email = cRow.Email;
                custRow.AccountNumber = cRow.AccountNumber;
                custRow.PreferredPaymentMethod = cRow.PreferredPaymentMethod;
                custRow.CreditCardNumber = cRow.CreditCardNumber;
                custRow.IsActive = cRow.IsActive;
                custRow.Salutation = cRow.Salutation;
                custRow.MiddleName = cRow.MiddleName;
                custRow.Phone = cRow.Phone;
                custRow.AltPhone = cRow.AltPhone;
                custRow.Fax = cRow.Fax;
                custRow.Contact = cRow.Contact;
                custRow.CustomerType = cRow.CustomerType;
                custRow.Terms = cRow.Terms;
                custRow.SalesRep = cRow.SalesRep;
                custRow.Balance = cRow.Balance;
                custRow.TotalBalance = cRow.TotalBalance;
                custRow.ItemSalesTax = cRow.ItemSalesTax;
                custRow.ResaleNumber = cRow.ResaleNumber;
                custRow.CreditLimit = cRow.CreditLimit;
                custRow.Notes = cRow.Notes;
                custRow.PriceLevel = cRow.PriceLevel;
                custRow.SalesTaxCode = cRow.SalesTaxCode;
                custRow.HasCreditLimit = cRow.HasCreditLimit;
                custRow.CustomerOption001 = cRow.CustomerOption001;
                custRow.CustomerOption002 = cRow.CustomerOption002;
                custRow.CustomerOption003 = cRow.CustomerOption003;
                custRow.CustomerOption004 = cRow.CustomerOption004;
                custRow.CustomerOption005 = cRow.CustomerOption005;
                custRow.CustomerOption006 = cRow.CustomerOption006;
                custRow.CustomerOption007 = cRow.CustomerOption007;
                custRow.CustomerOption008 = cRow.CustomerOption008;
                custRow.CustomerOption009 = cRow.CustomerOption009;
                custRow.CustomerOption010 = cRow.CustomerOption010;
                custRow.CustomerOption011 = cRow.CustomerOption011;
                custRow.CustomerOption012 = cRow.CustomerOption012;
                custRow.CustomerOptionNum001 = cRow.CustomerOptionNum001;
                custRow.CustomerOptionNum002 = cRow.CustomerOptionNum002;
                custRow.CustomerOptionNum003 = cRow.CustomerOptionNum003;
                custRow.CustomerOptionNum004 = cRow.CustomerOptionNum004;
                custRow.CustomerOptionNum005 = cRow.CustomerOptionNum005;
                custRow.CustomerOptionNum006 = cRow.CustomerOptionNum006;
                custRow.CustomerOptionNum007 = cRow.CustomerOptionNum007;
                custRow.CustomerOptionNum008 = cRow.CustomerOptionNum008;
                custRow.CustomerOptionNum009 = cRow.CustomerOptionNum009;
                custRow.CustomerOptionNum010 = cRow.CustomerOptionNum010;
                custRow.CustomerOptionNum011 = cRow.CustomerOptionNum011;
                custRow.CustomerOptionNum012 = cRow.CustomerOptionNum012;
                custRow.ParameterDouble001 = cRow.ParameterDouble001;
                custRow.ParameterDouble002 = cRow.ParameterDouble002;
                custRow.ParameterDouble003 = cRow.ParameterDouble003;
                custRow.ParameterDouble004 = cRow.ParameterDouble004;
                custRow.ParameterDouble005 = cRow.ParameterDouble005;
                custRow.ParameterDouble06 = cRow.ParameterDouble06;
                custRow.BillAddressBlock = cRow.BillAddressBlock;
                custRow.ShipAddressBlock = cRow.ShipAddressBlock;

                // newlist true starts a fresh item set for this customer. The customer row is
                // added after its detail and item rows, and is skipped when a recognised order
                // type finds no transactions.
                if (GetCustomerOrders(custRow.CustomerName, true))
                {
                    workData.CustData.AddCustDataRow(custRow);
                }
            }
            catch (System.Exception exc)
            {
                // A failure while copying or fetching is logged by message only and the customer
                // row is not added. Rows that ProcessOrders appended before the failure stay in
                // workData.
                DALROTIXInfo.CurrentLogger.logError(exc.Message);
            }
        }

        /// <summary>
        /// Returns false only when the fetch for a recognised orderType yields no transactions. An
        /// unrecognised orderType returns true with nothing processed.
        /// </summary>
        protected virtual bool GetCustomerOrders(string customerName, bool newlist)
        {
            // With newlist false the existing set is kept, so items already listed by an earlier
            // call for this customer get no second item row.
            if (newlist)
            {
                ItemsForCustomer = new SortedList<string, string>();
            }
            Filter customerFilter;
            if (combine)
            {
                customerFilter = new Filter(enFilterType.CustomerCategoryList, customerName);
            }
            else
            {
                customerFilter = new Filter(enFilterType.CustomerList, customerName);
            }
            // The sort filter and the Detail filter are passed to each of the five fetches along
            // with dateFilter and the customer filter.
            Filter sortByName = new Filter((DALROTIXGuid)new DALROTIXGuidCustom());
            Filter withLines = new Filter(enFilterType.Detail);
            // Each branch repeats the same steps for a different transaction type: fetch, return
            // false if the list is empty, otherwise hand each transaction to ProcessOrders in the
            // SortedList's key order.
            if (orderType == "Invoice")
            {
                SortedList<string, Invoice> invoiceList = Invoice.TxnList(Session.ActiveSession, dateFilter, customerFilter, sortByName, withLines);
                if (invoiceList.Count < 1)
                {
                    return false;
                }
                foreach (KeyValuePair<string, Invoice> inv in invoiceList)
                {
                    ProcessOrders(customerName, inv.Value);
                }
            }
            else if (orderType == "Sales Order")
            {
                SortedList<string, SalesOrder> soList = SalesOrder.TxnList(Session.ActiveSession, dateFilter, customerFilter, sortByName, withLines);
                if (soList.Count < 1)
                {
                    return false;
                }
                foreach (KeyValuePair<string, SalesOrder> inv in soList)
                {
                    ProcessOrders(customerName, inv.Value);
                }
            }
            else if (orderType == "Estimate")
            {
                SortedList<string, Estimate> estList = Estimate.TxnList(Session.ActiveSession, dateFilter, customerFilter, sortByName, withLines);
                if (estList.Count < 1)
                {
                    return false;
                }
                foreach (KeyValuePair<string, Estimate> inv in estList)
                {
                    ProcessOrders(customerName, inv.Value);
                }
            }
            else if (orderType == "Credit Memo")
            {
                SortedList<string, CreditMemo> cmList = CreditMemo.TxnList(Session.ActiveSession, dateFilter, customerFilter, sortByName, withLines);
                if (cmList.Count < 1)
                {
                    return false;
                }
                foreach (KeyValuePair<string, CreditMemo> inv in cmList)
                {
                    ProcessOrders(customerName, inv.Value);
                }
            }
            else if (orderType == "Sales Receipt")
            {
                SortedList<string, SalesReceipt> srList = SalesReceipt.TxnList(Session.ActiveSession, dateFilter, customerFilter, sortByName, withLines);
                if (srList.Count < 1)
                {
                    return false;
                }
                foreach (KeyValuePair<string, SalesReceipt> inv in srList)
                {
                    ProcessOrders(customerName, inv.Value);
                }
            }
            // Reached after a branch that processed transactions, and also when orderType matched
            // none of the five names.
            return true;
        }

        /// <summary>
        /// Appends the lines of one transaction. Subtotal lines are skipped and get no line
        /// number.
        /// </summary>
        protected virtual void ProcessOrders(string customerName, Order workOrder)
        {
            // Line numbers restart at 1 for each transaction and count only kept lines. If a
            // transaction holds item, subtotal, item, the kept lines are numbered 1 and 2.
            int detailLine = 1;
            // Every kept line yields one detail row even when its item was seen before; only the
            // item row is deduplicated.
            foreach (OrderDetail orderItem in workOrder.DetailLines)
            {
                if (orderItem.LineItemType != enObjectType.SUBTOTAL)
                {
                    string itemkey = orderItem.ItemRefName;
                    string dummy;
                    // TryGetValue serves as a membership test here; the out value is discarded.
                    if (!ItemsForCustomer.TryGetValue(itemkey, out dummy))
                    {
                        ItemsForCustomer.Add(itemkey, orderItem.ItemRefName);

                        dsCustomerItem.ItemDataRow itemRow = workData.ItemData.NewItemDataRow();
                        itemRow.CustomerName = customerName;
                        itemRow.ItemFullName = orderItem.ItemRefName;

                        Item workItem;
                        // When the item is not found, the row is still added with only
                        // CustomerName and ItemFullName set.
                        if (ItemData.Find(orderItem.ItemRefName, out workItem))
                        {
                            itemRow.ItemType = workItem.ObjectType().ToString();
                            itemRow.ItemName = workItem.Name;
                            itemRow.ItemIsActive = workItem.IsActive;
                            itemRow.ItemParent = workItem.ParentName;
                            itemRow.ItemManPartNumber = workItem.ManufacturersPartNumber;
                            itemRow.ItemUnitOfMeasure = workItem.UnitOfMeasure;
                            itemRow.ItemSalesTaxCode = workItem.SalesTaxCodeName;
                            itemRow.ItemSalesDescription = workItem.Description;
                            itemRow.ItemSalesPrice = workItem.SalesPrice;
                            itemRow.ItemRateType = workItem.RateType.ToString();
                            itemRow.ItemIncomeAccount = workItem.IncomeAccountName;
                            itemRow.ItemPurchaseDescription = workItem.PurchaseDescription;
                            itemRow.ItemCost = workItem.PurchaseCost;
                            itemRow.ItemCOGSAccount = workItem.COGSAccountName;
                            itemRow.ItemPreferredVendor = workItem.PreferredVendorName;
                            itemRow.ItemAssetAccount = workItem.AssetAccountName;
                            itemRow.ItemReorderBuildPoint = workItem.ReorderBuildPoint;
                            itemRow.ItemQuantityOnHand = workItem.QuantityOnHand;
                            itemRow.ItemAverageCost = workItem.AverageCost;
                            itemRow.ItemQuantityOnOrder = workItem.QuantityOnOrder;
                            itemRow.ItemQuantityOnSalesOrder = workItem.QuantityOnSaleOrder;
                            // The item fills the row's custom field columns using the item custom
                            // field definitions.
                            workItem.UpdateDataRowCustomFields(itemRow, Item.GetCustomFieldDefinitions(), enQParmUserType.Item);
                        }

                        workData.ItemData.AddItemDataRow(itemRow);
                    }
                    dsCustomerItem.DetailDataRow dr = workData.DetailData.NewDetailDataRow();
                    dr.CustomerName = customerName;
                    dr.ItemKey = orderItem.ItemRefName;
                    dr.OrderID = workOrder.ID;
                    // Post-increment gives this row the current number and moves the counter on
                    // for the next kept line.
                    dr.OrderLine = detailLine++;
                    dr.OrderNumber = workOrder.FullName;
                    dr.Description = orderItem.Description;
                    dr.Quantity = orderItem.Quantity;
                    dr.QuantityInvoiced = orderItem.QuantityInvoiced;
                    dr.QuantityOrdered = orderItem.QuantityOrdered;
                    dr.Rate = orderItem.Rate;
                    // For percent-rate lines, Rate is overwritten with the percentage, and
                    // RateIsPercent tells the report which meaning Rate has.
                    if (orderItem.RateType == enOrderRate.RatePercent)
                    {
                        dr.RateIsPercent = true;
                        dr.Rate = orderItem.RatePercent;
                    }
                    else
                    {
                        dr.RateIsPercent = false;
                    }
                    dr.Amount = orderItem.Amount;
                    dr.SalesTaxCode = orderItem.SalesTaxCode;
                    dr.Other1 = orderItem.Other1;
                    dr.Other2 = orderItem.Other2;
                    dr.UnitOfMeasure = orderItem.UOM;
                    dr.UnitOfMeasureSet = orderItem.UOMSet;
                    dr.UnitOfMeasureConversion = DALROTIX.Quick.UnitOfMeasure.ConversionFactor(orderItem.UOMSet, orderItem.UOM);
                    // new DateTime(0) is the default DateTime value and is treated as no service
                    // date, leaving the column unset.
                    if(orderItem.ServiceDate != new System.DateTime(0))
                    {
                        dr.ServiceDate = orderItem.ServiceDate;
                    }
                    // Non-taxable lines get no TaxFlag assignment, so the column keeps its
                    // default.
                    if (DALROTIXDatasetSalesTaxCode.Taxable(orderItem.SalesTaxCode))
                    {
                        dr.TaxFlag = "T";
                    }
                    dr.Class = orderItem.Class;
                    // Same custom field step as for items, using the order detail definitions.
                    orderItem.UpdateDataRowCustomFields(dr, OrderDetail.GetCustomFieldDefinitions(), enQParmUserType.OrderDetail);
                    workData.DetailData.AddDetailDataRow(dr);
                }
            }
        }


        /// <summary>
        /// Sends workData as it stands, so call this after all SelectCustomerData calls are done.
        /// </summary>
        public virtual void Print()
        {
            DALROTIXReportExpress xpr;
            if (formToUse == "Standard")
            {
                rptCustomerItem customerItemReport = new rptCustomerItem();
                xpr = new DALROTIXReportExpress(ZalteViaParmCommon.ReportCustomerItemName, formToUse, companyParm, customerItemReport);
            }
            else
            {
                xpr = new DALROTIXReportExpress(ZalteViaParmCommon.ReportCustomerItemName, formToUse, companyParm);
            }
            // Company info and the date range parameter are added before Print so the report can
            // show them.
            xpr.GetCompanyInfo(companyParm.CurrentSession);
            xpr.AddParameters("DateRange", dateFilter.DateParameter());
            xpr.Print(workData, enReportPrint.Print);
            // The form choice is saved only after Print returns; an exception from printing leaves
            // the stored setting unchanged.
            companyParm.CustomerItemForm.Value = formToUse;
            companyParm.Save();
        }


    }
}
