/*
 * Abstract base for the API's exceptions. It carries a numeric Code next to the message and keeps
 * that code through serialization under the key "code".
 */
using System;
using System.Runtime.Serialization;

namespace Syvario.API
{
    [Serializable]
    public abstract class SyvarioException : Exception
    {
        public const int CODE_UNKNOWN_ERROR = 5000;

        public int Code { get; private set; }

        /// <summary>
        /// Used when only a cause is known: the code becomes 5000 and the message falls back to
        /// "Unknown error".
        /// </summary>
        protected SyvarioException(Exception innerException) : this(CODE_UNKNOWN_ERROR, null, innerException)
        {
        }

        protected SyvarioException(int code, string message) : this(code, message, null)
        {
        }

        protected SyvarioException(int code, string message, Exception innerException) : base(message ?? "Unknown error", innerException)
        {
            this.Code = code;
        }

        protected SyvarioException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            info.Require(nameof(info));
            // Reads the value that GetObjectData stored, so both must use the same key.
            Code = (int)info.GetValue("code", typeof(int));
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.Require(nameof(info));
            info.AddValue("code", Code, typeof(int));
        }
    }
}
