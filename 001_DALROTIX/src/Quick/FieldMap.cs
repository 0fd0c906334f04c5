using System.Linq;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Maps an external (export) field name to an internal one.
    /// </summary>
    public class FieldMap
    {
        public FieldMap()
        {
        }

        public FieldMap(string inExternal, string inInternal)
        {
            External = inExternal;
            Internal = inInternal;
        }

        public string External { get; set; }
        public string Internal { get; set; }

        public virtual string ClassName()
        {
            return "FieldMap";
        }
    }

    /// <summary>
    /// A QuickBooks custom field: its name, owner and type.
    /// </summary>
    public class QuickField
    {
        public string FullName { get; set; }
        public DALROTIXGuid Guid { get; set; }
        public enFieldType ExtType { get; set; }

        /// <summary>
        /// The names of the QuickBooks custom fields of items.
        /// </summary>
        public static string[] ListItemNames(Session inSession)
        {
            return ListNames(inSession, "Item");
        }

        public static string[] ListCustomerNames(Session inSession)
        {
            return ListNames(inSession, "Customer");
        }

        public static string[] ListVendorNames(Session inSession)
        {
            return ListNames(inSession, "Vendor");
        }

        /// <summary>
        /// The names of the public custom field definitions (owner 0) assigned to a kind of
        /// record, in QuickBooks' order.
        /// </summary>
        private static string[] ListNames(Session inSession, string assignToObject)
        {
            XmlElement request;
            XmlDocument xdoc = Session.NewRequest(2.0, "DataExtDefQueryRq", out request);
            inSession.AppendRequest(xdoc, request, "OwnerID", "0");
            XmlNodeList names = inSession.ProcessRequest(xdoc).SelectNodes(
                string.Format("//DataExtDefRet[AssignToObject='{0}']/DataExtName", assignToObject));
            return names.Cast<XmlNode>().Select(node => node.InnerText).ToArray();
        }
    }
}
