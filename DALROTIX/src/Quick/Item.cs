/*
 * Reads QuickBooks item records of every kind from an ItemQueryRq response into Item objects.
 * MultiList runs the query with the given filters and builds one Item per result node through the
 * private constructor, which calls TransferIn. TransferIn attaches the custom field maps held in
 * the static itemDefinitions and takes the item kind from the result element's name. TransferField
 * maps each qbXML element to a field. SetCustomFieldDefinitions must run before MultiList for the
 * items read to carry the configured maps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Item list record of any kind (ItemQueryRq): its list kind, sales and purchase data,
    /// stock figures and QuickBooks custom fields.
    /// </summary>
    public class Item : BaseListObject
    {
        /// <summary>
        /// Static and shared by every Item; it stays null until SetCustomFieldDefinitions runs, and
        /// TransferIn passes it to SetCustomFieldMaps as it stands.
        /// </summary>
        private static ParmletQValue[] itemDefinitions;
        /// <summary>
        /// Set only by TransferIn from the result element's name; Clear resets it to
        /// enObjectType.Item.
        /// </summary>
        private enObjectType fldItemType;
        private string fldParentName;
        private string fldManufacturersPartNumber;
        private string fldUnitOfMeasure;
        private string fldSalesTaxCodeName;
        private string fldDescription;
        private double fldSalesPrice;
        /// <summary>
        /// Stays Rate unless a percentage element (PricePercent, DiscountRatePercent, TaxRate) is
        /// read.
        /// </summary>
        private enOrderRate fldRateType;
        private string fldIncomeAccountName;
        private string fldPurchaseDescription;
        private double fldPurchaseCost;
        private string fldCOGSAccountName;
        private string fldPreferredVendorName;
        private string fldAssetAccountName;
        /// <summary>
        /// Both ReorderPoint and BuildPoint write here.
        /// </summary>
        private double fldReorderBuildPoint;
        private double fldQuantityOnHand;
        private double fldAverageCost;
        private double fldQuantityOnOrder;
        /// <summary>
        /// Filled from the QuantityOnSalesOrder element.
        /// </summary>
        private double fldQuantityOnSaleOrder;

        public Item(Session inSession) : base(inSession, "Item", enObjectType.Item, true)
        {
        }

        /// <summary>
        /// Used by MultiList to build one Item per query result node.
        /// </summary>
        private Item(XmlNode inData, Session inSession) : this(inSession)
        {
            TransferIn(inData);
        }

        #region Properties
        /// <summary>
        /// The item's list kind: PartList (inventory), AssemblyList, NonPartList, ServiceList,
        /// GROUP, SUBTOTAL, or OtherList for other charges, discounts, payments and tax items.
        /// </summary>
        public enObjectType ItemType { get { return fldItemType; } }
        public string ParentName { get { return fldParentName; } }
        public string ManufacturersPartNumber { get { return fldManufacturersPartNumber; } }

        /// <summary>
        /// The name of the item's unit of measure set.
        /// </summary>
        public string UnitOfMeasure { get { return fldUnitOfMeasure; } }
        public string SalesTaxCodeName { get { return fldSalesTaxCodeName; } }

        /// <summary>
        /// The sales description.
        /// </summary>
        public string Description { get { return fldDescription; } }
        public double SalesPrice { get { return fldSalesPrice; } }

        /// <summary>
        /// RatePercent when the sales price is a percentage (other charges, discounts, tax items).
        /// </summary>
        public enOrderRate RateType { get { return fldRateType; } }
        public string IncomeAccountName { get { return fldIncomeAccountName; } }
        public string PurchaseDescription { get { return fldPurchaseDescription; } }
        public double PurchaseCost { get { return fldPurchaseCost; } }
        public string COGSAccountName { get { return fldCOGSAccountName; } }
        public string PreferredVendorName { get { return fldPreferredVendorName; } }
        public string AssetAccountName { get { return fldAssetAccountName; } }

        /// <summary>
        /// The reorder point, or the build point of an assembly.
        /// </summary>
        public double ReorderBuildPoint { get { return fldReorderBuildPoint; } }
        public double QuantityOnHand { get { return fldQuantityOnHand; } }
        public double AverageCost { get { return fldAverageCost; } }
        public double QuantityOnOrder { get { return fldQuantityOnOrder; } }
        public double QuantityOnSaleOrder { get { return fldQuantityOnSaleOrder; } }
        #endregion

        /// <summary>
        /// The item's list kind, as ItemType.
        /// </summary>
        public override enObjectType ObjectType()
        {
            // Returns the specific kind TransferIn found (e.g. ServiceList) rather than the
            // enObjectType.Item given to the base constructor, which is also the value after
            // Clear.
            return fldItemType;
        }

        protected override void Clear()
        {
            // The base is cleared first; the item's strings then become "", its numbers 0 and
            // RateType Rate, so fields that a kind does not send read as empty.
            base.Clear();
            fldItemType = enObjectType.Item;
            fldRateType = enOrderRate.Rate;
            fldParentName = fldManufacturersPartNumber = fldUnitOfMeasure = fldSalesTaxCodeName = "";
            fldDescription = fldIncomeAccountName = fldPurchaseDescription = "";
            fldCOGSAccountName = fldPreferredVendorName = fldAssetAccountName = "";
            fldSalesPrice = fldPurchaseCost = fldReorderBuildPoint = fldQuantityOnHand = 0;
            fldAverageCost = fldQuantityOnOrder = fldQuantityOnSaleOrder = 0;
        }

        protected override void TransferIn(XmlNode inData)
        {
            // The base is read before the kind is set, so the kind reflects this node even if base
            // reading sets anything related.
            base.TransferIn(inData);
            // The maps are attached even when inData is null.
            SetCustomFieldMaps(itemDefinitions);
            // With no data the kind is left as it was.
            if (inData == null) return;
            switch (inData.Name)
            {
                case "ItemInventoryRet": fldItemType = enObjectType.PartList; break;
                case "ItemInventoryAssemblyRet": fldItemType = enObjectType.AssemblyList; break;
                case "ItemNonInventoryRet": fldItemType = enObjectType.NonPartList; break;
                case "ItemServiceRet": fldItemType = enObjectType.ServiceList; break;
                case "ItemGroupRet": fldItemType = enObjectType.GROUP; break;
                case "ItemSubtotalRet": fldItemType = enObjectType.SUBTOTAL; break;
                // Every other element lands here; for example, ItemDiscountRet or ItemSalesTaxRet
                // becomes OtherList.
                default: fldItemType = enObjectType.OtherList; break;
            }
        }

        /// <summary>
        /// Reads the elements of every item kind; the sales and purchase parts of service,
        /// non-inventory and other charge items are read like those of inventory items.
        /// </summary>
        protected override void TransferField(XmlNode node)
        {
            switch (node.Name)
            {
                // The wrapper is walked recursively, so its children fill the same fields as
                // top-level elements; for example, SalesAndPurchase/SalesPrice sets fldSalesPrice
                // and SalesAndPurchase/PurchaseCost sets fldPurchaseCost.
                case "SalesOrPurchase":
                case "SalesAndPurchase":
                    foreach (XmlNode child in node.ChildNodes) TransferField(child);
                    break;
                case "ParentRef": fldParentName = RefName(node); break;
                case "ManufacturerPartNumber": fldManufacturersPartNumber = node.InnerText; break;
                case "UnitOfMeasureSetRef": fldUnitOfMeasure = RefName(node); break;
                case "SalesTaxCodeRef": fldSalesTaxCodeName = RefName(node); break;
                // Different kinds name their description differently; if more than one is present,
                // the last one read wins.
                case "SalesDesc":
                case "Desc":
                case "ItemDesc":
                    fldDescription = node.InnerText;
                    break;
                // An amount; RateType is not touched here, so it keeps Rate after Clear.
                case "SalesPrice":
                case "Price":
                case "DiscountRate":
                    fldSalesPrice = xmlToDouble(node.InnerText);
                    break;
                // A percentage is stored in the same field as a price. For example,
                // DiscountRatePercent 10 gives SalesPrice 10 and RateType RatePercent.
                case "PricePercent":
                case "DiscountRatePercent":
                case "TaxRate":
                    fldSalesPrice = xmlToDouble(node.InnerText);
                    fldRateType = enOrderRate.RatePercent;
                    break;
                // Kinds with a single account send AccountRef, and it is kept as the income
                // account.
                case "IncomeAccountRef":
                case "AccountRef":
                    fldIncomeAccountName = RefName(node);
                    break;
                case "PurchaseDesc": fldPurchaseDescription = node.InnerText; break;
                case "PurchaseCost": fldPurchaseCost = xmlToDouble(node.InnerText); break;
                case "COGSAccountRef": fldCOGSAccountName = RefName(node); break;
                case "PrefVendorRef": fldPreferredVendorName = RefName(node); break;
                case "AssetAccountRef": fldAssetAccountName = RefName(node); break;
                case "ReorderPoint":
                case "BuildPoint":
                    fldReorderBuildPoint = xmlToDouble(node.InnerText);
                    break;
                case "QuantityOnHand": fldQuantityOnHand = xmlToDouble(node.InnerText); break;
                case "AverageCost": fldAverageCost = xmlToDouble(node.InnerText); break;
                case "QuantityOnOrder": fldQuantityOnOrder = xmlToDouble(node.InnerText); break;
                case "QuantityOnSalesOrder": fldQuantityOnSaleOrder = xmlToDouble(node.InnerText); break;
            }
        }

        #region Custom fields
        /// <summary>
        /// Keeps the switched-on item field maps (CompanyItemOption) of the settings; the items
        /// read afterwards carry them as their custom field maps.
        /// </summary>
        public static void SetCustomFieldDefinitions(CCRQOrderParmCommon parm)
        {
            // Only the CompanyItemOption entries of the settings are kept; items read after this
            // call use them.
            itemDefinitions = CustomFieldDefinitions(parm, enQParmUserType.CompanyItemOption);
        }

        public static ParmletQValue[] GetCustomFieldDefinitions()
        {
            return itemDefinitions;
        }
        #endregion

        /// <summary>
        /// The items found, as their full names and as the item data the order lines read
        /// (OrderDetail.SetItemData), keyed by full name without regard to case.
        /// </summary>
        public void MultiList(out string[] nameListout, out SortedList<string, Item> sortListout, params Filter[] inFilter)
        {
            try
            {
                // Keys compare without regard to case, so "Widget" and "WIDGET" share one entry
                // and the later node read replaces the earlier one.
                sortListout = new SortedList<string, Item>(StringComparer.OrdinalIgnoreCase);
                // When the query returns null, nameListout stays null while sortListout is empty,
                // not null.
                nameListout = null;
                XmlNodeList result = Query(inFilter);
                if (result == null) return;
                foreach (XmlNode node in result)
                {
                    Item work = new Item(node, localSession);
                    // The indexer overwrites instead of throwing on a duplicate name.
                    sortListout[work.FullName] = work;
                }
                // Names come out in the list's case-insensitive sorted order, one per distinct
                // key.
                nameListout = sortListout.Keys.ToArray();
            }
            catch (Exception err)
            {
                // Any failure in querying or reading is logged and rethrown as DALROTIXException
                // 3600, with the original exception as its inner exception.
                DALROTIXInfo.CurrentLogger.logCritical(err.Message);
                throw new DALROTIXException(3600, "Cannot create a list of Item records", err);
            }
        }
    }
}
