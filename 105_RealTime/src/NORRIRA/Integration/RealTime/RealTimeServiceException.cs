/*
 * Defines the real-time integration's message-only exception, which supports serialization through
 * the protected serialization constructor.
 */
using System;
using System.Runtime.Serialization;
namespace NORRIRA.Integration.RealTime
{
    [Serializable]
    internal class RealTimeServiceException : Exception
    {
        public RealTimeServiceException(string message) : base(message)
        {
        }

        protected RealTimeServiceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
