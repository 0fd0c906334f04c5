using System.Data;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// Base of the plain built-in reports: bound to a new DataSet of the kind their job prints,
    /// with the company parameters GetCompanyInfo fills (and any of their own), built from bands
    /// holding one line of labels each.
    /// </summary>
    public class DALROTIXReportBase : XtraReport
    {
        private const float LineHeight = 25F;

        protected DALROTIXReportBase(DataSet data, string dataMember, params string[] parameters)
        {
            DataSource = data;
            DataMember = dataMember;
            Margins = new System.Drawing.Printing.Margins(25, 25, 25, 25);
            foreach (string name in new[] { "CompanyName", "CompanyAddress" })
            {
                Parameters.Add(new Parameter { Name = name, Description = name, Value = "", Visible = false });
            }
            foreach (string name in parameters)
            {
                Parameters.Add(new Parameter { Name = name, Description = name, Value = "", Visible = false });
            }
        }

        /// <summary>
        /// The company's name and address, top of the page.
        /// </summary>
        protected PageHeaderBand CompanyHeader(string title, params XRLabel[] more)
        {
            PageHeaderBand header = Line(new PageHeaderBand { Name = "PageHeader" },
                Label("[Parameters.CompanyName]", 250), Label("[Parameters.CompanyAddress]", 250), Label(title, 150));
            Line(header, more);
            return header;
        }

        /// <summary>
        /// Adds the labels to the band side by side, after any it holds.
        /// </summary>
        protected static T Line<T>(T band, params XRLabel[] labels) where T : Band
        {
            float x = 0;
            foreach (XRControl control in band.Controls)
            {
                x += control.WidthF;
            }
            foreach (XRLabel label in labels)
            {
                label.LocationFloat = new PointFloat(x, 0F);
                x += label.WidthF;
                band.Controls.Add(label);
            }
            band.HeightF = LineHeight;
            return band;
        }

        /// <summary>
        /// A fixed text; [Parameters.Name] and [Member.Column] in it show their values.
        /// </summary>
        protected static XRLabel Label(string text, float width)
        {
            return new XRLabel { Text = text, SizeF = new SizeF(width, LineHeight) };
        }

        /// <summary>
        /// A label showing a column ("Member.Column") of the current row.
        /// </summary>
        protected static XRLabel Field(string dataMember, string format, float width)
        {
            XRLabel label = new XRLabel { Name = dataMember.Substring(dataMember.LastIndexOf('.') + 1), SizeF = new SizeF(width, LineHeight) };
            label.DataBindings.Add("Text", null, dataMember, format);
            return label;
        }

        /// <summary>
        /// A label showing the sum of a column over the rows of its detail report (or report).
        /// </summary>
        protected static XRLabel Total(string dataMember, string format, float width)
        {
            XRLabel label = Field(dataMember, format, width);
            label.Name = "Total" + label.Name;
            label.Summary = new XRSummary { Func = SummaryFunc.Sum, Running = SummaryRunning.Report };
            return label;
        }

        /// <summary>
        /// A detail report over the rows of dataMember ("Parent.Relation") holding the bands.
        /// </summary>
        protected DetailReportBand Detail(string dataMember, int level, params Band[] bands)
        {
            DetailReportBand detail = new DetailReportBand { Name = dataMember.Replace(".", ""), DataMember = dataMember, DataSource = DataSource, Level = level };
            detail.Bands.AddRange(bands);
            return detail;
        }
    }
}
