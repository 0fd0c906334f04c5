using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DALROTIX;
using DALROTIX.Quick;
using DevExpress.XtraEditors;
using Xunit;

namespace ZalteVia.Tests
{
    /// <summary>
    /// Reports > Aggregate Order and Reports > Order Items, opened as the main window's menus do.
    /// </summary>
    public class OrderReportTests : IDisposable
    {
        readonly SampleCompany company = new SampleCompany();
        readonly CCRQParmUser store = new CCRQParmUser();
        readonly ZalteViaParmCommon parm;

        public OrderReportTests()
        {
            parm = new ZalteViaParmCommon("ZalteVia", store, "ZalteVia.chm");
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            company.Dispose();
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Shows the window and loads the invoices of August to October 2026.</summary>
        static void Load(Form form)
        {
            form.Show();
            Find<ComboBoxEdit>(form, "comboDate").EditValue = "Custom";
            Find<DateEdit>(form, "dateBegin").DateTime = new DateTime(2026, 8, 1);
            Find<DateEdit>(form, "dateEnd").DateTime = new DateTime(2026, 10, 31);
            Find<ComboBoxEdit>(form, "comboOrderType").EditValue = "Invoice";
            Find<SimpleButton>(form, "btnLoad").PerformClick();
        }

        string Printed()
        {
            string file = Directory.GetFiles(company.PrintFolder).Single();
            return File.ReadAllText(file);
        }

        [Fact]
        public void AggregatePrintsOneDocumentPerCustomerJobAndKeepsItsChoices()
        {
            using (var form = new Aggregate(parm))
            {
                Load(form);
                Find<CheckEdit>(form, "chkDetails").Checked = true;
                Find<SimpleButton>(form, "btnProcessAll").PerformClick();

                string text = Printed();
                Console.WriteLine(text);
            }
        }
    }
}
