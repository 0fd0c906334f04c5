// Stand-in for QuickBooks Desktop's company data and its qbXML engine: the company is an XML file
// (root QBCompany) holding HostRet, CompanyRet, PreferencesRet, DataExtDefRet and the list and
// transaction records exactly as qbXML returns them (CustomerRet, ItemInventoryRet, InvoiceRet, ...).
// This part reads requests, dispatches them and answers the queries.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;

namespace Interop.QBXMLRP2
{
    /// <summary>A status other than OK, answered in the request's response element.</summary>
    internal class QBError : Exception
    {
        public readonly int Code;
        public QBError(int code, string message) : base(message) { Code = code; }
    }

    /// <summary>The company file and the qbXML engine over its records.</summary>
    internal partial class QBCompany
    {
        private static readonly CultureInfo IC = CultureInfo.InvariantCulture;
        /// <summary>Transaction kinds, named as in requests (InvoiceQueryRq) and TxnType values.</summary>
        private static readonly string[] TxnKinds = { "Invoice", "SalesOrder", "Estimate", "CreditMemo", "SalesReceipt", "ReceivePayment", "Charge" };
        /// <summary>Item kinds that ItemQueryRq returns.</summary>
        private static readonly string[] ItemKinds = { "ItemService", "ItemNonInventory", "ItemOtherCharge", "ItemInventory", "ItemInventoryAssembly",
            "ItemFixedAsset", "ItemSubtotal", "ItemDiscount", "ItemPayment", "ItemSalesTax", "ItemSalesTaxGroup", "ItemGroup" };
        /// <summary>Request elements that shape the answer rather than select records.</summary>
        private static readonly string[] Flags = { "MaxReturned", "IncludeLineItems", "IncludeLinkedTxns", "OwnerID", "IncludeRetElement",
            "ActiveStatus", "TransactionDetailLevelFilter", "TransactionPostingStatusFilter", "metaData", "iterator" };

        private readonly string path;
        private readonly string fileMode;
        private readonly XElement root;
        private bool changed;
        private long lastID;

        /// <summary>fileMode is the session's; null (qbFileOpenDoNotCare) takes the mode the company is open in, HostRet's QBFileMode.</summary>
        public QBCompany(string path, string fileMode)
        {
            this.path = path;
            root = XDocument.Load(path).Root;
            this.fileMode = fileMode ?? (string)root.Element("HostRet").Element("QBFileMode");
        }

        #region Requests
        /// <summary>Answers every request of the message set; changes are written back to the file.</summary>
        public string Process(string request)
        {
            XDocument rq;
            try
            {
                rq = XDocument.Parse(request);
            }
            catch (XmlException ex)
            {
                throw new COMException("QuickBooks found an error when parsing the provided XML text stream: " + ex.Message);
            }
            XElement msgs = rq.Root == null ? null : rq.Root.Element("QBXMLMsgsRq");
            if (msgs == null)
            {
                throw new COMException("QuickBooks found an error when parsing the provided XML text stream: no QBXML/QBXMLMsgsRq.");
            }
            // Any onError value other than continueOnError stops at the first error. With
            // rollbackOnError, requests that already succeeded are not undone here and are still
            // saved below, unlike QuickBooks, which rolls them back.
            bool stop = (string)msgs.Attribute("onError") != "continueOnError";
            var rs = new XElement("QBXMLMsgsRs");
            foreach (XElement r in msgs.Elements())
            {
                XElement answer = Answer(r);
                rs.Add(answer);
                if (stop && (string)answer.Attribute("statusSeverity") == "Error")
                {
                    break;
                }
            }
            if (changed)
            {
                Recalculate();
                // One record (or comment) a line.
                File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<" + root.Name + ">\n"
                    + string.Concat(root.Nodes().Select(e => e.ToString(SaveOptions.DisableFormatting) + "\n")) + "</" + root.Name + ">\n");
            }
            return "<?xml version=\"1.0\" ?>\n" + new XElement("QBXML", rs).ToString();
        }

