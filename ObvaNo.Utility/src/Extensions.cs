using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ObvaNo.Utility
{
    /// <summary>
    /// Small helpers on objects, strings, dates (Persian calendar) and module ids.
    /// </summary>
    public static class Extensions
    {
        private static readonly PersianCalendar persianCalendar = new PersianCalendar();

        public static bool IsNull(this object value)
        {
            return value == null || value == DBNull.Value;
        }

        public static bool HasValue(this object value)
        {
            return !value.IsNull();
        }

        public static bool HasValueNotEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// True when the sequence holds at least <paramref name="count"/> items.
        /// </summary>
        public static bool HasAny<T>(this IEnumerable<T> source, int count)
        {
            return source != null && source.Skip(count - 1).Any();
        }

        public static int GetPersianYear(this DateTime date)
        {
            return persianCalendar.GetYear(date);
        }

        /// <summary>
        /// The date in the Persian calendar as year, month and day, for example 1403/09/15.
        /// </summary>
        public static string ToShamsiDate(this DateTime date, string separator = "/")
        {
            return string.Format("{0:0000}{3}{1:00}{3}{2:00}", persianCalendar.GetYear(date),
                persianCalendar.GetMonth(date), persianCalendar.GetDayOfMonth(date), separator);
        }

        public static string ToShamsiDate(this DateTime? date, string separator = "/")
        {
            return date.HasValue ? date.Value.ToShamsiDate(separator) : null;
        }

        /// <summary>
        /// The Persian date and the time, fit for a file name, for example 14030915_143005.
        /// </summary>
        public static string ToShamsiFileName(this DateTime date)
        {
            return date.ToShamsiDate("") + "_" + date.ToString("HHmmss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Drops control and formatting characters (such as zero-width marks) from the text.
        /// </summary>
        public static string RemoveInvisibleChars(this string value)
        {
            if (value == null)
                return null;
            return new string(value.Where(c => !char.IsControl(c)
                && CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.Format).ToArray());
        }

        public static bool IsSelled(this SystemCategory systemCategory)
        {
            return Runable.IsSelled(systemCategory);
        }
    }
}
