/*
 * Adds a FormatWith extension that runs string.Format on the given arguments and rejects a null
 * format string first.
 */
using System;

namespace Core
{
    public static class StringExtensions
    {
        public static string FormatWith(this string format, params Object[] parameters)
        {
            if (format == null)
            {
                throw new ArgumentNullException("format");
            }

            return string.Format(format, parameters);
        }
    }
}
