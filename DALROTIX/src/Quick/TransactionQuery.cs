/*
 * Lists transactions of mixed types through a TransactionQueryRq, which needs qbXML 4.0. List
 * creates an instance only to run Query. It then builds one TransactionQuery per returned node
 * through the private constructor, which calls TransferIn at once. Each result keeps the TxnID as
 * its ID, the RefNumber as its name and the TxnType as plain text.
 */
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// One transaction found by a TransactionQueryRq: its TxnID, type and reference number.
    /// </summary>
    public class TransactionQuery : BaseFileObject
    {
        /// <summary>
        /// Used only by List, one call per returned record.
        /// </summary>
        private TransactionQuery(XmlNode inData, Session inSession) : base("", inSession)
        {
            TransferIn(inData);
        }

        private TransactionQuery(Session inSession) : base("", inSession)
        {
        }

        public string TxnType { get; private set; }

        /// <summary>
        /// The transactions the filters select, in QuickBooks' order.
        /// </summary>
        public static List<TransactionQuery> List(Session inSession, params Filter[] inFilter)
        {
            List<TransactionQuery> retVal = new List<TransactionQuery>();
            // This instance only runs the request. A null result leaves the list empty rather than
            // raising.
            XmlNodeList result = new TransactionQuery(inSession).Query(inFilter);
            if (result != null)
                foreach (XmlNode node in result)
                    retVal.Add(new TransactionQuery(node, inSession));
            return retVal;
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            // The 4.0 level from MinLevel is passed with the request.
            return Query(MinLevel(), inFilter);
        }

        public static double MinLevel()
        {
            return 4.0;
        }

        public override bool PassMinLevel()
        {
            return CurrentSession.VersionTest(MinLevel());
        }

        protected override void UpdateCustomFieldDefinitions()
        {
        }

        protected override string QueryRequest()
        {
            return "TransactionQueryRq";
        }

        protected override string QueryResponse()
        {
            return "TransactionQueryRs";
        }

        public override enObjectType ObjectType()
        {
            // The records are of no single kind; each one's kind is kept in TxnType.
            return enObjectType.None;
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        protected override void TransferIn(XmlNode inData)
        {
            // Only TxnID, RefNumber and TxnType are read; every other child element is skipped.
            Clear();
            originalData = inData;
            foreach (XmlNode node in inData.ChildNodes)
            {
                if (node.Name == "TxnID") SetID(node.InnerText);
                else if (node.Name == "RefNumber") SetName(node.InnerText);
                else if (node.Name == "TxnType") TxnType = node.InnerText;
            }
        }
    }
}
