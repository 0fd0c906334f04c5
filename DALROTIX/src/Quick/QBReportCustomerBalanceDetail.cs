/*
 * Builds customer statement rows from a customer balance detail report. GetData registers the
 * columns it needs as filters and runs the report through Find. It then reads the ColDesc entries
 * to learn which column ID holds each field and turns each DataRow under ReportData into a
 * StateDataRow. Each named row gets a reference, a due date and an aging bucket from Aging against
 * the statement date. The row is added unless it is a balance-forward row that is zero or
 * suppressed. SuppressBalFwd and CombineJobs, both false after construction, control which
 * balance-forward rows are kept and how customer names are read.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using DALROTIX;

namespace DALROTIX.Quick
{
    public class QBReportCustomerBalanceDetail : QBReport
    {
        #region Constructors
        public QBReportCustomerBalanceDetail(Session inSession) : base(inSession) 
        {
            // Both options start off: balance-forward rows are kept and full customer names are
            // used.
            SuppressBalFwd = false;
            CombineJobs = false;
        }
        #endregion

        #region Static
        /// <summary>
        /// This marker text is stored in a row's Type to flag a balance-forward row. GetData
        /// compares against it to decide how the row's amounts are set and whether the row is kept.
        /// </summary>
        public static string balfwd
        {
            get { return "Bal Fwd"; }
        }
        #endregion

        #region Properties
        public bool SuppressBalFwd
        { get; set; }
        public bool CombineJobs
        { get; set; }

        #endregion

        #region Overrides
        /// <summary>
        /// Queries the report named "CustomerBalanceDetail" through the base class. GetData calls
        /// it only after adding its filters.
        /// </summary>
        public override XmlDocument Find()
        {
            return base.Query(false, "CustomerBalanceDetail");
        }
        /// <summary>
        /// Reads the report rows into the statement data
        /// </summary>
        /// <param name="dsStatement"></param>
        /// <param name="statementDate"></param>
        public void GetData(dtaStatement dsStatement, DateTime statementDate)
        {
            string inner;
            int IDInt;
            // These hold the column IDs found in the report header. A column type the header does
            // not describe stays 0.
            int ColumnIndexType = 0;
            int ColumnIndexDate = 0;
            int ColumnIndexDueDate = 0;
            int ColumnIndexReferenceNum = 0;
            int ColumnIndexAccount = 0;
            int ColumnIndexAmount = 0;
            int ColumnIndexBalance = 0;

            // want these values
            this.AddFilter(new Filter(enIncludeColumn.TransactionType));
            this.AddFilter(new Filter(enIncludeColumn.TransactionDate));
            this.AddFilter(new Filter(enIncludeColumn.ReferenceNumber));
            this.AddFilter(new Filter(enIncludeColumn.ARAccount));
            this.AddFilter(new Filter(enIncludeColumn.AmountOriginal));
            this.AddFilter(new Filter(enIncludeColumn.AmountOpen));
            this.AddFilter(new Filter(enIncludeColumn.DueDate));

            XmlDocument xmlDoc = this.Find();
            XmlNodeList nodes;
            XmlNodeList datarows;

            // The header's ColDesc entries map each colID to a column type. If ReportRet is
            // missing or empty, an error is logged and no rows are read.
            nodes = xmlDoc.GetElementsByTagName("ReportRet");
            if (nodes[0] == null || nodes[0].HasChildNodes == false)
            {
                ((BaseLogger)DALROTIXInfo.CurrentLogger).logError("ReportHeader has no nodes");
                return;
            }
            foreach (XmlNode colNode in nodes[0].ChildNodes)
            {
                XmlAttributeCollection atts = colNode.Attributes;
                if (colNode.Name.Equals("ColDesc"))
                {
                    inner = atts.GetNamedItem("colID").Value;
                    // A colID that is not an integer is skipped, which leaves that column type
                    // unmapped.
                    if (int.TryParse(inner, out IDInt))
                    {
                        if (colNode.HasChildNodes)
                        {
                            XmlNodeList colDescs = colNode.ChildNodes;
                            foreach (XmlNode subnode in colDescs)
                            {
                                if (subnode.Name.Equals("ColType"))
                                {
                                    // Column types not listed here are ignored. A later ColDesc
                                    // with the same type overwrites the earlier ID.
                                    switch (subnode.InnerText)
                                    {
                                        case "TxnType":
                                            ColumnIndexType = IDInt;
                                            break;
                                        case "Date":
                                            ColumnIndexDate = IDInt;
                                            break;
                                        case "DueDate":
                                            ColumnIndexDueDate = IDInt;
                                            break;
                                        case "RefNumber":
                                            ColumnIndexReferenceNum = IDInt;
                                            break;
                                        case "Account":
                                            ColumnIndexAccount = IDInt;
                                            break;
                                        case "Amount":
                                            ColumnIndexAmount = IDInt;
                                            break;
                                        case "OpenBalance":
                                            ColumnIndexBalance = IDInt;
                                            break;

                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Exactly one ReportData element is expected; none, or more than one, produces no
            // rows.
            nodes = xmlDoc.GetElementsByTagName("ReportData");
            if (nodes.Count != 1)
            {
                return;
            }
            if (nodes[0].HasChildNodes == false)
            {
                return;
            }
            datarows = nodes[0].ChildNodes;
            foreach (XmlNode subNode in datarows)
            {
                if ((subNode.Name.Equals("DataRow")) && (subNode.HasChildNodes))
                {
                    // Each row starts as an Invoice dated Filter.OldestDate, so a missing type or
                    // date column leaves these defaults in place.
                    dtaStatement.StateDataRow record = dsStatement.StateData.NewStateDataRow();
                    record.Type = enObjectType.Invoice.ToString();
                    record.SortDate = Filter.OldestDate();
                    record.TransDate = Filter.OldestDate();

                    XmlNodeList columnNodes = subNode.ChildNodes;
                    foreach (XmlNode colNode in columnNodes)
                    {
                        // The try covers one column at a time: a column that fails is logged and
                        // the rest of the row is still read.
                        try
                        {
                            XmlAttributeCollection atts = colNode.Attributes;
                            if (colNode.Name.Equals("RowData"))
                            {
                                inner = atts.GetNamedItem("rowType").Value;
                                // Only the row's name entry sets the customer; other RowData
                                // entries are skipped.
                                if (inner == "name")
                                {
                                    string value;
                                    value = atts.GetNamedItem("value").Value;
                                    if (CombineJobs)
                                    {
                                        // With CombineJobs set, only the first element returned by
                                        // CCRQConvert.NameSplit is kept, as both the short and the
                                        // full name. An empty result throws, the column catch logs
                                        // it, and the name stays unset.
                                        List<string> names = CCRQConvert.NameSplit(value);
                                        value = names[0];
                                    }
                                    record.CustomerName = value;
                                    record.CustomerFullName = value;
                                }
                                continue;
                            }
                            else if (colNode.Name.Equals("ColData"))
                            {
                                inner = atts.GetNamedItem("colID").Value;
                                if (int.TryParse(inner, out IDInt))
                                {
                                    // Column ID 1 is tested first, so data in column 1 sets Type
                                    // to the balance-forward marker, and any field mapped to ID 1
                                    // is never read. A type column read later in the same row
                                    // would replace the marker.
                                    if (IDInt == 1)
                                    {
                                        record.Type = balfwd;
                                    }
                                    else if (IDInt == ColumnIndexBalance)
                                    {
                                        record.AmountOpen = DALROTIXConvert.Double(atts.GetNamedItem("value").Value);
                                    }
                                    else if (IDInt == ColumnIndexDate)
                                    {
                                        inner = atts.GetNamedItem("value").Value;
                                        DateTime dt;
                                        // If a date does not parse, the OldestDate defaults
                                        // remain.
                                        if (DateTime.TryParse(inner, out dt))
                                        {
                                            record.SortDate = dt;
                                            record.TransDate = dt;
                                        }
                                    }
                                    else if (IDInt == ColumnIndexDueDate)
                                    {
                                        inner = atts.GetNamedItem("value").Value;
                                        DateTime dt;
                                        if (DateTime.TryParse(inner, out dt))
                                        {
                                            record.DueDate = dt;
                                        }
                                    }
                                    else if (IDInt == ColumnIndexReferenceNum)
                                    {
                                        record.RefNumber = atts.GetNamedItem("value").Value;
                                    }
                                    else if (IDInt == ColumnIndexType)
                                    {
                                        record.Type = atts.GetNamedItem("value").Value;
                                    }
                                    else if (IDInt == ColumnIndexAccount)
                                    {
                                        record.ARAccount = atts.GetNamedItem("value").Value;
                                    }
                                    else if (IDInt == ColumnIndexAmount)
                                    {
                                        record.AmountOriginal = DALROTIXConvert.Double(atts.GetNamedItem("value").Value);
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ((BaseLogger)DALROTIXInfo.CurrentLogger).logError(ex.Message);
                        }
                    }

                    // use the balance_forward 
                    if (record.Type == balfwd)
                    {
                        // A balance-forward row reports its open balance as its original amount. A
                        // zero open balance therefore makes it a zero row, and it is dropped
                        // below.
                        record.AmountOriginal = record.AmountOpen;
                    }

                    // name blank is the total row
                    if (!DALROTIXConvert.IsBlank(record.CustomerName))
                    {
                        try
                        {
                            // A blank reference falls back to the type text, for example "Bal Fwd"
                            // on balance-forward rows.
                            if (DALROTIXConvert.IsBlank(record.RefNumber))
                            {
                                record.RefNumber = record.Type;
                            }
                            DateTime dummy;
                            // If reading DueDate throws, the transaction date becomes the due date
                            // so that Aging has a date to compare.
                            try
                            {
                                dummy = record.DueDate;
                            }
                            catch
                            {
                                record.DueDate = record.TransDate;
                            }

                            // An open amount below zero always goes to the current bucket, without
                            // aging.
                            if (record.AmountOpen < 0)
                            {
                                record.Age = 0;
                            }
                            else
                            {
                                // Age receives the bucket number from Aging, which overwrites the
                                // day count Aging stored there.
                                record.Age = Aging(record, statementDate);
                            }
                            // The whole open amount goes into one bucket: 1 to Aging30, 2 to
                            // Aging60, 3 to Aging90, 4 to AgingOver, and 0 or any other value to
                            // AgingCurrent.
                            switch (record.Age)
                            {
                                case 4:
                                    record.AgingOver = record.AmountOpen;
                                    break;
                                case 3:
                                    record.Aging90 = record.AmountOpen;
                                    break;
                                case 2:
                                    record.Aging60 = record.AmountOpen;
                                    break;
                                case 1:
                                    record.Aging30 = record.AmountOpen;
                                    break;
                                case 0:
                                default:
                                    record.AgingCurrent = record.AmountOpen;
                                    break;
                            }

                            bool blnOK = true;
                            // Balance-forward rows are dropped when their amount is zero or
                            // SuppressBalFwd is set; every other named row is added.
                            if (record.Type == balfwd)
                            {
                                if (record.AmountOriginal == 0)
                                {
                                    blnOK = false;
                                }
                                if (SuppressBalFwd)
                                {
                                    blnOK = false;
                                }
                            }
                            if (blnOK)
                            {
                                dsStatement.StateData.AddStateDataRow(record);
                            }
                        }
                        catch (Exception ex)
                        {
                            ((BaseLogger)DALROTIXInfo.CurrentLogger).logError(ex.Message);
                        }
                    }
                }
            }
        }
        #endregion

        #region Helpers
        /// <summary>
        /// Returns a bucket from whole days past the due date: 0 when not yet due or less than a
        /// day late, 1 for 1 to 30 days, 2 for 31 to 60, 3 for 61 to 90 and 4 beyond 90. Example: a
        /// due date 45 days before currentDate gives 45 days and bucket 2. It also writes the day
        /// count into record.Age, which GetData then replaces with this result.
        /// </summary>
        protected static int Aging(dtaStatement.StateDataRow record, DateTime currentDate)
        {
            // DueDate is read first. If that throws, the exception reaches GetData's catch, which
            // logs it, and the row is not added.
            DateTime dummy = record.DueDate;
            if (record.DueDate >= currentDate)
            {
                return 0;
            }

            // TimeSpan.Days drops partial days, so 30 days and some hours still counts as 30 and
            // lands in bucket 1.
            TimeSpan days = currentDate.Subtract(record.DueDate);
            record.Age = days.Days;
            if (record.Age > 90)
            {
                return 4;
            }
            if (record.Age > 60)
            {
                return 3;
            }
            if (record.Age > 30)
            {
                return 2;
            }
            if (record.Age > 0)
            {
                return 1;
            }
            return 0;
        }
        #endregion
    }
}
