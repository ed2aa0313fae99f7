/*
 * Error counterpart of the trace-route data frame, tagged with the TraceRouteError identity and
 * carrying only an ErrorCause.
 */
using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    [Serializable]
    public class TraceRouteErrorFrame : DataObjectErrorFrame
    {
        /// <summary>
        /// An empty frame, to be read from a serialized frame.
        /// </summary>
        public TraceRouteErrorFrame()
            : this(ProducerIdentity.None, null)
        {
        }

        /// <summary>
        /// Uses ProducerIdentity.Empty, whereas the parameterless form uses ProducerIdentity.None
        /// with a null error.
        /// </summary>
        public TraceRouteErrorFrame(ErrorCause error)
            : this(ProducerIdentity.Empty, error)
        {
        }

        public TraceRouteErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, MessageIdentity.TraceRouteError, error)
        {
        }
    }
}
