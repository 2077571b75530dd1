namespace Syvario.API
{
    /// <summary>
    /// What is needed to reach a Syvario server.
    /// </summary>
    public class SyvarioConnection
    {
        /// <summary>
        /// Gets the product key for authorisation of requests.
        /// </summary>
        public string ProductKey { get; private set; }

        /// <summary>
        /// Gets the addresses of the server and its services.
        /// </summary>
        public SyvarioServerUrl ServerUrl { get; private set; }

        public SyvarioConnection(string productKey, SyvarioServerUrl serverUrl)
        {
            ProductKey = productKey;
            ServerUrl = serverUrl;
        }
    }
}
