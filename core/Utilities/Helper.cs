using System.Globalization;

namespace Portal.Lannorel.User.Core.Utilities
{
    public static class Helper
    {
        /// <summary>
        /// ISO 8601 text of the date, with its offset where the date is local or UTC.
        /// </summary>
        public static string ConvertToISO8601(DateTime date) => date.ToString("o", CultureInfo.InvariantCulture);
    }
}
