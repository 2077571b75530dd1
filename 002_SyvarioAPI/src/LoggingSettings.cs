namespace Syvario.API
{
    /// <summary>
    /// Holds all information for all log settings.
    /// </summary>
    public class LoggingSettings
    {
        /// <summary>
        /// Mapped from the service level and fixed at construction.
        /// </summary>
        public LogLevel Level { get; }
    
        /// <summary>
        /// Whether logging on Syvario's central server is enabled or not.
        /// </summary>
        public bool RemoteLoggingEnabled { get; }
    
        /// <summary>
        /// Both values are set only here; the class has no setters.
        /// </summary>
        public LoggingSettings(LogLevel level, bool isRemoteLoggingEnabled)
        {
            Level = level;
            RemoteLoggingEnabled = isRemoteLoggingEnabled;
        }
    }
}
