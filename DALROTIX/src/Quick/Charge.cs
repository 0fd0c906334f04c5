/*
 * Reads QuickBooks statement charges. Every query sends ChargeQueryRq at the qbXML version
 * Order.MinLevel() returns, with the owner 0 custom-field filter after the caller's filters.
 * TxnList turns each returned node into a new Charge through TransferIn.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// A statement charge: customer, dates and amount.
    /// </summary>
    public class Charge : BaseFileObject
    {
        public Charge(Session inSession) : base("", inSession)
        {
            Customer = "";
        }

        public string Customer { get; private set; }
        public DateTime TxnDate { get; private set; }
        public DateTime DueDate { get; private set; }
        public double Amount { get; private set; }

        /// <summary>
        /// The charges found, keyed by TxnID.
        /// </summary>
        public static SortedList<string, Charge> TxnList(Session inSession, params Filter[] inFilter)
        {
            // The first Charge only sends the query, and the factory makes one fresh Charge per
            // returned node. A repeated TxnID keeps the last record read.
            return TxnList(new Charge(inSession), () => new Charge(inSession), inFilter);
        }

        protected override XmlNodeList Query(params Filter[] inFilter)
        {
            return Query(Order.MinLevel(), WithCustomFields(inFilter));
        }

        protected override void UpdateCustomFieldDefinitions()
        {
        }

        protected override string QueryRequest()
        {
            return "ChargeQueryRq";
        }

        protected override string QueryResponse()
        {
            return "ChargeQueryRs";
        }

        public override enObjectType ObjectType()
        {
            return enObjectType.EConnectCharge;
        }

        protected override enObjectClass ObjectClass()
        {
            return enObjectClass.Transaction;
        }

        protected override void TransferIn(XmlNode inData)
        {
            Clear();
            originalData = inData;
            foreach (XmlNode node in inData.ChildNodes)
            {
                // Children are matched by name and unknown ones are skipped; RefNumber becomes
                // FullName. A date or amount that does not parse throws out of TransferIn.
                if (node.Name == "TxnID") SetID(node.InnerText);
                else if (node.Name == "RefNumber") SetName(node.InnerText);
                else if (node.Name == "CustomerRef") Customer = new FullNameListID(node).FullName;
                else if (node.Name == "TxnDate") TxnDate = xmlToDateTime(node.InnerText);
                else if (node.Name == "DueDate") DueDate = xmlToDateTime(node.InnerText);
                else if (node.Name == "Amount") Amount = xmlToDouble(node.InnerText);
            }
            // Custom fields are read last because each one takes ID as its parent TxnID when it is
            // created.
            TransferInDataExt(inData);
        }
    }
}
