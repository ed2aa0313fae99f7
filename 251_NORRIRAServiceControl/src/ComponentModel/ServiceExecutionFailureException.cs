/*
 * Exception for a failed service execution that can carry the ServiceExecutionSummary of that run
 * for callers to inspect.
 */
using System;
using System.Runtime.Serialization;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceControl.ComponentModel
{
    [Serializable]
    public partial class ServiceExecutionFailureException : Exception
    {
        private ServiceExecutionSummary m_summary;

        /// <summary>
        /// Chains to the two-argument constructor with no inner exception.
        /// </summary>
        public ServiceExecutionFailureException(string message) : this(message, null)
        {
        }

        public ServiceExecutionFailureException(string message, Exception inner) : base(message, inner)
        {
        }

        /// <summary>
        /// Takes its message from the parameterless constructor, then stores the summary; the
        /// message constructors leave Summary null.
        /// </summary>
        public ServiceExecutionFailureException(ServiceExecutionSummary summary) : this()
        {
            Summary = summary;
        }

        public ServiceExecutionSummary Summary
        {
            get { return m_summary; }
            // Private, so the summary can be set only from inside this class.
            private set { m_summary = value; }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        #region Derived Class Support

        /// <summary>
        /// Allows derived classes to deserialize themselves.
        /// </summary>
        protected ServiceExecutionFailureException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        #endregion
    }
}
