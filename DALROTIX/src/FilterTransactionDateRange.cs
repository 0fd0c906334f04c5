/*
 * Adds a transaction date filter to an XML request, either as an explicit from/to date pair or as
 * a named date macro, on either the transaction date or the last-modified date. When no date
 * option was chosen, nothing is added.
 */
using System;

namespace DALROTIX
{

	public class FilterTransactionDateRange : Quick.Filter
	{
		/// <summary>
		/// None makes FilterRequest add nothing, DateRange selects the explicit begin and end
		/// dates, and any other value is written out by its enum name as a DateMacro.
		/// </summary>
		private Quick.enDateOption dateSelection = Quick.enDateOption.None;
		public FilterTransactionDateRange(bool modifiedDate, Quick.enDateOption inOption)
            : base(Quick.enFilterType.invoiceBySystemModifiedDate, inOption)
        {
			IsModifiedDate = modifiedDate;
			dateSelection = inOption;
		}
		/// <summary>
		/// Both constructors pass the same base filter type, so IsModifiedDate alone decides which
		/// element name and which From/To child tags are written.
		/// </summary>
		public FilterTransactionDateRange(bool modifiedDate, DateTime startDate, DateTime endDate)
            : base(Quick.enFilterType.invoiceBySystemModifiedDate)
		{
			DateRangeBegin = startDate;
			DateRangeEnd = endDate;
			dateSelection = Quick.enDateOption.DateRange;
			IsModifiedDate = modifiedDate;
		}

		public bool IsModifiedDate { get; set; }

		protected override void FilterRequest (Quick.Session inSession, System.Xml.XmlDocument xdocRequest, System.Xml.XmlElement xelmRequest)
		{
			if (dateSelection == Quick.enDateOption.None) return;
			System.Xml.XmlElement elm;
			if (IsModifiedDate)
			{
				elm = xdocRequest.CreateElement ("TransactionModifiedDateRangeFilter");
			}
			else
			{
				elm = xdocRequest.CreateElement ("TransactionDateRangeFilter");
			}
			xelmRequest.AppendChild (elm);
			if (dateSelection == Quick.enDateOption.DateRange)
			{
				if (IsModifiedDate)
				{
					Quick.Session.AppendRequest(xdocRequest, elm, "FromModifiedDate", DateRangeBegin);
					Quick.Session.AppendRequest(xdocRequest, elm, "ToModifiedDate", DateRangeEnd);
				}
				else
				{
					Quick.Session.AppendRequest (xdocRequest, elm, "FromTxnDate", DateRangeBegin);
					Quick.Session.AppendRequest (xdocRequest, elm, "ToTxnDate", DateRangeEnd);
				}
			}
			else
			{
				inSession.AppendRequest (xdocRequest, elm, "DateMacro", dateSelection.ToString ());
			}
		}
	}
}
