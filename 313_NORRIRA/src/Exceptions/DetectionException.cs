/*
 * Defines a serializable exception that carries a message; the protected constructor lets runtime
 * serialization rebuild an instance from stored data.
 */
using System;
using System.Runtime.Serialization;

namespace Exceptions
{
    [Serializable()]
    class DetectionException : Exception
    {
        protected DetectionException( SerializationInfo info, StreamingContext context)
        : base(info, context)
        {
        }

        public DetectionException(string message)
        : base(message)
        {
            
        }
    }
 
}
