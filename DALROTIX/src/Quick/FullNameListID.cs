using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// A qbXML reference (*Ref) to a list record: its ListID and FullName.
    /// </summary>
    public class FullNameListID
    {
        public FullNameListID()
        {
            ListID = "";
            FullName = "";
        }

        public FullNameListID(XmlNode refNode) : this()
        {
            foreach (XmlNode node in refNode.ChildNodes)
            {
                if (node.Name == "ListID") ListID = node.InnerText;
                else if (node.Name == "FullName") FullName = node.InnerText;
            }
        }

        public string ListID { get; private set; }
        public string FullName { get; private set; }
    }
}
