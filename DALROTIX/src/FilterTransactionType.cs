using System;
using System.Collections.Generic;
using System.Linq;
using DALROTIX.Quick;
using System.Xml;

namespace DALROTIX
{
    public class FilterTransactionType : Filter
    {
        List<enObjectType> TypeList;
        public FilterTransactionType(params enObjectType[] typeParms)
            : base(enFilterType.TransactionTypeFilter)
        {
            TypeList = new List<enObjectType>();
            // A null params array yields an empty list.
            if (typeParms != null)
                foreach (enObjectType objectType in typeParms)
                    TypeList.Add(objectType);
        }
        public void AddType(enObjectType typeToAdd) { TypeList.Add(typeToAdd); }
        protected override void FilterRequest(
            Session inSession,
            XmlDocument xdocRequest, XmlElement xelmRequest)
        {
            // With no types, no filter element is written at all, so the request stays unfiltered
            // rather than carrying an empty filter.
            if (TypeList.Count < 1) return;

            XmlElement xelmTypeFilter = xdocRequest.CreateElement("TransactionTypeFilter");
            xelmRequest.AppendChild(xelmTypeFilter);
            // Each type becomes its own entry, in insertion order; duplicates are written as many
            // times as they were added. EConnect types are sent as QuickBooks' own TxnType names.
            for (int itx = 0; itx < TypeList.Count; itx++)
                inSession.AppendRequest(
                    xdocRequest, xelmTypeFilter,
                    "TxnTypeFilter", TypeList[itx].ToString().Replace("EConnectPayment", "ReceivePayment").Replace("EConnect", ""));
        }//FilterRequest
    }//FilterTransactionType
}
