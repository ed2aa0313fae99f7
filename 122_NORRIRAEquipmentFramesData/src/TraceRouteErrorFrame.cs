using System;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Frames.Data
{
    /// <summary>
    /// Tagged with the TraceRouteError message identity and adds no fields of its own.
    /// </summary>
    [Serializable]
    public class TraceRouteErrorFrame : DataObjectErrorFrame
    {
        public TraceRouteErrorFrame(ErrorCause error)
            : this(ProducerIdentity.Empty, error)
        {
        }

        public TraceRouteErrorFrame(ProducerIdentity producerIdentity, ErrorCause error)
            : base(producerIdentity, ETraceRouteMessageIdentity.TraceRouteError, error)
        {
        }
    }
}
