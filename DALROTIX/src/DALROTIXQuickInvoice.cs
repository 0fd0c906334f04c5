/*
 * Holds orders, their lines and customers in three typed tables built by the constructor. Each
 * table class declares its columns, grouped by type, and gives its base a factory that makes its
 * own row class. The row's properties then read and write those columns. A row is made with the
 * table's New…Row method, filled through its properties and put in with Add…Row. Lines point to
 * their order through equal OrderID strings.
 */
using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// Orders, their lines and customers as read from QuickBooks: the order grids, the NAFTA and
    /// aggregate prints and the customer lists use it. The relation InvoiceDetail joins the lines
    /// to their order on OrderID.
    /// </summary>
    public class DALROTIXQuickInvoice : DALROTIXTypedDataSet
    {
        /// <summary>
        /// The accessors below look the tables up by the names passed to each table's base
        /// constructor, so those names and the strings in the accessors must stay the same.
        /// </summary>
        public DALROTIXQuickInvoice() : base("DALROTIXQuickInvoice", new InvoiceDataDataTable(), new DetailDataDataTable(), new CustDataDataTable())
        {
            // Both OrderID columns are declared as strings in their tables, so the two sides of
            // the relation have the same type.
            Relate(this, "InvoiceDetail", InvoiceData, "OrderID", DetailData, "OrderID");
        }

        public InvoiceDataDataTable InvoiceData
        {
            // The cast holds because the constructor put an InvoiceDataDataTable under this name.
            get { return (InvoiceDataDataTable)Tables["InvoiceData"]; }
        }

        public DetailDataDataTable DetailData
        {
            get { return (DetailDataDataTable)Tables["DetailData"]; }
        }

        public CustDataDataTable CustData
        {
            get { return (CustDataDataTable)Tables["CustData"]; }
        }

        /// <summary>
        /// The InvoiceData table: one order a row.
        /// </summary>
        public class InvoiceDataDataTable : DALROTIXTypedTable<InvoiceDataRow>
        {
            /// <summary>
            /// The factory makes the base build InvoiceDataRow objects. The row constructor is
            /// internal, so code outside the assembly gets rows only through this table.
            /// </summary>
            public InvoiceDataDataTable() : base("InvoiceData", b => new InvoiceDataRow(b))
            {
                // Each name here has a property of the same name and type on InvoiceDataRow. When
                // a column is added or renamed, change both places together.
                Add(typeof(string), "OrderID", "RefNumber", "CustomerName", "Project", "CustomerFullName",
                    "Terms", "SalesRep", "ShipMethod", "ShipAddressBlock", "BillAddressBlock", "Class",
                    "ARAccount", "Template", "BillAddress0", "BillAddress1", "BillAddress2", "BillAddress3",
                    "BillAddress4", "BillAddress5", "BillCity", "BillState", "BillPostalCode", "BillCountry",
                    "ShipAddress0", "ShipAddress1", "ShipAddress2", "ShipAddress3", "ShipAddress4",
                    "ShipAddress5", "ShipCity", "ShipState", "ShipPostalCode", "ShipCountry", "PONumber",
                    "FOB", "Memo", "Other", "CustomerMsg", "OrderMessage", "CustomerSalesTaxCode",
                    "CustomerTaxCode");
                Add(typeof(int), "Index", "TxnNumber");
                Add(typeof(bool), "IsPending", "IsToBePrinted", "IsToBeEmailed", "IsFullyInvoiced",
                    "IsManuallyClosed", "IsActive", "IsPaid");
                // Money is kept as double, the same type that DALROTIXConvert.Double and Rounding
                // return.
                Add(typeof(double), "Subtotal", "SalesTaxTotal", "AmountTotal", "AppliedAmount",
                    "AmountOpen");
                Add(typeof(DateTime), "TransDate", "DueDate", "ShipDate");
                // The option columns have no typed property on InvoiceDataRow, so code reaches
                // them by column name.
                AddOptions("OrderOption", 15);
            }

            public InvoiceDataRow NewInvoiceDataRow()
            {
                // Use this with AddInvoiceDataRow, which puts the row into Rows.
                return NewTypedRow();
            }

            public void AddInvoiceDataRow(InvoiceDataRow row)
            {
                // DataRowCollection.Add throws when the row already belongs to a table, so each
                // new row is added once.
                Rows.Add(row);
            }
        }

        /// <summary>
        /// A row of the InvoiceData table.
        /// </summary>
        public class InvoiceDataRow : DALROTIXTypedRow
        {
            internal InvoiceDataRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Get and Set take no column name here. Each property has the same name as a column of
            /// InvoiceDataDataTable and the type that column was added with.
            /// </summary>
            public string OrderID { get => Get<string>(); set => Set(value); }
            public string RefNumber { get => Get<string>(); set => Set(value); }
            public string CustomerName { get => Get<string>(); set => Set(value); }
            public string Project { get => Get<string>(); set => Set(value); }
            public string CustomerFullName { get => Get<string>(); set => Set(value); }
            public string Terms { get => Get<string>(); set => Set(value); }
            public string SalesRep { get => Get<string>(); set => Set(value); }
            public string ShipMethod { get => Get<string>(); set => Set(value); }
            public string ShipAddressBlock { get => Get<string>(); set => Set(value); }
            public string BillAddressBlock { get => Get<string>(); set => Set(value); }
            public string Class { get => Get<string>(); set => Set(value); }
            public string ARAccount { get => Get<string>(); set => Set(value); }
            public string Template { get => Get<string>(); set => Set(value); }
            public string BillAddress0 { get => Get<string>(); set => Set(value); }
            public string BillAddress1 { get => Get<string>(); set => Set(value); }
            public string BillAddress2 { get => Get<string>(); set => Set(value); }
            public string BillAddress3 { get => Get<string>(); set => Set(value); }
            public string BillAddress4 { get => Get<string>(); set => Set(value); }
            public string BillAddress5 { get => Get<string>(); set => Set(value); }
            public string BillCity { get => Get<string>(); set => Set(value); }
            public string BillState { get => Get<string>(); set => Set(value); }
            public string BillPostalCode { get => Get<string>(); set => Set(value); }
            public string BillCountry { get => Get<string>(); set => Set(value); }
            public string ShipAddress0 { get => Get<string>(); set => Set(value); }
            public string ShipAddress1 { get => Get<string>(); set => Set(value); }
            public string ShipAddress2 { get => Get<string>(); set => Set(value); }
            public string ShipAddress3 { get => Get<string>(); set => Set(value); }
            public string ShipAddress4 { get => Get<string>(); set => Set(value); }
            public string ShipAddress5 { get => Get<string>(); set => Set(value); }
            public string ShipCity { get => Get<string>(); set => Set(value); }
            public string ShipState { get => Get<string>(); set => Set(value); }
            public string ShipPostalCode { get => Get<string>(); set => Set(value); }
            public string ShipCountry { get => Get<string>(); set => Set(value); }
            public string PONumber { get => Get<string>(); set => Set(value); }
            public string FOB { get => Get<string>(); set => Set(value); }
            public string Memo { get => Get<string>(); set => Set(value); }
            public string Other { get => Get<string>(); set => Set(value); }
            public string CustomerMsg { get => Get<string>(); set => Set(value); }
            public string OrderMessage { get => Get<string>(); set => Set(value); }
            public string CustomerSalesTaxCode { get => Get<string>(); set => Set(value); }
            public string CustomerTaxCode { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Matches the two int columns.
            /// </summary>
            public int Index { get => Get<int>(); set => Set(value); }
            public int TxnNumber { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// Matches the bool columns.
            /// </summary>
            public bool IsPending { get => Get<bool>(); set => Set(value); }
            public bool IsToBePrinted { get => Get<bool>(); set => Set(value); }
            public bool IsToBeEmailed { get => Get<bool>(); set => Set(value); }
            public bool IsFullyInvoiced { get => Get<bool>(); set => Set(value); }
            public bool IsManuallyClosed { get => Get<bool>(); set => Set(value); }
            public bool IsActive { get => Get<bool>(); set => Set(value); }
            public bool IsPaid { get => Get<bool>(); set => Set(value); }
            /// <summary>
            /// Matches the double amount columns.
            /// </summary>
            public double Subtotal { get => Get<double>(); set => Set(value); }
            public double SalesTaxTotal { get => Get<double>(); set => Set(value); }
            public double AmountTotal { get => Get<double>(); set => Set(value); }
            public double AppliedAmount { get => Get<double>(); set => Set(value); }
            public double AmountOpen { get => Get<double>(); set => Set(value); }
            /// <summary>
            /// Matches the DateTime columns.
            /// </summary>
            public DateTime TransDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime DueDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime ShipDate { get => Get<DateTime>(); set => Set(value); }
        }

        /// <summary>
        /// The DetailData table: one order line a row; ParmOption001 and 002 carry the NAFTA
        /// country and tariff.
        /// </summary>
        public class DetailDataDataTable : DALROTIXTypedTable<DetailDataRow>
        {
            /// <summary>
            /// Same pattern as InvoiceDataDataTable, with DetailDataRow as the row class.
            /// </summary>
            public DetailDataDataTable() : base("DetailData", b => new DetailDataRow(b))
            {
                // OrderID ties a line to its order in InvoiceData, and the relation joins the two
                // on it. Every name has a matching property on DetailDataRow.
                Add(typeof(string), "OrderID", "TxnID", "Description", "Class", "Other1", "Other2",
                    "ItemFullName", "ItemType", "UnitOfMeasure", "TaxFlag", "UOMSet");
                Add(typeof(int), "Index");
                // Rate and RatePercent are separate columns, so a line can hold a flat rate and a
                // percentage side by side.
                Add(typeof(double), "Rate", "RatePercent", "Quantity", "Amount");
                Add(typeof(DateTime), "StateDate", "ServiceDate");
                // There are no typed properties for these option columns either; they are read by
                // column name.
                AddOptions("DetailOption", 15);
                // A second prefix keeps these two columns apart from the DetailOption ones.
                AddOptions("ParmOption", 2);
            }

            public DetailDataRow NewDetailDataRow()
            {
                // Use this with AddDetailDataRow to put the row in the table.
                return NewTypedRow();
            }

            public void AddDetailDataRow(DetailDataRow row)
            {
                // Throws when the row is already in a table.
                Rows.Add(row);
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
            /// A line with an OrderID that matches no order has no parent through InvoiceDetail.
            /// </summary>
            public string OrderID { get => Get<string>(); set => Set(value); }
            public string TxnID { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string Class { get => Get<string>(); set => Set(value); }
            public string Other1 { get => Get<string>(); set => Set(value); }
            public string Other2 { get => Get<string>(); set => Set(value); }
            public string ItemFullName { get => Get<string>(); set => Set(value); }
            public string ItemType { get => Get<string>(); set => Set(value); }
            public string UnitOfMeasure { get => Get<string>(); set => Set(value); }
            public string TaxFlag { get => Get<string>(); set => Set(value); }
            public string UOMSet { get => Get<string>(); set => Set(value); }
            /// <summary>
            /// Index is the only int column of the line table.
            /// </summary>
            public int Index { get => Get<int>(); set => Set(value); }
            /// <summary>
            /// These match the double columns.
            /// </summary>
            public double Rate { get => Get<double>(); set => Set(value); }
            public double RatePercent { get => Get<double>(); set => Set(value); }
            public double Quantity { get => Get<double>(); set => Set(value); }
            public double Amount { get => Get<double>(); set => Set(value); }
            /// <summary>
            /// These match the DateTime columns.
            /// </summary>
            public DateTime StateDate { get => Get<DateTime>(); set => Set(value); }
            public DateTime ServiceDate { get => Get<DateTime>(); set => Set(value); }
        }

        /// <summary>
        /// The CustData table: one customer a row.
        /// </summary>
        public class CustDataDataTable : DALROTIXCustomerTable<CustDataRow>
        {
            /// <summary>
            /// No table name is passed here, unlike the other two tables, so the base chooses it.
            /// The CustData accessor depends on that name being "CustData". CustomerName, which the
            /// customer dataset reads, is not declared here and comes from the base as well.
            /// </summary>
            public CustDataDataTable() : base(b => new CustDataRow(b))
            {
                // Only OpenCompanyName is added on top of the base customer columns.
                Add(typeof(string), "OpenCompanyName");
            }

            public CustDataRow NewCustDataRow()
            {
                // Use this with AddCustDataRow to put the row in the table.
                return NewTypedRow();
            }

            public void AddCustDataRow(CustDataRow row)
            {
                // Throws when the row is already in a table.
                Rows.Add(row);
            }
        }

        /// <summary>
        /// A row of the CustData table.
        /// </summary>
        public class CustDataRow : DALROTIXCustomerRow
        {
            /// <summary>
            /// Internal, so outside the assembly rows come only through the table.
            /// </summary>
            internal CustDataRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Reads and writes the OpenCompanyName column added above.
            /// </summary>
            public string OpenCompanyName { get => Get<string>(); set => Set(value); }
        }
    }
}
