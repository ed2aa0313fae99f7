/*
 * Serializable exception with a message constructor and an optional inner-exception constructor.
 */
using System;

using NORRIRA.ServiceControl.Properties;

namespace NORRIRA.ServiceControl
{
    [Serializable()]
    public class SynchronizedCallSequenceActivityException : Exception
    {
        /// <summary>
        /// Delegates to the two-argument constructor with a null inner exception.
        /// </summary>
        public SynchronizedCallSequenceActivityException(string message)
            : this(message, null)
        {
        }

        public SynchronizedCallSequenceActivityException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
