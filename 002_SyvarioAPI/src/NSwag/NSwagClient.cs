// The REST API client layer in the shape NSwag generates it, holding only what this library uses.
using System;
using System.Net.Http;

namespace Syvario.API.NSwag
{
    public interface INSwagClient
    {
    }

    public interface ISyvarioRestApiClient
    {
    }

    public partial class NSwagClient
    {
        private readonly HttpClient _httpClient;
        /// <summary>
        /// The default base address stays in use until a derived class assigns a new one through
        /// the protected BaseUrl setter.
        /// </summary>
        private string _baseUrl = "{baseUrl}/api/v1";

        public NSwagClient(HttpClient httpClient)
        {
            // The client is stored as given, with no null check.
            _httpClient = httpClient;
        }

        protected string BaseUrl
        {
            get { return _baseUrl; }
            set { _baseUrl = value; }
        }
    }

    public partial class LogEntry
    {
        public LogEntryLevel Level { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Timestamp is kept as text rather than a DateTime, so any parsing is left to the code
        /// that reads the entry.
        /// </summary>
        public string Timestamp { get; set; }
    }

    /// <summary>
    /// LogEntryLevel lists the same members as LogLevel and LoggingSettingsLevel in the same order,
    /// so same-named members share numeric values, from Error at 0 to Trace at 4.
    /// </summary>
    public enum LogEntryLevel
    {
        Error,
        Warn,
        Info,
        Debug,
        Trace
    }

    public partial class ResponseOfLoggingSettings
    {
        public LoggingSettings Data { get; set; }
    }

    public partial class LoggingSettings
    {
        public LoggingSettingsLevel Level { get; set; }

        public bool RemoteLoggingEnabled { get; set; }
    }

    public enum LoggingSettingsLevel
    {
        Error,
        Warn,
        Info,
        Debug,
        Trace
    }

    public partial class Error
    {
        public int ErrorCode { get; set; }

        public string ErrorMessage { get; set; }
    }

    public partial class ApiException : Exception
    {
        public ApiException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }

    public partial class ApiException<TResult> : ApiException
    {
        /// <summary>
        /// Result holds the typed body carried with the failure, such as an Error with its code and
        /// message; the constructor sets it.
        /// </summary>
        public TResult Result { get; private set; }

        public ApiException(string message, TResult result, Exception innerException) : base(message, innerException)
        {
            Result = result;
        }
    }
}
