// Stand-in for the DevExpress XtraReports document engine: walks a report's bands over its
// DataSource and DataMember rows (following relations into detail reports, grouping and sorting on
// group fields), resolves bindings, parameters, calculated fields, formatting rules and summaries,
// raises the print events and writes one text line per printed band into the document's pages.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Creates a text document from a report instead of laying out graphical pages as XtraReports
    /// does. The constructor collects the summary labels that have a Text binding, each with its
    /// band, owning report and row path. Run then walks the report's bands over its rows, nesting
    /// into groups and detail reports. Print decides page breaks from band heights against the page
    /// room and writes one line per band, with the controls' texts joined by bars; a placeholder
    /// stands for the page total until all pages exist. The current dictionary keeps the row in use
    /// for each data member and table name, so bindings and rules at any nesting level find their
    /// row.
    /// </summary>
    internal class ReportWriter
    {
        /// <summary>
        /// Stands for the page count in texts until the last page is known.
        /// </summary>
        private const string TotalPages = "\u0001";

        private static readonly IComparer<object> comparer = Comparer<object>.Create(Compare);

        private readonly XtraReport report;
        private readonly Document document;
        private readonly Dictionary<string, DataRow> current = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
        private readonly List<Summary> summaries = new List<Summary>();
        private readonly List<Group> open = new List<Group>();
        private readonly Dictionary<Tuple<DataTable, string>, DataTable> scratch = new Dictionary<Tuple<DataTable, string>, DataTable>();
        private string innerPath = "";
        private List<string> page;
        private float used;
        private bool content;
        private bool breakPending;

        /// <summary>
        /// A summary control with the bound values seen since its last reset.
        /// </summary>
        private class Summary
        {
            public XRLabel Label;
            public Band Band;
            public XtraReportBase Owner;
            public string Path;
            public List<object> Values = new List<object>();
        }

        /// <summary>
        /// The header and footer of one group level.
        /// </summary>
        private class Group
        {
            public GroupHeaderBand Header;
            public GroupFooterBand Footer;
        }

        public ReportWriter(XtraReport report, Document document)
        {
            this.report = report;
            this.document = document;
            Collect(report, report, null);
        }

        public void Run()
        {
            if (!report.RaiseBeforePrint())
            {
                return;
            }
            StartPage();
            Pass(report, Rows(report.DataSource, report.DataMember), report.DataMember ?? "");
            EndPage();
            foreach (List<string> lines in document.Pages)
            {
                for (int i = 0; i < lines.Count; i++)
                {
                    lines[i] = lines[i].Replace(TotalPages, document.PageCount.ToString());
                }
            }
            report.RaiseAfterPrint();
        }

        private void Collect(XtraReportBase owner, XRControl parent, Band band)
        {
            foreach (XRControl control in parent.Items)
            {
                XtraReportBase sub = control as XtraReportBase;
                if (sub != null)
                {
                    Collect(sub, sub, null);
                    continue;
                }
                Band inBand = band ?? control as Band;
                XRLabel label = control as XRLabel;
                if (label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None && label.DataBindings["Text"] != null)
                {
                    string member = label.DataBindings["Text"].DataMember ?? "";
                    int dot = member.LastIndexOf('.');
                    summaries.Add(new Summary { Label = label, Band = inBand, Owner = owner, Path = dot < 0 ? owner.DataMember ?? "" : member.Substring(0, dot) });
                }
                Collect(owner, control, inBand);
            }
        }

        #region Data

        private static IEnumerable<DataRow> Live(IEnumerable<DataRow> rows)
        {
            return rows.Where(r => r.RowState != DataRowState.Deleted && r.RowState != DataRowState.Detached);
        }

        private static IEnumerable<DataRow> Children(DataRow row, string relation)
        {
            return row.Table.ChildRelations.Contains(relation) ? Live(row.GetChildRows(relation)) : new DataRow[0];
        }

        /// <summary>
        /// The rows of a DataView, a DataTable or a DataSet member ("Table" or "Table.Relation...");
        /// null for no data source.
        /// </summary>
        private static IList<DataRow> Rows(object source, string member)
        {
            DataView view = source as DataView;
            if (view != null)
            {
                return view.Cast<DataRowView>().Select(v => v.Row).ToList();
            }
            DataTable table = source as DataTable;
            DataSet set = source as DataSet;
            string[] parts = (member ?? "").Split('.');
            if (set != null)
            {
                table = parts[0].Length > 0 ? set.Tables[parts[0]] : set.Tables.Cast<DataTable>().FirstOrDefault();
                if (table == null)
                {
                    return new List<DataRow>();
                }
            }
            if (table == null)
            {
                return null;
            }
            return parts.Skip(set != null ? 1 : 0).Where(p => p.Length > 0 && p != table.TableName)
                .Aggregate(Live(table.Rows.Cast<DataRow>()), (rows, relation) => rows.SelectMany(r => Children(r, relation))).ToList();
        }

        /// <summary>
        /// A detail report's rows: the children of the current row along the relations its
        /// DataMember adds to the parent's, else the rows of its own data member.
        /// </summary>
        private IList<DataRow> SubRows(DetailReportBand sub, string path, DataRow row)
        {
            string member = sub.DataMember ?? "";
            string prefix = row == null ? null : (path.Length > 0 ? path : row.Table.TableName) + ".";
            if (prefix != null && member.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)
                && row.Table.ChildRelations.Contains(member.Substring(prefix.Length).Split('.')[0]))
            {
                return member.Substring(prefix.Length).Split('.')
                    .Aggregate((IEnumerable<DataRow>)new[] { row }, (rows, relation) => rows.SelectMany(r => Children(r, relation))).ToList();
            }
            return Rows(sub.DataSource ?? report.DataSource, member) ?? new List<DataRow>();
        }

        private CalculatedField Calculated(string name, string path)
        {
            return report.CalculatedFields.FirstOrDefault(c => c.Name == name
                && (string.IsNullOrEmpty(c.DataMember) || string.Equals(c.DataMember, path, StringComparison.OrdinalIgnoreCase)));
        }

        /// <summary>
        /// A column or calculated field of a row.
        /// </summary>
        private object Field(DataRow row, string path, string name)
        {
            if (row == null)
            {
                return null;
            }
            if (row.Table.Columns.Contains(name))
            {
                return row[name];
            }
            CalculatedField field = Calculated(name, path);
            if (field == null)
            {
                return null;
            }
            object value = Evaluate(field.Expression, row, path);
            if (field.FieldType != FieldType.None && value != null && !(value is DBNull))
            {
                value = Convert.ChangeType(value, Type.GetType("System." + field.FieldType), CultureInfo.InvariantCulture);
            }
            return value;
        }

        /// <summary>
        /// The value of "Parameters.Name", "Member.Column" (current row of Member) or a bare column
        /// of the current row of path; false when nothing of that name is there.
        /// </summary>
        private bool Resolve(string member, string path, out object value)
        {
            value = null;
            if (member.StartsWith("Parameters."))
            {
                Parameter parameter = report.Parameters[member.Substring(11)];
                value = parameter == null ? null : parameter.Value;
                return parameter != null;
            }
            int dot = member.LastIndexOf('.');
            string rowPath = dot < 0 ? path : member.Substring(0, dot);
            string name = member.Substring(dot + 1);
            DataRow row;
            if (!current.TryGetValue(rowPath, out row) || (!row.Table.Columns.Contains(name) && Calculated(name, rowPath) == null))
            {
                return false;
            }
            value = Field(row, rowPath, name);
            return true;
        }

        /// <summary>
        /// Evaluates a criteria expression ([Column] == 'x' Or ..., Iif(...), arithmetic) over a row
        /// with the DataColumn expression engine; null when it can't be evaluated.
        /// </summary>
        private object Evaluate(string expression, DataRow row, string path)
        {
            // Expressions are rewritten into DataColumn expression syntax, so criteria-language
            // functions that engine lacks make evaluation fail and give null here, whereas
            // XtraReports evaluates the full criteria language.
            string text = Regex.Replace(expression ?? "", @"\[([^\]]+)\]", m =>
            {
                string name = m.Groups[1].Value;
                object value;
                if (row.Table.Columns.Contains(name))
                {
                    return m.Value;
                }
                return Literal(name.Contains(".") ? (Resolve(name, path, out value) ? value : null) : Field(row, path, name));
            }).Replace("==", "=").Replace("!=", "<>");
            try
            {
                Tuple<DataTable, string> key = Tuple.Create(row.Table, text);
                DataTable table;
                if (!scratch.TryGetValue(key, out table))
                {
                    table = new DataTable();
                    foreach (DataColumn column in row.Table.Columns)
                    {
                        table.Columns.Add(column.ColumnName, column.DataType);
                    }
                    table.Columns.Add("\u0001", typeof(object), text);
                    scratch[key] = table;
                }
                table.Rows.Clear();
                DataRow copy = table.NewRow();
                foreach (DataColumn column in row.Table.Columns)
                {
                    copy[column.ColumnName] = row[column];
                }
                table.Rows.Add(copy);
                return copy["\u0001"];
            }
            catch (DataException)
            {
                return null;
            }
        }

        private static string Literal(object value)
        {
            if (value == null || value is DBNull)
            {
                return "Null";
            }
            if (value is DateTime)
            {
                return "#" + ((DateTime)value).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            if (value is string || value is char || value is Guid)
            {
                return "'" + value.ToString().Replace("'", "''") + "'";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        private static int Compare(object a, object b)
        {
            a = a is DBNull ? null : a;
            b = b is DBNull ? null : b;
            if (a == null || b == null)
            {
                return (a == null ? 0 : 1) - (b == null ? 0 : 1);
            }
            IComparable comparable = a as IComparable;
            return comparable != null && a.GetType() == b.GetType() ? comparable.CompareTo(b) : string.CompareOrdinal(a.ToString(), b.ToString());
        }

        #endregion

        #region Bands

        /// <summary>
        /// Prints a report or detail report over its rows: report header, then per row the group
        /// headers whose fields change, the detail band and the detail reports over the row's
        /// children, and the group footers whose groups end; then the report footer.
        /// </summary>
        private void Pass(XtraReportBase owner, IList<DataRow> rows, string path)
        {
            foreach (Summary summary in summaries.Where(s => s.Owner == owner && s.Label.Summary.Running != SummaryRunning.Page))
            {
                summary.Values.Clear();
            }
            string outerPath = innerPath;
            innerPath = path;
            Print(owner.Bands.OfType<ReportHeaderBand>().FirstOrDefault());
            List<Group> levels = owner.Bands.OfType<GroupBand>().Select(b => b.Level).Distinct().OrderByDescending(l => l)
                .Select(l => new Group
                {
                    Header = owner.Bands.OfType<GroupHeaderBand>().FirstOrDefault(b => b.Level == l),
                    Footer = owner.Bands.OfType<GroupFooterBand>().FirstOrDefault(b => b.Level == l)
                }).ToList();
            DetailBand detail = owner.Bands.OfType<DetailBand>().FirstOrDefault();
            if (rows == null)
            {
                rows = new DataRow[] { null };
            }
            else
            {
                IOrderedEnumerable<DataRow> sorted = rows.OrderBy(r => 0);
                foreach (GroupField field in levels.Where(g => g.Header != null).SelectMany(g => g.Header.GroupFields)
                    .Concat(detail != null ? detail.SortFields : new List<GroupField>()).Where(f => f.SortOrder != XRColumnSortOrder.None))
                {
                    string name = field.FieldName;
                    sorted = field.SortOrder == XRColumnSortOrder.Descending
                        ? sorted.ThenByDescending(r => Field(r, path, name), comparer) : sorted.ThenBy(r => Field(r, path, name), comparer);
                }
                rows = sorted.ToList();
            }
            for (int i = 0; i < rows.Count; i++)
            {
                DataRow row = rows[i];
                if (row != null)
                {
                    current[path] = row;
                    current[row.Table.TableName] = row;
                }
                for (int j = i == 0 ? 0 : Changed(levels, rows[i - 1], row, path); j < levels.Count; j++)
                {
                    Band[] bands = { levels[j].Header, levels[j].Footer, detail };
                    foreach (Summary summary in summaries.Where(s => s.Label.Summary.Running == SummaryRunning.Group && bands.Contains(s.Band)))
                    {
                        summary.Values.Clear();
                    }
                    Print(levels[j].Header);
                    open.Add(levels[j]);
                }
                foreach (Summary summary in summaries.Where(s => row != null && string.Equals(s.Path, path, StringComparison.OrdinalIgnoreCase)))
                {
                    object value;
                    Resolve(summary.Label.DataBindings["Text"].DataMember, path, out value);
                    summary.Values.Add(value);
                }
                Print(detail);
                foreach (DetailReportBand sub in owner.Bands.OfType<DetailReportBand>().Where(b => b.Visible).OrderBy(b => b.Level))
                {
                    Pass(sub, SubRows(sub, path, row), sub.DataMember ?? "");
                    innerPath = path;
                }
                int last = i == rows.Count - 1 ? 0 : Changed(levels, row, rows[i + 1], path);
                for (int j = levels.Count - 1; j >= last; j--)
                {
                    open.Remove(levels[j]);
                    Print(levels[j].Footer);
                }
            }
            Print(owner.Bands.OfType<ReportFooterBand>().FirstOrDefault());
            innerPath = outerPath;
        }

        /// <summary>
        /// The outermost group level whose fields differ between two rows (levels.Count if none).
        /// </summary>
        private int Changed(List<Group> levels, DataRow a, DataRow b, string path)
        {
            for (int j = 0; j < levels.Count; j++)
            {
                if (levels[j].Header != null && levels[j].Header.GroupFields.Any(f => Compare(Field(a, path, f.FieldName), Field(b, path, f.FieldName)) != 0))
                {
                    return j;
                }
            }
            return levels.Count;
        }

        private T PageBand<T>() where T : Band
        {
            return report.Bands.OfType<T>().FirstOrDefault();
        }

        private float Room
        {
            get
            {
                return (report.Landscape ? report.PageWidth : report.PageHeight) - report.Margins.Top - report.Margins.Bottom
                    - (PageBand<PageHeaderBand>() == null ? 0 : PageBand<PageHeaderBand>().HeightF)
                    - (PageBand<PageFooterBand>() == null ? 0 : PageBand<PageFooterBand>().HeightF);
            }
        }

        /// <summary>
        /// Starts a page: margin and page headers, then the open groups' headers that repeat.
        /// </summary>
        private void StartPage()
        {
            page = new List<string>();
            document.Pages.Add(page);
            used = 0;
            content = false;
            breakPending = false;
            foreach (Summary summary in summaries.Where(s => s.Label.Summary.Running == SummaryRunning.Page))
            {
                summary.Values.Clear();
            }
            Print(PageBand<TopMarginBand>(), true);
            Print(PageBand<PageHeaderBand>(), true);
            foreach (Group group in open.Where(g => g.Header != null && g.Header.RepeatEveryPage).ToList())
            {
                Print(group.Header, true);
            }
        }

        /// <summary>
        /// Ends a page: the open groups' footers that repeat, then page footer and margin.
        /// </summary>
        private void EndPage()
        {
            foreach (Group group in open.Where(g => g.Footer != null && g.Footer.RepeatEveryPage).Reverse().ToList())
            {
                Print(group.Footer, true);
            }
            Print(PageBand<PageFooterBand>(), true);
            Print(PageBand<BottomMarginBand>(), true);
        }

        private void Print(Band band)
        {
            Print(band, false);
        }

        /// <summary>
        /// Prints one band instance as a line of its visible controls' texts, starting a new page
        /// first on a page break or when the band does not fit.
        /// </summary>
        private void Print(Band band, bool repeat)
        {
            if (band == null || !band.Visible || !band.RaiseBeforePrint())
            {
                return;
            }
            if (!repeat && band.Controls.Any(c => c.Visible))
            {
                if (content && (breakPending || band.PageBreak == PageBreak.BeforeBand || used + band.HeightF > Room))
                {
                    EndPage();
                    StartPage();
                }
                content = true;
                breakPending = false;
            }
            // Band height counts as fixed, so a band whose controls would grow in XtraReports,
            // such as through CanGrow, takes only its design height toward the page room here.
            used += band.HeightF;
            string line = Text(band);
            if (line.Length > 0)
            {
                page.Add(line);
            }
            band.RaiseAfterPrint();
            breakPending |= !repeat && content && band.PageBreak == PageBreak.AfterBand;
        }

        #endregion

        #region Controls

        /// <summary>
        /// The texts of a band's or container's controls, top to bottom and left to right.
        /// </summary>
        private string Text(XRControl parent)
        {
            return string.Join(" | ", parent.Items.OrderBy(c => Math.Round(c.LocationFloat.Y)).ThenBy(c => c.LocationFloat.X)
                .Select(ControlText).Where(t => !string.IsNullOrEmpty(t)).ToList());
        }

        private string ControlText(XRControl control)
        {
            // Cross-band controls produce no text here, while XtraReports draws them across the
            // bands they span.
            if (!control.Visible || control is XRCrossBandControl || !RulesShow(control) || !control.RaiseBeforePrint())
            {
                return null;
            }
            string text = control is XRPageInfo ? PageInfoText((XRPageInfo)control) : control.Items.Any() ? Text(control) : LabelText(control);
            if (!control.RaisePrintOnPage(document.PageCount - 1, document.PageCount))
            {
                return null;
            }
            control.RaiseAfterPrint();
            return text;
        }

        /// <summary>
        /// False when a formatting rule whose condition holds on the current row hides the control.
        /// </summary>
        private bool RulesShow(XRControl control)
        {
            bool visible = true;
            // Only the Visible setting of a formatting rule is applied; XtraReports also applies
            // the rule's appearance settings, such as colours and fonts.
            foreach (FormattingRule rule in control.FormattingRules.Where(r => r.Formatting.Visible != DefaultBoolean.Default && !string.IsNullOrWhiteSpace(r.Condition)))
            {
                string path = string.IsNullOrEmpty(rule.DataMember) ? innerPath : rule.DataMember;
                DataRow row;
                if (current.TryGetValue(path, out row) && Evaluate(rule.Condition, row, path) as bool? == true)
                {
                    visible = rule.Formatting.Visible == DefaultBoolean.True;
                }
            }
            return visible;
        }

        private string PageInfoText(XRPageInfo info)
        {
            string format = string.IsNullOrEmpty(info.Format) ? null : info.Format;
            switch (info.PageInfo)
            {
                case PageInfo.Number:
                    return string.Format(format ?? "{0}", document.PageCount);
                case PageInfo.NumberOfTotal:
                    return string.Format(format ?? "{0} of {1}", document.PageCount, TotalPages);
                case PageInfo.DateTime:
                    return string.Format(format ?? "{0}", DateTime.Now);
                default:
                    return info.Text;
            }
        }

        /// <summary>
        /// A label's text: its summary, its bound value, or its Text with [Member!format] fields
        /// filled in; lines joined with commas.
        /// </summary>
        private string LabelText(XRControl control)
        {
            XRBinding binding = control.DataBindings["Text"];
            XRLabel label = control as XRLabel;
            object value;
            string text;
            if (binding == null)
            {
                text = Regex.Replace(control.Text ?? "", @"\[([^\[\]!]+)(?:!([^\]]*))?\]",
                    m => Resolve(m.Groups[1].Value, innerPath, out value) ? Format(value, m.Groups[2].Value) : m.Value);
            }
            else if (label != null && label.Summary != null && label.Summary.Running != SummaryRunning.None)
            {
                text = Format(Aggregate(summaries.First(s => s.Label == label)),
                    string.IsNullOrEmpty(label.Summary.FormatString) ? binding.FormatString : label.Summary.FormatString);
            }
            else
            {
                Resolve(binding.DataMember ?? "", innerPath, out value);
                text = Format(value, binding.FormatString);
            }
            return string.Join(", ", text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()));
        }

        private static object Aggregate(Summary summary)
        {
            List<object> values = summary.Values.Where(v => v != null && !(v is DBNull)).ToList();
            IEnumerable<decimal> numbers = values.Select(v => Convert.ToDecimal(v, CultureInfo.InvariantCulture));
            switch (summary.Label.Summary.Func)
            {
                case SummaryFunc.Count:
                    return values.Count;
                case SummaryFunc.Avg:
                    return values.Count == 0 ? null : (object)numbers.Average();
                case SummaryFunc.Min:
                    return values.OrderBy(v => v, comparer).FirstOrDefault();
                case SummaryFunc.Max:
                    return values.OrderBy(v => v, comparer).LastOrDefault();
                // Summary functions other than Count, Avg, Min and Max all give the sum here,
                // whereas XtraReports computes each function its own way.
                default:
                    return numbers.Sum();
            }
        }

        private static string Format(object value, string format)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (string.IsNullOrEmpty(format))
            {
                return Convert.ToString(value);
            }
            return string.Format(format.Contains("{0") ? format : "{0:" + format + "}", value);
        }

        #endregion
    }
}
