using System;
using System.Globalization;

namespace Common
{
    public class Utility
    {
        /// <summary>
        /// Parses with the current culture (ISO text parses too) and returns yyyy-MM-dd.
        /// </summary>
        public static string CleanDate(string value)
        {
            return DateTime.Parse(value, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Parses with the current culture (ISO text parses too) and returns yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public static string CleanDateTime(string value)
        {
            return DateTime.Parse(value, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A new unique row id for the table.
        /// </summary>
        public static string GenerateId(string table)
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// The text without single quotes.
        /// </summary>
        public static string CleanString(string value)
        {
            return value.Replace("'", string.Empty);
        }
    }
}
