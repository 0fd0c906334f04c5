using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace DALROTIX.Quick
{
    /// <summary>
    /// The named periods offered in date pickers ("This Month", ...) and "Custom" for a typed range.
    /// </summary>
    public static class DALROTIXDate
    {
        private const string customName = "Custom";

        public static string[] DisplayNames
        {
            get
            {
                return ((enDateOption[])Enum.GetValues(typeof(enDateOption)))
                    .Where(option => option > enDateOption.DateRange)
                    .Select(DisplayName).Concat(new[] { customName }).ToArray();
            }
        }

        public static bool IsCustomDate(string name)
        {
            return name == customName;
        }

        /// <summary>
        /// The period for a display name, None when there is none.
        /// </summary>
        public static enDateOption Search(string name)
        {
            return ((enDateOption[])Enum.GetValues(typeof(enDateOption)))
                .FirstOrDefault(option => DisplayName(option) == name);
        }

        internal static string DisplayName(enDateOption option)
        {
            return Regex.Replace(option.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
