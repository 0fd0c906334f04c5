/*
 * Builds a paid-status transaction filter: the constructor sets its filter type, and FilterRequest
 * adds the chosen status to the session request.
 */
using System.Xml;
using DALROTIX.Quick;


namespace DALROTIX
{
	public class FilterTransactionPaidStatus : Filter
	{
		public FilterTransactionPaidStatus(enPaidStatus inStatus) 
			: base (enFilterType.bxTransactionPaidStatus)
		{
			this.Status = inStatus;
		}

		public enPaidStatus Status { get; set; }

		protected override void FilterRequest(Session inSession, XmlDocument xdocRequest, XmlElement xelmRequest)
		{
			// Status.ToString() sends the enum member's name, not its numeric value.
			inSession.AppendRequest(xdocRequest, xelmRequest, "TransactionPaidStatusFilter", Status.ToString());
		}
	}

}
