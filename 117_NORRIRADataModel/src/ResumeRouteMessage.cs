using System;

using NORRIRA.IdentityRepository;

namespace NORRIRA.DataModel
{
    [Serializable]
    public partial class ResumeRouteMessage : FrameworkMessage
    {
        public ResumeRouteMessage(Frame frame)
            : base((MessageIdentity) MessageIdentity.ResumeFrameworkRouteMessage, frame)

        {
        }

        public ResumeRouteMessage(ProviderCompoundIdentity providerInstanceIdentity, UtcTime time)
            : this(default(ProducerIdentity), providerInstanceIdentity, time)
        {
        }
    }
}
