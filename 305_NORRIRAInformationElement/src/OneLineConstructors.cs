// Written: the constructors of the streaming and VoIP events written on one line each,
// in the common form: out of context, with the value, and from the contract their descriptor casts.

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    partial class StreamingPlayerSessionFailure
    {
        public StreamingPlayerSessionFailure(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingPlayerSessionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingPlayerSessionFailure(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.InformationElement.NotApplicable value)
            : base(value, StreamingPlayerSessionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingVideoPlayStartFailure
    {
        public StreamingVideoPlayStartFailure(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingVideoPlayStartFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingVideoPlayStartFailure(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.InformationElement.NotApplicable value)
            : base(value, StreamingVideoPlayStartFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingVideoSessionFailure
    {
        public StreamingVideoSessionFailure(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingVideoSessionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingVideoSessionFailure(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Refinement.InformationElement.NotApplicable value)
            : base(value, StreamingVideoSessionFailureDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingPlayerSessionTime
    {
        public StreamingPlayerSessionTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingPlayerSessionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingPlayerSessionTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Duration value)
            : base(value, StreamingPlayerSessionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingVideoPlayStartTime
    {
        public StreamingVideoPlayStartTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingVideoPlayStartTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingVideoPlayStartTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Duration value)
            : base(value, StreamingVideoPlayStartTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingVideoSessionTime
    {
        public StreamingVideoSessionTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(StreamingVideoSessionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public StreamingVideoSessionTime(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, NORRIRA.Business.Duration value)
            : base(value, StreamingVideoSessionTimeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class VoipCombinedLostPackets
    {
        public VoipCombinedLostPackets(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(VoipCombinedLostPacketsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public VoipCombinedLostPackets(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, int value)
            : base(value, VoipCombinedLostPacketsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal VoipCombinedLostPackets(NORRIRA.Refinement.Contract.EventContract<int> contract)
            : base(contract.Value, VoipCombinedLostPacketsDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity))
        {
        }
    }
}
