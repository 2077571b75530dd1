using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Web.Script.Serialization;

namespace Syvario.API
{
    /// <summary>
    /// Default HTTP client for Syvario API communication.
    /// </summary>
    internal class DefaultSyvarioHttpClient : ISyvarioHttpClient
    {
        private readonly HttpClient httpClient;
        private readonly JavaScriptSerializer jsonSerializer = new JavaScriptSerializer();

        /// <summary>
        /// Creates a new default HTTP Client.
        /// </summary>
        /// <param name="connection">connection containing the base URL for the HTTP client.</param>
        public DefaultSyvarioHttpClient(SyvarioConnection connection)
        {
            // The base address comes from the connection, so the request strings passed in are
            // resolved relative to it.
            httpClient = new HttpClient
            {
                BaseAddress = new System.Uri(connection.ServerUrl.ServerUrl)
            };
        }

        /// <summary>
        /// Performs a GET request for the given URI and returns the HTTP response deserialized as JSON into the given type.
        /// </summary>
        /// <typeparam name="TResult">The type the HTTP response is to be deserialized into.</typeparam>
        /// <param name="request">The URI for the request.</param>
        /// <returns>The deserialized response.</returns>
        /// <exception cref="SyvarioServerException"/>
        public TResult GetRequest<TResult>(string request)
        {
            try
            {
                // The HTTP status error thrown below keeps its code 130; any other failure is
                // wrapped here as code 140.
                return jsonSerializer.Deserialize<TResult>(GetRequest(request));
            }
            catch (SyvarioServerException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw new SyvarioServerException(140, "Unable to parse response from server", e);
            }
        }

        /// <summary>
        /// Performs a GET request for the given URI and returns the HTTP response.
        /// </summary>
        /// <param name="request">The URI for the request.</param>
        /// <returns>The content of the response.</returns>
        /// <exception cref="SyvarioServerException"/>
        private string GetRequest(string request)
        {
            // The async call is blocked on synchronously, so this method holds the calling thread
            // until the response arrives.
            HttpResponseMessage httpResponseMessage = httpClient.GetAsync(request).GetAwaiter().GetResult();
            if (!httpResponseMessage.IsSuccessStatusCode)
                throw new SyvarioServerException(130, $"Syvario Server returned HTTP status code {httpResponseMessage.StatusCode}");

            // The body is returned as a string with no size limit applied.
            return httpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult();
        }
    }
}
