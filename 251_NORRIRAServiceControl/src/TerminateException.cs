using System;
using System.Runtime.Serialization;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl
{
    /// <summary>
    /// Exception thrown when a Terminate action shuts down a part or the whole of a workflow.
    /// </summary>
    [Serializable()]
    public partial class TerminateException : Exception
    {
        public TerminateException(string message)
            : this(message, null)
        {
        }

        public TerminateException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public TerminateException(TerminateCause cause)
            : this()
        {
            this.Cause = cause;
        }

        /// <summary>
        /// Custom serialization.
        /// </summary>
        protected TerminateException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The cause of termination.
        /// </summary>
        public TerminateCause Cause { get; private set; }

        /// <summary>
        /// Custom serialization.
        /// </summary>        
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
