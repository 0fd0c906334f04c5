using System;
using System.Globalization;
using System.Xml;
using Interop.QBXMLRP2;

namespace DALROTIX.Quick
{
    /// <summary>
    /// A connection and session on the company open in QuickBooks, through which every qbXML
    /// request is sent. The last session opened is the ActiveSession.
    /// </summary>
    public class Session
    {
        private RequestProcessor2 processor;
        private string ticket;
        private double qbXMLVersion;
        private string companyName;

        /// <summary>
        /// Opens the connection and a session on the open company, and reads the host's country,
        /// file mode and highest qbXML version.
        /// </summary>
        public Session(string appName)
        {
            processor = new RequestProcessor2();
            processor.OpenConnection2("", appName, QBXMLRPConnectionType.localQBD);
            ticket = processor.BeginSession("", QBFileMode.qbFileOpenDoNotCare);
            CompanyFile = processor.GetCurrentCompanyFileName(ticket);
            ActiveSession = this;

            XmlElement host;
            XmlDocument request = NewRequest(1.0, "HostQueryRq", out host);
            XmlNode hostRet = ProcessRequest(request).SelectSingleNode("//HostRet");
            if (hostRet == null) return;
            IsCanada = text(hostRet, "Country") == "CA";
            FileModeSingle = text(hostRet, "QBFileMode") == "SingleUser";
            foreach (XmlNode version in hostRet.SelectNodes("SupportedQBXMLVersion"))
                qbXMLVersion = Math.Max(qbXMLVersion, double.Parse(version.InnerText, CultureInfo.InvariantCulture));
        }

        public static Session ActiveSession { get; set; }

        public string CompanyFile { get; private set; }
        public bool IsCanada { get; private set; }

        /// <summary>
        /// True when the company file is open in single-user mode.
        /// </summary>
        public bool FileModeSingle { get; private set; }

        /// <summary>
        /// The company's name, read from QuickBooks on first use.
        /// </summary>
        public string CompanyName
        {
            get
            {
                if (companyName == null)
                {
                    XmlElement company;
                    companyName = text(ProcessRequest(NewRequest(1.0, "CompanyQueryRq", out company)).SelectSingleNode("//CompanyRet"), "CompanyName");
                }
                return companyName;
            }
        }

        /// <summary>
        /// True when QuickBooks understands requests of this qbXML version.
        /// </summary>
        public bool VersionTest(double version)
        {
            return version <= qbXMLVersion;
        }

        /// <summary>
        /// A request document for one message of the given qbXML version; request is its element.
        /// </summary>
        public static XmlDocument NewRequest(double version, string requestName, out XmlElement request)
        {
            XmlDocument xdoc = new XmlDocument();
            xdoc.AppendChild(xdoc.CreateXmlDeclaration("1.0", null, null));
            xdoc.AppendChild(xdoc.CreateProcessingInstruction("qbxml", string.Format(CultureInfo.InvariantCulture, "version=\"{0:0.0}\"", version)));
            XmlElement messages = xdoc.CreateElement("QBXMLMsgsRq");
            messages.SetAttribute("onError", "stopOnError");
            xdoc.AppendChild(xdoc.CreateElement("QBXML")).AppendChild(messages);
            request = xdoc.CreateElement(requestName);
            request.SetAttribute("requestID", "1");
            messages.AppendChild(request);
            return xdoc;
        }

        /// <summary>
        /// Sends the request and returns the response. A status other than 0 (done) and 1 (no match)
        /// that is not a warning is raised as a DALROTIXException with QuickBooks' code and message.
        /// </summary>
        public XmlDocument ProcessRequest(XmlDocument request)
        {
            XmlDocument response = new XmlDocument();
            response.LoadXml(processor.ProcessRequest(ticket, request.OuterXml));
            foreach (XmlElement rs in response.SelectNodes("/QBXML/QBXMLMsgsRs/*[@statusCode]"))
            {
                int code = int.Parse(rs.GetAttribute("statusCode"), CultureInfo.InvariantCulture);
                if (code > 1 && rs.GetAttribute("statusSeverity") != "Warn")
                    throw new DALROTIXException(code, rs.GetAttribute("statusMessage"), null);
            }
            return response;
        }

        /// <summary>
        /// Ends the session and closes the connection.
        /// </summary>
        public void Close()
        {
            processor.EndSession(ticket);
            processor.CloseConnection();
            if (ActiveSession == this) ActiveSession = null;
        }

        /// <summary>
        /// Appends &lt;name&gt;value&lt;/name&gt; to the parent element.
        /// </summary>
        public void AppendRequest(XmlDocument xdocRequest, XmlElement parent, string name, string value)
        {
            parent.AppendChild(xdocRequest.CreateElement(name)).InnerText = value ?? "";
        }

        /// <summary>
        /// Appends a qbXML date (yyyy-MM-dd).
        /// </summary>
        public static void AppendRequest(XmlDocument xdocRequest, XmlElement parent, string name, DateTime value)
        {
            parent.AppendChild(xdocRequest.CreateElement(name)).InnerText = value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        private static string text(XmlNode parent, string name)
        {
            XmlNode node = parent == null ? null : parent.SelectSingleNode(name);
            return node == null ? "" : node.InnerText;
        }
    }
}
