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

        public static string[] ListItemNames(Session inSession)
        {
            return ListNames(inSession, "Item");
        }

        public static string[] ListVendorNames(Session inSession)
        {
            return ListNames(inSession, "Vendor");
        }

        public static string[] ListCustomerNames(Session inSession)
        {
            return ListNames(inSession, "Customer");
        }

        /// <summary>
        /// The names of the custom fields QuickBooks defines for one kind of record.
        /// </summary>
        internal static string[] ListNames(Session inSession, string assignedTo)
        {
            XmlElement request;
            XmlDocument xdoc = Session.NewRequest(2.0, "DataExtDefQueryRq", out request);
            inSession.AppendRequest(xdoc, request, "OwnerID", new DALROTIXGuidCustom().ToString());
            return inSession.ProcessRequest(xdoc).SelectNodes("//DataExtDefRet[AssignToObject='" + assignedTo + "']/DataExtName")
                .Cast<XmlNode>().Select(name => name.InnerText).ToArray();
        }

        /// <summary>
        /// Defines a new custom field for one kind of record in QuickBooks (DataExtDefAddRq).
        /// </summary>
        internal static void AddName(Session inSession, string name, string assignedTo)
        {
            XmlElement request;
            XmlDocument xdoc = Session.NewRequest(2.0, "DataExtDefAddRq", out request);
            XmlElement add = (XmlElement)request.AppendChild(xdoc.CreateElement("DataExtDefAdd"));
            inSession.AppendRequest(xdoc, add, "OwnerID", new DALROTIXGuidCustom().ToString());
            inSession.AppendRequest(xdoc, add, "DataExtName", name);
            inSession.AppendRequest(xdoc, add, "DataExtType", "STR255TYPE");
            inSession.AppendRequest(xdoc, add, "AssignToObject", assignedTo);
            inSession.ProcessRequest(xdoc);
        }
    }
}
