// Stand-in for DevExpress.XtraReports.UI.XtraReport: the report root. CreateDocument prints its bands
// over the DataSource rows as text lines; Print writes them into a text file in the folder named by
// PRINT_FOLDER (else the temp folder); ShowPreview shows them in a window; SaveLayout/LoadLayout keep
// the layout as XML; ShowDesignerDialog opens the plain layout designer.
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : XtraReportBase
    {
        public XtraReport()
        {
            Parameters = new ParameterCollection();
            CalculatedFields = new List<CalculatedField>();
            FormattingRuleSheet = new List<FormattingRule>();
            StyleSheet = new List<XRControlStyle>();
            CrossBandControls = new List<XRCrossBandControl>();
            PrintingSystem = new PrintingSystemBase();
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850;
            PageHeight = 1100;
        }

        public ParameterCollection Parameters { get; private set; }
        public List<CalculatedField> CalculatedFields { get; private set; }
        public List<FormattingRule> FormattingRuleSheet { get; private set; }
        public List<XRControlStyle> StyleSheet { get; private set; }
        public List<XRCrossBandControl> CrossBandControls { get; private set; }
        [System.ComponentModel.Browsable(false)]
        public PrintingSystemBase PrintingSystem { get; private set; }
        public string DisplayName { get; set; }
        public Margins Margins { get; set; }
        public int PageWidth { get; set; }
        public int PageHeight { get; set; }
        public bool Landscape { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public bool RequestParameters { get; set; }
        public bool SnapToGrid { get; set; }
        public string Version { get; set; }

        /// <summary>
        /// Prints the bands over the data into PrintingSystem.Document.
        /// </summary>
        public void CreateDocument()
        {
            PrintingSystem.Document = new Document();
            new ReportWriter(this, PrintingSystem.Document).Run();
        }

        public void Print()
        {
            Print(null);
        }

        /// <summary>
        /// Creates the document and writes it as a text file into PRINT_FOLDER (the stand-in's printer).
        /// </summary>
        public void Print(string printerName)
        {
            CreateDocument();
            // printerName is ignored in this stub, which writes the document as a text file.
            // DevExpress sends it to the printer of that name, or to the default printer when the
            // name is null.
            string folder = Environment.GetEnvironmentVariable("PRINT_FOLDER");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.GetTempPath();
            }
            Directory.CreateDirectory(folder);
            string name = new string((DisplayName ?? Name ?? GetType().Name).Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            string stem = Path.Combine(folder, name + DateTime.Now.ToString("_yyyyMMdd_HHmmss_fff"));
            string file = stem + ".txt";
            for (int i = 2; File.Exists(file); i++)
            {
                file = stem + "-" + i + ".txt";
            }
            File.WriteAllText(file, PrintingSystem.Document.Text);
        }

        public void ShowPreview()
        {
            CreateDocument();
            new ReportPreviewForm(this).Show();
        }

        public void ShowPreviewDialog()
        {
            CreateDocument();
            using (ReportPreviewForm form = new ReportPreviewForm(this))
            {
                form.ShowDialog();
            }
        }

        public void ShowDesignerDialog()
        {
            using (XRDesignFormEx form = new XRDesignFormEx())
            {
                form.OpenReport(this);
                form.ShowDialog();
            }
        }

        public void SaveLayout(string fileName)
        {
            using (Stream stream = File.Create(fileName))
            {
                SaveLayout(stream);
            }
        }

        public void SaveLayout(Stream stream)
        {
            ReportLayout.Save(this, stream);
        }

        public void LoadLayout(string fileName)
        {
            using (Stream stream = File.OpenRead(fileName))
            {
                LoadLayout(stream);
            }
        }

        public void LoadLayout(Stream stream)
        {
            ReportLayout.Load(this, stream);
        }

        public static XtraReport FromFile(string path, bool loadState)
        {
            XtraReport report = new XtraReport();
            report.LoadLayout(path);
            return report;
        }
    }
}
