using System;

namespace Syvario.API
{
    /// <summary>
    /// Thrown when protected data cannot be read with the available key.
    /// </summary>
    public class InvalidKeyException : Exception
    {
        public InvalidKeyException(string message) : base(message)
        {
        }

        public InvalidKeyException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
