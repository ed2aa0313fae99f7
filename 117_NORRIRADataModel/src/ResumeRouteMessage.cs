/*
 * Serializable framework message tagged with the resume-route identity. It can be built from an
 * existing Frame or from provider identity and time. The shorter identity overload uses
 * default(ProducerIdentity).
 */
using System;

using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    [Serializable]
    public partial class ResumeRouteMessage : FrameworkMessage
    {
        /// <summary>
        /// Builds the message from a Frame and leaves its interpretation to the FrameworkMessage
        /// base.
        /// </summary>
        public ResumeRouteMessage(Frame frame)
            : base((MessageIdentity) MessageIdentity.ResumeFrameworkRouteMessage, frame)

        {
        }

        public ResumeRouteMessage(ProviderCompoundIdentity providerInstanceIdentity, UtcTime time)
            : this(default(ProducerIdentity), providerInstanceIdentity, time)
        {
        }

        public ResumeRouteMessage(ProducerIdentity producerIdentity, ProviderCompoundIdentity providerInstanceIdentity, UtcTime time)
            : base((MessageIdentity) MessageIdentity.ResumeFrameworkRouteMessage, producerIdentity, providerInstanceIdentity, time)
        {
        }
    }
}
