/*
 * Defines an exception type that carries no message, a message, or a message with an inner
 * exception, each passed straight to the base Exception.
 */
using System;
using System.Runtime.Serialization;

namespace NORRIRA.Netmon.Service
{
    [Serializable]
    public class NetmonHandlerException : Exception
    {
        public NetmonHandlerException()
            : base()
        { }

        public NetmonHandlerException(string message) : base(message)
        { }

        public NetmonHandlerException(string message, Exception innerException) : base(message, innerException)
        { }

        /// <summary>
        /// Serialization rebuilds the exception through this constructor, which hands the stored
        /// state to the base Exception.
        /// </summary>
        protected NetmonHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
    }

}
