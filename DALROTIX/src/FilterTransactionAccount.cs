/*
 * Builds the transaction-account part of an XML request: the override adds one
 * TransactionAccountFilter element under the given request element and fills it with the filter
 * value, matched either by full name or by list ID.
 */
using System.Xml;

using DALROTIX.Quick;

namespace DALROTIX
{
	public class FilterTransactionAccount : Filter
	{
		//--------------------------------------------------------------------------------
		public FilterTransactionAccount(string inValue, bool InIsFullName) : base(enFilterType.TransactionAccount, inValue )
		{
			// Settable after construction, so it can change which child element the next request
			// gets.
			IsFullName = InIsFullName;
		}
		#region Properties
		//--------------------------------------------------------------------------------
		public bool IsFullName { get; set; }
		#endregion Properties

		//--------------------------------------------------------------------------------
		protected override void FilterRequest( Session inSession, XmlDocument xdocRequest, XmlElement xelmRequest )
		{
			XmlElement xelmQueryFilter;

			xelmQueryFilter = xdocRequest.CreateElement("TransactionAccountFilter");
			xelmRequest.AppendChild(xelmQueryFilter);

			// Exactly one child goes inside the filter element, either FullName or ListID, never
			// both.
			if (IsFullName)
			{
				inSession.AppendRequest( xdocRequest, xelmQueryFilter, "FullName", ParmValue);
			}
			else
			{
				inSession.AppendRequest( xdocRequest, xelmQueryFilter, "ListID", ParmValue);
			}
		}
	}
}
