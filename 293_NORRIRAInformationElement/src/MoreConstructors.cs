// Written: the constructors of the remaining elements (their base named through a using alias, or
// their descriptor's FromContract naming them with their namespace): out of context, with their value, and from
// their contract, in the unit their ToContract puts the value in.

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    partial class ApplicationLayerReceived
    {
        internal ApplicationLayerReceived(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new FileSize(contract.Value.Value, Unit.Byte) : default(FileSize), ApplicationLayerReceivedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class ApplicationLayerSent
    {
        internal ApplicationLayerSent(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new FileSize(contract.Value.Value, Unit.KiloByte) : default(FileSize), ApplicationLayerSentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class ApplicationLayerThroughputDownlink
    {
        internal ApplicationLayerThroughputDownlink(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Throughput(contract.Value.Value, Unit.KiloBitPerSec) : default(Throughput), ApplicationLayerThroughputDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class ApplicationLayerThroughputUplink
    {
        internal ApplicationLayerThroughputUplink(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Throughput(contract.Value.Value, Unit.KiloBitPerSec) : default(Throughput), ApplicationLayerThroughputUplinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class LinkLayerSent
    {
        public LinkLayerSent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(FileSize), LinkLayerSentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LinkLayerSent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, FileSize value)
            : base(value, LinkLayerSentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class LinkLayerThroughputDownlink
    {
        public LinkLayerThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), LinkLayerThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LinkLayerThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, LinkLayerThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class LinkLayerThroughputUplink
    {
        public LinkLayerThroughputUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), LinkLayerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public LinkLayerThroughputUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, LinkLayerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingPacketLoss
    {
        public StreamingPacketLoss(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(double), StreamingPacketLossDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingPacketLoss(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, double value)
            : base(value, StreamingPacketLossDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    partial class StreamingThroughput
    {
        public StreamingThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(Throughput), StreamingThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public StreamingThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, Throughput value)
            : base(value, StreamingThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal StreamingThroughput(InformationElementContract<double?> contract)
            : base(contract.InContext && contract.Value.HasValue ? new Throughput(contract.Value.Value, Unit.KilobitsPerSecond) : default(Throughput), StreamingThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
