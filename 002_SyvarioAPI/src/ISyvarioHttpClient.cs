namespace Syvario.API
{
    /// <summary>
    /// JSON requests to the Syvario server.
    /// </summary>
    internal interface ISyvarioHttpClient
    {
        TResult GetRequest<TResult>(string request);
    }
}
