/*
 * Builds the public LoggingSettings from the NSwag server response. It reads response.Data,
 * translates its level with the private ToLogLevel mapping and copies the remote-logging flag
 * unchanged. Both response and Data must be non-null, or member access fails.
 */
using System;
using Syvario.API.NSwag;

namespace Syvario.API
{
    static class LoggingSettingsExtensions
    {
        /// <summary>
        /// Private because only ToLoggingSettings needs it; each NSwag level maps to the public
        /// LogLevel of the same name.
        /// </summary>
        private static LogLevel ToLogLevel(this LoggingSettingsLevel loggingSettingsLevel)
        {
            switch (loggingSettingsLevel)
            {
                case LoggingSettingsLevel.Error:
                {
                    return LogLevel.Error;
                }
                case LoggingSettingsLevel.Warn:
                {
                    return LogLevel.Warn;
                }
                case LoggingSettingsLevel.Info:
                {
                    return LogLevel.Info;
                }
                case LoggingSettingsLevel.Debug:
                {
                    return LogLevel.Debug;
                }
                case LoggingSettingsLevel.Trace:
                {
                    return LogLevel.Trace;
                }
                // An unexpected server level makes the whole conversion throw, and no
                // LoggingSettings is produced.
                default:
                {
                    throw new NotImplementedException(string.Format("Unknown loggingSettingsLevel value '{0}'.",
                        loggingSettingsLevel));
                }
            }
        }

        internal static LoggingSettings ToLoggingSettings(this NSwag.ResponseOfLoggingSettings response)
        {
            // The level is translated first, so an unknown level aborts the conversion before the
            // flag is read.
            var level = response.Data.Level.ToLogLevel();
            var isRemoteLoggingEnabled = response.Data.RemoteLoggingEnabled;
            return new LoggingSettings(level, isRemoteLoggingEnabled);
        }
    }
}
