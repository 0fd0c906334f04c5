/*
 * Adds one filter to an XML request. FilterRequest creates a TransactionEntityFilter element under
 * the request element and fills it with a single child, chosen by EntityFilterType, that carries
 * the value held by the base filter.
 */
using System.Xml;
using DALROTIX.Quick;

namespace DALROTIX {
    /// <summary>
    /// Filter for entities flagged to appear in transactions.
    /// </summary>
    public class FilterTransactionEntity : Quick.Filter {
        /// <summary>
        /// The base filter always gets the TransactionEntity filter type and the value. Which child
        /// element is written is decided later from inType, which the property can change
        /// afterwards.
        /// </summary>
        public FilterTransactionEntity(string inValue, enFilterTransactionEntityType inType)
            : base(Quick.enFilterType.TransactionEntity, inValue) {
            EntityFilterType = inType;
        }

        public enFilterTransactionEntityType EntityFilterType { get; set; }
        protected override void FilterRequest(Session inSession, XmlDocument xdocRequest, XmlElement xelmRequest) {
            XmlElement subelement = xdocRequest.CreateElement("TransactionEntityFilter");

            // The element is appended before the switch, so a type that matches no case still
            // leaves an empty TransactionEntityFilter element in the request.
            xelmRequest.AppendChild(subelement);
            switch (EntityFilterType) {
                case enFilterTransactionEntityType.TransactionEntityFullName:
                    inSession.AppendRequest(xdocRequest, subelement, "FullName", this.ParmValue);
                    return;
                case enFilterTransactionEntityType.TransactionEntityListID:
                    inSession.AppendRequest(xdocRequest, subelement, "ListID", this.ParmValue);
                    return;
                case enFilterTransactionEntityType.TransactionEntityType:
                    inSession.AppendRequest(xdocRequest, subelement, "EntityTypeFilter", this.ParmValue);
                    return;
                case enFilterTransactionEntityType.TransactionEntityListIDWithChildren:
                    inSession.AppendRequest(xdocRequest, subelement, "ListIDWithChildren", this.ParmValue);
                    return;
                case enFilterTransactionEntityType.TransactionEntityFullNameWithChildren:
                    inSession.AppendRequest(xdocRequest, subelement, "FullNameWithChildren", this.ParmValue);
                    return;
                default: return;
            }
        }
    }
}