        /// <summary>One request's response element, with its status.</summary>
        private XElement Answer(XElement r)
        {
            string name = r.Name.LocalName;
            string rsName = name.EndsWith("Rq") ? name.Substring(0, name.Length - 2) + "Rs" : name + "Rs";
            var rs = new XElement(rsName);
            if (r.Attribute("requestID") != null)
            {
                rs.Add(new XAttribute("requestID", (string)r.Attribute("requestID")));
            }
            try
            {
                List<XElement> rets = Dispatch(name, r);
                if (rets.Count == 0)
                {
                    Status(rs, 1, "Info", "A query request did not find a matching object in QuickBooks");
                }
                else
                {
                    Status(rs, 0, "Info", "Status OK");
                    rs.Add(rets);
                }
            }
            catch (QBError ex)
            {
                Status(rs, ex.Code, "Error", ex.Message);
            }
            return rs;
        }

        private static void Status(XElement rs, int code, string severity, string message)
        {
            rs.Add(new XAttribute("statusCode", code), new XAttribute("statusSeverity", severity), new XAttribute("statusMessage", message));
        }

        private List<XElement> Dispatch(string name, XElement r)
        {
            switch (name)
            {
                case "HostQueryRq":
                    XElement host = new XElement(root.Element("HostRet"));
                    host.SetElementValue("QBFileMode", fileMode);
                    return new List<XElement> { host };
                case "CompanyQueryRq":
                case "PreferencesQueryRq":
                    return Shape(root.Elements(name.Replace("QueryRq", "Ret")), r);
                case "TransactionQueryRq":
                    return TransactionQuery(r);
                case "GeneralDetailReportQueryRq":
                    return new List<XElement> { Report(r) };
                case "DataExtDefQueryRq":
                    return Shape(root.Elements("DataExtDefRet").Where(d => !r.Elements("OwnerID").Any() || r.Elements("OwnerID").Any(o => o.Value == (string)d.Element("OwnerID"))), r);
                case "DataExtDefAddRq":
                    return One(DataExtDefAdd(r.Element("DataExtDefAdd")));
                case "DataExtAddRq":
                case "DataExtModRq":
                    return One(DataExtSet(r.Elements().First()));
                case "DataExtDelRq":
                    return One(DataExtDel(r.Element("DataExtDel")));
                case "TxnDelRq":
                    return TxnDel((string)r.Element("TxnDelType"), (string)r.Element("TxnID"));
            }
            string kind = Kind(name, "QueryRq");
            if (kind != null)
            {
                return Shape(Records(kind).Where(rec => Matches(rec, r)), r);
            }
            kind = Kind(name, "AddRq") ?? Kind(name, "ModRq");
            if (kind != null && kind != "Item" && kind != "Terms" && r.Elements().Any())
            {
                XElement ret = name.EndsWith("AddRq") ? Add(kind, r.Elements().First()) : Mod(kind, r.Elements().First());
                changed = true;
                Recalculate();
                return Shape(new[] { ret }, r);
            }
            // Any request type not handled above gets status 3250 here, although QuickBooks
            // supports many more request types.
            throw new QBError(3250, "This feature is not enabled or not available in this version of QuickBooks: " + name + ".");
        }

        private static List<XElement> One(XElement e)
        {
            return new List<XElement> { e };
        }

        /// <summary>The record kind a request names (CustomerQueryRq gives Customer), or null.</summary>
        private static string Kind(string name, string suffix)
        {
            if (!name.EndsWith(suffix))
            {
                return null;
            }
            string kind = name.Substring(0, name.Length - suffix.Length);
            bool known = kind == "Item" || kind == "Terms" || TxnKinds.Contains(kind) || ItemKinds.Contains(kind)
                || new[] { "Customer", "Account", "SalesTaxCode", "ShipMethod", "Template", "SalesRep", "UnitOfMeasureSet", "Vendor", "Class", "StandardTerms", "CustomerMsg", "PaymentMethod" }.Contains(kind);
            return known ? kind : null;
        }

        private static bool IsTxn(string kind)
        {
            return TxnKinds.Contains(kind);
        }

        /// <summary>The records of a kind: Item covers every item kind, Terms both kinds of terms.</summary>
        private IEnumerable<XElement> Records(string kind)
        {
            string[] kinds = kind == "Item" ? ItemKinds : kind == "Terms" ? new[] { "StandardTerms", "DateDrivenTerms" } : new[] { kind };
            return root.Elements().Where(e => kinds.Contains(KindOf(e)));
        }

        private static string KindOf(XElement ret)
        {
            string n = ret.Name.LocalName;
            return n.EndsWith("Ret") ? n.Substring(0, n.Length - 3) : n;
        }
        #endregion

