/*
 * Turns the public LogEntry into the NSwag client's LogEntry for sending. The level is mapped
 * through ToNSwagLogEntryLevel, the message is copied as is, and the timestamp is rendered as an
 * ISO-8601 string with a fixed UTC offset.
 */
using System;
using Syvario.API.NSwag;

namespace Syvario.API
{
    static class LogEntryExtensions
    {
        /// <summary>
        /// The "s" sortable pattern gives yyyy-MM-ddTHH:mm:ss with no fraction and no zone, which
        /// is why the offset is appended separately.
        /// </summary>
        private const string UTC_FORMAT_SPECIFIER = "s";
        private const string UTC_OFFSET = "+00:00";

        internal static LogEntryLevel ToNSwagLogEntryLevel(this LogLevel level)
        {
            switch (level)
            {
                case LogLevel.Error:
                {
                    return LogEntryLevel.Error;
                }
                case LogLevel.Warn:
                {
                    return LogEntryLevel.Warn;
                }
                case LogLevel.Info:
                {
                    return LogEntryLevel.Info;
                }
                case LogLevel.Debug:
                {
                    return LogEntryLevel.Debug;
                }
                case LogLevel.Trace:
                {
                    return LogEntryLevel.Trace;
                }
                default:
                {
                    // A level with no case here throws instead of being sent with a wrong
                    // severity.
                    throw new NotImplementedException(string.Format("Unknown log level value '{0}'.", level));
                }
            }
        }

        internal static NSwag.LogEntry ToNSwagLogEntry(this LogEntry entry)
        {
            // The DateTime's Kind is not checked, so the fixed offset is correct only if Timestamp
            // already holds UTC. Example: 14:05:09.750 becomes "...T14:05:09+00:00", and the
            // milliseconds are dropped.
            return new NSwag.LogEntry
            {
                Level = entry.Level.ToNSwagLogEntryLevel(),
                Message = entry.Message,
                Timestamp = $"{entry.Timestamp.ToString(UTC_FORMAT_SPECIFIER)}{UTC_OFFSET}"
            };
        }
    }
}
