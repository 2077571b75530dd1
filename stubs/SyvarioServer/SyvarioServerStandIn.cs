// Stand-in for the Syvario server, which can't be had here. It serves only the calls that the
// clients of Syvario.API make (the JSON compatibility check, performOperation on the client web
// service, appendChunk and fileComplete on the MTOM transfer service) and prints each call.
// No server logic stands behind the operations.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel.Channels;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Syvario.Generated.WebService;

namespace SyvarioServer
{
    public class SyvarioServerStandIn : IDisposable
    {
        /// <summary>
        /// The REST API version the stand-in speaks; the major matches the client's.
        /// </summary>
        public const int MAJOR_API_VERSION = 1;
        public const int MINOR_API_VERSION = 4;

        public const string COMPATIBILITY_PATH = "compatibility/";
        public const string CLIENT_SERVICE_PATH = "ws/client";
        public const string TRANSFER_SERVICE_PATH = "ws/transfer";

        private readonly HttpListener listener = new HttpListener();

        public string ServerUrl { get; }

        /// <summary>
        /// The operations received by performOperation, in order.
        /// </summary>
        public List<Operation> Operations { get; } = new List<Operation>();

        /// <summary>
        /// The meta of each fileComplete received, in order.
        /// </summary>
        public List<string[]> FileCompleteMeta { get; } = new List<string[]>();

        /// <param name="serverUrl">The prefix to listen on, such as http://127.0.0.1:8080/</param>
        public SyvarioServerStandIn(string serverUrl)
        {
            ServerUrl = serverUrl;
            listener.Prefixes.Add(serverUrl);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }

                try
                {
                    Handle(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"{context.Request.HttpMethod} {context.Request.Url} failed: {e.Message}");
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath.Trim('/');
            Console.WriteLine($"{request.HttpMethod} {request.Url}");

            if (request.HttpMethod == "GET" && path.StartsWith(COMPATIBILITY_PATH))
            {
                context.Response.ContentType = "application/json";
                Write(context.Response, $"{{\"compatible\":[{(IsCompatible(path.Substring(COMPATIBILITY_PATH.Length)) ? "true" : "false")}]}}");
            }
            else if (request.HttpMethod == "POST" && path == CLIENT_SERVICE_PATH)
            {
                PerformOperation(context);
            }
            else if (request.HttpMethod == "POST" && path == TRANSFER_SERVICE_PATH)
            {
                Transfer(context);
            }
            else
            {
                context.Response.StatusCode = 404;
            }
        }

        /// <summary>
        /// A client version "major.minor" is compatible when its major is the stand-in's and its
        /// minor is not above the stand-in's.
        /// </summary>
        private static bool IsCompatible(string version)
        {
            var parts = version.Split('.');
            return parts.Length == 2 && int.TryParse(parts[0], out var major) && int.TryParse(parts[1], out var minor)
                && major == MAJOR_API_VERSION && minor <= MINOR_API_VERSION;
        }

        private void PerformOperation(HttpListenerContext context)
        {
            var encoder = new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8).CreateMessageEncoderFactory().Encoder;
            XElement body;
            using (var reader = encoder.ReadMessage(context.Request.InputStream, int.MaxValue, context.Request.ContentType).GetReaderAtBodyContents())
            {
                body = (XElement)XNode.ReadFrom(reader);
            }
            var operationElement = body.Elements().First();
            var serializer = new XmlSerializer(typeof(Operation), new XmlRootAttribute(operationElement.Name.LocalName) { Namespace = operationElement.Name.NamespaceName });
            var operation = (Operation)serializer.Deserialize(operationElement.CreateReader());
            lock (Operations)
            {
                Operations.Add(operation);
            }
            Console.WriteLine($"  performOperation {operation.GetType().Name}: {string.Concat(operationElement.Nodes())}");

            var result = new XDocument();
            using (var writer = result.CreateWriter())
            {
                new XmlSerializer(typeof(Result), new XmlRootAttribute("return") { Namespace = operationElement.Name.NamespaceName }).Serialize(writer, new Result());
            }
            var reply = Message.CreateMessage(encoder.MessageVersion, "*", new XElement(body.Name.Namespace + (body.Name.LocalName + "Response"), result.Root).CreateReader());
            var stream = new MemoryStream();
            encoder.WriteMessage(reply, stream);
            context.Response.ContentType = encoder.ContentType;
            context.Response.OutputStream.Write(stream.ToArray(), 0, (int)stream.Length);
        }

        private void Transfer(HttpListenerContext context)
        {
            var envelope = ReadMtomEnvelope(context.Request);
            var body = envelope.Elements().Single(e => e.Name.LocalName == "Body").Elements().First();
            if (body.Name.LocalName == "fileComplete")
            {
                var meta = body.Elements().Where(e => e.Name.LocalName == "meta").Select(e => e.Value).ToArray();
                lock (FileCompleteMeta)
                {
                    FileCompleteMeta.Add(meta);
                }
            }
            Console.WriteLine($"  {body.Name.LocalName}: {string.Concat(body.Nodes())}");

            var encoder = new TextMessageEncodingBindingElement(MessageVersion.Soap12WSAddressing10, Encoding.UTF8).CreateMessageEncoderFactory().Encoder;
            var reply = Message.CreateMessage(encoder.MessageVersion, "*", new XElement(body.Name.Namespace + (body.Name.LocalName + "Response")).CreateReader());
            var messageId = envelope.Descendants(XName.Get("MessageID", "http://www.w3.org/2005/08/addressing")).FirstOrDefault();
            if (messageId != null)
            {
                reply.Headers.RelatesTo = new UniqueId(messageId.Value);
            }
            var soap = new MemoryStream();
            encoder.WriteMessage(reply, soap);

            // The reply is MTOM too: one root part holding the SOAP 1.2 envelope as application/xop+xml.
            const string boundary = "stand-in-boundary";
            context.Response.ContentType = $"multipart/related; type=\"application/xop+xml\"; start=\"<root>\"; start-info=\"application/soap+xml\"; boundary=\"{boundary}\"";
            Write(context.Response, $"--{boundary}\r\nContent-ID: <root>\r\nContent-Transfer-Encoding: 8bit\r\n" +
                $"Content-Type: application/xop+xml;charset=utf-8;type=\"application/soap+xml\"\r\n\r\n{Encoding.UTF8.GetString(soap.ToArray())}\r\n--{boundary}--\r\n");
        }

        /// <summary>
        /// Reads the SOAP envelope from the root part of a multipart/related (MTOM) request. Mono's
        /// client writes the multipart headers, boundary included, into the body, so the boundary is
        /// looked for in the request's content type first and then in the body.
        /// </summary>
        private static XElement ReadMtomEnvelope(HttpListenerRequest request)
        {
            var text = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            var boundary = Regex.Match(request.ContentType + "\n" + text, "boundary=\"?([^\";\r\n]+)").Groups[1].Value;
            var rootPart = text.Split(new[] { "--" + boundary }, StringSplitOptions.None)[1];
            return XElement.Parse(rootPart.Substring(rootPart.IndexOf("\r\n\r\n", StringComparison.Ordinal) + 4).Trim());
        }

        private static void Write(HttpListenerResponse response, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            response.OutputStream.Write(bytes, 0, bytes.Length);
        }
    }
}
