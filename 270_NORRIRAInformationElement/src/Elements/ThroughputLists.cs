// Written: element classes that stood nowhere while their composers and descriptors did (with constructors in the
// common form): the value type is the one the composer hands and the consumers read; the contract is the
// descriptor's. Guesses where a comment says so.

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.InformationElementBaseClasses;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaRlpTxChannelBitrateConfiguration : InformationElementIReadOnlyListThroughput<CdmaRlpTxChannelBitrateConfiguration>
    {
        public CdmaRlpTxChannelBitrateConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), CdmaRlpTxChannelBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRlpTxChannelBitrateConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, CdmaRlpTxChannelBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CdmaRlpTxChannelBitrateConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), CdmaRlpTxChannelBitrateConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CdmaRlpTxChannelBitrateConfiguration(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), CdmaRlpTxChannelBitrateConfigurationDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschPhysicalThroughputPerCarrier : InformationElementIReadOnlyListThroughput<EpsPdschPhysicalThroughputPerCarrier>
    {
        public EpsPdschPhysicalThroughputPerCarrier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), EpsPdschPhysicalThroughputPerCarrierDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschPhysicalThroughputPerCarrier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, EpsPdschPhysicalThroughputPerCarrierDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschPhysicalThroughputPerCarrier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), EpsPdschPhysicalThroughputPerCarrierDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschPhysicalThroughputPerCarrier(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), EpsPdschPhysicalThroughputPerCarrierDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsRlcRadioBearerThroughputDownlink : InformationElementIReadOnlyListThroughput<EpsRlcRadioBearerThroughputDownlink>
    {
        public EpsRlcRadioBearerThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), EpsRlcRadioBearerThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcRadioBearerThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, EpsRlcRadioBearerThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsRlcRadioBearerThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), EpsRlcRadioBearerThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRlcRadioBearerThroughputDownlink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), EpsRlcRadioBearerThroughputDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsRlcRadioBearerThroughputUplink : InformationElementIReadOnlyListThroughput<EpsRlcRadioBearerThroughputUplink>
    {
        public EpsRlcRadioBearerThroughputUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), EpsRlcRadioBearerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsRlcRadioBearerThroughputUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, EpsRlcRadioBearerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsRlcRadioBearerThroughputUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), EpsRlcRadioBearerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsRlcRadioBearerThroughputUplink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), EpsRlcRadioBearerThroughputUplinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaRlcRadioBearerThroughputDownlink : InformationElementIReadOnlyListThroughput<TdscdmaRlcRadioBearerThroughputDownlink>
    {
        public TdscdmaRlcRadioBearerThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), TdscdmaRlcRadioBearerThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRlcRadioBearerThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, TdscdmaRlcRadioBearerThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaRlcRadioBearerThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), TdscdmaRlcRadioBearerThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRlcRadioBearerThroughputDownlink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), TdscdmaRlcRadioBearerThroughputDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaRlcRadioBearerThroughputUplink : InformationElementIReadOnlyListThroughput<TdscdmaRlcRadioBearerThroughputUplink>
    {
        public TdscdmaRlcRadioBearerThroughputUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), TdscdmaRlcRadioBearerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRlcRadioBearerThroughputUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, TdscdmaRlcRadioBearerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaRlcRadioBearerThroughputUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), TdscdmaRlcRadioBearerThroughputUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRlcRadioBearerThroughputUplink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), TdscdmaRlcRadioBearerThroughputUplinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkPduThroughput : InformationElementIReadOnlyListThroughput<WcdmaRlcAcknowledgedModeDownlinkPduThroughput>
    {
        public WcdmaRlcAcknowledgedModeDownlinkPduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), WcdmaRlcAcknowledgedModeDownlinkPduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeDownlinkPduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, WcdmaRlcAcknowledgedModeDownlinkPduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRlcAcknowledgedModeDownlinkPduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), WcdmaRlcAcknowledgedModeDownlinkPduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeDownlinkPduThroughput(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), WcdmaRlcAcknowledgedModeDownlinkPduThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkSduThroughput : InformationElementIReadOnlyListThroughput<WcdmaRlcAcknowledgedModeDownlinkSduThroughput>
    {
        public WcdmaRlcAcknowledgedModeDownlinkSduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeDownlinkSduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRlcAcknowledgedModeDownlinkSduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeDownlinkSduThroughput(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaRlcAcknowledgedModeUplinkPduThroughput : InformationElementIReadOnlyListThroughput<WcdmaRlcAcknowledgedModeUplinkPduThroughput>
    {
        public WcdmaRlcAcknowledgedModeUplinkPduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), WcdmaRlcAcknowledgedModeUplinkPduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeUplinkPduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, WcdmaRlcAcknowledgedModeUplinkPduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRlcAcknowledgedModeUplinkPduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), WcdmaRlcAcknowledgedModeUplinkPduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeUplinkPduThroughput(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), WcdmaRlcAcknowledgedModeUplinkPduThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaRlcAcknowledgedModeUplinkSduThroughput : InformationElementIReadOnlyListThroughput<WcdmaRlcAcknowledgedModeUplinkSduThroughput>
    {
        public WcdmaRlcAcknowledgedModeUplinkSduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), WcdmaRlcAcknowledgedModeUplinkSduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeUplinkSduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, WcdmaRlcAcknowledgedModeUplinkSduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRlcAcknowledgedModeUplinkSduThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), WcdmaRlcAcknowledgedModeUplinkSduThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeUplinkSduThroughput(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), WcdmaRlcAcknowledgedModeUplinkSduThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaRlcRadioBearerDownlinkThroughput : InformationElementIReadOnlyListThroughput<WcdmaRlcRadioBearerDownlinkThroughput>
    {
        public WcdmaRlcRadioBearerDownlinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), WcdmaRlcRadioBearerDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcRadioBearerDownlinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, WcdmaRlcRadioBearerDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRlcRadioBearerDownlinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), WcdmaRlcRadioBearerDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcRadioBearerDownlinkThroughput(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), WcdmaRlcRadioBearerDownlinkThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaRlcRadioBearerUplinkThroughput : InformationElementIReadOnlyListThroughput<WcdmaRlcRadioBearerUplinkThroughput>
    {
        public WcdmaRlcRadioBearerUplinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), WcdmaRlcRadioBearerUplinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcRadioBearerUplinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, WcdmaRlcRadioBearerUplinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRlcRadioBearerUplinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), WcdmaRlcRadioBearerUplinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcRadioBearerUplinkThroughput(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), WcdmaRlcRadioBearerUplinkThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaTransportChannelDownlinkThroughput : InformationElementIReadOnlyListThroughput<WcdmaTransportChannelDownlinkThroughput>
    {
        public WcdmaTransportChannelDownlinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), WcdmaTransportChannelDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelDownlinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, WcdmaTransportChannelDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaTransportChannelDownlinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), WcdmaTransportChannelDownlinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaTransportChannelDownlinkThroughput(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), WcdmaTransportChannelDownlinkThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaTransportChannelUplinkThroughput : InformationElementIReadOnlyListThroughput<WcdmaTransportChannelUplinkThroughput>
    {
        public WcdmaTransportChannelUplinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Throughput>), WcdmaTransportChannelUplinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelUplinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Throughput> value)
            : base(value, WcdmaTransportChannelUplinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaTransportChannelUplinkThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList().AsReadOnly(), WcdmaTransportChannelUplinkThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaTransportChannelUplinkThroughput(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Throughput>), WcdmaTransportChannelUplinkThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
