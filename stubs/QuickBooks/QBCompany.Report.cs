// Stand-in for QuickBooks Desktop's reports: GeneralDetailReportQueryRq for the Customer Balance
// Detail and Open Invoices reports, computed from the company's A/R transactions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Interop.QBXMLRP2
{
    internal partial class QBCompany
    {
        /// <summary>Report columns: ColType, title and data type.</summary>
        private static readonly string[][] Columns =
        {
            new[] { "TxnType", "Type", "STRTYPE" }, new[] { "Date", "Date", "DATETYPE" }, new[] { "RefNumber", "Num", "STRTYPE" },
            new[] { "Name", "Name", "STRTYPE" }, new[] { "Memo", "Memo", "STRTYPE" }, new[] { "Terms", "Terms", "STRTYPE" },
            new[] { "DueDate", "Due Date", "DATETYPE" }, new[] { "Aging", "Aging", "INTTYPE" }, new[] { "Account", "Account", "STRTYPE" },
            new[] { "Amount", "Amount", "AMTTYPE" }, new[] { "OpenBalance", "Open Balance", "AMTTYPE" }, new[] { "RunningBalance", "Balance", "AMTTYPE" },
        };

        /// <summary>
        /// CustomerBalanceDetail (the A/R transactions of the period, with a balance-forward row for what
        /// was open before it) and OpenInvoices (what is open as of the period's end), one block per
        /// customer:job, honouring ReportEntityFilter, ReportAccountFilter, ReportPeriod/ReportDateMacro,
        /// ReportOpenBalanceAsOf and IncludeColumn. Column 1 is the label column.
        /// </summary>
        private XElement Report(XElement q)
        {
            string type = (string)q.Element("GeneralDetailReportType");
            bool openOnly = type == "OpenInvoices";
            // Only these two report types are built; any other GeneralDetailReportType gets status
            // 3250 here, whereas QuickBooks also produces its other general detail reports.
            if (!openOnly && type != "CustomerBalanceDetail")
            {
                throw new QBError(3250, "This feature is not enabled or not available in this version of QuickBooks: report " + type + ".");
            }
            DateTime from = DateTime.MinValue, to = DateTime.MaxValue;
            if (q.Element("ReportDateMacro") != null)
            {
                Macro((string)q.Element("ReportDateMacro"), out from, out to);
            }
            XElement period = q.Element("ReportPeriod");
            if (period != null)
            {
                from = period.Element("FromReportDate") == null ? DateTime.MinValue : DateValue((string)period.Element("FromReportDate"));
                to = period.Element("ToReportDate") == null ? DateTime.MaxValue : DateValue((string)period.Element("ToReportDate")).AddDays(1).AddTicks(-1);
            }
            DateTime asOf = (string)q.Element("ReportOpenBalanceAsOf") == "Today" ? DateTime.Today.AddDays(1).AddTicks(-1) : to;
            var names = q.Elements("IncludeColumn").Select(c => c.Value).ToList();
            if (names.Count == 0)
            {
                names = openOnly ? new List<string> { "TxnType", "Date", "RefNumber", "Terms", "DueDate", "Aging", "OpenBalance" }
                    : new List<string> { "TxnType", "Date", "RefNumber", "Account", "Amount", "RunningBalance" };
            }
            var cols = Columns.Where(c => names.Contains(c[0])).ToList();
            // ReportBasis is always Accrual here, and a ReportBasis element in the request is
            // ignored, whereas QuickBooks honours a request for a cash-basis report.
            var report = new XElement("ReportRet", new XElement("ReportTitle", openOnly ? "Open Invoices" : "Customer Balance Detail"),
                new XElement("ReportSubtitle", to == DateTime.MaxValue ? "All Transactions" : (openOnly ? "As of " : Day(from) + " - ") + Day(to)),
                new XElement("ReportBasis", "Accrual"), new XElement("NumRows"), new XElement("NumColumns", cols.Count + 1), new XElement("NumColTitleRows", 1),
                new XElement("ColDesc", new XAttribute("colID", 1), new XAttribute("dataType", "STRTYPE"), new XElement("ColTitle", new XAttribute("titleRow", 1), new XAttribute("value", "")), new XElement("ColType", "Blank")),
                cols.Select((c, i) => new XElement("ColDesc", new XAttribute("colID", i + 2), new XAttribute("dataType", c[2]),
                    new XElement("ColTitle", new XAttribute("titleRow", 1), new XAttribute("value", c[1])), new XElement("ColType", c[0]))));
            var data = new XElement("ReportData");
            Func<string, int> col = name =>
            {
                int index = cols.FindIndex(c => c[0] == name);
                return index < 0 ? 0 : index + 2;
            };

            // Only invoices, statement charges, credit memos and payments count toward balances
            // here; other transactions that post to Accounts Receivable, such as journal entries,
            // are left out, although QuickBooks includes them in these reports.
            var txns = root.Elements().Where(t => new[] { "Invoice", "Charge", "CreditMemo", "ReceivePayment" }.Contains(KindOf(t))
                && (q.Element("ReportEntityFilter") == null || RefMatches(t.Element("CustomerRef"), q.Element("ReportEntityFilter"), "Customer"))
                && (q.Element("ReportAccountFilter") == null || RefMatches(t.Element("ARAccountRef"), q.Element("ReportAccountFilter"), "Account"))
                && Date(t, "TxnDate") <= to).ToList();
            double totalAmount = 0, totalOpen = 0;
            foreach (var customer in txns.GroupBy(t => (string)t.Element("CustomerRef").Element("FullName")).OrderBy(g => g.Key, StringComparer.OrdinalIgnoreCase))
            {
                // Balance forward: the balance at the period's start, and what of it is still open.
                double forward = customer.Where(t => Date(t, "TxnDate") < from).Sum(t => Amount(t));
                double forwardOpen = customer.Where(t => Date(t, "TxnDate") < from).Sum(t => OpenAmount(t, asOf));
                var rows = customer.Where(t => openOnly ? Math.Abs(OpenAmount(t, asOf)) >= 0.005 : Date(t, "TxnDate") >= from).OrderBy(t => Date(t, "TxnDate")).ToList();
                if (rows.Count == 0 && (openOnly || Math.Abs(forward) + Math.Abs(forwardOpen) < 0.005))
                {
                    continue;
                }
                data.Add(new XElement("TextRow", new XAttribute("value", customer.Key)));
                double running = 0, amounts = 0, opens = 0;
                if (!openOnly && Math.Abs(forward) + Math.Abs(forwardOpen) >= 0.005)
                {
                    running = amounts = forward;
                    opens = forwardOpen;
                    data.Add(new XElement("DataRow", new XElement("RowData", new XAttribute("rowType", "name"), new XAttribute("value", customer.Key)),
                        Cell(1, "Balance Forward"), Cell(col("Amount"), Amt(forward)), Cell(col("OpenBalance"), Amt(forwardOpen)), Cell(col("RunningBalance"), Amt(forward))));
                }
                foreach (XElement t in rows)
                {
                    double amount = Amount(t), open = OpenAmount(t, asOf);
                    running += amount;
                    amounts += amount;
                    opens += open;
                    int days = t.Element("DueDate") == null ? 0 : (asOf == DateTime.MaxValue ? DateTime.Today : asOf.Date).Subtract(Date(t, "DueDate")).Days;
                    data.Add(new XElement("DataRow", new XElement("RowData", new XAttribute("rowType", "name"), new XAttribute("value", customer.Key)),
                        Cell(col("TxnType"), Display(KindOf(t))), Cell(col("Date"), (string)t.Element("TxnDate")), Cell(col("RefNumber"), (string)t.Element("RefNumber")),
                        Cell(col("Name"), customer.Key), Cell(col("Memo"), (string)t.Element("Memo")), Cell(col("Terms"), (string)t.Elements("TermsRef").Elements("FullName").FirstOrDefault()),
                        Cell(col("DueDate"), (string)t.Element("DueDate")), Cell(col("Aging"), days > 0 ? days.ToString() : null),
                        Cell(col("Account"), (string)t.Elements("ARAccountRef").Elements("FullName").FirstOrDefault()),
                        Cell(col("Amount"), Amt(amount)), Cell(col("OpenBalance"), Amt(open)), Cell(col("RunningBalance"), Amt(running))));
                }
                totalAmount += amounts;
                totalOpen += opens;
                data.Add(new XElement("SubtotalRow", Cell(1, "Total " + customer.Key), Cell(col("Amount"), Amt(amounts)),
                    Cell(col("OpenBalance"), Amt(opens)), Cell(col("RunningBalance"), Amt(running))));
            }
            data.Add(new XElement("TotalRow", Cell(1, "TOTAL"), Cell(col("Amount"), Amt(totalAmount)), Cell(col("OpenBalance"), Amt(totalOpen)), Cell(col("RunningBalance"), Amt(totalAmount))));
            int n = 0;
            foreach (XElement row in data.Elements())
            {
                row.ReplaceAttributes(new XAttribute("rowNumber", ++n), row.Attributes().ToList());
            }
            report.SetElementValue("NumRows", n);
            report.Add(data);
            return report;
        }

        /// <summary>A ColData, or nothing for a column not asked for or an empty value.</summary>
        private static XElement Cell(int colID, string value)
        {
            return colID < 1 || string.IsNullOrEmpty(value) ? null : new XElement("ColData", new XAttribute("colID", colID), new XAttribute("value", value));
        }

        /// <summary>The transaction type as reports show it.</summary>
        private static string Display(string kind)
        {
            switch (kind)
            {
                case "ReceivePayment": return "Payment";
                case "CreditMemo": return "Credit Memo";
                case "Charge": return "Statement Charge";
            }
            return kind;
        }
    }
}
