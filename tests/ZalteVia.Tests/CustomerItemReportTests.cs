using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DALROTIX;
using DALROTIX.Quick;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace ZalteVia.Tests
{
    public class CustomerItemReportTests
    {
        [Fact]
        public void Explore()
        {
            using (var company = new SampleCompany())
            {
                var parm = new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");
                foreach (int mode in new[] { 0, 1, 2 })
                using (var window = new ReportCustomerItem(parm, new DALROTIXDatasetCustomer(null), new DALROTIXDatasetItem(null)))
                {
                    parm.CustomPreferredMeats.Enabled = mode > 0;
                    window.Show();
                    T Find<T>(string name) where T : Control => (T)window.Controls.Find(name, true).Single();
                    Find<CheckEdit>("chkPreferredMeatsByItem").Checked = mode == 2;
                    Find<ComboBoxEdit>("comboDate").EditValue = "Custom";
                    Find<DateEdit>("dateBegin").DateTime = new DateTime(2026, 8, 1);
                    Find<DateEdit>("dateEnd").DateTime = new DateTime(2026, 12, 31);
                    Find<ComboBoxEdit>("comboOrderType").EditValue = "Invoice";
                    Find<SimpleButton>("btnProcessAll").PerformClick();
                    foreach (var f in Directory.GetFiles(company.PrintFolder)) { File.Copy(f, "/tmp/ci/print" + mode + ".txt", true); File.Delete(f); }
                    foreach (Form p in Application.OpenForms.Cast<Form>().Where(f => f.Text.StartsWith("Preview")).ToList()) { File.WriteAllText("/tmp/ci/preview" + mode + ".txt", p.Controls["txtDocument"].Text); p.Close(); }
                }
            }
        }
    }
}
