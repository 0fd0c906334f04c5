/*
 * Defines a typed DataSet for items and their order lines. The constructor builds ItemData and
 * DetailData, then links them through the ItemDetail relation on the string column ItemKey. Each
 * nested table declares its columns by type in its constructor and gives the base a factory that
 * turns a DataRowBuilder into its typed row. Callers get a row from NewItemDataRow or
 * NewDetailDataRow, fill it through the typed properties and add it with the matching Add method.
 * Both tables also get a block of option columns from AddOptions, none of which has a typed
 * property.
 */
using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// The order items report: ItemData holds one item a row, DetailData the order lines of it,
    /// joined by ItemDetail on ItemKey.
    /// </summary>
    public class dtaOrderItem : DALROTIXTypedDataSet
    {
        /// <summary>
        /// The ItemData and DetailData arguments on the next line are read back from Tables, so
        /// they resolve only because the base already holds both tables by then.
        /// </summary>
        public dtaOrderItem() : base("dtaOrderItem", new ItemDataDataTable(), new DetailDataDataTable())
        {
            // Lines are paired with an item by equal ItemKey strings: an item with ItemKey K1 goes
            // with every DetailData row whose ItemKey is also K1.
            Relate(this, "ItemDetail", ItemData, "ItemKey", DetailData, "ItemKey");
        }

        /// <summary>
        /// The name must match the one ItemDataDataTable passes to its base. A missing name makes
        /// the lookup return null, and a table of another type under that name makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public ItemDataDataTable ItemData
        {
            get { return (ItemDataDataTable)Tables["ItemData"]; }
        }

        public DetailDataDataTable DetailData
        {
            get { return (DetailDataDataTable)Tables["DetailData"]; }
        }

        /// <summary>
        /// The ItemData table: one item a row.
        /// </summary>
        public class ItemDataDataTable : DALROTIXTypedTable<ItemDataRow>
        {
            /// <summary>
            /// The row constructor is internal and needs a DataRowBuilder, which only a DataTable
            /// supplies, so this lambda is how the base turns a builder into an ItemDataRow.
            /// </summary>
            public ItemDataDataTable() : base("ItemData", b => new ItemDataRow(b))
            {
                // Columns are added in groups by type. A new column needs both an entry here and a
                // property of the same name and type in ItemDataRow.
                Add(typeof(string), "ItemKey", "FullName", "Type", "Name", "Parent", "ManPartNumber",
                    "UnitOfMeasure", "SalesTaxCode", "SalesDescription", "RateType", "IncomeAccount",
                    "PurchaseDescription", "COGSAccount", "PreferredVendor", "AssetAccount", "OrderNumber");
                Add(typeof(bool), "IsActive");
                Add(typeof(double), "SalesPrice", "ItemCost", "ReorderBuildPoint", "QuantityOnHand",
                    "AverageCost", "QuantityOnOrder", "QuantityOnSalesOrder");
                // The number of ItemOption columns comes from CCRQParmCommon.NumberOfItemFields,
                // so changing that constant changes this table's schema.
                AddOptions("ItemOption", CCRQParmCommon.NumberOfItemFields);
            }

            /// <summary>
            /// Pair this with AddItemDataRow to put the filled row into Rows.
            /// </summary>
            public ItemDataRow NewItemDataRow()
            {
                return NewTypedRow();
            }

            public void AddItemDataRow(ItemDataRow row)
            {
                // DataRowCollection.Add throws ArgumentException for a row that already belongs to
                // a table, this one included, so add each new row once.
                Rows.Add(row);
            }
        }

        /// <summary>
        /// A row of the ItemData table.
        /// </summary>
        public class ItemDataRow : DALROTIXTypedRow
        {
            internal ItemDataRow(DataRowBuilder builder) : base(builder)
            {
            }

            /// <summary>
            /// Get and Set are called with no column name. Each property here has a column of the
            /// same name and type in ItemDataDataTable, so keep the two in step when renaming or
            /// adding.
            /// </summary>
            public string ItemKey { get => Get<string>(); set => Set(value); }
            public string FullName { get => Get<string>(); set => Set(value); }
            public string Type { get => Get<string>(); set => Set(value); }
            public string Name { get => Get<string>(); set => Set(value); }
            public string Parent { get => Get<string>(); set => Set(value); }
            public string ManPartNumber { get => Get<string>(); set => Set(value); }
            public string UnitOfMeasure { get => Get<string>(); set => Set(value); }
            public string SalesTaxCode { get => Get<string>(); set => Set(value); }
            public string SalesDescription { get => Get<string>(); set => Set(value); }
            public string RateType { get => Get<string>(); set => Set(value); }
            public string IncomeAccount { get => Get<string>(); set => Set(value); }
            public string PurchaseDescription { get => Get<string>(); set => Set(value); }
            public string COGSAccount { get => Get<string>(); set => Set(value); }
            public string PreferredVendor { get => Get<string>(); set => Set(value); }
            public string AssetAccount { get => Get<string>(); set => Set(value); }
            public bool IsActive { get => Get<bool>(); set => Set(value); }
            public double SalesPrice { get => Get<double>(); set => Set(value); }
            public double ItemCost { get => Get<double>(); set => Set(value); }
            public double ReorderBuildPoint { get => Get<double>(); set => Set(value); }
            public double QuantityOnHand { get => Get<double>(); set => Set(value); }
            public double AverageCost { get => Get<double>(); set => Set(value); }
            public double QuantityOnOrder { get => Get<double>(); set => Set(value); }
            public double QuantityOnSalesOrder { get => Get<double>(); set => Set(value); }
        }

        /// <summary>
        /// The DetailData table: the order lines of the items.
        /// </summary>
        public class DetailDataDataTable : DALROTIXTypedTable<DetailDataRow>
        {
            public DetailDataDataTable() : base("DetailData", b => new DetailDataRow(b))
            {
                Add(typeof(string), "ItemKey", "OrderNumber", "FullName", "Description", "SalesTaxCode",
                    "Other1", "Other2", "UnitOfMeasure", "UnitOfMeasureSet", "TaxFlag", "Class");
                Add(typeof(int), "OrderLine");
                Add(typeof(double), "Quantity", "Rate", "Amount", "UnitOfMeasureConversion");
                Add(typeof(DateTime), "ServiceDate");
                // DetailOption is fixed at 15 columns rather than taken from a constant as the
                // ItemOption count is. OrderLine above is an int column with no property in
                // DetailDataRow.
                AddOptions("DetailOption", 15);
            }

            public DetailDataRow NewDetailDataRow()
            {
                return NewTypedRow();
            }

            public void AddDetailDataRow(DetailDataRow row)
            {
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
            /// This is the child side of ItemDetail, so a line goes with an item only when this
            /// string equals that item's ItemKey.
            /// </summary>
            public string ItemKey { get => Get<string>(); set => Set(value); }
            public string OrderNumber { get => Get<string>(); set => Set(value); }
            public string FullName { get => Get<string>(); set => Set(value); }
            public string Description { get => Get<string>(); set => Set(value); }
            public string SalesTaxCode { get => Get<string>(); set => Set(value); }
            public string Other1 { get => Get<string>(); set => Set(value); }
            public string Other2 { get => Get<string>(); set => Set(value); }
            public string UnitOfMeasure { get => Get<string>(); set => Set(value); }
            public string UnitOfMeasureSet { get => Get<string>(); set => Set(value); }
            public string TaxFlag { get => Get<string>(); set => Set(value); }
            public string Class { get => Get<string>(); set => Set(value); }
            public double Quantity { get => Get<double>(); set => Set(value); }
            public double Rate { get => Get<double>(); set => Set(value); }
            public double Amount { get => Get<double>(); set => Set(value); }
            public double UnitOfMeasureConversion { get => Get<double>(); set => Set(value); }
            public DateTime ServiceDate { get => Get<DateTime>(); set => Set(value); }
        }
    }
}
