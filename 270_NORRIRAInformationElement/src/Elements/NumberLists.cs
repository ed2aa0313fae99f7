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
    public sealed partial class EpsPdschTransmissionDistributionBlockCountCw0Accumulated : InformationElementIReadOnlyListInt<EpsPdschTransmissionDistributionBlockCountCw0Accumulated>
    {
        public EpsPdschTransmissionDistributionBlockCountCw0Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EpsPdschTransmissionDistributionBlockCountCw0AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschTransmissionDistributionBlockCountCw0Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, EpsPdschTransmissionDistributionBlockCountCw0AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschTransmissionDistributionBlockCountCw0Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), EpsPdschTransmissionDistributionBlockCountCw0AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschTransmissionDistributionBlockCountCw0Accumulated(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EpsPdschTransmissionDistributionBlockCountCw0AccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschTransmissionDistributionBlockCountCw0Current : InformationElementIReadOnlyListInt<EpsPdschTransmissionDistributionBlockCountCw0Current>
    {
        public EpsPdschTransmissionDistributionBlockCountCw0Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EpsPdschTransmissionDistributionBlockCountCw0CurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschTransmissionDistributionBlockCountCw0Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, EpsPdschTransmissionDistributionBlockCountCw0CurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschTransmissionDistributionBlockCountCw0Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), EpsPdschTransmissionDistributionBlockCountCw0CurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschTransmissionDistributionBlockCountCw0Current(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EpsPdschTransmissionDistributionBlockCountCw0CurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschTransmissionDistributionBlockCountCw1Accumulated : InformationElementIReadOnlyListInt<EpsPdschTransmissionDistributionBlockCountCw1Accumulated>
    {
        public EpsPdschTransmissionDistributionBlockCountCw1Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EpsPdschTransmissionDistributionBlockCountCw1AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschTransmissionDistributionBlockCountCw1Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, EpsPdschTransmissionDistributionBlockCountCw1AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschTransmissionDistributionBlockCountCw1Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), EpsPdschTransmissionDistributionBlockCountCw1AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschTransmissionDistributionBlockCountCw1Accumulated(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EpsPdschTransmissionDistributionBlockCountCw1AccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschTransmissionDistributionBlockCountCw1Current : InformationElementIReadOnlyListInt<EpsPdschTransmissionDistributionBlockCountCw1Current>
    {
        public EpsPdschTransmissionDistributionBlockCountCw1Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EpsPdschTransmissionDistributionBlockCountCw1CurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschTransmissionDistributionBlockCountCw1Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, EpsPdschTransmissionDistributionBlockCountCw1CurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschTransmissionDistributionBlockCountCw1Current(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), EpsPdschTransmissionDistributionBlockCountCw1CurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschTransmissionDistributionBlockCountCw1Current(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EpsPdschTransmissionDistributionBlockCountCw1CurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPssPeakPosition : InformationElementIReadOnlyListInt<EpsPssPeakPosition>
    {
        public EpsPssPeakPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EpsPssPeakPositionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPssPeakPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, EpsPssPeakPositionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPssPeakPosition(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), EpsPssPeakPositionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPssPeakPosition(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EpsPssPeakPositionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPuschModulationCodingSchemeDistribution : InformationElementIReadOnlyListInt<EpsPuschModulationCodingSchemeDistribution>
    {
        public EpsPuschModulationCodingSchemeDistribution(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EpsPuschModulationCodingSchemeDistributionDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschModulationCodingSchemeDistribution(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, EpsPuschModulationCodingSchemeDistributionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPuschModulationCodingSchemeDistribution(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), EpsPuschModulationCodingSchemeDistributionDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschModulationCodingSchemeDistribution(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EpsPuschModulationCodingSchemeDistributionDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPuschTransmissionDistributionBlockCountAccumulated : InformationElementIReadOnlyListInt<EpsPuschTransmissionDistributionBlockCountAccumulated>
    {
        public EpsPuschTransmissionDistributionBlockCountAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EpsPuschTransmissionDistributionBlockCountAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschTransmissionDistributionBlockCountAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, EpsPuschTransmissionDistributionBlockCountAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPuschTransmissionDistributionBlockCountAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), EpsPuschTransmissionDistributionBlockCountAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschTransmissionDistributionBlockCountAccumulated(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EpsPuschTransmissionDistributionBlockCountAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPuschTransmissionDistributionBlockCountCurrent : InformationElementIReadOnlyListInt<EpsPuschTransmissionDistributionBlockCountCurrent>
    {
        public EpsPuschTransmissionDistributionBlockCountCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EpsPuschTransmissionDistributionBlockCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschTransmissionDistributionBlockCountCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> collection)
            : base(collection, EpsPuschTransmissionDistributionBlockCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPuschTransmissionDistributionBlockCountCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> collection)
            : base(collection.ToList().AsReadOnly(), EpsPuschTransmissionDistributionBlockCountCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschTransmissionDistributionBlockCountCurrent(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EpsPuschTransmissionDistributionBlockCountCurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsSssDetectedCellIdentity : InformationElementIReadOnlyListInt<EpsSssDetectedCellIdentity>
    {
        public EpsSssDetectedCellIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EpsSssDetectedCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsSssDetectedCellIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, EpsSssDetectedCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsSssDetectedCellIdentity(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), EpsSssDetectedCellIdentityDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsSssDetectedCellIdentity(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EpsSssDetectedCellIdentityDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EvdoReverseLinkPacketCount : InformationElementIReadOnlyListInt<EvdoReverseLinkPacketCount>
    {
        public EvdoReverseLinkPacketCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), EvdoReverseLinkPacketCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoReverseLinkPacketCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, EvdoReverseLinkPacketCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvdoReverseLinkPacketCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), EvdoReverseLinkPacketCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoReverseLinkPacketCount(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), EvdoReverseLinkPacketCountDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaPhysicalChannelMidambleConfiguration : InformationElementIReadOnlyListInt<TdscdmaPhysicalChannelMidambleConfiguration>
    {
        public TdscdmaPhysicalChannelMidambleConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), TdscdmaPhysicalChannelMidambleConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPhysicalChannelMidambleConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, TdscdmaPhysicalChannelMidambleConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaPhysicalChannelMidambleConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), TdscdmaPhysicalChannelMidambleConfigurationDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaPhysicalChannelMidambleConfiguration(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), TdscdmaPhysicalChannelMidambleConfigurationDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaPhysicalChannelMidambleShift : InformationElementIReadOnlyListInt<TdscdmaPhysicalChannelMidambleShift>
    {
        public TdscdmaPhysicalChannelMidambleShift(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), TdscdmaPhysicalChannelMidambleShiftDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPhysicalChannelMidambleShift(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, TdscdmaPhysicalChannelMidambleShiftDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaPhysicalChannelMidambleShift(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), TdscdmaPhysicalChannelMidambleShiftDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaPhysicalChannelMidambleShift(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), TdscdmaPhysicalChannelMidambleShiftDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaPhysicalChannelTimeslot : InformationElementIReadOnlyListInt<TdscdmaPhysicalChannelTimeslot>
    {
        public TdscdmaPhysicalChannelTimeslot(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), TdscdmaPhysicalChannelTimeslotDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPhysicalChannelTimeslot(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, TdscdmaPhysicalChannelTimeslotDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaPhysicalChannelTimeslot(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), TdscdmaPhysicalChannelTimeslotDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaPhysicalChannelTimeslot(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), TdscdmaPhysicalChannelTimeslotDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaRlcRadioBearerBufferOccupancy : InformationElementIReadOnlyListInt<TdscdmaRlcRadioBearerBufferOccupancy>
    {
        public TdscdmaRlcRadioBearerBufferOccupancy(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int>), TdscdmaRlcRadioBearerBufferOccupancyDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRlcRadioBearerBufferOccupancy(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int> value)
            : base(value, TdscdmaRlcRadioBearerBufferOccupancyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaRlcRadioBearerBufferOccupancy(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList().AsReadOnly(), TdscdmaRlcRadioBearerBufferOccupancyDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRlcRadioBearerBufferOccupancy(InformationElementContract<int[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int>), TdscdmaRlcRadioBearerBufferOccupancyDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaPhysicalChannelCodeNumber : InformationElementIReadOnlyListNullableInt<TdscdmaPhysicalChannelCodeNumber>
    {
        public TdscdmaPhysicalChannelCodeNumber(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int?>), TdscdmaPhysicalChannelCodeNumberDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPhysicalChannelCodeNumber(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int?> value)
            : base(value, TdscdmaPhysicalChannelCodeNumberDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        public TdscdmaPhysicalChannelCodeNumber(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int?> value)
            : base(value.ToList().AsReadOnly(), TdscdmaPhysicalChannelCodeNumberDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal TdscdmaPhysicalChannelCodeNumber(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int?>), TdscdmaPhysicalChannelCodeNumberDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaPhysicalChannelSpreadingFactor : InformationElementIReadOnlyListNullableInt<TdscdmaPhysicalChannelSpreadingFactor>
    {
        public TdscdmaPhysicalChannelSpreadingFactor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<int?>), TdscdmaPhysicalChannelSpreadingFactorDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaPhysicalChannelSpreadingFactor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<int?> value)
            : base(value, TdscdmaPhysicalChannelSpreadingFactorDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        public TdscdmaPhysicalChannelSpreadingFactor(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int?> value)
            : base(value.ToList().AsReadOnly(), TdscdmaPhysicalChannelSpreadingFactorDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal TdscdmaPhysicalChannelSpreadingFactor(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<int?>), TdscdmaPhysicalChannelSpreadingFactorDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsSssDetectedCellEarfcn : InformationElementIReadOnlyListEarfcn<EpsSssDetectedCellEarfcn>
    {
        public EpsSssDetectedCellEarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<Earfcn>), EpsSssDetectedCellEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsSssDetectedCellEarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<Earfcn> value)
            : base(value, EpsSssDetectedCellEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsSssDetectedCellEarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Earfcn> value)
            : base(value.ToList().AsReadOnly(), EpsSssDetectedCellEarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsSssDetectedCellEarfcn(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<Earfcn>), EpsSssDetectedCellEarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPssPeakPower : InformationElementIReadOnlyListNullableDouble<EpsPssPeakPower>
    {
        public EpsPssPeakPower(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<double?>), EpsPssPeakPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPssPeakPower(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<double?> value)
            : base(value, EpsPssPeakPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPssPeakPower(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<double?> value)
            : base(value.ToList().AsReadOnly(), EpsPssPeakPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPssPeakPower(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<double?>), EpsPssPeakPowerDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsSignalToNoiseRatioRank2 : InformationElementIReadOnlyListDouble<EpsSignalToNoiseRatioRank2>
    {
        public EpsSignalToNoiseRatioRank2(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<double>), EpsSignalToNoiseRatioRank2Descriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsSignalToNoiseRatioRank2(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<double> value)
            : base(value, EpsSignalToNoiseRatioRank2Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsSignalToNoiseRatioRank2(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<double> value)
            : base(value.ToList().AsReadOnly(), EpsSignalToNoiseRatioRank2Descriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsSignalToNoiseRatioRank2(InformationElementContract<double[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<double>), EpsSignalToNoiseRatioRank2Descriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsSssDetectedCellPower : InformationElementIReadOnlyListDouble<EpsSssDetectedCellPower>
    {
        public EpsSssDetectedCellPower(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<double>), EpsSssDetectedCellPowerDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsSssDetectedCellPower(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<double> value)
            : base(value, EpsSssDetectedCellPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsSssDetectedCellPower(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<double> value)
            : base(value.ToList().AsReadOnly(), EpsSssDetectedCellPowerDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsSssDetectedCellPower(InformationElementContract<double[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<double>), EpsSssDetectedCellPowerDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaRlcRadioBearerId : InformationElementIReadOnlyListByte<TdscdmaRlcRadioBearerId>
    {
        public TdscdmaRlcRadioBearerId(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<byte>), TdscdmaRlcRadioBearerIdDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRlcRadioBearerId(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<byte> value)
            : base(value, TdscdmaRlcRadioBearerIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaRlcRadioBearerId(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : base(value.ToList().AsReadOnly(), TdscdmaRlcRadioBearerIdDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRlcRadioBearerId(InformationElementContract<byte[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<byte>), TdscdmaRlcRadioBearerIdDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EvdoForwardLinkPacketSize : InformationElementIReadOnlyListString<EvdoForwardLinkPacketSize>
    {
        public EvdoForwardLinkPacketSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<string>), EvdoForwardLinkPacketSizeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoForwardLinkPacketSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<string> value)
            : base(value, EvdoForwardLinkPacketSizeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvdoForwardLinkPacketSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(value.ToList().AsReadOnly(), EvdoForwardLinkPacketSizeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoForwardLinkPacketSize(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<string>), EvdoForwardLinkPacketSizeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EvdoReverseLinkPacketSize : InformationElementIReadOnlyListString<EvdoReverseLinkPacketSize>
    {
        public EvdoReverseLinkPacketSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<string>), EvdoReverseLinkPacketSizeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoReverseLinkPacketSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<string> value)
            : base(value, EvdoReverseLinkPacketSizeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvdoReverseLinkPacketSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(value.ToList().AsReadOnly(), EvdoReverseLinkPacketSizeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoReverseLinkPacketSize(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<string>), EvdoReverseLinkPacketSizeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaTimeslotHsPdschIscp : InformationElementIReadOnlyListReceivedSignalCodePower<TdscdmaTimeslotHsPdschIscp>
    {
        public TdscdmaTimeslotHsPdschIscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalCodePower>), TdscdmaTimeslotHsPdschIscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTimeslotHsPdschIscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<ReceivedSignalCodePower> value)
            : base(value, TdscdmaTimeslotHsPdschIscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaTimeslotHsPdschIscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(value.ToList().AsReadOnly(), TdscdmaTimeslotHsPdschIscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaTimeslotHsPdschIscp(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<ReceivedSignalCodePower>), TdscdmaTimeslotHsPdschIscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class TdscdmaTimeslotHsPdschRscp : InformationElementIReadOnlyListReceivedSignalCodePower<TdscdmaTimeslotHsPdschRscp>
    {
        public TdscdmaTimeslotHsPdschRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<ReceivedSignalCodePower>), TdscdmaTimeslotHsPdschRscpDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaTimeslotHsPdschRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<ReceivedSignalCodePower> value)
            : base(value, TdscdmaTimeslotHsPdschRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaTimeslotHsPdschRscp(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ReceivedSignalCodePower> value)
            : base(value.ToList().AsReadOnly(), TdscdmaTimeslotHsPdschRscpDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaTimeslotHsPdschRscp(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<ReceivedSignalCodePower>), TdscdmaTimeslotHsPdschRscpDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
