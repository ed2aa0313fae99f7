// Written: the constructors that the elements and descriptors of InformationComposers.cs are made with, which stood nowhere
// in the common form: an element out of context, with its value, and from its contract; a descriptor with its units.
// The usings are those of the file that holds the classes.

using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    partial class WapReceivedDescriptor
    {
        private WapReceivedDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class WapThroughput
    {
        public WapThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), WapThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WapThroughput(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, WapThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class WapThroughputDescriptor
    {
        private WapThroughputDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class TcpPacketLossDescriptor
    {
        private TcpPacketLossDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class TcpPacketLoss
    {
        public TcpPacketLoss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), TcpPacketLossDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TcpPacketLoss(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, TcpPacketLossDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TcpPacketLoss(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percentage) : default(PercentageValue), TcpPacketLossDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class VoipJitterBufferUnderruns
    {
        public VoipJitterBufferUnderruns(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), VoipJitterBufferUnderrunsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public VoipJitterBufferUnderruns(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, VoipJitterBufferUnderrunsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class VoipJitterBufferUnderrunsDescriptor
    {
        private VoipJitterBufferUnderrunsDescriptor()
            : base(string.Empty)
        {
            Initialize();
        }
    }

    partial class VoipJitterBufferSizeIncreaseDescriptor
    {
        private VoipJitterBufferSizeIncreaseDescriptor()
        {
            Initialize();
        }
    }

    partial class RtpLostPacketsRateAudio
    {
        public RtpLostPacketsRateAudio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), RtpLostPacketsRateAudioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public RtpLostPacketsRateAudio(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.IdentityRepository.ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, RtpLostPacketsRateAudioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal RtpLostPacketsRateAudio(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new PercentageValue(contract.Value.Value, NORRIRA.DataModel.Unit.Percentage) : default(PercentageValue), RtpLostPacketsRateAudioDescriptor.Instance, contract.Time, new NORRIRA.IdentityRepository.ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
