using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// One line of an order: an item line, a text line, a subtotal or a group holding its lines.
    /// The item's kind and data come from the company's item list (SetItemData).
    /// </summary>
    public class OrderDetail : BaseFileObject
    {
        private static ParmletQValue[] customFieldDefinitions;
        private static SortedList<string, Item> itemData;
        private string orderKind = "";
        private string fldUOMSet = "";

        public OrderDetail(Session inSession) : base("", inSession)
        {
            ItemRefName = Description = Class = SalesTaxCode = Other1 = Other2 = UOM = OrderID = "";
            LineItemType = enObjectType.DESCRIPTIONONLY;
            RateType = enOrderRate.Rate;
            UpdateCustomFieldDefinitions();
        }

        #region Properties
        public enObjectType LineItemType { get; set; }
        public string ItemRefName { get; private set; }
        public string Description { get; set; }
        public double Quantity { get; set; }
        public string UOM { get; private set; }
        public double Rate { get; set; }
        public double RatePercent { get; private set; }
        public enOrderRate RateType { get; private set; }
        public double Amount { get; set; }
        public string Class { get; private set; }
        public DateTime ServiceDate { get; private set; }
        public string SalesTaxCode { get; private set; }
        public string Other1 { get; private set; }
        public string Other2 { get; private set; }

        /// <summary>
        /// The quantity already invoiced (sales order lines).
        /// </summary>
        public double QuantityInvoiced { get; protected set; }
        public double QuantityOrdered { get; protected set; }
        public double QuantityBackOrder { get; protected set; }
        public double QuantityToPick { get; protected set; }
        public double Freight { get; private set; }
        public bool PrintItemsInGroup { get; private set; }

        /// <summary>
        /// A group's own lines (OrderDetail); null for other lines.
        /// </summary>
        public ArrayList GroupLines { get; set; }

        /// <summary>
        /// The TxnID of the order the line belongs to.
        /// </summary>
        public string OrderID { get; set; }
        public string DetailParameter { get; set; }
        public bool FormatDataSetForPrinting { get; set; }

        /// <summary>
        /// The sales order line an invoice line is added from (LinkToTxn).
        /// </summary>
        internal string LinkTxnID { get; set; }
        internal string LinkTxnLineID { get; set; }

        public bool IsGroup
        {
            get { return LineItemType == enObjectType.GROUP; }
        }

        /// <summary>
        /// A line of an item that is sold: not text, subtotal or group.
        /// </summary>
        public bool IsRealItem
        {
            get { return !DALROTIXConvert.IsBlank(ItemRefName) && LineItemType != enObjectType.SUBTOTAL && !IsGroup; }
        }

        public string UOMSet
        {
            get { return fldUOMSet.Length > 0 || item == null ? fldUOMSet : item.UnitOfMeasure; }
        }

        public string ManPartNumber
        {
            get { return item == null ? "" : item.ManufacturersPartNumber; }
        }

        public string PreferredVendor
        {
            get { return item == null ? "" : item.PreferredVendorName; }
        }

        public string ItemSalesDescription
        {
            get { return item == null ? "" : item.Description; }
        }

        public string ItemPurchaseDescription
        {
            get { return item == null ? "" : item.PurchaseDescription; }
        }

        public double QuantityOnHand
        {
            get { return item == null ? 0 : item.QuantityOnHand; }
        }

        public double ItemListPrice
        {
            get { return item == null ? 0 : item.SalesPrice; }
        }

        private Item item
        {
            get
            {
                Item found = null;
                if (itemData != null && !DALROTIXConvert.IsBlank(ItemRefName)) itemData.TryGetValue(ItemRefName, out found);
                return found;
            }
        }

        /// <summary>
        /// Marks the line as new ("-1") or gives it its QuickBooks TxnLineID.
        /// </summary>
        public new void SetID(string inID)
        {
            base.SetID(inID);
        }
        #endregion

        #region Record description
        /// <summary>
        /// The company's items, by full name, that give the lines their kind and item data.
        /// </summary>
        public static void SetItemData(SortedList<string, Item> inItems)
        {
            itemData = inItems;
        }

        public static void SetCustomFieldDefinitions(ZalteViaParmCommon parm)
        {
            customFieldDefinitions = CustomFieldDefinitions(parm, enQParmUserType.OrderLineTable);
        }

        public static ParmletQValue[] GetCustomFieldDefinitions()
        {
            return customFieldDefinitions;
        }

        protected override void UpdateCustomFieldDefinitions()
        {
            SetCustomFieldMaps(customFieldDefinitions);
        }

        protected override string QueryRequest()
        {
            return orderKind + "QueryRq";
        }

        protected override string QueryResponse()
        {
            return orderKind + "QueryRs";
        }

        public override enObjectType ObjectType()
        {
            return LineItemType;
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        protected override string DataExtParentID()
        {
            return OrderID;
        }

        protected override string DataExtLineID()
        {
            return ID;
        }

        /// <summary>
        /// Lines are read with their order (TransferLine).
        /// </summary>
        protected override void TransferIn(XmlNode inData)
        {
        }
        #endregion

        #region Read
        /// <summary>
        /// Reads a *LineRet or *LineGroupRet of the order.
        /// </summary>
        internal OrderDetail TransferLine(XmlNode inData, Order inOrder)
        {
            orderKind = inOrder.ClassName();
            OrderID = inOrder.ID;
            originalData = inData;
            bool group = inData.Name.EndsWith("LineGroupRet");
            foreach (XmlNode node in inData.ChildNodes)
            {
                try
                {
                    TransferField(node, inOrder);
                }
                catch (Exception err)
                {
                    DALROTIXInfo.CurrentLogger.logError(err.Message);
                }
            }
            if (group) LineItemType = enObjectType.GROUP;
            else if (DALROTIXConvert.IsBlank(ItemRefName)) LineItemType = enObjectType.DESCRIPTIONONLY;
            else LineItemType = item == null ? enObjectType.kSTDItem : item.ItemType;
            QuantityOrdered = Quantity;
            QuantityToPick = Quantity - QuantityInvoiced;
            if (inData.SelectSingleNode("Invoiced") != null) QuantityBackOrder = Math.Max(0, QuantityToPick);
            TransferInDataExt(inData);
            return this;
        }

        private void TransferField(XmlNode node, Order inOrder)
        {
            string text = node.InnerText;
            switch (node.Name)
            {
                case "TxnLineID": SetID(text); break;
                case "ItemRef":
                case "ItemGroupRef": ItemRefName = new FullNameListID(node).FullName; break;
                case "Desc": Description = text; break;
                case "Quantity": Quantity = xmlToDouble(text); break;
                case "UnitOfMeasure": UOM = text; break;
                case "OverrideUOMSetRef": fldUOMSet = new FullNameListID(node).FullName; break;
                case "Rate": Rate = xmlToDouble(text); break;
                case "RatePercent":
                    RatePercent = xmlToDouble(text);
                    RateType = enOrderRate.RatePercent;
                    break;
                case "ClassRef": Class = new FullNameListID(node).FullName; break;
                case "Amount":
                case "TotalAmount": Amount = xmlToDouble(text); break;
                case "ServiceDate": ServiceDate = xmlToDateTime(text); break;
                case "SalesTaxCodeRef": SalesTaxCode = new FullNameListID(node).FullName; break;
                case "Invoiced": QuantityInvoiced = xmlToDouble(text); break;
                case "Other1": Other1 = text; break;
                case "Other2": Other2 = text; break;
                case "IsPrintItemsInGroup": PrintItemsInGroup = xmlToBool(text); break;
                default:
                    TransferOther(node);
                    if (node.Name.EndsWith("LineRet"))
                    {
                        if (GroupLines == null) GroupLines = new ArrayList();
                        GroupLines.Add(inOrder.NewDetail().TransferLine(node, inOrder));
                    }
                    break;
            }
        }

        /// <summary>
        /// Reads an element only one kind of line has.
        /// </summary>
        protected virtual void TransferOther(XmlNode node)
        {
        }

        /// <summary>
        /// Writes the elements only one kind of line has into its Add or Mod.
        /// </summary>
        protected internal virtual void WriteOther(XmlDocument xdoc, XmlElement line)
        {
        }

        /// <summary>
        /// True for a new line, or when the line was read with this element.
        /// </summary>
        internal bool Had(string name)
        {
            return originalData == null || originalData.SelectSingleNode(name) != null;
        }

        /// <summary>
        /// Takes the item, text, amounts and codes of another line (and sends back what it was read with).
        /// </summary>
        internal void CopyLine(OrderDetail inLine)
        {
            originalData = inLine.originalData;
            ItemRefName = inLine.ItemRefName;
            Description = inLine.Description;
            Quantity = inLine.Quantity;
            UOM = inLine.UOM;
            fldUOMSet = inLine.fldUOMSet;
            Rate = inLine.Rate;
            RatePercent = inLine.RatePercent;
            RateType = inLine.RateType;
            Amount = inLine.Amount;
            Class = inLine.Class;
            ServiceDate = inLine.ServiceDate;
            SalesTaxCode = inLine.SalesTaxCode;
            Other1 = inLine.Other1;
            Other2 = inLine.Other2;
            LineItemType = inLine.LineItemType;
        }

        /// <summary>
        /// A new DetailData row (not added) holding the line and its custom fields; null when the
        /// line cannot be read into it.
        /// </summary>
        public DALROTIXQuickInvoice.DetailDataRow DetailRow(DALROTIXQuickInvoice inData, int inIndex)
        {
            try
            {
                DALROTIXQuickInvoice.DetailDataRow row = inData.DetailData.NewDetailDataRow();
                row.OrderID = OrderID;
                row.TxnID = ID;
                row.Index = inIndex;
                row.ItemFullName = ItemRefName;
                row.ItemType = LineItemType.ToString();
                row.Description = Description;
                row.Quantity = Quantity;
                row.Rate = Rate;
                row.RatePercent = RatePercent;
                row.Amount = Amount;
                row.Class = Class;
                row.Other1 = Other1;
                row.Other2 = Other2;
                row.UnitOfMeasure = UOM;
                row.UOMSet = UOMSet;
                if (DALROTIXDatasetSalesTaxCode.Taxable(SalesTaxCode)) row.TaxFlag = "T";
                if (ServiceDate.Ticks != 0) row.ServiceDate = ServiceDate;
                UpdateDataRowCustomFields(row, GetCustomFieldMaps(), enQParmUserType.All);
                return row;
            }
            catch (Exception err)
            {
                DALROTIXInfo.CurrentLogger.logError(err.Message);
                return null;
            }
        }
        #endregion
    }
}
