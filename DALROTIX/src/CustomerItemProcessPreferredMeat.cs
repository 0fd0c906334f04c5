/*
 * Builds a report dataset of what each customer has ordered and prints it. For each customer row
 * it copies the customer fields into a new CustData row and has the base class fetch that
 * customer's orders. For each order, ProcessOrders skips subtotal lines and writes group, item and
 * detail rows, each keyed by the customer name. A group is the first character of the item
 * reference, and group and item rows are written once per key while the per-customer lists hold
 * them. Print sends the whole dataset to a report preview and then saves the chosen report form
 * name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml.XPath;
using System.Xml.Xsl;
using DevExpress.XtraEditors;
using DALROTIX.Quick;


namespace DALROTIX
{
    public class CustomerItemProcessPreferredMeat : CustomerItemProcess
    {
        /// <summary>
        /// Holds the CustData, GroupData, ItemData and DetailData tables for every customer
        /// processed so far. Print hands the whole dataset to the report.
        /// </summary>
        private dsCustomerItemMeat WorkDataMeat;

        /// <summary>
        /// Used as a set of group names, with key and value equal. It is recreated in
        /// GetCustomerOrders, so groups are de-duplicated per customer only. It is null until that
        /// method has run, so ProcessOrders depends on it having been called first.
        /// </summary>
        private SortedList<string, string> GroupsForCustomer;

        public CustomerItemProcessPreferredMeat(ZalteViaParmCommon incompanyParm, DALROTIXDatasetItem inItemData) :
            base(incompanyParm, inItemData)
        {
            WorkDataMeat = new dsCustomerItemMeat();
        }

        public override void SelectCustomerData(DataRow workRow, int index)
        {
            // Both casts sit outside the try, so a row of another type throws to the caller
            // instead of being logged.
            DALROTIXQuickInvoice.CustDataRow row = (DALROTIXQuickInvoice.CustDataRow)workRow;
            dsCustomerItemMeat.CustDataRow custRow = WorkDataMeat.CustData.NewCustDataRow();
            try
            {
                custRow.CustomerName = row.CustomerName;
                custRow.Index = index;
                custRow.Name = row.Name;
                custRow.CompanyName = row.CompanyName;
                custRow.LastName = row.LastName;
                custRow.FirstName = row.FirstName;
                custRow.Email = row.Email;
                custRow.AccountNumber = row.AccountNumber;
                custRow.PreferredPaymentMethod = row.PreferredPaymentMethod;
                custRow.CreditCardNumber = row.CreditCardNumber;
                custRow.IsActive = row.IsActive;
                custRow.Salutation = row.Salutation;
                custRow.MiddleName = row.MiddleName;
                custRow.Phone = row.Phone;
                custRow.AltPhone = row.AltPhone;
                custRow.Fax = row.Fax;
                custRow.Contact = row.Contact;
                custRow.CustomerType = row.CustomerType;
                custRow.Terms = row.Terms;
                custRow.SalesRep = row.SalesRep;
                custRow.Balance = row.Balance;
                custRow.TotalBalance = row.TotalBalance;
                custRow.ItemSalesTax = row.ItemSalesTax;
                custRow.ResaleNumber = row.ResaleNumber;
                custRow.CreditLimit = row.CreditLimit;
                custRow.Notes = row.Notes;
                custRow.PriceLevel = row.PriceLevel;
                custRow.SalesTaxCode = row.SalesTaxCode;
                custRow.HasCreditLimit = row.HasCreditLimit;
                custRow.CustomerOption001 = row.CustomerOption001;
                custRow.CustomerOption002 = row.CustomerOption002;
                custRow.CustomerOption003 = row.CustomerOption003;
                custRow.CustomerOption004 = row.CustomerOption004;
                custRow.CustomerOption005 = row.CustomerOption005;
                custRow.CustomerOption006 = row.CustomerOption006;
                custRow.CustomerOption007 = row.CustomerOption007;
                custRow.CustomerOption008 = row.CustomerOption008;
                custRow.CustomerOption009 = row.CustomerOption009;
                custRow.CustomerOption010 = row.CustomerOption010;
                custRow.CustomerOption011 = row.CustomerOption011;
                custRow.CustomerOption012 = row.CustomerOption012;
                custRow.CustomerOptionNum001 = row.CustomerOptionNum001;
                custRow.CustomerOptionNum002 = row.CustomerOptionNum002;
                custRow.CustomerOptionNum003 = row.CustomerOptionNum003;
                custRow.CustomerOptionNum004 = row.CustomerOptionNum004;
                custRow.CustomerOptionNum005 = row.CustomerOptionNum005;
                custRow.CustomerOptionNum006 = row.CustomerOptionNum006;
                custRow.CustomerOptionNum007 = row.CustomerOptionNum007;
                custRow.CustomerOptionNum008 = row.CustomerOptionNum008;
                custRow.CustomerOptionNum009 = row.CustomerOptionNum009;
                custRow.CustomerOptionNum010 = row.CustomerOptionNum010;
                custRow.CustomerOptionNum011 = row.CustomerOptionNum011;
                custRow.CustomerOptionNum012 = row.CustomerOptionNum012;
                custRow.ParameterDouble001 = row.ParameterDouble001;
                custRow.ParameterDouble002 = row.ParameterDouble002;
                custRow.ParameterDouble003 = row.ParameterDouble003;
                custRow.ParameterDouble004 = row.ParameterDouble004;
                custRow.ParameterDouble005 = row.ParameterDouble005;
                custRow.ParameterDouble06 = row.ParameterDouble06;
                custRow.BillAddressBlock = row.BillAddressBlock;
                custRow.ShipAddressBlock = row.ShipAddressBlock;

                WorkDataMeat.CustData.Select();

                // The customer row is added only after its orders have been processed, and only
                // when the base call returns true. Group, item and detail rows already added for
                // that customer stay in their tables either way.
                if (GetCustomerOrders(custRow.CustomerName, true))
                {
                    WorkDataMeat.CustData.AddCustDataRow(custRow);
                }
            }
            catch (Exception exp)
            {
                // Any failure while copying fields or processing orders is logged by its message
                // only and the customer row is dropped. Rows added to the other tables before the
                // failure are kept.
                DALROTIXInfo.CurrentLogger.logError(exp.Message);
            }
        }

        /// <summary>
        /// Ignores newlist and always passes true to the base. It also starts a fresh group set, so
        /// each customer's GroupData rows are built independently.
        /// </summary>
        protected override bool GetCustomerOrders(string customerName, bool newlist)
        {
            GroupsForCustomer = new SortedList<string, string>();
            return base.GetCustomerOrders(customerName, true);
        }

        protected override void ProcessOrders(string customerName, Order workOrder)
        {
            Item workItem;

            // Line numbers restart at 1 for each order and advance only on non-subtotal lines. For
            // example, item, subtotal, item gives OrderLine values 1 and 2.
            int orderLine = 1;

            foreach (DALROTIX.Quick.OrderDetail workDetail in workOrder.DetailLines)
            {
                if (workDetail.LineItemType != enObjectType.SUBTOTAL)
                {
                    // Groups Information
                    string group = GroupName(workDetail.ItemRefName);

                    string groupFound;

                    // Only the first line of a group for this customer creates a GroupData row.
                    // Later lines with the same first character reuse it.
                    if (!GroupsForCustomer.TryGetValue(group, out groupFound))
                    {
                        GroupsForCustomer.Add(group, group);
                        dsCustomerItemMeat.GroupDataRow groupRow = WorkDataMeat.GroupData.NewGroupDataRow();
                        groupRow.CustomerName = customerName;
                        groupRow.Group = group;
                        WorkDataMeat.GroupData.AddGroupDataRow(groupRow);
                    }

                    // Items Information

                    string itemFound;

                    // ItemsForCustomer comes from the base class. An ItemData row is written only
                    // while the item reference is absent from it, so repeated lines for one item
                    // add just one row.
                    if (!ItemsForCustomer.TryGetValue(workDetail.ItemRefName, out itemFound))
                    {
                        ItemsForCustomer.Add(workDetail.ItemRefName, workDetail.ItemRefName);
                        dsCustomerItemMeat.ItemDataRow itemRow = WorkDataMeat.ItemData.NewItemDataRow();
                        itemRow.CustomerName = customerName;
                        itemRow.Group = group;
                        itemRow.ItemFullName = workDetail.ItemRefName;
                        // If the item is not found in ItemData, the row is still added, carrying
                        // only the customer, group and full name.
                        if (ItemData.Find(workDetail.ItemRefName, out workItem))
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
                            // Copies the item's custom field values into the row using the item
                            // custom field definitions.
                            workItem.UpdateDataRowCustomFields(itemRow, Item.GetCustomFieldDefinitions(), enQParmUserType.ITEM);
                        }
                        WorkDataMeat.ItemData.AddItemDataRow(itemRow);
                    }

                    // Detail
                    dsCustomerItemMeat.DetailDataRow detailRow = WorkDataMeat.DetailData.NewDetailDataRow();

                    detailRow.CustomerName = customerName;
                    detailRow.ItemKey = workDetail.ItemRefName;
                    detailRow.Group = group;
                    detailRow.OrderID = workOrder.ID;
                    // The post-increment stores the current number and then advances it for the
                    // next non-subtotal line.
                    detailRow.OrderLine = orderLine++;
                    detailRow.OrderNumber = workOrder.FullName;
                    detailRow.Description = workDetail.Description;
                    detailRow.Quantity = workDetail.Quantity;
                    detailRow.QuantityInvoiced = workDetail.QuantityInvoiced;
                    detailRow.QuantityOrdered = workDetail.QuantityOrdered;
                    detailRow.Rate = workDetail.Rate;

                    // For percent rates, the Rate column is overwritten with RatePercent and
                    // RateIsPercent marks it. Otherwise Rate keeps the line's plain rate.
                    if (workDetail.RateType == enOrderRate.PERCENT)
                    {
                        detailRow.RateIsPercent = true;
                        detailRow.Rate = workDetail.RatePercent;
                    }
                    else
                    {
                        detailRow.RateIsPercent = false;
                    }

                    detailRow.Amount = workDetail.Amount;
                    detailRow.SalesTaxCode = workDetail.SalesTaxCode;
                    detailRow.Other1 = workDetail.Other1;
                    detailRow.Other2 = workDetail.Other2;
                    detailRow.UnitOfMeasure = workDetail.UOM;
                    detailRow.UnitOfMeasureSet = workDetail.UOMSet;
                    // The conversion factor is looked up from the line's unit set and unit, and
                    // stored next to both values.
                    detailRow.UnitOfMeasureConversion = UnitOfMeasure.ConversionFactor(workDetail.UOMSet, workDetail.UOM);

                    // DateTime.MinValue is treated as "no service date", so the column is left
                    // unassigned instead of holding that sentinel.
                    if (workDetail.ServiceDate != DateTime.MinValue)
                    {
                        detailRow.ServiceDate = workDetail.ServiceDate;
                    }
                    // TaxFlag is set to "T" only for taxable codes. Non-taxable lines leave it
                    // unassigned.
                    if (DALROTIXDatasetSalesTaxCode.Taxable(workDetail.SalesTaxCode))
                    {
                        detailRow.TaxFlag = "T";
                    }
                    detailRow.Class = workDetail.Class;
                    // Copies the line's custom field values using the invoice-item custom field
                    // definitions.
                    workDetail.UpdateDataRowCustomFields(detailRow, OrderDetail.GetCustomFieldDefinitions(), enQParmUserType.INVOICE_ITEM);

                    WorkDataMeat.DetailData.AddDetailDataRow(detailRow);
                }
            }
        }

        /// <summary>
        /// The group of an item: the first character of its reference name (none for a line
        /// without an item).
        /// </summary>
        protected virtual string GroupName(string itemRefName)
        {
            // For example, "Beef:Rib" gives "B", and an empty name gives an empty group because
            // the length is capped at 0. A null name throws here.
            return itemRefName.Substring(0, Math.Min(1, itemRefName.Length));
        }

        public override void Print()
        {

            DALROTIXReportExpress cReportExpress;

            // Only the "Standard" form is built from the rptCustomerItemPreferred report class.
            // Any other name is passed to DALROTIXReportExpress without a report object.
            if (formToUse == "Standard")
            {

                rptCustomerItemPreferred form = new rptCustomerItemPreferred();

                cReportExpress = new DALROTIXReportExpress(ZalteViaParmCommon.ReportCustomerItemName, formToUse, companyParm, form);
            }
            else
            {
                cReportExpress = new DALROTIXReportExpress(ZalteViaParmCommon.ReportCustomerItemName, formToUse, companyParm);
            }

            // Company details and the date-range parameter must be set before Print so the report
            // can show them.
            cReportExpress.GetCompanyInfo(companyParm.CurrentSession);
            cReportExpress.AddParameters("DateRange", dateFilter.DateParameter());

            // Opens the report as a preview, bound to every table built so far.
            cReportExpress.Print(WorkDataMeat, enReportPrint.PREVIEW);

            // The form choice is saved only after printing returns. If printing throws, the
            // previous setting is kept.
            companyParm.CustomerItemForm.Value = formToUse;
            companyParm.Save();
        }
    }
}
