/*
 * Typed DataSets are built from three bases. Each typed table takes a factory that wraps
 * DataTable's row builder, so every row it creates is its own row class. The table's columns are
 * added with fixed defaults. Each row property reads and writes the column whose name matches the
 * property, through Get and Set. The customer and order line tables are concrete column layouts on
 * these bases, and Relate joins tables by column names once they belong to the same set.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.CompilerServices;

namespace DALROTIX
{
    /// <summary>
    /// Base of the program's typed DataSets: the tables are made once, in order, and relations
    /// join them without constraints, so child rows may be added before their parent.
    /// </summary>
    public class DALROTIXTypedDataSet : DataSet
    {
        /// <summary>
        /// The tables are added in the order given, so Tables[0] is the first argument. A table
        /// that already belongs to another DataSet makes DataTableCollection throw.
        /// </summary>
        protected DALROTIXTypedDataSet(string name, params DataTable[] tables) : base(name)
        {
            Tables.AddRange(tables);
        }

        /// <summary>
        /// Adds a relation between comma separated parent and child columns; it makes no constraint.
        /// </summary>
        internal static void Relate(DataSet set, string name, DataTable parent, string parentColumns, DataTable child, string childColumns)
        {
            // Passing false to DataRelation means no unique constraint is put on the parent
            // columns and no foreign key on the child columns. Rows can therefore be added in any
            // order. The two column lists must match in count and type. For example, Relate(set,
            // "CustDetail", cust, "CustomerName", detail, "CustomerName") links each order line to
            // its customer by name. The relation name must be unique within set.Relations.
            set.Relations.Add(new DataRelation(name, Columns(parent, parentColumns), Columns(child, childColumns), false));
        }

        private static DataColumn[] Columns(DataTable table, string names)
        {
            // The names are split on commas and each piece is trimmed, so "OrderID, OrderLine"
            // becomes the columns "OrderID" and "OrderLine". A name that matches no column yields
            // null from the DataColumnCollection indexer.
            return Array.ConvertAll(names.Split(','), n => table.Columns[n.Trim()]);
        }
    }

    /// <summary>
    /// Base of the typed tables: rows of type TRow, enumerable, and columns added with the
    /// defaults the jobs rely on (blank text, zero numbers, false flags; dates stay null).
    /// </summary>
    public class DALROTIXTypedTable<TRow> : DataTable, IEnumerable where TRow : DataRow
    {
        /// <summary>
        /// DataRow has no public constructor and needs the DataRowBuilder that DataTable supplies.
        /// This delegate turns that builder into the derived row type.
        /// </summary>
        private readonly Func<DataRowBuilder, TRow> newRow;

        /// <summary>
        /// The name given here becomes the TableName, which the DataSet and its relations identify
        /// the table by.
        /// </summary>
        protected DALROTIXTypedTable(string name, Func<DataRowBuilder, TRow> newRow) : base(name)
        {
            this.newRow = newRow;
        }

        /// <summary>
        /// DataTable itself does not implement IEnumerable, so this makes foreach work on the
        /// table. The items are the DataRow objects in Rows, and each one is a TRow because every
        /// row is created through NewRowFromBuilder.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            return Rows.GetEnumerator();
        }

        /// <summary>
        /// NewRow goes through NewRowFromBuilder, so the cast to TRow holds. The row is detached
        /// and filled with the column defaults, and the caller must still add it to Rows.
        /// </summary>
        protected TRow NewTypedRow()
        {
            return (TRow)NewRow();
        }

        /// <summary>
        /// Reports TRow to DataTable as the type of the rows it holds.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(TRow);
        }

        /// <summary>
        /// DataTable calls this whenever it creates a row, whether from NewRow, from loading data
        /// or from adding value arrays. Each of those paths therefore yields the factory's TRow.
        /// </summary>
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return newRow(builder);
        }

        /// <summary>
        /// Adds columns of one type with that type's default.
        /// </summary>
        protected void Add(Type type, params string[] names)
        {
            // The columns are appended in argument order, and that order fixes their position in
            // the table.
            foreach (string name in names)
            {
                // A name that already exists in the table makes Columns.Add throw
                // DuplicateNameException.
                DataColumn column = Columns.Add(name, type);
                // DateTime columns get no default, so they start as DBNull. A typed getter reading
                // one before it is set throws InvalidCastException.
                if (type != typeof(DateTime))
                {
                    // String columns get "", and value types get their zero value from
                    // Activator.CreateInstance: false for bool, 0 for int and 0.0 for double. As a
                    // result, the typed getters of these columns work on a fresh row.
                    column.DefaultValue = type == typeof(string) ? (object)"" : Activator.CreateInstance(type);
                }
            }
        }

        /// <summary>
        /// Adds the custom-field columns Prefix001.. as text and PrefixNum001.. as numbers.
        /// </summary>
        protected void AddOptions(string prefix, int count)
        {
            // With prefix "DetailOption" and count 15, this loop adds DetailOption001 to
            // DetailOption015 as text. The "000" format pads to three digits, while 1000 and above
            // print in full. A count of zero or less adds no columns.
            for (int i = 1; i <= count; i++)
            {
                Add(typeof(string), String.Format("{0}{1:000}", prefix, i));
            }
            // The second loop runs after the first, so every text option column comes before the
            // numeric ones, for example DetailOptionNum001 to DetailOptionNum015.
            for (int i = 1; i <= count; i++)
            {
                Add(typeof(double), String.Format("{0}Num{1:000}", prefix, i));
            }
        }
    }

    /// <summary>
    /// Base of the typed rows: each property reads and writes the column of its own name.
    /// </summary>
    public class DALROTIXTypedRow : DataRow
    {
        /// <summary>
        /// The builder comes from DALROTIXTypedTable's factory. It ties the row to its table and
        /// that table's columns.
        /// </summary>
        protected DALROTIXTypedRow(DataRowBuilder builder) : base(builder)
        {
        }

        /// <summary>
        /// CallerMemberName fills column with the calling property's name, so the CustomerName
        /// getter reads this["CustomerName"]. The cast is an unboxing, so the column's type must be
        /// exactly T. DBNull throws, and a name with no column makes the indexer throw
        /// ArgumentException.
        /// </summary>
        protected T Get<T>([CallerMemberName] string column = null)
        {
            return (T)this[column];
        }

        /// <summary>
        /// The column name again comes from the calling property. Renaming a property without
        /// renaming its column therefore fails only at run time. DataRow checks the value against
        /// the column's type when it is stored.
        /// </summary>
        protected void Set(object value, [CallerMemberName] string column = null)
        {
            this[column] = value;
        }
    }

    /// <summary>
    /// The customer table the customer lists, statements and customer item reports share.
    /// </summary>
    public class DALROTIXCustomerTable<TRow> : DALROTIXTypedTable<TRow> where TRow : DALROTIXCustomerRow
    {
        /// <summary>
        /// The table is named "CustData", which is the name relations and code use to find it in a
        /// DataSet.
        /// </summary>
        protected DALROTIXCustomerTable(Func<DataRowBuilder, TRow> newRow) : base("CustData", newRow)
        {
            // These text columns all default to "". Address blocks are stored as single multi-line
            // strings.
            Add(typeof(string), "CustomerName", "Name", "CompanyName", "LastName", "FirstName", "Email",
                "AccountNumber", "PreferredPaymentMethod", "CreditCardNumber", "Salutation", "MiddleName",
                "Phone", "AltPhone", "Fax", "Contact", "AltContact", "CustomerType", "Terms", "SalesRep",
                "ItemSalesTax", "ResaleNumber", "Notes", "PriceLevel", "SalesTaxCode", "BillAddressBlock",
                "ShipAddressBlock");
            // IsActive and HasCreditLimit start as false.
            Add(typeof(bool), "IsActive", "HasCreditLimit");
            // Index is an int with default 0.
            Add(typeof(int), "Index");
            // These numbers start at 0.0. ParameterDouble06 keeps the same name in the row
            // property, which Get and Set need.
            Add(typeof(double), "Balance", "TotalBalance", "CreditLimit", "ParameterDouble001",
                "ParameterDouble002", "ParameterDouble003", "ParameterDouble004", "ParameterDouble005",
                "ParameterDouble06");
            // The count decides how many CustomerOption and CustomerOptionNum columns exist. Each
            // CustomerOptionNNN property reads the column of the same name, so it only works for
            // numbers up to that count.
            AddOptions("CustomerOption", CCRQParmCommon.NumberOfCustomerFields);
        }
    }

    /// <summary>
    /// A customer row: the customer's names, contacts, terms, balances and custom fields.
    /// </summary>
    public class DALROTIXCustomerRow : DALROTIXTypedRow
    {
        /// <summary>
        /// Rows are created only through a table's factory, never directly.
        /// </summary>
        protected DALROTIXCustomerRow(DataRowBuilder builder) : base(builder)
        {
        }

        /// <summary>
        /// Every property follows this pattern: the property name is the column name, and the C#
        /// type must match the column type given to Add.
        /// </summary>
        public string CustomerName { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public string AccountNumber { get => Get<string>(); set => Set(value); }
        public string PreferredPaymentMethod { get => Get<string>(); set => Set(value); }
        public string CreditCardNumber { get => Get<string>(); set => Set(value); }
        public string Salutation { get => Get<string>(); set => Set(value); }
        public string MiddleName { get => Get<string>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public string AltPhone { get => Get<string>(); set => Set(value); }
        public string Fax { get => Get<string>(); set => Set(value); }
        public string Contact { get => Get<string>(); set => Set(value); }
        public string AltContact { get => Get<string>(); set => Set(value); }
        public string CustomerType { get => Get<string>(); set => Set(value); }
        public string Terms { get => Get<string>(); set => Set(value); }
        public string SalesRep { get => Get<string>(); set => Set(value); }
        public string ItemSalesTax { get => Get<string>(); set => Set(value); }
        public string ResaleNumber { get => Get<string>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public string PriceLevel { get => Get<string>(); set => Set(value); }
        public string SalesTaxCode { get => Get<string>(); set => Set(value); }
        public string BillAddressBlock { get => Get<string>(); set => Set(value); }
        public string ShipAddressBlock { get => Get<string>(); set => Set(value); }
        public bool IsActive { get => Get<bool>(); set => Set(value); }
        public bool HasCreditLimit { get => Get<bool>(); set => Set(value); }
        public int Index { get => Get<int>(); set => Set(value); }
        public double Balance { get => Get<double>(); set => Set(value); }
        public double TotalBalance { get => Get<double>(); set => Set(value); }
        public double CreditLimit { get => Get<double>(); set => Set(value); }
        public double ParameterDouble001 { get => Get<double>(); set => Set(value); }
        public double ParameterDouble002 { get => Get<double>(); set => Set(value); }
        public double ParameterDouble003 { get => Get<double>(); set => Set(value); }
        public double ParameterDouble004 { get => Get<double>(); set => Set(value); }
        public double ParameterDouble005 { get => Get<double>(); set => Set(value); }
        public double ParameterDouble06 { get => Get<double>(); set => Set(value); }
        /// <summary>
        /// Custom field values go into these text columns, and the numeric copies go into
        /// CustomerOptionNum001 and up.
        /// </summary>
        public string CustomerOption001 { get => Get<string>(); set => Set(value); }
        public string CustomerOption002 { get => Get<string>(); set => Set(value); }
        public string CustomerOption003 { get => Get<string>(); set => Set(value); }
        public string CustomerOption004 { get => Get<string>(); set => Set(value); }
        public string CustomerOption005 { get => Get<string>(); set => Set(value); }
        public string CustomerOption006 { get => Get<string>(); set => Set(value); }
        public string CustomerOption007 { get => Get<string>(); set => Set(value); }
        public string CustomerOption008 { get => Get<string>(); set => Set(value); }
        public string CustomerOption009 { get => Get<string>(); set => Set(value); }
        public string CustomerOption010 { get => Get<string>(); set => Set(value); }
        public string CustomerOption011 { get => Get<string>(); set => Set(value); }
        public string CustomerOption012 { get => Get<string>(); set => Set(value); }
        public double CustomerOptionNum001 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum002 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum003 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum004 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum005 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum006 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum007 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum008 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum009 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum010 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum011 { get => Get<double>(); set => Set(value); }
        public double CustomerOptionNum012 { get => Get<double>(); set => Set(value); }
    }

    /// <summary>
    /// An item a customer bought, with the item's list data, in the customer item reports.
    /// </summary>
    public class DALROTIXCustomerItemRow : DALROTIXTypedRow
    {
        /// <summary>
        /// The property names must match the column names of whichever table builds this row, as
        /// Get and Set look them up by name.
        /// </summary>
        protected DALROTIXCustomerItemRow(DataRowBuilder builder) : base(builder)
        {
        }

        public string CustomerName { get => Get<string>(); set => Set(value); }
        public string ItemFullName { get => Get<string>(); set => Set(value); }
        public string ItemType { get => Get<string>(); set => Set(value); }
        public string ItemName { get => Get<string>(); set => Set(value); }
        public string ItemParent { get => Get<string>(); set => Set(value); }
        public string ItemManPartNumber { get => Get<string>(); set => Set(value); }
        public string ItemUnitOfMeasure { get => Get<string>(); set => Set(value); }
        public string ItemSalesTaxCode { get => Get<string>(); set => Set(value); }
        public string ItemSalesDescription { get => Get<string>(); set => Set(value); }
        public string ItemRateType { get => Get<string>(); set => Set(value); }
        public string ItemIncomeAccount { get => Get<string>(); set => Set(value); }
        public string ItemPurchaseDescription { get => Get<string>(); set => Set(value); }
        public string ItemCOGSAccount { get => Get<string>(); set => Set(value); }
        public string ItemPreferredVendor { get => Get<string>(); set => Set(value); }
        public string ItemAssetAccount { get => Get<string>(); set => Set(value); }
        public bool ItemIsActive { get => Get<bool>(); set => Set(value); }
        public double ItemSalesPrice { get => Get<double>(); set => Set(value); }
        public double ItemCost { get => Get<double>(); set => Set(value); }
        public double ItemReorderBuildPoint { get => Get<double>(); set => Set(value); }
        public double ItemQuantityOnHand { get => Get<double>(); set => Set(value); }
        public double ItemAverageCost { get => Get<double>(); set => Set(value); }
        public double ItemQuantityOnOrder { get => Get<double>(); set => Set(value); }
        public double ItemQuantityOnSalesOrder { get => Get<double>(); set => Set(value); }
    }

    /// <summary>
    /// The order lines of the customer item reports, one row a line.
    /// </summary>
    public class DALROTIXCustomerDetailTable<TRow> : DALROTIXTypedTable<TRow> where TRow : DALROTIXCustomerDetailRow
    {
        /// <summary>
        /// The table is named "DetailData". Its CustomerName column is the one that can be related
        /// to the customer table's CustomerName through Relate.
        /// </summary>
        protected DALROTIXCustomerDetailTable(Func<DataRowBuilder, TRow> newRow) : base("DetailData", newRow)
        {
            Add(typeof(string), "CustomerName", "ItemKey", "OrderID", "OrderNumber", "Description",
                "SalesTaxCode", "Other1", "Other2", "UnitOfMeasure", "UnitOfMeasureSet", "TaxFlag", "Class");
            // OrderLine is an int with default 0 and holds the line's position within its order.
            Add(typeof(int), "OrderLine");
            Add(typeof(bool), "RateIsPercent");
            Add(typeof(double), "Quantity", "QuantityInvoiced", "QuantityOrdered", "Rate", "Amount",
                "UnitOfMeasureConversion");
            // ServiceDate has no default and stays DBNull until it is set.
            Add(typeof(DateTime), "ServiceDate");
            // This adds fifteen text and fifteen numeric option columns. The row class has no
            // properties for them, so they are reached through the row indexer by name, such as
            // row["DetailOption001"].
            AddOptions("DetailOption", 15);
        }
    }

    /// <summary>
    /// One order line of a customer's item.
    /// </summary>
    public class DALROTIXCustomerDetailRow : DALROTIXTypedRow
    {
        /// <summary>
        /// Rows of this class are built by DALROTIXCustomerDetailTable's factory.
        /// </summary>
        protected DALROTIXCustomerDetailRow(DataRowBuilder builder) : base(builder)
        {
        }

        public string CustomerName { get => Get<string>(); set => Set(value); }
        public string ItemKey { get => Get<string>(); set => Set(value); }
        public string OrderID { get => Get<string>(); set => Set(value); }
        public string OrderNumber { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string SalesTaxCode { get => Get<string>(); set => Set(value); }
        public string Other1 { get => Get<string>(); set => Set(value); }
        public string Other2 { get => Get<string>(); set => Set(value); }
        public string UnitOfMeasure { get => Get<string>(); set => Set(value); }
        public string UnitOfMeasureSet { get => Get<string>(); set => Set(value); }
        public string TaxFlag { get => Get<string>(); set => Set(value); }
        public string Class { get => Get<string>(); set => Set(value); }
        public int OrderLine { get => Get<int>(); set => Set(value); }
        public bool RateIsPercent { get => Get<bool>(); set => Set(value); }
        public double Quantity { get => Get<double>(); set => Set(value); }
        public double QuantityInvoiced { get => Get<double>(); set => Set(value); }
        public double QuantityOrdered { get => Get<double>(); set => Set(value); }
        public double Rate { get => Get<double>(); set => Set(value); }
        public double Amount { get => Get<double>(); set => Set(value); }
        public double UnitOfMeasureConversion { get => Get<double>(); set => Set(value); }
        /// <summary>
        /// Reading this before a date is stored throws, because the column starts as DBNull and Get
        /// unboxes it to DateTime.
        /// </summary>
        public DateTime ServiceDate { get => Get<DateTime>(); set => Set(value); }
    }
}
