using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DALROTIX.Quick
{
    /// <summary>
    /// Splits QuickBooks "Parent:Child:..." names and formats amounts for qbXML.
    /// </summary>
    public static class CCRQConvert
    {
        public static List<string> NameSplit(string fullName)
        {
            return (fullName ?? "").Split(':').ToList();
        }

        /// <summary>
        /// The customer is the first part of the name, the job the last ("" for a customer).
        /// </summary>
        public static void NameSplitCustomer(string fullName, out string customer, out string job)
        {
            List<string> parts = NameSplit(fullName);
            customer = parts[0];
            job = parts.Count > 1 ? parts[parts.Count - 1] : "";
        }

        /// <summary>
        /// The item is the last part of the name, its parent everything before ("" at the top).
        /// </summary>
        public static void NameSplitItem(string fullName, out string item, out string parent)
        {
            string name = fullName ?? "";
            int last = name.LastIndexOf(':');
            item = name.Substring(last + 1);
            parent = last < 0 ? "" : name.Substring(0, last);
        }

        public static string Amount(double value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
