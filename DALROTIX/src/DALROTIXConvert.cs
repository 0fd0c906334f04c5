/*
 * Turns text read from QuickBooks or typed by the user into numbers with the invariant culture,
 * rounds values to a number of digits in one of three ways, parses enum names and times work. Int
 * is built on Double, so the two accept and reject the same text.
 */
using System;
using System.Globalization;

namespace DALROTIX
{
    public enum enRoundingType
    {
        Round,
        RoundUp,
        RoundDown
    }

    /// <summary>
    /// Conversions of text read from QuickBooks or typed by the user.
    /// </summary>
    public static class DALROTIXConvert
    {
        public static bool IsBlank(string value)
        {
            // Trim makes text of spaces or tabs count as blank, as well as null and "".
            return value == null || value.Trim().Length == 0;
        }

        /// <summary>
        /// Quotes a value for a DataTable.Select expression.
        /// </summary>
        public static string SearchString(string value)
        {
            // Doubles each single quote, so O'Neil becomes O''Neil; the caller still puts the
            // surrounding quotes. Null gives "".
            return value == null ? "" : value.Replace("'", "''");
        }

        public static bool IsNumeric(string value)
        {
            double result;
            // NumberStyles.Any with the invariant culture reads "1,234.50" as 1234.5 and "(5)" as
            // -5 on any machine.
            return double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out result);
        }

        /// <summary>
        /// Blank or unreadable text is 0.
        /// </summary>
        public static double Double(string value)
        {
            double result;
            // Text that IsNumeric rejects comes back as 0, so a 0 alone does not tell bad text
            // from "0".
            return double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out result) ? result : 0;
        }

        public static int Int(string value)
        {
            // Math.Round without a mode rounds halves to even: "2.5" gives 2 and "3.5" gives 4.
            return (int)Math.Round(Double(value));
        }

        public static double Rounding(enRoundingType how, int digits, double value)
        {
            // For example, digits 2 gives a factor of 100.
            double factor = Math.Pow(10, digits);
            switch (how)
            {
                case enRoundingType.RoundUp:
                    // Rounds toward positive infinity: 2.341 at 2 digits is 234.1, then 235, then
                    // 2.35; -2.341 gives -2.34.
                    return Math.Ceiling(value * factor) / factor;
                case enRoundingType.RoundDown:
                    // Rounds toward negative infinity: 2.349 gives 2.34 and -2.341 gives -2.35.
                    return Math.Floor(value * factor) / factor;
                default:
                    // Halves go away from zero: 2.5 at 0 digits gives 3 and -2.5 gives -3, unlike
                    // Int.
                    return Math.Round(value, digits, MidpointRounding.AwayFromZero);
            }
        }
    }

    /// <summary>
    /// Typed enum parsing.
    /// </summary>
    public static class Enum<T> where T : struct
    {
        public static T Parse(string value)
        {
            // Names match regardless of case; a name that is not in T throws instead of giving a
            // default.
            return (T)Enum.Parse(typeof(T), value, true);
        }
    }

    /// <summary>
    /// Measures the time since it was made.
    /// </summary>
    public class DALROTIXTimer
    {
        private readonly System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();

        public string Elapsed()
        {
            // Two decimals whatever the culture, as in "1.50 seconds".
            return string.Format(CultureInfo.InvariantCulture, "{0:0.00} seconds", watch.Elapsed.TotalSeconds);
        }
    }
}
