/*
 * Tests three shared services: the error log lands in the folder named by ZALTEVIA_DATA,
 * colon-separated names split into customer and job or item and parent, and a name with an
 * apostrophe still matches a DataTable filter once passed through SearchString.
 */
using System;
using System.Data;
using System.IO;
using DALROTIX;
using DALROTIX.Quick;
using Xunit;

namespace ZalteVia.Tests
{
    public class CoreServicesTests
    {
        [Fact]
        public void TheLogIsWrittenToTheDataFolderWhichIsMadeWhenMissing()
        {
            // A new GUID-named temp path does not exist yet, so a passing test shows the folder
            // was created; it is deleted recursively at the end.
            string data = Path.Combine(Path.GetTempPath(), "ZalteViaTest" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("ZALTEVIA_DATA", data);
            DALROTIXInfo.CurrentInfo = new DALROTIXInfo("ZALTEVIA.CHM");

            new DALROTIXLogger().logError("Cannot read invoice 1001");

            Assert.Contains("ERROR Cannot read invoice 1001", File.ReadAllText(Path.Combine(data, "ZalteVia.log")));
            Directory.Delete(data, true);
        }

        [Fact]
        public void NamesSplitIntoCustomerAndJobOrItemAndParent()
        {
            // The customer takes the first segment and the job the last, dropping "Stores"; the
            // item takes the last segment and the parent keeps everything before the last colon.
            CCRQConvert.NameSplitCustomer("Abercrombie Foods:Stores:Harbor Deli", out string customer, out string job);
            CCRQConvert.NameSplitItem("Meat:Beef:Brisket", out string item, out string parent);

            Assert.Equal(new[] { "Abercrombie Foods", "Harbor Deli" }, new[] { customer, job });
            Assert.Equal(new[] { "Brisket", "Meat:Beef" }, new[] { item, parent });
        }

        [Fact]
        public void ANameWithAnApostropheIsFoundInADataTable()
        {
            var table = new DataTable();
            table.Columns.Add("CustomerFullName");
            table.Rows.Add("O'Neil Bakery");

            // In DataTable.Select a bare apostrophe would end the string literal early, so the
            // filter must match exactly the one row only after SearchString.
            Assert.Single(table.Select(string.Format("CustomerFullName = '{0}'", DALROTIXConvert.SearchString("O'Neil Bakery"))));
        }
    }
}
