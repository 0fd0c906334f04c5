// Stand-in for DevExpress.XtraReports.UI and .Parameters: the report object model (controls, bands,
// bindings, summaries, formatting rules, calculated fields, styles and parameters) that the report
// classes build in InitializeComponent. Properties that only tune looks are plain auto-properties;
// XtraReport.CreateDocument turns the model into text lines.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;

namespace DevExpress.XtraReports.UI
{
    public enum PageBreak { None, BeforeBand, AfterBand }
    public enum XRColumnSortOrder { None, Ascending, Descending }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max }
    public enum SummaryRunning { None, Group, Report, Page }
    public enum PageInfo { None, Number, NumberOfTotal, DateTime }
    public enum FieldType { None, String, DateTime, Int32, Double, Decimal, Boolean }
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter }

    public delegate void PrintOnPageEventHandler(object sender, PrintOnPageEventArgs e);

    /// <summary>
    /// Raised when a control is placed on a page; Cancel leaves it off the page.
    /// </summary>
    public class PrintOnPageEventArgs : CancelEventArgs
    {
        public PrintOnPageEventArgs(int pageIndex, int pageCount)
        {
            PageIndex = pageIndex;
            PageCount = pageCount;
        }

        public int PageIndex { get; private set; }
        public int PageCount { get; private set; }
    }

    /// <summary>
    /// Which of a control's own look settings win over its style's.
    /// </summary>
    public class StylePriority
    {
        public bool UseTextAlignment { get; set; }
        public bool UseBorders { get; set; }
        public bool UseFont { get; set; }
        public bool UsePadding { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    /// <summary>
    /// A report control: a rectangle on a band showing a text, bound or fixed.
    /// </summary>
    public class XRControl : Component, ISupportInitialize
    {
        private SizeF size;

        public XRControl()
        {
            Visible = true;
            Controls = new List<XRControl>();
            DataBindings = new XRBindingCollection();
            FormattingRules = new List<FormattingRule>();
            StylePriority = new StylePriority();
        }

        public string Name { get; set; }
        public virtual string Text { get; set; }
        public bool Visible { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get { return size; } set { size = value; } }
        public float WidthF { get { return size.Width; } set { size.Width = value; } }
        public float HeightF { get { return size.Height; } set { size.Height = value; } }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public string StyleName { get; set; }
        public StylePriority StylePriority { get; private set; }
        public bool CanGrow { get; set; }
        public bool WordWrap { get; set; }
        public bool Multiline { get; set; }
        public bool KeepTogether { get; set; }
        public List<XRControl> Controls { get; private set; }
        public XRBindingCollection DataBindings { get; private set; }
        public List<FormattingRule> FormattingRules { get; private set; }

        public event PrintEventHandler BeforePrint;
        public event EventHandler AfterPrint;
        public event PrintOnPageEventHandler PrintOnPage;

        /// <summary>
        /// The controls placed inside this one, in order.
        /// </summary>
        internal virtual IEnumerable<XRControl> Items
        {
            get { return Controls; }
        }

        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            if (BeforePrint != null)
            {
                BeforePrint(this, e);
            }
            return !e.Cancel;
        }

        internal void RaiseAfterPrint()
        {
            if (AfterPrint != null)
            {
                AfterPrint(this, EventArgs.Empty);
            }
        }

        internal bool RaisePrintOnPage(int pageIndex, int pageCount)
        {
            PrintOnPageEventArgs e = new PrintOnPageEventArgs(pageIndex, pageCount);
            if (PrintOnPage != null)
            {
                PrintOnPage(this, e);
            }
            return !e.Cancel;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        public override string ToString()
        {
            return GetType().Name + " " + Name;
        }
    }

    /// <summary>
    /// A text label, bound to a column, a parameter or a summary over rows.
    /// </summary>
    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; }
    }

    public class XRTableRow : XRControl
    {
        public XRTableRow()
        {
            Cells = new List<XRTableCell>();
        }

        public List<XRTableCell> Cells { get; private set; }
        public double Weight { get; set; }

        internal override IEnumerable<XRControl> Items
        {
            get { return Cells; }
        }
    }

    public class XRTable : XRControl
    {
        public XRTable()
        {
            Rows = new List<XRTableRow>();
        }

        public List<XRTableRow> Rows { get; private set; }

        internal override IEnumerable<XRControl> Items
        {
            get { return Rows; }
        }
    }

    /// <summary>
    /// Page number, "n of m" or the print date and time; Format is a composite format string.
    /// </summary>
    public class XRPageInfo : XRControl
    {
        public XRPageInfo()
        {
            PageInfo = PageInfo.NumberOfTotal;
        }

        public PageInfo PageInfo { get; set; }
        public string Format { get; set; }
    }

    /// <summary>
    /// A bar code of its text; the printed document shows the text it encodes.
    /// </summary>
    public class XRBarCode : XRControl
    {
        public float Module { get; set; }
        public bool ShowText { get; set; }
        public BarCodeGeneratorBase Symbology { get; set; }
    }

    public class XRPanel : XRControl { }
    public class XRLine : XRControl { }

    /// <summary>
    /// A line or box drawn from one band to another; it prints no text.
    /// </summary>
    public class XRCrossBandControl : XRControl
    {
        public Band StartBand { get; set; }
        public Band EndBand { get; set; }
        public PointFloat StartPointFloat { get; set; }
        public PointFloat EndPointFloat { get; set; }
    }

    public class XRCrossBandLine : XRCrossBandControl { }
    public class XRCrossBandBox : XRCrossBandControl { }

    /// <summary>
    /// A horizontal strip of the report printed once per its turn (page, group, row...).
    /// </summary>
    public class Band : XRControl
    {
        public PageBreak PageBreak { get; set; }
        public bool RepeatEveryPage { get; set; }
        public bool PrintAtBottom { get; set; }
    }

    /// <summary>
    /// Printed once per data row; SortFields order the rows.
    /// </summary>
    public class DetailBand : Band
    {
        public DetailBand()
        {
            SortFields = new List<GroupField>();
        }

        public List<GroupField> SortFields { get; private set; }
        public string EvenStyleName { get; set; }
        public string OddStyleName { get; set; }
    }

    /// <summary>
    /// A group header or footer; the header and footer of one Level make one group, the highest
    /// level outermost.
    /// </summary>
    public class GroupBand : Band
    {
        public int Level { get; set; }
    }

    /// <summary>
    /// Printed when its GroupFields' values change (once per data pass when it has none).
    /// </summary>
    public class GroupHeaderBand : GroupBand
    {
        public GroupHeaderBand()
        {
            GroupFields = new List<GroupField>();
        }

        public List<GroupField> GroupFields { get; private set; }
    }

    public class GroupFooterBand : GroupBand { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }

    /// <summary>
    /// A band holding bands printed over the rows of its DataSource and DataMember.
    /// </summary>
    public class XtraReportBase : Band
    {
        public XtraReportBase()
        {
            Bands = new List<Band>();
        }

        public List<Band> Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }

        internal override IEnumerable<XRControl> Items
        {
            get { return Bands; }
        }
    }

    /// <summary>
    /// A nested report over the child rows of the current row: its DataMember is
    /// "ParentMember.Relation".
    /// </summary>
    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    /// <summary>
    /// A column rows are grouped or sorted on.
    /// </summary>
    public class GroupField
    {
        public GroupField() { }

        public GroupField(string fieldName, XRColumnSortOrder sortOrder)
        {
            FieldName = fieldName;
            SortOrder = sortOrder;
        }

        public string FieldName { get; set; }
        public XRColumnSortOrder SortOrder { get; set; }
    }

    /// <summary>
    /// Makes a control show a summary of its bound column over the group, report or page
    /// (a running value in a detail band).
    /// </summary>
    public class XRSummary
    {
        public SummaryFunc Func { get; set; }
        public SummaryRunning Running { get; set; }
        public string FormatString { get; set; }
    }

    /// <summary>
    /// Binds a control property to a column ("Member.Column") or a report parameter.
    /// </summary>
    public class XRBinding
    {
        private string dataMember;

        public XRBinding() { }

        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public XRBinding(DevExpress.XtraReports.Parameters.Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter;
            PropertyName = propertyName;
            FormatString = formatString;
        }

        public string PropertyName { get; set; }
        public object DataSource { get; set; }
        public DevExpress.XtraReports.Parameters.Parameter Parameter { get; set; }
        public string FormatString { get; set; }

        /// <summary>
        /// The bound column's path; "Parameters.Name" for a parameter binding.
        /// </summary>
        public string DataMember
        {
            get { return Parameter != null ? "Parameters." + Parameter.Name : dataMember; }
            set { dataMember = value; }
        }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding this[string propertyName]
        {
            get { return this.FirstOrDefault(b => b.PropertyName == propertyName); }
        }

        public void Add(string propertyName, object dataSource, string dataMember, string formatString = "")
        {
            Add(new XRBinding(propertyName, dataSource, dataMember, formatString));
        }
    }

    /// <summary>
    /// What a formatting rule changes on the controls it holds for.
    /// </summary>
    public class Formatting
    {
        public Formatting()
        {
            Visible = DefaultBoolean.Default;
        }

        public DefaultBoolean Visible { get; set; }
    }

    /// <summary>
    /// Applies Formatting to its controls on rows (of DataMember) where Condition holds.
    /// </summary>
    public class FormattingRule : Component
    {
        public FormattingRule()
        {
            Formatting = new Formatting();
        }

        public string Name { get; set; }
        public string Condition { get; set; }
        public string DataMember { get; set; }
        public object DataSource { get; set; }
        public Formatting Formatting { get; private set; }
    }

    /// <summary>
    /// A column computed from an Expression over the other columns of DataMember's rows.
    /// </summary>
    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public string DataMember { get; set; }
        public object DataSource { get; set; }
        public string Expression { get; set; }
        public FieldType FieldType { get; set; }
    }

    /// <summary>
    /// A named set of look settings, referred to by StyleName.
    /// </summary>
    public class XRControlStyle : Component
    {
        public string Name { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    /// <summary>
    /// A named report value, shown through bindings and [Parameters.Name] in texts.
    /// </summary>
    public class Parameter : Component
    {
        public Parameter()
        {
            Type = typeof(string);
            Visible = true;
        }

        public string Name { get; set; }
        public string Description { get; set; }
        public Type Type { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; }
    }

    public class ParameterCollection : List<Parameter>
    {
        public Parameter this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }
    }
}
