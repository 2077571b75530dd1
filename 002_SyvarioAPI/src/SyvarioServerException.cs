using System;
using System.Runtime.Serialization;

namespace Syvario.API
{
    /// <summary>
    /// An error reported by the Syvario server, or met while talking to it.
    /// </summary>
    [Serializable]
    public class SyvarioServerException : SyvarioException
    {
        public SyvarioServerException(int code, string message) : base(code, message)
        {
        }

        public SyvarioServerException(int code, string message, Exception innerException) : base(code, message, innerException)
        {
        }

        protected SyvarioServerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
