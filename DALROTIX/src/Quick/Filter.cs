using System;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// One criterion of a qbXML query. Each filter writes its element into the request, in the
    /// order the filters are given. Kinds that have no qbXML element (HoldOff, Detail, XTIsActive,
    /// IsManuallyClosed, IncludeAssembly, FullNameInclSpaces, Estimate, TemplateType) write nothing;
    /// the record classes read them from FilterType.
    /// </summary>
    public class Filter
    {
        private static readonly string[] includeColumns = { "TxnType", "Date", "RefNumber", "Account", "Amount", "OpenBalance", "DueDate" };
        private readonly enDateOption dateOption = enDateOption.None;
        private bool forTransaction;

        public Filter(enFilterType inType)
        {
            FilterType = inType;
            DateRangeBegin = OldestDate();
            DateRangeEnd = OldestDate();
        }

        public Filter(enFilterType inType, string inValue) : this(inType)
        {
            ParmValue = inValue;
        }

        /// <summary>
        /// A named period (a DateMacro), as DALROTIXDate.Search returns it.
        /// </summary>
        public Filter(enFilterType inType, enDateOption inOption) : this(inType, inOption.ToString())
        {
            dateOption = inOption;
        }

        public Filter(DateTime inBegin, DateTime inEnd) : this(enFilterType.DateRange, enDateOption.DateRange)
        {
            DateRangeBegin = inBegin;
            DateRangeEnd = inEnd;
        }

        /// <summary>
        /// The status by value, since activeOnly and its alias Active share one name.
        /// </summary>
        public Filter(enActiveStatus inStatus)
            : this(enFilterType.ActiveStatus, inStatus == enActiveStatus.activeOnly ? "ActiveOnly" : inStatus == enActiveStatus.inactiveOnly ? "InactiveOnly" : "All")
        {
        }

        public Filter(enQAccountType inType) : this(enFilterType.AccountType, inType.ToString())
        {
        }

        public Filter(enTemplateType inType) : this(enFilterType.TemplateType, inType.ToString())
        {
        }

        public Filter(enIncludeColumn inColumn) : this(enFilterType.IncludeColumn, includeColumns[(int)inColumn])
        {
        }

        /// <summary>
        /// Asks for the custom fields (data extensions) of this owner.
        /// </summary>
        public Filter(DALROTIXGuid inOwner) : this(enFilterType.OwnerID, inOwner.ToString())
        {
        }

        public enFilterType FilterType { get; private set; }
        public string ParmValue { get; private set; }
        public DateTime DateRangeBegin { get; set; }
        public DateTime DateRangeEnd { get; set; }

        /// <summary>
        /// The earliest date QuickBooks knows, the start of an open-ended range.
        /// </summary>
        public static DateTime OldestDate()
        {
            return new DateTime(1901, 1, 1);
        }

        /// <summary>
        /// The period as report header text.
        /// </summary>
        public string DateParameter()
        {
            if (dateOption == enDateOption.DateRange)
                return string.Format("{0:d} - {1:d}", DateRangeBegin, DateRangeEnd);
            return DALROTIXDate.DisplayName(dateOption);
        }

        internal void WriteRequest(Session inSession, XmlDocument xdocRequest, XmlElement xelmRequest, bool inTransaction)
        {
            forTransaction = inTransaction;
            FilterRequest(inSession, xdocRequest, xelmRequest);
        }

        /// <summary>
        /// A name key selects a transaction by its TxnID, since transactions are keyed by ID.
        /// </summary>
        protected virtual void FilterRequest(Session inSession, XmlDocument xdocRequest, XmlElement xelmRequest)
        {
            switch (FilterType)
            {
                case enFilterType.FullName:
                case enFilterType.EntityFullName:
                    inSession.AppendRequest(xdocRequest, xelmRequest, forTransaction ? "TxnID" : "FullName", ParmValue);
                    return;
                case enFilterType.eq_TxnID_List:
                case enFilterType.CriteriaList:
                    inSession.AppendRequest(xdocRequest, xelmRequest, "TxnID", ParmValue);
                    return;
                case enFilterType.RefNumber:
                case enFilterType.kRefNumber:
                    inSession.AppendRequest(xdocRequest, xelmRequest, "RefNumber", ParmValue);
                    return;
                case enFilterType.CustomerList:
                case enFilterType.CustomerCategoryList:
                    XmlElement entity = xdocRequest.CreateElement("EntityFilter");
                    xelmRequest.AppendChild(entity);
                    inSession.AppendRequest(xdocRequest, entity,
                        FilterType == enFilterType.CustomerList ? "FullName" : "FullNameWithChildren", ParmValue);
                    return;
                case enFilterType.Date:
                case enFilterType.DateRange:
                case enFilterType.DateMacro:
                case enFilterType.FinancialDate:
                    if (dateOption == enDateOption.None) return;
                    XmlElement range = xdocRequest.CreateElement("TxnDateRangeFilter");
                    xelmRequest.AppendChild(range);
                    if (dateOption == enDateOption.DateRange)
                    {
                        Session.AppendRequest(xdocRequest, range, "FromTxnDate", DateRangeBegin);
                        Session.AppendRequest(xdocRequest, range, "ToTxnDate", DateRangeEnd);
                    }
                    else
                    {
                        inSession.AppendRequest(xdocRequest, range, "DateMacro", ParmValue);
                    }
                    return;
                case enFilterType.IncludeLineItems:
                case enFilterType.ne__TxnID_ReceivePayment:
                    inSession.AppendRequest(xdocRequest, xelmRequest, "IncludeLineItems", "true");
                    return;
                case enFilterType.IncludeLinkedTransactions:
                case enFilterType.ne__TxnID:
                    inSession.AppendRequest(xdocRequest, xelmRequest, "IncludeLinkedTxns", "true");
                    return;
                case enFilterType.ActiveStatus:
                case enFilterType.AccountType:
                case enFilterType.IncludeColumn:
                case enFilterType.OwnerID:
                    inSession.AppendRequest(xdocRequest, xelmRequest, FilterType.ToString(), ParmValue);
                    return;
            }
        }
    }
}
