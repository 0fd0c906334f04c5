using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// A QuickBooks address (BillAddress, ShipAddress): up to five address lines, city, state,
    /// postal code, country and note.
    /// </summary>
    public class Address
    {
        private static readonly string[] lineNames = { "Addr1", "Addr2", "Addr3", "Addr4", "Addr5" };
        private readonly List<string> lines = new List<string>();

        /// <summary>
        /// An empty address.
        /// </summary>
        public Address()
        {
            City = State = PostalCode = Country = Note = "";
        }

        /// <summary>
        /// The address of a qbXML address element.
        /// </summary>
        public Address(XmlNode inData) : this()
        {
            foreach (XmlNode node in inData.ChildNodes)
            {
                if (Array.IndexOf(lineNames, node.Name) >= 0) lines.Add(node.InnerText);
                else if (node.Name == "City") City = node.InnerText;
                else if (node.Name == "State") State = node.InnerText;
                else if (node.Name == "PostalCode") PostalCode = node.InnerText;
                else if (node.Name == "Country") Country = node.InnerText;
                else if (node.Name == "Note") Note = node.InnerText;
            }
        }

        /// <summary>
        /// The address lines (Addr1 to Addr5) that are filled.
        /// </summary>
        public string[] Memo
        {
            get { return lines.ToArray(); }
        }

        public string City { get; private set; }
        public string State { get; private set; }
        public string PostalCode { get; private set; }
        public string Country { get; private set; }
        public string Note { get; private set; }

        /// <summary>
        /// The address as printed: its lines, then "City, State PostalCode", then the country.
        /// </summary>
        public string Block
        {
            get
            {
                List<string> block = new List<string>(lines);
                string cityLine = (City + ", " + State).Trim(' ', ',');
                cityLine = (cityLine + " " + PostalCode).Trim();
                if (cityLine.Length > 0) block.Add(cityLine);
                if (Country.Length > 0) block.Add(Country);
                return string.Join(Environment.NewLine, block.ToArray());
            }
        }

        /// <summary>
        /// Writes the address as the element name under parent of an Add or Mod request.
        /// </summary>
        public void WriteRequest(Session inSession, XmlDocument xdocRequest, XmlElement parent, string name)
        {
            XmlElement address = xdocRequest.CreateElement(name);
            parent.AppendChild(address);
            for (int i = 0; i < lines.Count && i < lineNames.Length; i++)
                inSession.AppendRequest(xdocRequest, address, lineNames[i], lines[i]);
            string[] values = { City, State, PostalCode, Country, Note };
            string[] names = { "City", "State", "PostalCode", "Country", "Note" };
            for (int i = 0; i < values.Length; i++)
                if (values[i].Length > 0) inSession.AppendRequest(xdocRequest, address, names[i], values[i]);
        }
    }
}
