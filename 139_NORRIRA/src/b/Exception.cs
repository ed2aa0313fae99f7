/*
 * Defines an internal exception that carries only a message, plus a constructor for
 * deserialization. Inside namespace b it hides System.Exception.
 */
using System;
using System.Runtime.Serialization;

namespace b
{
    [Serializable]
    internal class Exception : System.Exception
    {
        protected Exception(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public Exception(string message)
            : base(message)
        {
        }
    }
}
