using System.Collections.Generic;
using System.Xml;

namespace DALROTIX.Quick
{
    /// <summary>
    /// A QuickBooks report query: the report type and the filters added, in order; Find runs it
    /// and returns the response.
    /// </summary>
    public abstract class QBReport
    {
        private readonly Session localSession;
        private readonly List<Filter> filters = new List<Filter>();

        protected QBReport(Session inSession)
        {
            localSession = inSession;
        }

        public abstract XmlDocument Find();

        /// <summary>
        /// Adds a filter (a column to include, for example) to the next query.
        /// </summary>
        public void AddFilter(Filter inFilter)
        {
            filters.Add(inFilter);
        }

        /// <summary>
        /// Sends a detail report query (GeneralSummaryReportQueryRq when summary) of that report type.
        /// </summary>
        protected XmlDocument Query(bool summary, string reportType)
        {
            string kind = summary ? "GeneralSummaryReport" : "GeneralDetailReport";
            XmlElement request;
            XmlDocument xdoc = Session.NewRequest(2.0, kind + "QueryRq", out request);
            localSession.AppendRequest(xdoc, request, kind + "Type", reportType);
            foreach (Filter filter in filters)
            {
                filter.WriteRequest(localSession, xdoc, request, false);
            }
            return localSession.ProcessRequest(xdoc);
        }
    }
}
