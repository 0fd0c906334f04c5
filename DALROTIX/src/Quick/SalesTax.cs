using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Sales tax item list record: its name and description.
    /// </summary>
    public class SalesTax : BaseListObject
    {
        private string fldDescription;

        public SalesTax(Session inSession) : this(inSession, "ItemSalesTax", enObjectType.SalesTax)
        {
        }

        protected SalesTax(Session inSession, string inKind, enObjectType inType) : base(inSession, inKind, inType)
        {
        }

        public string Description
        {
            get { return fldDescription; }
        }

        protected override void Clear()
        {
            base.Clear();
            fldDescription = "";
        }

        protected override void TransferField(XmlNode node)
        {
            if (node.Name.Equals("ItemDesc")) fldDescription = node.InnerText;
        }
    }

    /// <summary>
    /// Sales tax group item list record, read like a sales tax item.
    /// </summary>
    public class SalesTaxGroup : SalesTax
    {
        public SalesTaxGroup(Session inSession) : base(inSession, "ItemSalesTaxGroup", enObjectType.SalesTaxGroup)
        {
        }
    }
}
