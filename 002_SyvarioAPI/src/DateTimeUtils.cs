using System;

namespace Syvario.API
{
    internal static class DateTimeUtils
    {
        /// <summary>
        /// Converts seconds since 1970-01-01 UTC to a UTC DateTime.
        /// </summary>
        internal static DateTime FromUnixTimestamp(long unixTimestamp)
        {
            return DateTimeOffset.FromUnixTimeSeconds(unixTimestamp).UtcDateTime;
        }
    }
}
