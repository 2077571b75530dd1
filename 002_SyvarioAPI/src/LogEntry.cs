using System;

namespace Syvario.API
{
    /// <summary>
    /// Holds all information for a single log entry.
    /// </summary>
    public class LogEntry
    {
        #region Constructors

        /// <param name="level">The log level that describes the severity of the message</param>
        /// <param name="message">The log message.</param>
        public LogEntry(LogLevel level, string message)
            : this(level, message, new DefaultUtcTimeProvider())
        {
        }

        /// <param name="level">The log level that describes the severity of the message</param>
        /// <param name="message">The log message.</param>
        /// <param name="timestamp">The timestamp of when the log message was created.</param>
        public LogEntry(LogLevel level, string message, DateTime timestamp)
        {
            // The timestamp is stored as given, with no conversion. ToNSwagLogEntry labels it UTC
            // whatever its Kind, so a UTC value is expected.
            Level = level;
            Message = Args.AsRequired(message, nameof (message));
            Timestamp = timestamp;
        }

        /// <summary>
        /// The clock is a parameter here. The public two-argument constructor passes one that reads
        /// DateTime.UtcNow, so entries made that way always carry a UTC timestamp.
        /// </summary>
        internal LogEntry(LogLevel level, string message, IUtcTimeProvider utcTimeProvider)
        {
            Level = level;
            Message = Args.AsRequired(message, nameof (message));
            Args.AsRequired(utcTimeProvider, nameof (utcTimeProvider));
            Timestamp = utcTimeProvider.Now;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The log level of this log entry.
        /// </summary>
        public LogLevel Level { get; }

        /// <summary>
        /// The log message.
        /// </summary>
        public string Message { get; }

        /// <summary>
        /// The timestamp of when the log message was created.
        /// </summary>
        public DateTime Timestamp { get; }

        #endregion

        #region DefaultUtcTimeProvider Class

        private sealed class DefaultUtcTimeProvider : IUtcTimeProvider
        {
            #region Implementation of IUtcTimeProvider

            public DateTime Now => DateTime.UtcNow;

            #endregion
        }

        #endregion
    }
}
