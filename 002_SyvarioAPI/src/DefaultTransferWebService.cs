using Syvario.Generated.TransferService;
using System;
using System.ServiceModel;

namespace Syvario.API
{
    /// <summary>
    /// Default transfer web service provider for Syvario API communication.
    /// </summary>
    internal class DefaultTransferWebService : ITransferWebService
    {
        private readonly TransferWebServiceClient webServiceClient;

        /// <summary>
        /// Creates a new default web service provider for WCF communication with a Syvario transferserver.
        /// </summary>
        /// <param name="connection">connection to access a Syvario transferserver</param>
        public DefaultTransferWebService(SyvarioConnection connection)
        {
            var securityMode = SecurityMode.None;
            // As with the other client, only a lowercase "https" prefix enables transport
            // security.
            if (connection.ServerUrl.TransferServiceUrl.StartsWith("https"))
                securityMode = SecurityMode.Transport;

            var binding = new WSHttpBinding(securityMode)
            {
                Name = "TransferWebServiceBinding",
                MessageEncoding = WSMessageEncoding.Mtom,
                SendTimeout = TimeSpan.FromMinutes(2)
            };
            var endpoint = new EndpointAddress(connection.ServerUrl.TransferServiceUrl);
            webServiceClient = new TransferWebServiceClient(binding, endpoint);
        }

        public void AppendChunk(CSDataHandler data)
        {
            webServiceClient.appendChunk(data);
        }
        public void FileComplete(string sessionId, string fileId, string fileHash)
        {
            // The server expects the session id, file id and hash as a positional array in exactly
            // this order.
            webServiceClient.fileComplete(new string[] { sessionId, fileId, fileHash });
        }
    }
}
