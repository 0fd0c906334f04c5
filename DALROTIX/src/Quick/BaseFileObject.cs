using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Base of every QuickBooks record: its query (one *QueryRq built from the filters in order),
    /// the *Ret nodes of the response, the record's ID and name, and qbXML value conversions.
    /// </summary>
    public abstract partial class BaseFileObject
    {
        protected XmlNode originalData;
        protected Session localSession;
        private string fldID;
        private string fldFullName;

        protected BaseFileObject(string inID, Session inSession)
        {
            localSession = inSession;
            fldID = inID;
            fldFullName = "";
        }

        #region Record description
        public virtual string ClassName()
        {
            return GetType().Name;
        }

        protected abstract void UpdateCustomFieldDefinitions();
        protected abstract string QueryRequest();
        protected abstract string QueryResponse();
        public abstract enObjectType ObjectType();
        protected abstract enObjectClass ObjectClass();

        /// <summary>
        /// Fills the record from one *Ret node.
        /// </summary>
        protected abstract void TransferIn(XmlNode inData);

        public virtual enQBProduct QBProductRequired()
        {
            return enQBProduct.Pro;
        }

        public virtual bool PassMinLevel()
        {
            return true;
        }
        #endregion

        #region Properties
        public Session CurrentSession
        {
            get { return localSession; }
        }

        /// <summary>
        /// The ListID or TxnID.
        /// </summary>
        public string ID
        {
            get { return fldID; }
        }

        public string FullName
        {
            get { return fldFullName; }
        }

        protected void SetID(string inID)
        {
            fldID = inID;
        }

        protected void SetName(string inName)
        {
            fldFullName = inName;
        }

        /// <summary>
        /// Forgets the record read last.
        /// </summary>
        protected virtual void Clear()
        {
            fldID = "";
            fldFullName = "";
            originalData = null;
        }
        #endregion

        #region Query
        protected virtual XmlNodeList Query(params Filter[] inFilter)
        {
            return Query(1.0, inFilter);
        }

        /// <summary>
        /// Sends QueryRequest() with each filter's element in order and returns the *Ret nodes of
        /// QueryResponse() (empty when nothing matches).
        /// </summary>
        protected XmlNodeList Query(double qbXmlVersion, Filter[] inFilter)
        {
            XmlElement request;
            XmlDocument xdoc = Session.NewRequest(qbXmlVersion, QueryRequest(), out request);
            foreach (Filter filter in inFilter ?? new Filter[0])
            {
                if (filter != null)
                    filter.WriteRequest(localSession, xdoc, request, ObjectClass() == enObjectClass.Transaction);
            }
            XmlNode response = localSession.ProcessRequest(xdoc).SelectSingleNode("//" + QueryResponse());
            return response == null ? null : response.SelectNodes("*");
        }

        /// <summary>
        /// Reads the first record the filters select into this object; false when there is none.
        /// </summary>
        public virtual bool Find(params Filter[] inFilter)
        {
            XmlNodeList result = Query(inFilter);
            if (result == null || result.Count == 0) return false;
            TransferIn(result[0]);
            return true;
        }

        /// <summary>
        /// The text of elementName (or of its child childName, for a *Ref) in each record found.
        /// </summary>
        protected string[] NameListQuery(string elementName, string childName, Filter[] inFilter)
        {
            XmlNodeList result = Query(inFilter);
            if (result == null) return null;
            string path = childName == null ? elementName : elementName + "/" + childName;
            return result.Cast<XmlNode>().Select(node => node.SelectSingleNode(path))
                .Where(node => node != null).Select(node => node.InnerText).ToArray();
        }

        /// <summary>
        /// The records the filters select, keyed by ID, added to inList (a new list when null).
        /// </summary>
        protected static SortedList<string, T> TxnList<T>(T inQuery, Func<T> newRecord, Filter[] inFilter, SortedList<string, T> inList = null) where T : BaseFileObject
        {
            SortedList<string, T> retVal = inList ?? new SortedList<string, T>();
            XmlNodeList result = inQuery.Query(inFilter);
            if (result != null)
            {
                foreach (XmlNode node in result)
                {
                    T record = newRecord();
                    record.TransferIn(node);
                    retVal[record.ID] = record;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Deletes a transaction from the active company; a refusal is raised as a DALROTIXException.
        /// </summary>
        public static void DeleteTransaction(string inTxnID, enTransactionType inType)
        {
            XmlElement request;
            XmlDocument xdoc = Session.NewRequest(2.0, "TxnDelRq", out request);
            Session.ActiveSession.AppendRequest(xdoc, request, "TxnDelType", inType.ToString());
            Session.ActiveSession.AppendRequest(xdoc, request, "TxnID", inTxnID);
            Session.ActiveSession.ProcessRequest(xdoc);
        }
        #endregion

        #region Conversions
        protected DateTime xmlToDateTime(string value)
        {
            return DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        protected bool xmlToBool(string value)
        {
            return value.Trim().Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        protected double xmlToDouble(string value)
        {
            return double.Parse(value, CultureInfo.InvariantCulture);
        }

        protected int xmlToInt(string value)
        {
            return int.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value cut to the length QuickBooks allows.
        /// </summary>
        protected string maxString(string value, int length)
        {
            return value != null && value.Length > length ? value.Substring(0, length) : value;
        }
        #endregion
    }
}
