using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using DALROTIX.Quick;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DALROTIX
{
    /// <summary>
    /// How a report goes out: to the printer (Print, Direct, Copies) or to the preview window.
    /// </summary>
    public enum enReportPrint
    {
        Print,
        Preview,
        PREVIEW = Preview,
        Direct,
        Copies
    }

    /// <summary>
    /// The print layouts of one form code: the layouts saved in the code's folder of the data
    /// folder, and the one report a job prints with, the saved layout of its name or, when there
    /// is none (as for "Standard"), the built-in report given.
    /// </summary>
    public class DALROTIXReportExpress
    {
        /// <summary>
        /// The extension of a saved layout file.
        /// </summary>
        private const string LayoutExtension = ".repx";

        private readonly string formCode;

        /// <summary>
        /// Lists the layouts of a form code.
        /// </summary>
        public DALROTIXReportExpress(string formCode, DALROTIXParmBase parm) : this(formCode, null, parm, null)
        {
        }

        /// <summary>
        /// The saved layout of this name.
        /// </summary>
        public DALROTIXReportExpress(string formCode, string formName, DALROTIXParmBase parm) : this(formCode, formName, parm, null)
        {
        }

        /// <summary>
        /// The saved layout of this name, else the built-in report given.
        /// </summary>
        public DALROTIXReportExpress(string formCode, string formName, DALROTIXParmBase parm, XtraReport report)
        {
            this.formCode = formCode;
            Standard = report;
            if (formName != null && (report == null || File.Exists(LayoutFile(formName))))
            {
                Report = XtraReport.FromFile(LayoutFile(formName), true);
            }
            else
            {
                Report = report;
            }
        }

        /// <summary>
        /// The report printed: the loaded layout or the built-in report.
        /// </summary>
        public XtraReport Report { get; private set; }

        /// <summary>
        /// The built-in report, the base of new layouts.
        /// </summary>
        public XtraReport Standard { get; private set; }

        /// <summary>
        /// The folder of the form code's layouts, in the data folder; created when missing.
        /// </summary>
        private string Folder
        {
            get { return Directory.CreateDirectory(Path.Combine(DALROTIXInfo.LocalDocumentPath, formCode)).FullName; }
        }

        /// <summary>
        /// The file of a named layout.
        /// </summary>
        public string LayoutFile(string name)
        {
            return Path.Combine(Folder, name + LayoutExtension);
        }

        /// <summary>
        /// The names of the saved layouts, sorted; pattern narrows them (null for all).
        /// </summary>
        public void List(out string[] forms, string pattern = null)
        {
            forms = Directory.GetFiles(Folder, (pattern ?? "*") + LayoutExtension)
                .Select(Path.GetFileNameWithoutExtension).OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToArray();
        }

        /// <summary>
        /// Sets the company's names, contacts and addresses as report parameters; the addresses
        /// leave out the country when DALROTIXReportEdit.SuppressCompanyAddress is set.
        /// </summary>
        public void GetCompanyInfo(Session session)
        {
            XmlElement request;
            XmlNode company = session.ProcessRequest(Session.NewRequest(1.0, "CompanyQueryRq", out request)).SelectSingleNode("//CompanyRet");
            foreach (string name in new[] { "CompanyName", "LegalCompanyName", "Phone", "Fax", "Email", "CompanyWebSite" })
            {
                XmlNode node = company == null ? null : company.SelectSingleNode(name);
                AddParameters(name, node == null ? "" : node.InnerText);
            }
            foreach (string name in new[] { "Address", "LegalAddress", "CompanyAddressForCustomer" })
            {
                AddParameters(name == "Address" ? "CompanyAddress" : name, AddressBlock(company == null ? null : company.SelectSingleNode(name)));
            }
        }

        /// <summary>
        /// An address as lines: Addr1-5, "City, State PostalCode", Country.
        /// </summary>
        private static string AddressBlock(XmlNode address)
        {
            if (address == null)
            {
                return "";
            }
            Func<string, string> part = name => address.SelectSingleNode(name) == null ? "" : address.SelectSingleNode(name).InnerText.Trim();
            string city = (part("City") + ", " + part("State")).Trim(',', ' ');
            string[] lines = { part("Addr1"), part("Addr2"), part("Addr3"), part("Addr4"), part("Addr5"),
                (city + " " + part("PostalCode")).Trim(), DALROTIXReportEdit.SuppressCompanyAddress ? "" : part("Country") };
            return String.Join(Environment.NewLine, lines.Where(l => l.Length > 0));
        }

        /// <summary>
        /// Sets a report parameter, added when the report has none of that name; the value is
        /// converted to the parameter's type where it can be.
        /// </summary>
        public void AddParameters(string name, string value)
        {
            Parameter parameter = Report.Parameters[name];
            if (parameter == null)
            {
                parameter = new Parameter { Name = name, Visible = false };
                Report.Parameters.Add(parameter);
            }
            TypeConverter converter = TypeDescriptor.GetConverter(parameter.Type);
            parameter.Value = parameter.Type != typeof(string) && converter.IsValid(value) ? converter.ConvertFromString(value) : value;
        }

        /// <summary>
        /// Prints the data with the report: the report and its detail reports are bound to it.
        /// </summary>
        public void Print(DataSet data, enReportPrint printType)
        {
            Bind(Report, data);
            if (printType == enReportPrint.Preview)
            {
                Report.ShowPreview();
            }
            else
            {
                Report.Print();
            }
        }

        private static void Bind(XtraReportBase report, DataSet data)
        {
            report.DataSource = data;
            foreach (DetailReportBand detail in report.Bands.OfType<DetailReportBand>())
            {
                Bind(detail, data);
            }
        }
    }
}
