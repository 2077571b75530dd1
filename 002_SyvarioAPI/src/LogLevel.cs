namespace Syvario.API
{
    /// <summary>
    /// The severity of a log message.
    /// </summary>
    public enum LogLevel
    {
        Error,
        Warn,
        Info,
        Debug,
        Trace
    }
}
