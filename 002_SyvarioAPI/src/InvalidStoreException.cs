using System;

namespace Syvario.API
{
    /// <summary>
    /// Thrown when protected data is too short or in a format that cannot be read.
    /// </summary>
    public class InvalidStoreException : Exception
    {
        public InvalidStoreException(string message) : base(message)
        {
        }
    }
}
