using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DALROTIX;
using DALROTIX.Quick;
using Xunit;

// The tests share process-wide settings (environment, active session, loggers): one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalteVia.Tests
{
    /// <summary>
    /// A copy of the sample company in a temp folder, open in the QuickBooks stand-in:
    /// QB_COMPANY_FILE names the copy, ZALTEVIA_DATA and PRINT_FOLDER name temp folders, and
    /// Session (the ActiveSession) is open on it. Dispose closes it and deletes the folder.
    /// Use: <c>using (var company = new SampleCompany()) { ... company.Session ... company.Record(id) }</c>.
    /// </summary>
    public sealed class SampleCompany : IDisposable
    {
        public SampleCompany()
        {
            Folder = Path.Combine(Path.GetTempPath(), "ZalteViaTest" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            Directory.CreateDirectory(PrintFolder);
            CompanyFile = Path.Combine(Folder, "company.xml");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "company.xml"), CompanyFile);
            Environment.SetEnvironmentVariable("QB_COMPANY_FILE", CompanyFile);
            Environment.SetEnvironmentVariable("ZALTEVIA_DATA", DataFolder);
            Environment.SetEnvironmentVariable("PRINT_FOLDER", PrintFolder);
            DALROTIXInfo.CurrentInfo = new DALROTIXInfo("ZALTEVIA.CHM");
            DALROTIXInfo.CurrentLogger = new DALROTIXLogger();
            Session = new Session(DALROTIXInfo.CurrentInfo.ApplicationName);
        }

        public string Folder { get; }
        public string CompanyFile { get; }
        public string DataFolder => Path.Combine(Folder, "data");
        public string PrintFolder => Path.Combine(Folder, "print");
        public Session Session { get; }

        /// <summary>The company file's records as they stand now.</summary>
        public XElement Company => XDocument.Load(CompanyFile).Root;

        /// <summary>The record with this ListID or TxnID.</summary>
        public XElement Record(string id) =>
            Company.Elements().Single(e => (string)e.Element("TxnID") == id || (string)e.Element("ListID") == id);

        public void Dispose()
        {
            // Windows a test left open save their layouts now, while the data folder is still there,
            // and from here on no dialog waits for an answer (a test that reads one sets its own hook).
            DALROTIXError.ShowDialogHook = dialog => DialogResult.OK;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Close();
            }
            Session.Close();
            Directory.Delete(Folder, true);
        }
    }
}
