/*
 * Exception type of namespace b that adds no members. Its constructors pass the message, inner
 * exception or serialization data straight to System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace b
{
    [Serializable]
    class Exception : System.Exception
    {
        protected Exception(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public Exception(string message) : base(message)
        {
        }

        public Exception(string message, System.Exception innerException) : base(message, innerException)
        {}
    }
}
