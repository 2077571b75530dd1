using Syvario.Generated.WebService;
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Syvario.API
{
    /// <summary>
    /// Default web service provider for Syvario API communication.
    /// </summary>
    internal class DefaultSyvarioWebService : ISyvarioWebService
    {
        private readonly SyvarioWebServiceClient webServiceClient;

        /// <summary>
        /// Creates a new default web service provider for WCF communication with a Syvario webserver.
        /// </summary>
        /// <param name="connection">connection to access a Syvario webserver</param>
        public DefaultSyvarioWebService(SyvarioConnection connection)
        {
            var securityMode = BasicHttpSecurityMode.None;
            // Transport security is enabled only when the URL starts with "https"; the check is
            // case-sensitive, so "HTTPS" falls back to no security.
            if (connection.ServerUrl.ClientServiceUrl.StartsWith("https"))
                securityMode = BasicHttpSecurityMode.Transport;

            // The same 512000-byte limit caps both single strings and the whole received message,
            // so responses above 0.5 MB fail.
            int maxStringContentLength = 512000; // 0.5 MB

            var binding = new BasicHttpBinding(securityMode)
            {
                Name = "SyvarioWebServiceBinding",
                ReaderQuotas =
                {
                    MaxStringContentLength = maxStringContentLength
                },
                MaxReceivedMessageSize = maxStringContentLength,
                SendTimeout = TimeSpan.FromMinutes(2)
            };
            var endpoint = new EndpointAddress(connection.ServerUrl.ClientServiceUrl);
            webServiceClient = new SyvarioWebServiceClient(binding, endpoint);
        }

        public Result PerformOperation(Operation operation)
        {
            // A scope is opened per call so that any outgoing headers apply only to this
            // operation.
            using (new OperationContextScope(webServiceClient.InnerChannel))
            {
                return webServiceClient.performOperation(operation);
            }
        }
    }
}
