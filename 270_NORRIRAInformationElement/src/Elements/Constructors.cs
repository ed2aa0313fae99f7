// Written: the constructors of elements whose 089 base the common form does not fit, in the
// form of the others: out of context, with the value the composer hands, from the contract.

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
    partial class TdscdmaRadioBearerModeUplink
    {
        public TdscdmaRadioBearerModeUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, TdscdmaRadioBearerModeValue>), TdscdmaRadioBearerModeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRadioBearerModeUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, TdscdmaRadioBearerModeValue> value)
            : base(value, TdscdmaRadioBearerModeUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRadioBearerModeUplink(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, TdscdmaRadioBearerModeValue>), TdscdmaRadioBearerModeUplinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class TdscdmaRadioBearerModeDownlink
    {
        public TdscdmaRadioBearerModeDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, TdscdmaRadioBearerModeValue>), TdscdmaRadioBearerModeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRadioBearerModeDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, TdscdmaRadioBearerModeValue> value)
            : base(value, TdscdmaRadioBearerModeDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRadioBearerModeDownlink(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, TdscdmaRadioBearerModeValue>), TdscdmaRadioBearerModeDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsPdschPhysicalThroughputPerCodeword
    {
        public EpsPdschPhysicalThroughputPerCodeword(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyDictionary<int, Throughput>), EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschPhysicalThroughputPerCodeword(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyDictionary<int, Throughput> value)
            : base(value, EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschPhysicalThroughputPerCodeword(InformationElementContract<IDictionary<int, double>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : default(IReadOnlyDictionary<int, Throughput>), EpsPdschPhysicalThroughputPerCodewordDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaTransportChannelDownlinkType
    {
        public WcdmaTransportChannelDownlinkType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(ReadOnlyCollection<WcdmaTransportChannelType>), WcdmaTransportChannelDownlinkTypeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelDownlinkType(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<WcdmaTransportChannelType> value)
            : base(new ReadOnlyCollection<WcdmaTransportChannelType>(value.ToList()), WcdmaTransportChannelDownlinkTypeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaTransportChannelDownlinkType(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(ReadOnlyCollection<WcdmaTransportChannelType>), WcdmaTransportChannelDownlinkTypeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsPdschTransmissionDistributionCw0Current
    {
        public EpsPdschTransmissionDistributionCw0Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EpsPdschTransmissionDistributionCw0CurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschTransmissionDistributionCw0Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EpsPdschTransmissionDistributionCw0CurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschTransmissionDistributionCw0Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EpsPdschTransmissionDistributionCw0CurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschTransmissionDistributionCw0Current(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EpsPdschTransmissionDistributionCw0CurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsPdschTransmissionDistributionCw1Current
    {
        public EpsPdschTransmissionDistributionCw1Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EpsPdschTransmissionDistributionCw1CurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschTransmissionDistributionCw1Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EpsPdschTransmissionDistributionCw1CurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschTransmissionDistributionCw1Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EpsPdschTransmissionDistributionCw1CurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschTransmissionDistributionCw1Current(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EpsPdschTransmissionDistributionCw1CurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class EpsPuschTransmissionDistributionCurrent
    {
        public EpsPuschTransmissionDistributionCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EpsPuschTransmissionDistributionCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschTransmissionDistributionCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> values)
            : base(values, EpsPuschTransmissionDistributionCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPuschTransmissionDistributionCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> values)
            : base(values.ToList().AsReadOnly(), EpsPuschTransmissionDistributionCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschTransmissionDistributionCurrent(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EpsPuschTransmissionDistributionCurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class TdscdmaTransportChannelBlerDownlink
    {
        public TdscdmaTransportChannelBlerDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), TdscdmaTransportChannelBlerDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTransportChannelBlerDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, TdscdmaTransportChannelBlerDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaTransportChannelBlerDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), TdscdmaTransportChannelBlerDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaTransportChannelBlerDownlink(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), TdscdmaTransportChannelBlerDownlinkDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class WcdmaTransportChannelDownlinkBlockErrorRate
    {
        public WcdmaTransportChannelDownlinkBlockErrorRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), WcdmaTransportChannelDownlinkBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelDownlinkBlockErrorRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, WcdmaTransportChannelDownlinkBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaTransportChannelDownlinkBlockErrorRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), WcdmaTransportChannelDownlinkBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaTransportChannelDownlinkBlockErrorRate(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), WcdmaTransportChannelDownlinkBlockErrorRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    partial class CdmaRfchRadioConfiguration
    {
        public CdmaRfchRadioConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(byte), CdmaRfchRadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CdmaRfchRadioConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, byte value)
            : base(value, CdmaRfchRadioConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
}
