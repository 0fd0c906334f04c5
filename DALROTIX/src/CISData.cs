/*
 * Totals transactions into one running record per description inside a reporting window, and keeps
 * a separate record for each accepted transaction for audit. Either set can then be copied into a
 * CISdtaReport table. The static constructor sets the window to the year ending today.
 * InitDataList clears both lists, the window and the audit counter, so call it before AddData
 * whenever a different window is needed. ReportData and AuditData both go through InternalData,
 * which builds one report row per list entry.
 */
using System;
using System.Collections.Generic;
using System.Resources;

namespace DALROTIX
{
    public class CISData
    {
        /// <summary>
        /// Keyed by description alone, so items that share a description merge into one total, and
        /// the Item kept is the one from the first transaction.
        /// </summary>
        private static SortedList<string, CISData> DataList;
        /// <summary>
        /// Keys are the description, a colon and the counter, such as "Fees:0" and "Fees:1". They
        /// sort as strings, so "Fees:10" comes before "Fees:2".
        /// </summary>
        private static SortedList<string, CISData> AuditList;

        private static DateTime startDate;
        private static DateTime endDate;
        private static long counter;

        static CISData()
        {
            // DateTime.Today is midnight, so a transaction later today that carries a time of day
            // is greater than endDate and is dropped.
            DateTime sinceDate = DateTime.Today.AddYears(-1);

            InitDataList(sinceDate, DateTime.Today);

        }

        public static void InitDataList(DateTime startingDate, DateTime endingDate)
        {

            DataList = new SortedList<string, CISData>();
            AuditList = new SortedList<string, CISData>();

            endDate = endingDate;
            startDate = startingDate;

            // Resetting the counter makes audit keys start again from zero for the new window.
            counter = 0;

        }

        public static string FormName
        {
            get { return "CIS"; }
        }

        public static CISdtaReport ReportData()
        {
            return InternalData(DataList);
        }

        public static CISdtaReport AuditData()
        {
            return InternalData(AuditList);
        }

        private static CISdtaReport InternalData(SortedList<string, CISData> workingList)
        {

            CISdtaReport result = new CISdtaReport();

            // A null or empty list gives an empty report rather than an error.
            if (workingList != null && workingList.Count > 0)
            {

                foreach (KeyValuePair<string, CISData> valuePair in workingList)
                {

                    try
                    {

                        CISData thisData = valuePair.Value;
                        CISdtaReport.tblCISRow thisRow = result.tblCIS.NewtblCISRow();

                        thisRow.Item = thisData.Item;
                        thisRow.Description = thisData.Description;
                        thisRow.HoursMonth = thisData.HoursMonth;
                        thisRow.HoursYear = thisData.HoursYear;
                        thisRow.ISSMonth = thisData.ISSMonth;
                        thisRow.ISSYear = thisData.ISSYear;
                        thisRow.AdminMonth = thisData.AdminMonth;
                        thisRow.AdminYear = thisData.AdminYear;
                        thisRow.TotalMonth = thisData.TotalMonth;
                        thisRow.TotalYear = thisData.TotalYear;
                        thisRow.InvoiceDate = thisData.InvoiceDate;
                        thisRow.InvoiceRef = thisData.InvoiceRef;
                        thisRow.LodgeMonth = thisData.LodgeMonth;
                        thisRow.LodgeYear = thisData.LodgeYear;
                        thisRow.Class = thisData.Class;
                        result.tblCIS.AddtblCISRow(thisRow);

                    }
                    catch (Exception) { }
                }
            }

            return result;
        }

        public static void AddData(string type, string inItem, string inDescription, double hours, double amount, DateTime transDate, string inInvoiceRef)
        {

            string key = inDescription;
            bool inMonth = false;

            // Both bounds are inclusive, and nothing is recorded for dates outside them.
            if (transDate < startDate || transDate > endDate) return;

            // Month figures cover only the calendar month of endDate. If endDate is in March, a
            // March transaction of that year adds to both month and year totals, while a February
            // one adds only to year totals.
            if (transDate.Month == endDate.Month && transDate.Year == endDate.Year)
            {
                inMonth = true;
            }

            if (!DataList.ContainsKey(key))
            {
                DataList.Add(key, new CISData(inItem, inDescription));
            }

            CISData audit = new CISData(inItem, inDescription);

            if (inMonth)
            {
                // Hours and totals build up for every accepted transaction, whatever its type.
                DataList[key].HoursMonth += hours;
                audit.HoursMonth = hours;
                DataList[key].TotalMonth += amount;
                audit.TotalMonth = amount;
            }

            DataList[key].HoursYear += hours;
            audit.HoursYear = hours;
            DataList[key].TotalYear += amount;
            audit.TotalYear = amount;

            // Type is compared in upper case, so "iss" and "ISS" match alike. A type matching none
            // of the three adds only to hours and totals, and a null type throws here.
            if (type.ToUpper() == "ISS")
            {
                if (inMonth)
                {
                    DataList[key].ISSMonth += amount;
                    audit.ISSMonth = amount;
                }

                DataList[key].ISSYear += amount;
                audit.ISSYear = amount;
            }

            if (type.ToUpper() == "ADMIN")
            {
                if (inMonth)
                {
                    DataList[key].AdminMonth += amount;
                    audit.AdminMonth = amount;
                }

                DataList[key].AdminYear += amount;
                audit.AdminYear = amount;
            }

            if (type.ToUpper() == "LODGE")
            {
                if (inMonth)
                {
                    DataList[key].LodgeMonth += amount;
                    audit.LodgeMonth = amount;
                }

                DataList[key].LodgeYear += amount;
                audit.LodgeYear = amount;
            }

            audit.InvoiceDate = transDate;
            audit.InvoiceRef = inInvoiceRef;
            // Class keeps the type exactly as passed, not upper-cased.
            audit.Class = type;
            // Post-increment gives each call a distinct key until the next InitDataList.
            AuditList.Add(string.Format("{0}:{1}", key, counter++), audit);

        }

        public CISData(string inItem, string inDescription)
        {

            Item = inItem;
            Description = inDescription;

            HoursMonth = HoursYear = 0;
            ISSMonth = ISSYear = 0;
            AdminMonth = AdminYear = 0;
            TotalMonth = TotalYear = 0;
            LodgeMonth = LodgeYear = 0;

            // Aggregated records keep this default date and an empty reference. Only audit records
            // receive the real invoice date and reference.
            InvoiceDate = DateTime.Today;
            InvoiceRef = "";
            Class = "";
        }

        public string Item { get; set; }

        public string Description { get; set; }

        public double HoursMonth { get; set; }

        public double HoursYear { get; set; }

        public double LodgeMonth { get; set; }

        public double LodgeYear { get; set; }

        public double ISSMonth { get; set; }

        public double ISSYear { get; set; }

        public double AdminMonth { get; set; }

        public double AdminYear { get; set; }

        public double TotalMonth { get; set; }

        public double TotalYear { get; set; }

        public DateTime InvoiceDate { get; set; }

        public string InvoiceRef { get; set; }

        public string Class { get; set; }
    }
}