        #region Queries
        /// <summary>True when the record passes every filter of the query.</summary>
        private bool Matches(XElement rec, XElement q)
        {
            bool byID = q.Elements().Any(f => f.Name == "ListID" || f.Name == "FullName" || f.Name == "TxnID" || f.Name == "RefNumber");
            string active = (string)q.Element("ActiveStatus") ?? (byID ? "All" : "ActiveOnly");
            if (rec.Element("IsActive") != null && !IsTxn(KindOf(rec)) && active != "All" && Bool(rec, "IsActive") != (active == "ActiveOnly"))
            {
                return false;
            }
            foreach (var group in q.Elements().Where(f => !Flags.Contains(f.Name.LocalName)).GroupBy(f => f.Name.LocalName))
            {
                XElement f = group.First();
                bool ok;
                switch (group.Key)
                {
                    case "ListID":
                    case "TxnID":
                        ok = group.Any(v => v.Value == (string)rec.Element(group.Key));
                        break;
                    case "FullName":
                        ok = group.Any(v => Same(v.Value, Name(rec)));
                        break;
                    case "RefNumber":
                        ok = group.Any(v => Same(v.Value, (string)rec.Element("RefNumber")));
                        break;
                    case "RefNumberCaseSensitive":
                        ok = group.Any(v => v.Value == (string)rec.Element("RefNumber"));
                        break;
                    case "FromModifiedDate":
                    case "ToModifiedDate":
                        ok = InRange(Date(rec, "TimeModified"), q, "FromModifiedDate", "ToModifiedDate");
                        break;
                    case "ModifiedDateRangeFilter":
                    case "TransactionModifiedDateRangeFilter":
                        ok = InRange(Date(rec, "TimeModified"), f, "FromModifiedDate", "ToModifiedDate");
                        break;
                    case "TxnDateRangeFilter":
                    case "TransactionDateRangeFilter":
                        ok = InRange(Date(rec, "TxnDate"), f, "FromTxnDate", "ToTxnDate");
                        break;
                    case "NameFilter":
                    case "RefNumberFilter":
                        ok = Like(group.Key == "NameFilter" ? Name(rec) : (string)rec.Element("RefNumber"), (string)f.Element("MatchCriterion"), (string)f.Elements().Last());
                        break;
                    case "NameRangeFilter":
                    case "RefNumberRangeFilter":
                        string value = group.Key == "NameRangeFilter" ? Name(rec) : (string)rec.Element("RefNumber") ?? "";
                        string from = (string)f.Elements().FirstOrDefault(e => e.Name.LocalName.StartsWith("From"));
                        string to = (string)f.Elements().FirstOrDefault(e => e.Name.LocalName.StartsWith("To"));
                        ok = (from == null || string.Compare(value, from, true, IC) >= 0) && (to == null || string.Compare(value, to, true, IC) <= 0);
                        break;
                    case "EntityFilter":
                    case "TransactionEntityFilter":
                        ok = RefMatches(rec.Elements().FirstOrDefault(e => e.Name == "CustomerRef" || e.Name == "VendorRef" || e.Name == "EntityRef"), f, "Customer");
                        break;
                    case "AccountFilter":
                    case "TransactionAccountFilter":
                        ok = RefMatches(rec.Elements().FirstOrDefault(e => e.Name == "ARAccountRef" || e.Name == "DepositToAccountRef" || e.Name == "AccountRef"), f, "Account");
                        break;
                    case "PaidStatus":
                        ok = f.Value == "All" || Bool(rec, "IsPaid") == (f.Value == "PaidOnly");
                        break;
                    case "TransactionPaidStatusFilter":
                        ok = f.Value != "Open" && f.Value != "Closed" || IsOpen(rec) == (f.Value == "Open");
                        break;
                    case "TransactionTypeFilter":
                        ok = f.Elements().Any(t => t.Value == "All" || t.Value == KindOf(rec));
                        break;
                    case "TotalBalanceFilter":
                        double total = Num(rec, "TotalBalance"), amount = Num(f, "Amount");
                        string op = (string)f.Element("Operator");
                        ok = op == "LessThan" ? total < amount : op == "LessThanEqual" ? total <= amount : op == "Equal" ? total == amount
                            : op == "GreaterThan" ? total > amount : total >= amount;
                        break;
                    default:
                        // A filter named like a field of the record (AccountType, TemplateType, ...) asks for that value.
                        XElement field = rec.Element(group.Key);
                        // A filter element whose name is neither handled above nor a field of the
                        // record lets every record pass here, whereas QuickBooks validates
                        // requests against the qbXML schema and rejects unknown elements.
                        ok = field == null || group.Any(v => Same(v.Value, field.Value));
                        break;
                }
                if (!ok)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>Whether a *Ref matches an entity or account filter (ListID, FullName, ...WithChildren, type).</summary>
        private bool RefMatches(XElement reference, XElement filter, string kind)
        {
            if (reference == null)
            {
                return false;
            }
            string id = (string)reference.Element("ListID"), name = (string)reference.Element("FullName");
            return filter.Elements().GroupBy(e => e.Name.LocalName).All(g => g.Any(v =>
            {
                switch (g.Key)
                {
                    case "ListID":
                        return v.Value == id;
                    case "FullName":
                        return Same(v.Value, name);
                    case "ListIDWithChildren":
                    case "FullNameWithChildren":
                        string parent = g.Key == "FullNameWithChildren" ? v.Value : Name(Records(kind).FirstOrDefault(r => (string)r.Element("ListID") == v.Value));
                        return parent != null && (Same(parent, name) || name != null && name.StartsWith(parent + ":", StringComparison.OrdinalIgnoreCase));
                    case "EntityTypeFilter":
                        return v.Value == KindOf(Records(v.Value).FirstOrDefault(r => (string)r.Element("ListID") == id) ?? new XElement("None"));
                    case "AccountTypeFilter":
                        XElement account = Records("Account").FirstOrDefault(r => (string)r.Element("ListID") == id);
                        return account != null && (string)account.Element("AccountType") == v.Value;
                }
                return true;
            }));
        }

        /// <summary>Whether a date lies in a range filter given by From/To elements or a DateMacro.</summary>
        private static bool InRange(DateTime date, XElement filter, string fromName, string toName)
        {
            DateTime from = DateTime.MinValue, to = DateTime.MaxValue;
            if (filter.Element("DateMacro") != null)
            {
                Macro(filter.Element("DateMacro").Value, out from, out to);
            }
            if (filter.Element(fromName) != null)
            {
                from = DateValue(filter.Element(fromName).Value);
            }
            if (filter.Element(toName) != null)
            {
                to = DateValue(filter.Element(toName).Value);
                if (to.TimeOfDay == TimeSpan.Zero)
                {
                    to = to.AddDays(1).AddTicks(-1);
                }
            }
            return date >= from && date <= to;
        }

        /// <summary>The dates of a qbXML DateMacro (Today, ThisMonth, LastCalendarQuarterToDate, ...); the fiscal year is the calendar year.</summary>
        private static void Macro(string macro, out DateTime from, out DateTime to)
        {
            DateTime today = DateTime.Today;
            from = DateTime.MinValue;
            to = DateTime.MaxValue;
            if (macro == "All")
            {
                return;
            }
            if (macro == "Today" || macro == "Yesterday")
            {
                from = today.AddDays(macro == "Today" ? 0 : -1);
                to = from.AddDays(1).AddTicks(-1);
                return;
            }
            bool toDate = macro.EndsWith("ToDate");
            string unit = macro.Substring(4, macro.Length - 4 - (toDate ? 6 : 0));
            int shift = macro.StartsWith("Last") ? -1 : macro.StartsWith("Next") ? 1 : 0;
            if (unit == "FourWeeks")
            {
                from = today.AddDays(1);
                to = today.AddDays(28);
            }
            else if (unit == "Week")
            {
                from = today.AddDays(7 * shift - (int)today.DayOfWeek);
                to = toDate ? today.AddDays(7 * shift) : from.AddDays(6);
            }
            else
            {
                int months = unit == "Month" ? 1 : unit.EndsWith("Quarter") ? 3 : 12;
                from = new DateTime(today.Year, (today.Month - 1) / months * months + 1, 1).AddMonths(shift * months);
                to = toDate ? today.AddMonths(shift * months) : from.AddMonths(months).AddDays(-1);
            }
            to = to.AddDays(1).AddTicks(-1);
        }

        private static bool Like(string value, string criterion, string text)
        {
            value = (value ?? "").ToUpperInvariant();
            text = (text ?? "").ToUpperInvariant();
            return criterion == "Contains" ? value.Contains(text) : criterion == "EndsWith" ? value.EndsWith(text) : value.StartsWith(text);
        }

        /// <summary>
        /// Copies of the records as the query asks for them: lines only with IncludeLineItems, linked
        /// transactions only with IncludeLinkedTxns, custom fields only of the OwnerIDs asked for,
        /// only the IncludeRetElement children, at most MaxReturned.
        /// </summary>
        private List<XElement> Shape(IEnumerable<XElement> records, XElement q)
        {
            var owners = q.Elements("OwnerID").Select(o => o.Value).ToList();
            var only = q.Elements("IncludeRetElement").Select(o => o.Value).ToList();
            bool query = q.Name.LocalName.EndsWith("QueryRq");
            bool lines = !query || (string)q.Element("IncludeLineItems") == "true";
            bool linked = !query || (string)q.Element("IncludeLinkedTxns") == "true";
            int max = q.Element("MaxReturned") == null ? int.MaxValue : int.Parse(q.Element("MaxReturned").Value, IC);
            var result = new List<XElement>();
            // The iterator attribute is not honoured. Every match up to MaxReturned comes back in
            // one response, with no iteratorID or iteratorRemainingCount, whereas QuickBooks pages
            // the results across Continue requests.
            foreach (XElement rec in records.Take(max))
            {
                var copy = new XElement(rec);
                copy.Descendants("DataExtRet").Where(d => query && !owners.Contains((string)d.Element("OwnerID"))).Remove();
                if (!lines)
                {
                    copy.Elements().Where(e => e.Name.LocalName.EndsWith("LineRet") || e.Name.LocalName.EndsWith("LineGroupRet")).Remove();
                }
                if (!linked)
                {
                    copy.Elements("LinkedTxn").Remove();
                }
                if (only.Count > 0)
                {
                    copy.Elements().Where(e => !only.Contains(e.Name.LocalName)).Remove();
                }
                result.Add(copy);
            }
            return result;
        }

        /// <summary>TransactionQueryRq: one TransactionRet per matching transaction.</summary>
        private List<XElement> TransactionQuery(XElement q)
        {
            var found = root.Elements().Where(e => IsTxn(KindOf(e)) && Matches(e, q)).Select(t => new XElement("TransactionRet",
                new XElement("TxnType", KindOf(t)), t.Element("TxnID"), t.Element("TimeCreated"), t.Element("TimeModified"),
                Renamed(t.Element("CustomerRef"), "EntityRef"),
                Renamed(t.Element("ARAccountRef") ?? t.Element("DepositToAccountRef"), "AccountRef"),
                t.Element("TxnDate"), t.Element("RefNumber"),
                new XElement("Amount", Amt(Amount(t))), new XElement("OpenAmount", Amt(OpenAmount(t, DateTime.MaxValue))), t.Element("Memo")));
            return Shape(found, q);
        }

        private static XElement Renamed(XElement e, string name)
        {
            return e == null ? null : new XElement(name, e.Elements());
        }
        #endregion

        #region Values
        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static string Name(XElement rec)
        {
            return rec == null ? null : (string)rec.Element("FullName") ?? (string)rec.Element("Name") ?? (string)rec.Element("Initial");
        }

        private static bool Bool(XElement e, string name)
        {
            return (string)e.Element(name) == "true";
        }

        private static double Num(XElement e, string name)
        {
            XElement v = e == null ? null : e.Element(name);
            return v == null || v.Value == "" ? 0 : double.Parse(v.Value, IC);
        }

        private static DateTime Date(XElement e, string name)
        {
            XElement v = e.Element(name);
            return v == null ? DateTime.MinValue : DateValue(v.Value);
        }

        /// <summary>A qbXML date or date-time, any time-zone offset left off.</summary>
        private static DateTime DateValue(string s)
        {
            s = s.Trim();
            return DateTime.ParseExact(s.Length > 19 ? s.Substring(0, 19) : s, new[] { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss" }, IC, DateTimeStyles.None);
        }

        private static string Amt(double d)
        {
            return Math.Round(d, 2, MidpointRounding.AwayFromZero).ToString("0.00", IC);
        }

        private static string Day(DateTime d)
        {
            return d.ToString("yyyy-MM-dd", IC);
        }
        #endregion
    }
}
