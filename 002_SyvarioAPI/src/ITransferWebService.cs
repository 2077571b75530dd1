using Syvario.Generated.TransferService;

namespace Syvario.API
{
    /// <summary>
    /// Calls on the Syvario transfer web service.
    /// </summary>
    internal interface ITransferWebService
    {
        void AppendChunk(CSDataHandler data);

        void FileComplete(string sessionId, string fileId, string fileHash);
    }
}
