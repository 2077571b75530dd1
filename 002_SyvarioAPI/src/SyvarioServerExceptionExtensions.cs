/*
 * Turns an NSwag ApiException<Error> into a SyvarioServerException with the server's error code
 * and message, keeping the original as inner exception.
 */
using Syvario.API.NSwag;

namespace Syvario.API
{
    internal static class SyvarioServerExceptionExtensions
    {
        internal static SyvarioServerException ToSyvarioServerException(this ApiException<Error> e)
        {
            return new SyvarioServerException(e.Result.ErrorCode, e.Result.ErrorMessage, e);
        }
    }
}
