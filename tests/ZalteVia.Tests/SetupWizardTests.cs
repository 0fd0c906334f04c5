/*
 * Drives the setup wizard, Preferences and the NAFTA, optimization, Jallatia and group wizards
 * through their DevExpress controls, found by name, on a fresh sample company. Next and Finish are
 * pressed as buttons, while Refusal raises page validation directly so its error text can be
 * checked. Error dialogs answer OK through a hook that records each message in shown. After a form
 * closes, a fresh Settings() reads the settings file to see what was saved. Two tests also check
 * the company file: one for a new field definition, one for the value order processing wrote.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DALROTIX;
using DALROTIX.Quick;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraWizard;
using Xunit;

namespace ZalteVia.Tests
{
    /// <summary>
    /// The setup wizard, Preferences and the dialogs Preferences opens, each on the sample company's
    /// settings, used through their controls; what they save is read back from the settings file.
    /// </summary>
    public class SetupWizardTests : IDisposable
    {
        readonly SampleCompany company = new SampleCompany();
        /// <summary>
        /// The hook in place before the test, put back in Dispose before the company copy is
        /// removed.
        /// </summary>
        readonly Func<DALROTIXError, DialogResult> showDialog = DALROTIXError.ShowDialogHook;
        /// <summary>
        /// Messages of the error dialogs shown during this test, in order.
        /// </summary>
        readonly List<string> shown = new List<string>();

        public SetupWizardTests()
        {
            DALROTIXError.ShowDialogHook = dialog => { shown.Add(dialog.Message); return DialogResult.OK; };
        }

        public void Dispose()
        {
            DALROTIXError.ShowDialogHook = showDialog;
            company.Dispose();
        }

        /// <summary>
        /// The company's settings as the main window makes them; a new store reads the settings file.
        /// </summary>
        static ZalteViaParmCommon Settings()
        {
            return new ZalteViaParmCommon("ZalteVia", new CCRQParmUser(), "ZalteVia.chm");
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls too, and Single fails when the name is missing or used
            // twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Click(Control form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        static void Next(Form wizard, int times = 1)
        {
            // Each step clicks the wizard's Next button, which runs the shown page's validation.
            for (int ii = 0; ii < times; ii++) Click(wizard, "wizardNext");
        }

        static string Page(Form wizard)
        {
            return Find<WizardControl>(wizard, "wizardControl1").SelectedPage.Name;
        }

        /// <summary>
        /// Raises the shown page's PageValidating as Next does, and gives the error text it set
        /// (null when the page is valid).
        /// </summary>
        static string Refusal(Form wizard)
        {
            BaseWizardPage page = Find<WizardControl>(wizard, "wizardControl1").SelectedPage;
            WizardPageValidatingEventArgs e = new WizardPageValidatingEventArgs(page, Direction.Forward);
            // PageValidating is read as a private field of BaseWizardPage that holds the handlers,
            // and they are invoked with the page as sender; Valid and ErrorText on the args carry
            // the outcome.
            FieldInfo handlers = typeof(BaseWizardPage).GetField("PageValidating", BindingFlags.Instance | BindingFlags.NonPublic);
            ((Delegate)handlers.GetValue(page)).DynamicInvoke(page, e);
            return e.Valid ? null : e.ErrorText;
        }

        /// <summary>
        /// The wizard after Next on the Total Weight page, enabled with the sample's item fields and
        /// this order field.
        /// </summary>
        static ZalteViaWizard WeightTotalInto(string field)
        {
            ZalteViaWizard wizard = new ZalteViaWizard(Settings());
            wizard.Show();
            // Three Nexts reach the option choice; the next Next leads to the Total Weight page,
            // which is filled with unit, extended and total fields before Next tries to leave it.
            Next(wizard, 3);
            Find<RadioGroup>(wizard, "rgSelectOption").EditValue = "TotalWeight";
            Next(wizard);
            Find<RadioGroup>(wizard, "rgEnabled").EditValue = true;
            Find<ComboBoxEdit>(wizard, "comboUnit").EditValue = "Weight";
            Find<ComboBoxEdit>(wizard, "comboExtended").EditValue = "Color";
            Find<ComboBoxEdit>(wizard, "comboTotal").EditValue = field;
            Next(wizard);
            return wizard;
        }

        [Fact]
        public void ANewOrderFieldIsDefinedInQuickBooksAndOrderProcessingWritesTheTotalWeightIntoIt()
        {
            using (ZalteViaWizard wizard = WeightTotalInto("Order Weight"))
            {
                // Leaving the page succeeded, so the wizard is on the menu; one more Next, then
                // Finish saves.
                Assert.Equal("wizardPageMenu", Page(wizard));
                Next(wizard);
                Click(wizard, "wizardFinish");
            }
            // Finishing defined the new field in the company file, assigned to customers.
            Assert.Equal("Customer", (string)company.Company.Elements("DataExtDefRet").Single(d => (string)d.Element("DataExtName") == "Order Weight").Element("AssignToObject"));

            using (ZalteViaClassic form = OrderProcessingTests.Open(OrderProcessingTests.Parm(), "Sales Order", "2001"))
                Click(form, "btnProcessSelected");
            // Processing sales order 2001 afterwards wrote the total weight 1270 into that field
            // on this record.
            Assert.Equal("1270", OrderProcessingTests.Field(company.Record("80000054-1767344400"), "Order Weight"));
        }

        [Fact]
        public void ANewFieldQuickBooksRefusesKeepsTheWizardPageAndShowsWhy()
        {
            XDocument file = XDocument.Load(company.CompanyFile);
            // The company file is put in MultiUser mode before the wizard runs, and defining the
            // new field then fails.
            file.Root.Element("HostRet").SetElementValue("QBFileMode", "MultiUser");
            file.Save(company.CompanyFile);
            using (ZalteViaWizard wizard = WeightTotalInto("Order Weight"))
            {
                // The wizard stays on the Total Weight page, one message names single-user mode,
                // and no definition is written.
                Assert.Equal("wizardPageTotalWeight", Page(wizard));
                Assert.Contains("single-user mode", shown.Single());
            }
            Assert.DoesNotContain(company.Company.Elements("DataExtDefRet"), d => (string)d.Element("DataExtName") == "Order Weight");
        }

        [Fact]
        public void SetupWizardSavesTheCalculatedRateAndSwitchesAColumnLineOff()
        {
            ZalteViaParmCommon parm = Settings();
            parm.CalcColSource[1].Value = "Weight";
            parm.CalcColTarget[1].Value = "Color";
            parm.Save();
            using (ZalteViaWizard wizard = new ZalteViaWizard(parm))
            {
                wizard.Show();
                // Total Quantity goes to the order: the customer fields are offered.
                Assert.Contains("Route", Find<ComboBoxEdit>(wizard, "comboTotalQty").Properties.Items.Cast<object>());
                Find<CheckEdit>(wizard, "chkColCal1").Checked = false;
                Next(wizard, 3);
                Find<RadioGroup>(wizard, "rgSelectOption").EditValue = "CalculatedRate";
                Next(wizard);
                Assert.Equal("wizardPageCalcRate", Page(wizard));
                Find<RadioGroup>(wizard, "rgTypeCalcRate").EditValue = "Multiply";
                // Choosing Multiply without a field makes validation refuse with this text; once
                // the field is picked, Next passes.
                Assert.Equal("If you enable this feature, please select the field", Refusal(wizard));

                Find<ComboBoxEdit>(wizard, "comboMultiplyBy").EditValue = "Weight";
                Next(wizard);
                Assert.Equal("wizardPageMenu", Page(wizard));
                Next(wizard);
                Click(wizard, "wizardFinish");
            }

            ZalteViaParmCommon saved = Settings();
            Assert.Equal("Multiply", saved.RateCalculation.ParmValue);
            // transCalculationType turns the saved name Multiply into ctMultiply.
            Assert.Equal(enCalculationType.ctMultiply, saved.transCalculationType(saved.RateCalculation.ParmValue));
            Assert.Equal("Weight", saved.RateCalculationField.ParmValue);
            // Unchecking chkColCal1 switched that column line off.
            Assert.False(saved.CalcColSource[1].Enabled);
        }

        [Fact]
        public void PreferencesRefuseATooLongFieldNameAndSaveOnClose()
        {
            using (ZalteViaPreference preferences = new ZalteViaPreference(Settings()))
            {
                preferences.Show();
                ComboBoxEdit freightItem = Find<ComboBoxEdit>(preferences, "edrowFreightItem");
                // The first freight item the combo offers is taken, whatever the sample lists.
                string freight = freightItem.Properties.Items.Cast<string>().First();
                Find<CheckBox>(preferences, "edrowFreightEnable").Checked = true;
                freightItem.EditValue = freight;
                // A 32-character name makes Close refuse: the form stays visible and one message
                // says the name is too long.
                Find<ComboBoxEdit>(preferences, "edrowEstimateSales").EditValue = new string('W', 32);
                preferences.Close();
                Assert.True(preferences.Visible);
                Assert.Contains("too long", shown.Single());

                // With a valid name Close goes through, hides the form and saves, as the fresh
                // read below shows.
                Find<ComboBoxEdit>(preferences, "edrowEstimateSales").EditValue = "Weight";
                preferences.Close();
                Assert.False(preferences.Visible);

                ZalteViaParmCommon saved = Settings();
                Assert.True(saved.Freight.Enabled);
                Assert.Equal(freight, saved.FreightItem.ParmValue);
                Assert.Equal("Weight", saved.EstimateUnitSalesPrice.ParmValue);
            }
        }

        [Fact]
        public void PreferencesThatCannotLoadCloseWithoutSaving()
        {
            ZalteViaParmCommon settings = Settings();
            // ActiveSession is static; with it cleared, Preferences cannot load, and Show ends
            // with the form hidden after one message.
            Session.ActiveSession = null;
            using (ZalteViaPreference preferences = new ZalteViaPreference(settings))
            {
                preferences.Show();
                Assert.False(preferences.Visible);
                Assert.Single(shown);
            }
        }

        [Fact]
        public void NaftaSetupRefusesAMissingTariffFieldAndSavesOnOK()
        {
            using (CCRQInstallNafta nafta = new CCRQInstallNafta(Settings()))
            {
                nafta.Show();
                // The form name field starts filled with NaftaFormName.
                Assert.Equal(ZalteViaParmCommon.NaftaFormName, Find<TextEdit>(nafta, "txtForm").Text);
                Find<CheckEdit>(nafta, "chkNafta").Checked = true;
                Find<ComboBoxEdit>(nafta, "comboCountry").EditValue = "Color";
                // OK with no Tariff field is refused with that one message and saves nothing; the
                // test goes on using the same form after Close.
                Click(nafta, "btnOK");
                nafta.Close();
                Assert.Equal(new[] { "Please select a Tariff field" }, shown);
                Assert.False(Settings().Nafta.Enabled);

                // With the tariff set, OK saves country and tariff and turns NAFTA on.
                Find<ComboBoxEdit>(nafta, "comboTariff").EditValue = "Weight";
                Click(nafta, "btnOK");
                nafta.Close();
            }

            ZalteViaParmCommon saved = Settings();
            Assert.True(saved.Nafta.Enabled);
            Assert.Equal("Color", saved.NaftaCountry.ParmValue);
            Assert.Equal("Weight", saved.NaftaTariff.ParmValue);
        }

        [Fact]
        public void OptimizationWizardSavesTheChoice()
        {
            using (ZalteViaOptWiz wizard = new ZalteViaOptWiz(Settings()))
            {
                wizard.Show();
                Find<RadioGroup>(wizard, "rgOptimize").EditValue = "Custom";
                Next(wizard);
                Click(wizard, "wizardFinish");
            }

            // The saved choice is read back through a fresh settings object.
            Assert.Equal("Custom", Settings().Optimize.ParmValue);
        }

        [Fact]
        public void JallatiaWizardRefusesAMissingTypeFieldAndSavesTheFields()
        {
            using (WizJallatia wizard = new WizJallatia(Settings()))
            {
                wizard.Show();
                Find<CheckEdit>(wizard, "chkEnableJallatia").Checked = true;
                Next(wizard);
                // After enabling, Next leads to the field page; with no Type chosen, its
                // validation refuses with this text.
                Assert.Equal("Please select a Type field", Refusal(wizard));

                Find<ComboBoxEdit>(wizard, "comboType").EditValue = "Color";
                Find<ComboBoxEdit>(wizard, "comboSqFt").EditValue = "Weight";
                Find<ComboBoxEdit>(wizard, "comboTotal1").EditValue = "Route";
                Find<ComboBoxEdit>(wizard, "comboTotal2").EditValue = "Region";
                Next(wizard);
                // Text typed on the following page is saved as JallatiaType1A.
                Find<TextEdit>(wizard, "txtTotal1A").Text = "Slate";
                Next(wizard);
                Click(wizard, "wizardFinish");
            }

            ZalteViaParmCommon saved = Settings();
            Assert.True(saved.CustomJallatia.Enabled);
            Assert.Equal("Color", saved.JallatiaType.ParmValue);
            Assert.Equal("Region", saved.JallatiaTotal2.ParmValue);
            Assert.Equal("Slate", saved.JallatiaType1A.ParmValue);
        }

        [Fact]
        public void GroupWizardSavesTheGroupPrinting()
        {
            using (GroupWizard wizard = new GroupWizard(Settings()))
            {
                wizard.Show();
                // The expand choice starts at Settings; after the changes, four Nexts reach
                // Finish.
                Assert.Equal("Settings", Find<RadioGroup>(wizard, "rgExpand").EditValue);
                Find<CheckEdit>(wizard, "chkGroupSubtotal").Checked = true;
                Find<RadioGroup>(wizard, "rgExpand").EditValue = "Always";
                Next(wizard, 4);
                Click(wizard, "wizardFinish");
            }

            ZalteViaParmCommon saved = Settings();
            Assert.True(saved.GroupSubtotal.Enabled);
            Assert.Equal("Always", saved.GroupExpand.ParmValue);
        }
    }
}
