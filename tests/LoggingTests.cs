/*
 * Checks how the API's logging types convert to and from the NSwag-generated client types, and how
 * server errors become SyvarioServerException. Each test builds a value, converts it with an
 * extension method and compares the fields. The enum tests loop over every defined member, then
 * cast 99 to check that an unmatched value throws NotImplementedException. The last test
 * round-trips the exception through BinaryFormatter to check that its code survives.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Syvario.API;
using Syvario.API.NSwag;
using Xunit;
using LogEntry = Syvario.API.LogEntry;
using LoggingSettings = Syvario.API.LoggingSettings;

namespace Backend.Tests
{
    /// <summary>
    /// Log entries and logging settings for the REST API, and server errors.
    /// </summary>
    public class LoggingTests
    {
        [Fact]
        public void LogEntryIsSentWithItsLevelAndAUtcTimestamp()
        {
            var entry = new LogEntry(LogLevel.Warn, "disk full", new DateTime(2026, 12, 14, 9, 8, 7, 654, DateTimeKind.Utc)).ToNSwagLogEntry();

            Assert.Equal(LogEntryLevel.Warn, entry.Level);
            Assert.Equal("disk full", entry.Message);
            // The timestamp is sent as whole seconds with an explicit +00:00 offset, so the 654
            // milliseconds given to the constructor do not appear in the string.
            Assert.Equal("2026-12-14T09:08:07+00:00", entry.Timestamp);
            // A null message is refused when the entry is built, not later when it is converted.
            Assert.Throws<ArgumentNullException>(() => new LogEntry(LogLevel.Info, null));
        }

        [Fact]
        public void LogLevelsMapToTheNSwagLevelOfTheSameName()
        {
            foreach (LogLevel level in Enum.GetValues(typeof(LogLevel)))
            {
                // Members are compared by name, so the test does not depend on the two enums
                // sharing numeric values.
                Assert.Equal(level.ToString(), level.ToNSwagLogEntryLevel().ToString());
            }
            Assert.Throws<NotImplementedException>(() => ((LogLevel)99).ToNSwagLogEntryLevel());
        }

        [Fact]
        public void ResponseOfLoggingSettingsBecomesLoggingSettings()
        {
            foreach (LoggingSettingsLevel level in Enum.GetValues(typeof(LoggingSettingsLevel)))
            {
                // ToLoggingSettings reads the settings from the response's Data, so the generated
                // settings are wrapped in a response first.
                LoggingSettings settings = new ResponseOfLoggingSettings
                {
                    Data = new Syvario.API.NSwag.LoggingSettings { Level = level, RemoteLoggingEnabled = true }
                }.ToLoggingSettings();

                Assert.Equal(level.ToString(), settings.Level.ToString());
                Assert.True(settings.RemoteLoggingEnabled);
            }
            var unknown = new ResponseOfLoggingSettings { Data = new Syvario.API.NSwag.LoggingSettings { Level = (LoggingSettingsLevel)99 } };
            Assert.Throws<NotImplementedException>(() => unknown.ToLoggingSettings());
        }

        [Fact]
        public void ApiErrorBecomesSyvarioServerException()
        {
            // The exception's own message "Bad request" is not what the conversion uses; code and
            // message come from the Error payload.
            var apiException = new ApiException<Error>("Bad request", new Error { ErrorCode = 404, ErrorMessage = "No such transfer" }, null);

            var e = apiException.ToSyvarioServerException();

            Assert.Equal(404, e.Code);
            Assert.Equal("No such transfer", e.Message);
            // The ApiException is kept as the inner exception, so its details stay reachable from
            // the converted exception.
            Assert.Same(apiException, e.InnerException);
        }

        [Fact]
        public void SyvarioServerExceptionKeepsItsCodeThroughSerialization()
        {
            var formatter = new BinaryFormatter();
            var stream = new MemoryStream();
            // The exception is built with a null message, and after the round trip Message reads
            // "Unknown error", so a null message falls back to that text.
            formatter.Serialize(stream, new SyvarioServerException(140, null));
            // The stream is rewound to its start, because after Serialize its position is at the
            // end and Deserialize would have nothing to read.
            stream.Position = 0;

            var e = (SyvarioServerException)formatter.Deserialize(stream);

            Assert.Equal(140, e.Code);
            Assert.Equal("Unknown error", e.Message);
        }
    }
}
