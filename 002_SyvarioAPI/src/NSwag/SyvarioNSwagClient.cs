using System.Net.Http;

namespace Syvario.API.NSwag
{
    /// <summary>
    /// Custom wrapper for NSwagClient to access protected members like BaseUrl.
    /// </summary>
    public class SyvarioNSwagClient : NSwagClient, ISyvarioRestApiClient, INSwagClient
    {
        /// <summary>
        /// Dirty constants parsed from NSwag.
        /// </summary>
        private const string BASE_URL_PLACEHOLDER = "{baseUrl}";

        /// <summary>
        /// The major REST API version. This is the version part that is a part of the url of this Rest API. Changes in this value indicate breaking changes.
        /// </summary>
        internal const int MAJOR_API_VERSION = 1;

        /// <summary>
        /// The minor REST API version. This is the server version combined with a minor version, in case we fixed an issue in a service pack or back ported a feature (that's the reason why a positive number also indicates a new backwards compatible feature).
        /// The negative part of this value allows us to still add new methods in service packs if necessary (from 2.0 to 1.3 for example), but will still indicate not backwards compatible (because of the major API version).
        /// </summary>
        internal const int MINIMUM_MINOR_API_VERSION = 4;

        /// <summary>
        /// Gets the product key for authorisation of REST requests.
        /// </summary>
        public string ProductKey { get; }

        internal SyvarioNSwagClient() : base(new HttpClient())
        { }

        /// <summary>
        /// Each instance creates its own HttpClient, so every client object opens its own
        /// connection pool.
        /// </summary>
        internal SyvarioNSwagClient(SyvarioConnection connection) : base(new HttpClient())
        {
            ProductKey = connection.ProductKey;
            // The generated base URL carries a "{baseUrl}" marker that is replaced with the server
            // URL; if the marker is absent, BaseUrl stays unchanged.
            BaseUrl = BaseUrl.Replace(BASE_URL_PLACEHOLDER, connection.ServerUrl.ServerUrl);
        }
    }
}
