/*
 * Checks ZalteViaParmCommon, the company settings, on a fresh copy of the sample company: save and
 * reload through the settings file, first-run defaults, field preferences, item approval,
 * rounding, report column mapping and the optimize name parser. Each test builds the settings with
 * the Company helper over a CCRQParmUser store. Some tests reuse a store and some make a new one,
 * and a new store reads what Save wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DALROTIX;
using DALROTIX.Quick;
using Xunit;

namespace ZalteVia.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own company copy, which
        /// Dispose deletes.
        /// </summary>
        readonly SampleCompany company = new SampleCompany();

        public void Dispose()
        {
            company.Dispose();
        }

        static ZalteViaParmCommon Company(CCRQParmUser store)
        {
            return new ZalteViaParmCommon("ZalteVia", store, "ZalteVia.chm");
        }

        [Fact]
        public void SavedSettingComesBackInANewCompanyParm()
        {
            CCRQParmUser store = new CCRQParmUser();
            ZalteViaParmCommon parm = Company(store);
            parm.Sort.Value = CCRQOrderParmCommon.SortQuantity;
            parm.QtyCalculation.Value = "Volume";
            parm.Save();

            // The settings file in the data folder holds a node named after the company file.
            Assert.Contains(company.CompanyFile, File.ReadAllText(Path.Combine(company.DataFolder, DALROTIXParmUser.SettingsFileName)));
            // The same store gives back the saved sort.
            Assert.Equal(CCRQOrderParmCommon.SortQuantity, Company(store).Sort.ParmValue);
            // A new store reads the settings file; the wizard's "Volume" reaches the processor as Length.
            Assert.Equal(enCalculationType.Length, Company(new CCRQParmUser()).QtyCalculationType);
        }

        [Fact]
        public void FirstRunDefaultsApplyOnlyToANewCompany()
        {
            CCRQParmUser store = new CCRQParmUser();
            ZalteViaParmCommon parm = Company(store);
            // A fresh company is new and shows the first-run defaults: Standard optimizing and
            // parts included.
            Assert.True(parm.IsNew);
            Assert.Equal("Standard", parm.Optimize.ParmValue);
            Assert.True(parm.IncludePart.Enabled);
            parm.Optimize.Value = "Print";
            parm.IncludePart.Enabled = false;
            parm.OrderType.Value = "SalesOrder";
            parm.Save();

            ZalteViaParmCommon again = Company(store);
            // Once saved, the company is no longer new, so the changed values come back instead of
            // the defaults.
            Assert.False(again.IsNew);
            Assert.Equal("Print", again.Optimize.ParmValue);
            Assert.False(again.IncludePart.Enabled);
            Assert.Equal("SalesOrder", again.OrderType.ParmValue);
        }

        [Fact]
        public void PrefFieldSettingTakesAFieldAndRefusesABadName()
        {
            ZalteViaParmCommon parm = Company(new CCRQParmUser());
            Assert.True(parm.PrefFieldSetting("Weight", parm.UnitWeight, enObjectType.mtNumber));
            Assert.Equal("Weight", parm.UnitWeight.mapClassification());
            // The disable value turns the setting off instead of naming a field.
            Assert.True(parm.PrefFieldSetting(CCRQParmCommon.disableValue, parm.UnitWeight, enObjectType.mtNumber));
            Assert.False(parm.UnitWeight.Enabled);

            var messages = new List<string>();
            var shown = DALROTIXError.ShowDialogHook;
            // The dialog hook is swapped for one that records each message and answers OK, and the
            // previous hook is put back in finally.
            DALROTIXError.ShowDialogHook = dialog => { messages.Add(dialog.Message); return DialogResult.OK; };
            try
            {
                // A 32-character name is refused with one message, and the setting stays off.
                Assert.False(parm.PrefFieldSetting(new string('W', 32), parm.ExtWeight, enObjectType.mtNumber));
            }
            finally
            {
                DALROTIXError.ShowDialogHook = shown;
            }
            Assert.Single(messages);
            Assert.False(parm.ExtWeight.Enabled);
        }

        [Fact]
        public void ApproveItemFollowsTheIncludeSettings()
        {
            ZalteViaParmCommon parm = Company(new CCRQParmUser());
            // With the defaults, parts are approved and services only once IncludeService is on; a
            // customer is not approved.
            Assert.True(parm.ApproveItem(enObjectType.PartList));
            Assert.False(parm.ApproveItem(enObjectType.ServiceList));
            parm.IncludeService.Enabled = true;
            Assert.True(parm.ApproveItem(enObjectType.ServiceList));
            Assert.False(parm.ApproveItem(enObjectType.Customer));
        }

        [Fact]
        public void RoundingFollowsTheOrderFieldElseThePreference()
        {
            ZalteViaParmCommon parm = Company(new CCRQParmUser());
            // Traced values: +1 takes 2.01 up to 2.1, - takes 2.9 down to 2, an empty field takes
            // 2.5 to 3, and with no field the preference + takes 2.1 up to 3.
            Assert.Equal(2.1, parm.Rounding("+1", 2.01), 6);
            Assert.Equal(2, parm.Rounding("-", 2.9), 6);
            Assert.Equal(3, parm.Rounding("", 2.5), 6);
            parm.RateRoundingPreference.Value = "+";
            Assert.Equal(3, parm.Rounding(null, 2.1), 6);
        }

        [Fact]
        public void MappedFieldsFillTheirReportColumns()
        {
            ZalteViaParmCommon parm = Company(new CCRQParmUser());
            ParmletQValue grade = (ParmletQValue)parm.ItemOption[1];
            grade.Value = "Grade";
            List<ParmletQValue> maps = ParmletQValue.ReportParmList(parm, enQParmUserType.CompanyItemOption, enQParmUserType.OrderLineTable);
            // Item option 1, mapped to Grade, is the only mapped entry the report list finds
            // between item options and order lines.
            Assert.Same(grade, maps.Single());
            // Index 1 gives the column names ItemOption001 and ItemOptionNum001.
            Assert.Equal("ItemOption001", grade.OptionValue);
            Assert.Equal("ItemOptionNum001", grade.OptionValueNumeric);
            Assert.Equal("ParmOption002", parm.NaftaTariff.OptionValue);
        }

        [Fact]
        public void TestOptimizeReadsOnlyExactNames()
        {
            // Only the exact spelling parses; other letter case and null both fall back to
            // Standard.
            Assert.Equal(enOptimize.Custom, ZalteViaParmCommon.testOptimize("Custom"));
            Assert.Equal(enOptimize.Standard, ZalteViaParmCommon.testOptimize("custom"));
            Assert.Equal(enOptimize.Standard, ZalteViaParmCommon.testOptimize(null));
        }
    }
}
