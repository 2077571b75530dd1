using Syvario.Generated.WebService;
using System;

namespace Syvario.API
{
    /// <summary>
    /// Class containing information about a client.
    /// </summary>
    public class ClientInformation
    {
        /// <summary>
        /// Gets the client id of the client.
        /// </summary>
        public string Id { get; private set; }

        /// <summary>
        /// Gets the name of the client.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the client version.
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Gets the platform the client is running on.
        /// </summary>
        public string Platform { get; private set; }

        /// <summary>
        /// Gets the IP address of the client.
        /// </summary>
        public string LastIpAddress { get; private set; }

        /// <summary>
        /// Gets the timestamp of the last use of the client.
        /// This is anonymized depending on the max access age duration setting in manage client configuration.
        /// </summary>
        public DateTime LastUse { get; private set; }

        /// <summary>
        /// Server fields are passed through unchanged; lastIP and lastUse may be anonymised by the
        /// server before they arrive.
        /// </summary>
        internal ClientInformation(ClientDTO dto)
          : this(dto.clientID, dto.clientName, dto.clientVersion, dto.platform, dto.lastIP, dto.lastUse)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClientInformation"/> class.
        /// </summary>
        /// <param name="id">The client id.</param>
        /// <param name="name">The name of the client.</param>
        /// <param name="version">The client version.</param>
        /// <param name="platform">The platform the client is running on.</param>
        /// <param name="lastIpAddress">The IP address of the client.</param>
        /// <param name="lastUse">The timestamp of the last use of the client.</param>
        public ClientInformation(string id, string name, string version, string platform, string lastIpAddress, DateTime lastUse)
        {
            // No value is validated, so any of the strings may be null when they come from the
            // server.
            Id = id;
            Name = name;
            Version = version;
            Platform = platform;
            LastIpAddress = lastIpAddress;
            LastUse = lastUse;
        }
    }
}
