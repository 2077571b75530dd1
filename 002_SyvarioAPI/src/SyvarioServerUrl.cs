namespace Syvario.API
{
    /// <summary>
    /// The addresses of a Syvario server and its services.
    /// </summary>
    public class SyvarioServerUrl
    {
        /// <summary>
        /// Gets the base address for JSON requests.
        /// </summary>
        public string ServerUrl { get; private set; }

        /// <summary>
        /// Gets the address of the client web service.
        /// </summary>
        public string ClientServiceUrl { get; private set; }

        /// <summary>
        /// Gets the address of the transfer web service.
        /// </summary>
        public string TransferServiceUrl { get; private set; }

        public SyvarioServerUrl(string serverUrl, string clientServiceUrl, string transferServiceUrl)
        {
            ServerUrl = serverUrl;
            ClientServiceUrl = clientServiceUrl;
            TransferServiceUrl = transferServiceUrl;
        }
    }
}
