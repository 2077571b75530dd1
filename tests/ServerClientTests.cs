/*
 * Starts the server on a free loopback port once per test class and builds a connection whose
 * base, client-service and transfer-service URLs all point at it. Each test creates a client from
 * that connection, makes one call and checks the answer or what the server recorded in Operations
 * and FileCompleteMeta. Through IClassFixture, one server and its recorded lists are shared by
 * every test in the class.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Syvario.API;
using Syvario.Generated.TransferService;
using Syvario.Generated.WebService;
using SyvarioServer;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// The server stand-in on a free loopback port, and a connection pointed at it.
    /// </summary>
    public sealed class ServerFixture : System.IDisposable
    {
        public SyvarioServerStandIn Server { get; }
        public SyvarioConnection Connection { get; }

        public ServerFixture()
        {
            // Port 0 lets the operating system choose a free port. The listener only reads that
            // number and is stopped, so the server can bind the port itself.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var url = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}/";
            probe.Stop();
            Server = new SyvarioServerStandIn(url);
            Server.Start();
            // Both service URLs are the base URL plus the server's path constants.
            Connection = new SyvarioConnection("product key", new SyvarioServerUrl(url,
                url + SyvarioServerStandIn.CLIENT_SERVICE_PATH, url + SyvarioServerStandIn.TRANSFER_SERVICE_PATH));
        }

        public void Dispose()
        {
            // Dispose runs once, after the last test of the class.
            Server.Dispose();
        }
    }

    /// <summary>
    /// The clients created from a SyvarioConnection, against the server stand-in.
    /// </summary>
    public class ServerClientTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture fixture;

        public ServerClientTests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void GetRequestReadsTheJsonAnswer()
        {
            var client = new DefaultSyvarioHttpClient(fixture.Connection);

            // The path is resolved against the connection's base URL, and the JSON answer is read
            // into the given type.
            var answer = client.GetRequest<Dictionary<string, bool[]>>("compatibility/1.4");

            Assert.Equal(new[] { true }, answer["compatible"]);
        }

        [Fact]
        public void GetRequestReportsAFailingStatusAsCode130()
        {
            var client = new DefaultSyvarioHttpClient(fixture.Connection);

            // An unknown path gets a failing HTTP status, which the client reports as a
            // SyvarioServerException.
            var e = Assert.Throws<SyvarioServerException>(() => client.GetRequest<Dictionary<string, bool[]>>("missing"));

            Assert.Equal(130, e.Code);
        }

        [Fact]
        public void PerformOperationSendsTheOperationAndReturnsTheResult()
        {
            var webService = new DefaultSyvarioWebService(fixture.Connection);

            var result = webService.PerformOperation(new QuickConnectionStatesRequest { emailAddresses = new[] { "a@example.org", "b@example.org" } });

            Assert.NotNull(result);
            // The server reads the request back into its own type, so the addresses must match
            // after the round trip.
            var received = Assert.IsType<QuickConnectionStatesRequest>(Assert.Single(fixture.Server.Operations));
            Assert.Equal(new[] { "a@example.org", "b@example.org" }, received.emailAddresses);
        }

        [Fact]
        public void TransferCallsReachTheServer()
        {
            var transfer = new DefaultTransferWebService(fixture.Connection);

            // AppendChunk only has to get through with an empty handler. FileComplete's three
            // arguments are recorded in the order they were given.
            transfer.AppendChunk(new CSDataHandler());
            transfer.FileComplete("session", "file", "hash");

            Assert.Equal(new[] { "session", "file", "hash" }, Assert.Single(fixture.Server.FileCompleteMeta));
        }
    }
}
