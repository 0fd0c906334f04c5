/*
 * Defines the typed DataSet behind printed order forms. Each OrderData row holds an order with its
 * customer, and in the same row its invoice, sales order and sales receipt fields; DetailData
 * holds the order's lines. The constructor builds both tables and then ties them by the
 * OrderDetail relation on the string column OrderID. Each table declares its columns by type and
 * gives the base a factory that wraps a DataRowBuilder in the typed row, which callers get from
 * NewOrderDataRow or NewDetailDataRow and fill through the properties. Neither table has an Add
 * method of its own, so filled rows go in through Rows.Add.
 */
using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// The processed orders to print on the order forms: OrderData holds one order a row with its
    /// customer, DetailData its lines, joined by the relation OrderDetail on OrderID.
    /// </summary>
    public class dtaOrderToPrint : DALROTIXTypedDataSet
    {
        /// <summary>
        /// The OrderData and DetailData arguments on the next line are read back from Tables, so
        /// they resolve only once the base holds both tables.
        /// </summary>
        public dtaOrderToPrint() : base("dtaOrderToPrint", new OrderDataDataTable(), new DetailDataDataTable())
        {
            // Lines are paired with an order by equal OrderID strings, not by TxnID or
            // OrderNumber. An OrderData row with OrderID O7 goes with the DetailData rows whose
            // OrderID is also O7, and a line whose OrderID matches no order has no order to sit
            // under.
            Relate(this, "OrderDetail", OrderData, "OrderID", DetailData, "OrderID");
        }

        /// <summary>
        /// The name must match what OrderDataDataTable passes to its base. A missing name gives
        /// null, and a table of another type under that name makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public OrderDataDataTable OrderData
        {
            get { return (OrderDataDataTable)Tables["OrderData"]; }
        }

        /// <summary>
        /// This is dtaOrderToPrint's own nested DetailDataDataTable, keyed on OrderID. dtaOrderItem
        /// has a nested type of the same name with different columns, so the outer class name
        /// decides which one is meant.
        /// </summary>
        public DetailDataDataTable DetailData
        {
            get { return (DetailDataDataTable)Tables["DetailData"]; }
        }

        /// <summary>
        /// The OrderData table: one order a row, with its customer.
        /// </summary>
        public class OrderDataDataTable : DALROTIXTypedTable<OrderDataRow>
        {
            /// <summary>
            /// The row constructor is internal and takes a DataRowBuilder, which only a DataTable
            /// supplies, so this lambda is how the base turns a builder into an OrderDataRow.
            /// </summary>
            public OrderDataDataTable() : base("OrderData", b => new OrderDataRow(b))
            {
                // Strings fall into groups by prefix. Customer fields come first. Then come the
                // Order fields, including six numbered bill and six numbered ship address lines (0
                // to 5), each set with its city, state, postal code, country, note and block.
                // Invoice and SalesReceipt fields close the group. Adding a column means an entry
                // here and a property of the same name and type in OrderDataRow.
                Add(typeof(string), "OrderID", "OpenCompanyName", "CustomerFullName", "CustomerName",
                    "CustomerProject", "CustomerCompanyName", "CustomerSalutation", "CustomerFirstName",
                    "CustomerMiddleInitial", "CustomerLastName", "CustomerBillAddressBlock",
                    "CustomerShipAddressBlock", "CustomerBillAddressNote", "CustomerShipAddressNote",
                    "CustomerContact", "CustomerPhone", "CustomerFax", "CustomerAltPhone",
                    "CustomerAltContact", "CustomerEmail", "CustomerType", "CustomerTerms", "CustomerRep",
                    "CustomerTaxCode", "CustomerTaxItem", "CustomerResaleNumber", "CustomerPriceLevel",
                    "CustomerAccountNumber", "CustomerPreferredPaymentMethod", "CustomerNotes", "OrderNumber",
                    "OrderClass", "OrderTemplate", "OrderTerms", "OrderRep", "OrderShipVia",
                    "OrderSalesTaxItem", "OrderBillAddress0", "OrderBillAddress1", "OrderBillAddress2",
                    "OrderBillAddress3", "OrderBillAddress4", "OrderBillAddress5", "OrderBillAddressCity",
                    "OrderBillAddressState", "OrderBillAddressPostalCode", "OrderBillAddressCountry",
                    "OrderBillAddressNote", "OrderBillAddressBlock", "OrderShipAddress0", "OrderShipAddress1",
                    "OrderShipAddress2", "OrderShipAddress3", "OrderShipAddress4", "OrderShipAddress5",
                    "OrderShipAddressCity", "OrderShipAddressState", "OrderShipAddressPostalCode",
                    "OrderShipAddressCountry", "OrderShipAddressNote", "OrderShipAddressBlock",
                    "OrderCustomerTaxCode", "OrderPONumber", "OrderFOB", "OrderMemo", "OrderType",
                    "OrderOther", "OrderCustomerMessage", "InvoiceARAccount", "InvoiceSalesOrderRef",
                    "SalesReceiptPaymentMethod");
                // This is the only int column in OrderData. DetailData has its own Index column,
                // and nothing in this file links the two.
                Add(typeof(int), "Index");
                // The flags come from customer, order, invoice and sales order groups, and every
                // row carries all of them as columns whatever the row holds.
                Add(typeof(bool), "CustomerIsActive", "CustomerHasCreditLimit", "OrderIsToBePrinted",
                    "OrderIsToBeEmailed", "InvoiceIsPending", "InvoiceIsFinanceCharge", "InvoiceIsPaid",
                    "SalesOrderIsFullyInvoiced", "SalesOrderIsManuallyClosed");
                // Money and balance columns are double, so the decimals shown depend on the format
                // a report applies; for example {0:#0.00} prints 12.5 as 12.50.
                Add(typeof(double), "CustomerCreditLimit", "CustomerBalance", "CustomerTotalBalance",
                    "OrderAmountSubtotal", "OrderAmountSalesTaxTotal", "OrderAmountTotal",
                    "OrderSalesTaxPercentage", "OrderFreight", "InvoiceSuggestedDiscountAmount",
                    "InvoiceAmountApplied", "InvoiceAmountOpen");
                Add(typeof(DateTime), "OrderTimeCreated", "OrderTimeModified", "OrderDate", "OrderShipDate",
                    "InvoiceSuggestedDiscountDate", "InvoiceDueDate");
                // CustomerOption takes its count from CCRQParmCommon.NumberOfCustomerFields, while
                // OrderOption is fixed at 15. None of these option columns has a property in
                // OrderDataRow.
                AddOptions("CustomerOption", CCRQParmCommon.NumberOfCustomerFields);
                AddOptions("OrderOption", 15);
            }

            /// <summary>
            /// This table has no AddOrderDataRow, so a filled row goes in with OrderData.Rows.Add.
            /// That call throws ArgumentException if the row already belongs to a table.
            /// </summary>
            public OrderDataRow NewOrderDataRow()
            {
                return NewTypedRow();
            }
        }

        /// <summary>
        /// A row of the OrderData table.
        /// </summary>
        public class OrderDataRow : DALROTIXTypedRow
        {
            internal OrderDataRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each property pairs with the column of the same name and type added in
            /// OrderDataDataTable. OrderID is the parent side of the OrderDetail relation.
            /// </summary>
            public string OrderID { get => Get<string>(); set => Set(value); }
            public string OpenCompanyName { get => Get<string>(); set => Set(value); }
            public string CustomerFullName { get => Get<string>(); set => Set(value); }
            public string CustomerName { get => Get<string>(); set => Set(value); }
            public string CustomerProject { get => Get<string>(); set => Set(value); }
            public string CustomerCompanyName { get => Get<string>(); set => Set(value); }
            public string CustomerSalutation { get => Get<string>(); set => Set(value); }
            public string CustomerFirstName { get => Get<string>(); set => Set(value); }
            public string CustomerMiddleInitial { get => Get<string>(); set => Set(value); }
            public string CustomerLastName { get => Get<string>(); set => Set(value); }
            public string CustomerBillAddressBlock { get => Get<string>(); set => Set(value); }
            public string CustomerShipAddressBlock { get => Get<string>(); set => Set(value); }
            public string CustomerBillAddressNote { get => Get<string>(); set => Set(value); }
            public string CustomerShipAddressNote { get => Get<string>(); set => Set(value); }
            public string CustomerContact { get => Get<string>(); set => Set(value); }
            public string CustomerPhone { get => Get<string>(); set => Set(value); }
            public string CustomerFax { get => Get<string>(); set => Set(value); }
            public string CustomerAltPhone { get => Get<string>(); set => Set(value); }
            public string CustomerAltContact { get => Get<string>(); set => Set(value); }
            public string CustomerEmail { get => Get<string>(); set => Set(value); }
            public string CustomerType { get => Get<string>(); set => Set(value); }
            public string CustomerTerms { get => Get<string>(); set => Set(value); }
            public string CustomerRep { get => Get<string>(); set => Set(value); }
            public string CustomerTaxCode { get => Get<string>(); set => Set(value); }
            public string CustomerTaxItem { get => Get<string>(); set => Set(value); }
            public string CustomerResaleNumber { get => Get<string>(); set => Set(value); }
            public string CustomerPriceLevel { get => Get<string>(); set => Set(value); }
            public string CustomerAccountNumber { get => Get<string>(); set => Set(value); }
            public string CustomerPreferredPaymentMethod { get => Get<string>(); set => Set(value); }
            public string CustomerNotes { get => Get<string>(); set => Set(value); }
            public string OrderNumber { get => Get<string>(); set => Set(value); }
            public string OrderClass { get => Get<string>(); set => Set(value); }
            public string OrderTemplate { get => Get<string>(); set => Set(value); }
            public string OrderTerms { get => Get<string>(); set => Set(value); }
            public string OrderRep { get => Get<string>(); set => Set(value); }
            public string OrderShipVia { get => Get<string>(); set => Set(value); }
            public string OrderSalesTaxItem { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// OrderBillAddress0 through 5 are six separate line columns. City, state, postal code,
            /// country and note follow as their own columns, and nothing in this class builds
            /// OrderBillAddressBlock from them.
            /// </summary>
            public string OrderBillAddress0 { get => Get<string>(); set => Set(value); }
            public string OrderBillAddress1 { get => Get<string>(); set => Set(value); }
            public string OrderBillAddress2 { get => Get<string>(); set => Set(value); }
            public string OrderBillAddress3 { get => Get<string>(); set => Set(value); }
            public string OrderBillAddress4 { get => Get<string>(); set => Set(value); }
            public string OrderBillAddress5 { get => Get<string>(); set => Set(value); }
            public string OrderBillAddressCity { get => Get<string>(); set => Set(value); }
            public string OrderBillAddressState { get => Get<string>(); set => Set(value); }
            public string OrderBillAddressPostalCode { get => Get<string>(); set => Set(value); }
            public string OrderBillAddressCountry { get => Get<string>(); set => Set(value); }
            public string OrderBillAddressNote { get => Get<string>(); set => Set(value); }
            public string OrderBillAddressBlock { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// The ship address repeats the bill address layout column for column; keep the two
            /// sets alike when changing one.
            /// </summary>
            public string OrderShipAddress0 { get => Get<string>(); set => Set(value); }
            public string OrderShipAddress1 { get => Get<string>(); set => Set(value); }
            public string OrderShipAddress2 { get => Get<string>(); set => Set(value); }
            public string OrderShipAddress3 { get => Get<string>(); set => Set(value); }
            public string OrderShipAddress4 { get => Get<string>(); set => Set(value); }
            public string OrderShipAddress5 { get => Get<string>(); set => Set(value); }
            public string OrderShipAddressCity { get => Get<string>(); set => Set(value); }
            public string OrderShipAddressState { get => Get<string>(); set => Set(value); }
            public string OrderShipAddressPostalCode { get => Get<string>(); set => Set(value); }
            public string OrderShipAddressCountry { get => Get<string>(); set => Set(value); }
            public string OrderShipAddressNote { get => Get<string>(); set => Set(value); }
            public string OrderShipAddressBlock { get => Get<string>(); set => Set(value); }
            public string OrderCustomerTaxCode { get => Get<string>(); set => Set(value); }
            public string OrderPONumber { get => Get<string>(); set => Set(value); }
            public string OrderFOB { get => Get<string>(); set => Set(value); }
            public string OrderMemo { get => Get<string>(); set => Set(value); }
            public string OrderType { get => Get<string>(); set => Set(value); }
            public string OrderOther { get => Get<string>(); set => Set(value); }
            public string OrderCustomerMessage { get => Get<string>(); set => Set(value); }
            public string InvoiceARAccount { get => Get<string>(); set => Set(value); }
            public string InvoiceSalesOrderRef { get => Get<string>(); set => Set(value); }
            public string SalesReceiptPaymentMethod { get => Get<string>(); set => Set(value); }
            public int Index { get => Get<int>(); set => Set(value); }
            public bool CustomerIsActive { get => Get<bool>(); set => Set(value); }
            public bool CustomerHasCreditLimit { get => Get<bool>(); set => Set(value); }
            public bool OrderIsToBePrinted { get => Get<bool>(); set => Set(value); }
            public bool OrderIsToBeEmailed { get => Get<bool>(); set => Set(value); }
            public bool InvoiceIsPending { get => Get<bool>(); set => Set(value); }
            public bool InvoiceIsFinanceCharge { get => Get<bool>(); set => Set(value); }
            public bool InvoiceIsPaid { get => Get<bool>(); set => Set(value); }
            public bool SalesOrderIsFullyInvoiced { get => Get<bool>(); set => Set(value); }
            public bool SalesOrderIsManuallyClosed { get => Get<bool>(); set => Set(value); }
            /// <summary>
            /// CustomerCreditLimit is its own column beside the CustomerHasCreditLimit flag, and
            /// nothing here keeps the two in step.
            /// </summary>
            public double CustomerCreditLimit { get => Get<double>(); set => Set(value); }
            public double CustomerBalance { get => Get<double>(); set => Set(value); }
            public double CustomerTotalBalance { get => Get<double>(); set => Set(value); }
            public double OrderAmountSubtotal { get => Get<double>(); set => Set(value); }
            public double OrderAmountSalesTaxTotal { get => Get<double>(); set => Set(value); }
            public double OrderAmountTotal { get => Get<double>(); set => Set(value); }
            public double OrderSalesTaxPercentage { get => Get<double>(); set => Set(value); }
            public double OrderFreight { get => Get<double>(); set => Set(value); }
            public double InvoiceSuggestedDiscountAmount { get => Get<double>(); set => Set(value); }
            public double InvoiceAmountApplied { get => Get<double>(); set => Set(value); }
            public double InvoiceAmountOpen { get => Get<double>(); set => Set(value); }
            public DateTime OrderTimeCreated { get => Get<DateTime>(); set => Set(value); }
            public DateTime OrderTimeModified { get => Get<DateTime>(); set => Set(value); }
            public DateTime OrderDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime OrderShipDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime InvoiceSuggestedDiscountDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime InvoiceDueDate { get => Get<DateTime>(); set => Set(value); }
        }

        /// <summary>
        /// The DetailData table: the order lines to print.
        /// </summary>
        public class DetailDataDataTable : DALROTIXTypedTable<DetailDataRow>
        {
            /// <summary>
            /// As with OrderData, the name DetailData must match the DetailData property's lookup.
            /// The lambda wraps the builder in dtaOrderToPrint.DetailDataRow.
            /// </summary>
            public DetailDataDataTable() : base("DetailData", b => new DetailDataRow(b))
            {
                // OrderID is the child side of OrderDetail, and TxnID is a separate string that
                // the relation does not use. Item fields such as ItemFullName and
                // ItemSalesDescription are held on each line as plain strings, with no relation to
                // an item table in this dataset.
                Add(typeof(string), "OrderID", "TxnID", "ItemFullName", "ItemName", "ItemParent", "ItemType",
                    "ItemManPartNumber", "ItemPreferredVendor", "ItemSalesDescription",
                    "ItemPurchaseDescription", "Description", "Class", "SalesTaxCode", "Other1", "Other2",
                    "UnitOfMeasure", "UnitOfMeasureSet", "TaxFlag", "DetailParameter");
                // Each line has its own int Index. Any ordering by it is set by whatever reads the
                // table, not by this schema.
                Add(typeof(int), "Index");
                // RateIsPercent is a bool kept beside Rate. Rate and Amount are both stored, and
                // nothing in this file computes Amount from Rate and Quantity.
                Add(typeof(bool), "RateIsPercent");
                // The quantity columns are double, so a fractional quantity such as 2.5 fits.
                // QuantityToPick, QuantityInvoiced, QuantityBackordered and QuantityOrdered are
                // independent columns with no rule tying them together here.
                Add(typeof(double), "Rate", "Amount", "ItemQuantityOnHand", "ItemListPrice", "Quantity",
                    "QuantityToPick", "QuantityInvoiced", "QuantityBackordered", "QuantityOrdered",
                    "UnitOfMeasureConversion", "Freight", "LaborRate", "LaborAmount", "MaterialRate",
                    "MaterialAmount");
                Add(typeof(DateTime), "ServiceDate");
                // Fifteen DetailOption columns, the same fixed count dtaOrderItem uses for its
                // lines. None of them has a property in DetailDataRow.
                AddOptions("DetailOption", 15);
            }

            /// <summary>
            /// No AddDetailDataRow exists here, so a filled line goes in with DetailData.Rows.Add.
            /// Give it an OrderID equal to an OrderData row's OrderID for it to go with that order.
            /// </summary>
            public DetailDataRow NewDetailDataRow()
            {
                return NewTypedRow();
            }
        }

        /// <summary>
        /// A row of the DetailData table.
        /// </summary>
        public class DetailDataRow : DALROTIXTypedRow
        {
            internal DetailDataRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Each property pairs with the column of the same name and type added in
            /// DetailDataDataTable. OrderID is what ties the line to its order.
            /// </summary>
            public string OrderID { get => Get<string>(); set => Set(value); }
            public string TxnID { get => Get<string>(); set => Set(value); }
            public string ItemFullName { get => Get<string>(); set => Set(value); }
            public string ItemName { get => Get<string>(); set => Set(value); }
            public string ItemParent { get => Get<string>(); set => Set(value); }
            public string ItemType { get => Get<string>(); set => Set(value); }
            public string ItemManPartNumber { get => Get<string>(); set => Set(value); }
            public string ItemPreferredVendor { get => Get<string>(); set => Set(value); }
            public string ItemSalesDescription { get => Get<string>(); set => Set(value); }
            public string ItemPurchaseDescription { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string Class { get => Get<string>(); set => Set(value); }
            public string SalesTaxCode { get => Get<string>(); set => Set(value); }
            public string Other1 { get => Get<string>(); set => Set(value); }
            public string Other2 { get => Get<string>(); set => Set(value); }
            public string UnitOfMeasure { get => Get<string>(); set => Set(value); }
            public string UnitOfMeasureSet { get => Get<string>(); set => Set(value); }
            public string TaxFlag { get => Get<string>(); set => Set(value); }
            public string DetailParameter { get => Get<string>(); set => Set(value); }
            public int Index { get => Get<int>(); set => Set(value); }
            public bool RateIsPercent { get => Get<bool>(); set => Set(value); }
            public double Rate { get => Get<double>(); set => Set(value); }
            public double Amount { get => Get<double>(); set => Set(value); }
            public double ItemQuantityOnHand { get => Get<double>(); set => Set(value); }
            public double ItemListPrice { get => Get<double>(); set => Set(value); }
            public double Quantity { get => Get<double>(); set => Set(value); }
            public double QuantityToPick { get => Get<double>(); set => Set(value); }
            public double QuantityInvoiced { get => Get<double>(); set => Set(value); }
            public double QuantityBackordered { get => Get<double>(); set => Set(value); }
            public double QuantityOrdered { get => Get<double>(); set => Set(value); }
            public double UnitOfMeasureConversion { get => Get<double>(); set => Set(value); }
            public double Freight { get => Get<double>(); set => Set(value); }
            public double LaborRate { get => Get<double>(); set => Set(value); }
            public double LaborAmount { get => Get<double>(); set => Set(value); }
            public double MaterialRate { get => Get<double>(); set => Set(value); }
            public double MaterialAmount { get => Get<double>(); set => Set(value); }
            public DateTime ServiceDate { get => Get<DateTime>(); set => Set(value); }
        }
    }
}
