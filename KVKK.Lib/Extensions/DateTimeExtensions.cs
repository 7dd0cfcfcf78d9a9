/*
 * Formats a DateTime's date as an ISO 8601 string, whatever the user's culture.
 */
using System;
using System.Globalization;

namespace KVKK.Lib.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// The date part only, e.g. 2021-03-05.
        /// </summary>
        public static string ToISO8601DateString(this DateTime date)
        {
            // The invariant culture keeps the Gregorian year whatever the user's culture; the time
            // of day is dropped.
            return date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }
    }
}
