using System;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// One custom field (data extension) of a list record, a transaction or a transaction line,
    /// and how it changed since it was read.
    /// </summary>
    public class DataExtTransaction
    {
        private readonly string dataExtType;
        private readonly bool isList;

        /// <summary>
        /// inType is the record kind ("Invoice", "Customer", "Item"); a line's is its transaction's.
        /// </summary>
        public DataExtTransaction(string inType, bool inList, string inName, string inValue)
        {
            dataExtType = inType;
            isList = inList;
            FullName = inName;
            Value = inValue;
            UpdateStatus = enUpdateStatus.None;
        }

        /// <summary>
        /// The custom field's name (DataExtName).
        /// </summary>
        public string FullName { get; private set; }
        public string Value { get; set; }
        public enUpdateStatus UpdateStatus { get; set; }

        /// <summary>
        /// The TxnID (or ListID) of the record the field belongs to.
        /// </summary>
        public string parentTransactionID { get; set; }

        /// <summary>
        /// The TxnLineID of the line the field belongs to, "" for the record itself.
        /// </summary>
        public string transactionID { get; set; }

        /// <summary>
        /// Adds the field's value to the record in QuickBooks (DataExtAddRq).
        /// </summary>
        public bool AddTrans(Session inSession, out string errMessage)
        {
            return send(inSession, "DataExtAdd", out errMessage);
        }

        /// <summary>
        /// Changes the field's value in QuickBooks (DataExtModRq).
        /// </summary>
        public bool UpdateTrans(Session inSession, out string errMessage)
        {
            return send(inSession, "DataExtMod", out errMessage);
        }

        private bool send(Session inSession, string action, out string errMessage)
        {
            errMessage = "";
            XmlElement request;
            XmlDocument xdoc = Session.NewRequest(2.0, action + "Rq", out request);
            XmlElement ext = (XmlElement)request.AppendChild(xdoc.CreateElement(action));
            inSession.AppendRequest(xdoc, ext, "OwnerID", BaseFileObject.CustomFieldOwner);
            inSession.AppendRequest(xdoc, ext, "DataExtName", FullName);
            if (isList)
            {
                inSession.AppendRequest(xdoc, ext, "ListDataExtType", dataExtType);
                XmlElement listRef = (XmlElement)ext.AppendChild(xdoc.CreateElement("ListObjRef"));
                inSession.AppendRequest(xdoc, listRef, "ListID", parentTransactionID);
            }
            else
            {
                inSession.AppendRequest(xdoc, ext, "TxnDataExtType", dataExtType);
                inSession.AppendRequest(xdoc, ext, "TxnID", parentTransactionID);
                if (!DALROTIXConvert.IsBlank(transactionID)) inSession.AppendRequest(xdoc, ext, "TxnLineID", transactionID);
            }
            inSession.AppendRequest(xdoc, ext, "DataExtValue", Value);
            try
            {
                inSession.ProcessRequest(xdoc);
            }
            catch (Exception err)
            {
                errMessage = err.Message;
                DALROTIXInfo.CurrentLogger.logError(err.Message);
                return false;
            }
            UpdateStatus = enUpdateStatus.None;
            return true;
        }
    }
}
