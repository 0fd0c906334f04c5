// Stand-in for the QuickBooks Desktop qbXML request processor (Interop.QBXMLRP2, RequestProcessor2).
// "QuickBooks" here is a company kept as an XML file of qbXML *Ret records (see QBCompany).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace Interop.QBXMLRP2
{
    public enum QBXMLRPConnectionType { localQBD }

    public enum QBFileMode { qbFileOpenSingleUser, qbFileOpenMultiUser, qbFileOpenDoNotCare }

    /// <summary>
    /// Opens a connection to "QuickBooks", sessions on company files, and answers qbXML requests.
    /// </summary>
    public class RequestProcessor2
    {
        private string appName;
        private readonly Dictionary<string, KeyValuePair<string, QBFileMode>> sessions = new Dictionary<string, KeyValuePair<string, QBFileMode>>();

        /// <summary>The company open in "QuickBooks": QB_COMPANY_FILE, else company.xml beside this assembly.</summary>
        public static string OpenCompanyFile()
        {
            string file = Environment.GetEnvironmentVariable("QB_COMPANY_FILE");
            if (string.IsNullOrEmpty(file))
            {
                file = Path.Combine(Path.GetDirectoryName(typeof(RequestProcessor2).Assembly.Location), "company.xml");
            }
            return Path.GetFullPath(file);
        }

        public void OpenConnection2(string appID, string appName, QBXMLRPConnectionType connType)
        {
            if (string.IsNullOrEmpty(appName))
            {
                throw new COMException("The application name is missing.");
            }
            this.appName = appName;
        }

        /// <summary>Opens a session on the file ("" = the company open in QuickBooks) and returns its ticket.</summary>
        public string BeginSession(string qbFileName, QBFileMode reqFileMode)
        {
            if (appName == null)
            {
                throw new COMException("BeginSession method has not been called: no connection is open.");
            }
            string file = string.IsNullOrEmpty(qbFileName) ? OpenCompanyFile() : Path.GetFullPath(qbFileName);
            if (!File.Exists(file))
            {
                throw new COMException("Could not open the specified company file: " + file);
            }
            string ticket = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            sessions[ticket] = new KeyValuePair<string, QBFileMode>(file, reqFileMode);
            return ticket;
        }

        public string GetCurrentCompanyFileName(string ticket)
        {
            return Session(ticket).Key;
        }

        /// <summary>Answers a qbXML request with the qbXML response text.</summary>
        public string ProcessRequest(string ticket, string qbXMLRequest)
        {
            KeyValuePair<string, QBFileMode> session = Session(ticket);
            return new QBCompany(session.Key, session.Value == QBFileMode.qbFileOpenDoNotCare ? null : session.Value == QBFileMode.qbFileOpenSingleUser ? "SingleUser" : "MultiUser").Process(qbXMLRequest);
        }

        public void EndSession(string ticket)
        {
            Session(ticket);
            sessions.Remove(ticket);
        }

        public void CloseConnection()
        {
            if (appName == null)
            {
                throw new COMException("No connection is open.");
            }
            appName = null;
            sessions.Clear();
        }

        private KeyValuePair<string, QBFileMode> Session(string ticket)
        {
            if (appName == null)
            {
                throw new COMException("No connection is open.");
            }
            if (ticket == null || !sessions.ContainsKey(ticket))
            {
                throw new COMException("The ticket parameter is invalid.");
            }
            return sessions[ticket];
        }
    }
}
