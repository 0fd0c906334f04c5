/*
 * Builds a typed customer item report set with three tables and links them in two parent-child
 * relations: each customer to its items by customer name, and each item to its order lines by
 * customer name plus item. The constructor creates the tables and hands them to the base before
 * relating them, and the typed properties later fetch them back by name. Each table class pairs a
 * NewXRow factory with an AddXRow that inserts the row, so a row is created, filled, then added.
 */
using System;
using System.Data;

namespace DALROTIX
{
    /// <summary>
    /// The customer item report: CustData holds the customers, ItemData the items each bought and
    /// DetailData the order lines, joined by CustomerItem on CustomerName and ItemDetail on
    /// CustomerName and item.
    /// </summary>
    public class dsCustomerItem : DALROTIXTypedDataSet
    {
        public dsCustomerItem() : base("dsCustomerItem", new CustDataDataTable(), new ItemDataDataTable(), new DetailDataDataTable())
        {
            // These calls run after the base constructor has received the tables, and the
            // properties used here read those tables from Tables by name.
            Relate(this, "CustomerItem", CustData, "CustomerName", ItemData, "CustomerName");
            // The key is two columns on each side, and the item's ItemFullName is paired with the
            // detail's ItemKey, so the column names differ between the two tables.
            Relate(this, "ItemDetail", ItemData, "CustomerName,ItemFullName", DetailData, "CustomerName,ItemKey");
        }

        public CustDataDataTable CustData
        {
            // DataTableCollection returns null for a name it does not hold, and the cast passes
            // null through, so a missing table shows up later as a null reference rather than
            // here.
            get { return (CustDataDataTable)Tables["CustData"]; }
        }

        public ItemDataDataTable ItemData
        {
            get { return (ItemDataDataTable)Tables["ItemData"]; }
        }

        public DetailDataDataTable DetailData
        {
            get { return (DetailDataDataTable)Tables["DetailData"]; }
        }

        /// <summary>
        /// The CustData table.
        /// </summary>
        public class CustDataDataTable : DALROTIXCustomerTable<CustDataRow>
        {
            /// <summary>
            /// The lambda is the row factory the base uses, so rows come out as CustDataRow even
            /// though that constructor is internal.
            /// </summary>
            public CustDataDataTable() : base(b => new CustDataRow(b))
            {
            }

            /// <summary>
            /// The row is not in Rows until it is passed to AddCustDataRow.
            /// </summary>
            public CustDataRow NewCustDataRow()
            {
                return NewTypedRow();
            }

            public void AddCustDataRow(CustDataRow row)
            {
                // Rows.Add throws if the row already belongs to a table or breaks a constraint on
                // this one.
                Rows.Add(row);
            }
        }

        /// <summary>
        /// A row of the CustData table.
        /// </summary>
        public class CustDataRow : DALROTIXCustomerRow
        {
            internal CustDataRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        /// <summary>
        /// The ItemData table.
        /// </summary>
        public class ItemDataDataTable : DALROTIXTypedTable<ItemDataRow>
        {
            public ItemDataDataTable() : base("ItemData", b => new ItemDataRow(b))
            {
                // CustomerName and ItemFullName must stay in this list, as both relations in the
                // outer constructor name them.
                Add(typeof(string), "CustomerName", "ItemFullName", "ItemType", "ItemName", "ItemParent",
                    "ItemManPartNumber", "ItemUnitOfMeasure", "ItemSalesTaxCode", "ItemSalesDescription",
                    "ItemRateType", "ItemIncomeAccount", "ItemPurchaseDescription", "ItemCOGSAccount",
                    "ItemPreferredVendor", "ItemAssetAccount");
                Add(typeof(bool), "ItemIsActive");
                Add(typeof(double), "ItemSalesPrice", "ItemCost", "ItemReorderBuildPoint",
                    "ItemQuantityOnHand", "ItemAverageCost", "ItemQuantityOnOrder",
                    "ItemQuantityOnSalesOrder");
                AddOptions("ItemOption", CCRQParmCommon.NumberOfItemFields);
            }

            public ItemDataRow NewItemDataRow()
            {
                return NewTypedRow();
            }

            public void AddItemDataRow(ItemDataRow row)
            {
                Rows.Add(row);
            }
        }

        /// <summary>
        /// A row of the ItemData table.
        /// </summary>
        public class ItemDataRow : DALROTIXCustomerItemRow
        {
            internal ItemDataRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        /// <summary>
        /// The DetailData table.
        /// </summary>
        public class DetailDataDataTable : DALROTIXCustomerDetailTable<DetailDataRow>
        {
            /// <summary>
            /// A detail row is reachable from its item through ItemDetail only when its
            /// CustomerName and ItemKey match that item's CustomerName and ItemFullName.
            /// </summary>
            public DetailDataDataTable() : base(b => new DetailDataRow(b))
            {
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
        public class DetailDataRow : DALROTIXCustomerDetailRow
        {
            /// <summary>
            /// Only code in this assembly can build a DetailDataRow directly; other code gets one
            /// from NewDetailDataRow.
            /// </summary>
            internal DetailDataRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
