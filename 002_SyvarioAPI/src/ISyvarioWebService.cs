using Syvario.Generated.WebService;

namespace Syvario.API
{
    /// <summary>
    /// Operations on the Syvario client web service.
    /// </summary>
    internal interface ISyvarioWebService
    {
        Result PerformOperation(Operation operation);
    }
}
