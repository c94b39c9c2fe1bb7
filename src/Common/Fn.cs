using System;
using System.Globalization;

namespace Common
{
    public static class Fn
    {
        /// <summary>
        /// yyyyMMdd to yyyy-MM-dd; a blank or any other value comes back as it is.
        /// </summary>
        public static string FormatStringToDate(string rsDate)
        {
            return Format(rsDate, "yyyyMMdd", "yyyy-MM-dd");
        }

        /// <summary>
        /// HHmmss to HH:mm:ss; a blank or any other value comes back as it is.
        /// </summary>
        public static string FormatStringToTime(string rsTime)
        {
            return Format(rsTime, "HHmmss", "HH:mm:ss");
        }

        private static string Format(string rsValue, string rsFrom, string rsTo)
        {
            DateTime ldat;
            return DateTime.TryParseExact(rsValue, rsFrom, CultureInfo.InvariantCulture, DateTimeStyles.None, out ldat) ? ldat.ToString(rsTo, CultureInfo.InvariantCulture) : rsValue;
        }
    }
}
