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
    public sealed partial class CodingSchemeDownlinkUsageOwnDataAllTimeslots : InformationElementIReadOnlyListPercentageValue<CodingSchemeDownlinkUsageOwnDataAllTimeslots>
    {
        public CodingSchemeDownlinkUsageOwnDataAllTimeslots(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), CodingSchemeDownlinkUsageOwnDataAllTimeslotsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CodingSchemeDownlinkUsageOwnDataAllTimeslots(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, CodingSchemeDownlinkUsageOwnDataAllTimeslotsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CodingSchemeDownlinkUsageOwnDataAllTimeslots(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), CodingSchemeDownlinkUsageOwnDataAllTimeslotsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CodingSchemeDownlinkUsageOwnDataAllTimeslots(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), CodingSchemeDownlinkUsageOwnDataAllTimeslotsDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class CodingSchemeDownlinkUsageTotalAllTimeslots : InformationElementIReadOnlyListPercentageValue<CodingSchemeDownlinkUsageTotalAllTimeslots>
    {
        public CodingSchemeDownlinkUsageTotalAllTimeslots(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), CodingSchemeDownlinkUsageTotalAllTimeslotsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public CodingSchemeDownlinkUsageTotalAllTimeslots(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, CodingSchemeDownlinkUsageTotalAllTimeslotsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public CodingSchemeDownlinkUsageTotalAllTimeslots(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), CodingSchemeDownlinkUsageTotalAllTimeslotsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal CodingSchemeDownlinkUsageTotalAllTimeslots(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), CodingSchemeDownlinkUsageTotalAllTimeslotsDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschInitialBlockErrorRate : InformationElementIReadOnlyListPercentageValue<EpsPdschInitialBlockErrorRate>
    {
        public EpsPdschInitialBlockErrorRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EpsPdschInitialBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschInitialBlockErrorRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EpsPdschInitialBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschInitialBlockErrorRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EpsPdschInitialBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschInitialBlockErrorRate(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EpsPdschInitialBlockErrorRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschResidualBlockErrorRate : InformationElementIReadOnlyListPercentageValue<EpsPdschResidualBlockErrorRate>
    {
        public EpsPdschResidualBlockErrorRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EpsPdschResidualBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschResidualBlockErrorRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EpsPdschResidualBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschResidualBlockErrorRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EpsPdschResidualBlockErrorRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschResidualBlockErrorRate(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EpsPdschResidualBlockErrorRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschTransmissionDistributionCw0Accumulated : InformationElementIReadOnlyListPercentageValue<EpsPdschTransmissionDistributionCw0Accumulated>
    {
        public EpsPdschTransmissionDistributionCw0Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EpsPdschTransmissionDistributionCw0AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschTransmissionDistributionCw0Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EpsPdschTransmissionDistributionCw0AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschTransmissionDistributionCw0Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EpsPdschTransmissionDistributionCw0AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschTransmissionDistributionCw0Accumulated(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EpsPdschTransmissionDistributionCw0AccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPdschTransmissionDistributionCw1Accumulated : InformationElementIReadOnlyListPercentageValue<EpsPdschTransmissionDistributionCw1Accumulated>
    {
        public EpsPdschTransmissionDistributionCw1Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EpsPdschTransmissionDistributionCw1AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPdschTransmissionDistributionCw1Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EpsPdschTransmissionDistributionCw1AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPdschTransmissionDistributionCw1Accumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EpsPdschTransmissionDistributionCw1AccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPdschTransmissionDistributionCw1Accumulated(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EpsPdschTransmissionDistributionCw1AccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EpsPuschTransmissionDistributionAccumulated : InformationElementIReadOnlyListPercentageValue<EpsPuschTransmissionDistributionAccumulated>
    {
        public EpsPuschTransmissionDistributionAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EpsPuschTransmissionDistributionAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EpsPuschTransmissionDistributionAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EpsPuschTransmissionDistributionAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EpsPuschTransmissionDistributionAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EpsPuschTransmissionDistributionAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EpsPuschTransmissionDistributionAccumulated(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EpsPuschTransmissionDistributionAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EvdoForwardLinkBadPacketRate : InformationElementIReadOnlyListPercentageValue<EvdoForwardLinkBadPacketRate>
    {
        public EvdoForwardLinkBadPacketRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EvdoForwardLinkBadPacketRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoForwardLinkBadPacketRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EvdoForwardLinkBadPacketRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvdoForwardLinkBadPacketRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EvdoForwardLinkBadPacketRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoForwardLinkBadPacketRate(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EvdoForwardLinkBadPacketRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EvdoForwardLinkGoodPacketRate : InformationElementIReadOnlyListPercentageValue<EvdoForwardLinkGoodPacketRate>
    {
        public EvdoForwardLinkGoodPacketRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EvdoForwardLinkGoodPacketRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoForwardLinkGoodPacketRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EvdoForwardLinkGoodPacketRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvdoForwardLinkGoodPacketRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EvdoForwardLinkGoodPacketRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoForwardLinkGoodPacketRate(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EvdoForwardLinkGoodPacketRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EvdoPERInst : InformationElementIReadOnlyListPercentageValue<EvdoPERInst>
    {
        public EvdoPERInst(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EvdoPERInstDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoPERInst(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EvdoPERInstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvdoPERInst(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EvdoPERInstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoPERInst(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EvdoPERInstDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EvdoPERLong : InformationElementIReadOnlyListPercentageValue<EvdoPERLong>
    {
        public EvdoPERLong(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EvdoPERLongDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoPERLong(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EvdoPERLongDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvdoPERLong(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EvdoPERLongDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoPERLong(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EvdoPERLongDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EvdoPERShort : InformationElementIReadOnlyListPercentageValue<EvdoPERShort>
    {
        public EvdoPERShort(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EvdoPERShortDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoPERShort(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EvdoPERShortDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvdoPERShort(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EvdoPERShortDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoPERShort(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EvdoPERShortDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class EvdoReverseLinkPacketRate : InformationElementIReadOnlyListPercentageValue<EvdoReverseLinkPacketRate>
    {
        public EvdoReverseLinkPacketRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), EvdoReverseLinkPacketRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public EvdoReverseLinkPacketRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, EvdoReverseLinkPacketRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public EvdoReverseLinkPacketRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), EvdoReverseLinkPacketRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal EvdoReverseLinkPacketRate(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), EvdoReverseLinkPacketRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class PdchUtilizationControlDownlink : InformationElementIReadOnlyListPercentageValue<PdchUtilizationControlDownlink>
    {
        public PdchUtilizationControlDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), PdchUtilizationControlDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationControlDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, PdchUtilizationControlDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PdchUtilizationControlDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), PdchUtilizationControlDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class PdchUtilizationControlUplink : InformationElementIReadOnlyListPercentageValue<PdchUtilizationControlUplink>
    {
        public PdchUtilizationControlUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), PdchUtilizationControlUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationControlUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, PdchUtilizationControlUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PdchUtilizationControlUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), PdchUtilizationControlUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class PdchUtilizationFreeDataUplink : InformationElementIReadOnlyListPercentageValue<PdchUtilizationFreeDataUplink>
    {
        public PdchUtilizationFreeDataUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), PdchUtilizationFreeDataUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationFreeDataUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, PdchUtilizationFreeDataUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PdchUtilizationFreeDataUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), PdchUtilizationFreeDataUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class PdchUtilizationOtherDataDownlink : InformationElementIReadOnlyListPercentageValue<PdchUtilizationOtherDataDownlink>
    {
        public PdchUtilizationOtherDataDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), PdchUtilizationOtherDataDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationOtherDataDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, PdchUtilizationOtherDataDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PdchUtilizationOtherDataDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), PdchUtilizationOtherDataDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class PdchUtilizationOwnDataDownlink : InformationElementIReadOnlyListPercentageValue<PdchUtilizationOwnDataDownlink>
    {
        public PdchUtilizationOwnDataDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), PdchUtilizationOwnDataDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationOwnDataDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, PdchUtilizationOwnDataDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PdchUtilizationOwnDataDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), PdchUtilizationOwnDataDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class PdchUtilizationOwnDataUplink : InformationElementIReadOnlyListPercentageValue<PdchUtilizationOwnDataUplink>
    {
        public PdchUtilizationOwnDataUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), PdchUtilizationOwnDataUplinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public PdchUtilizationOwnDataUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, PdchUtilizationOwnDataUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public PdchUtilizationOwnDataUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), PdchUtilizationOwnDataUplinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class TdscdmaRlcUplinkRetransmissionRatio : InformationElementIReadOnlyListPercentageValue<TdscdmaRlcUplinkRetransmissionRatio>
    {
        public TdscdmaRlcUplinkRetransmissionRatio(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), TdscdmaRlcUplinkRetransmissionRatioDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public TdscdmaRlcUplinkRetransmissionRatio(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, TdscdmaRlcUplinkRetransmissionRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public TdscdmaRlcUplinkRetransmissionRatio(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), TdscdmaRlcUplinkRetransmissionRatioDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal TdscdmaRlcUplinkRetransmissionRatio(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), TdscdmaRlcUplinkRetransmissionRatioDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions : InformationElementIReadOnlyListPercentageValue<WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions>
    {
        public WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeDownlinkPduRetransmissions(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), WcdmaRlcAcknowledgedModeDownlinkPduRetransmissionsDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaRlcAcknowledgedModeUplinkPduRetransmissions : InformationElementIReadOnlyListPercentageValue<WcdmaRlcAcknowledgedModeUplinkPduRetransmissions>
    {
        public WcdmaRlcAcknowledgedModeUplinkPduRetransmissions(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaRlcAcknowledgedModeUplinkPduRetransmissions(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaRlcAcknowledgedModeUplinkPduRetransmissions(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaRlcAcknowledgedModeUplinkPduRetransmissions(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), WcdmaRlcAcknowledgedModeUplinkPduRetransmissionsDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class WcdmaTransportChannelBlockErrorRateTarget : InformationElementIReadOnlyListPercentageValue<WcdmaTransportChannelBlockErrorRateTarget>
    {
        public WcdmaTransportChannelBlockErrorRateTarget(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(IReadOnlyList<PercentageValue>), WcdmaTransportChannelBlockErrorRateTargetDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public WcdmaTransportChannelBlockErrorRateTarget(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IReadOnlyList<PercentageValue> value)
            : base(value, WcdmaTransportChannelBlockErrorRateTargetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public WcdmaTransportChannelBlockErrorRateTarget(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList().AsReadOnly(), WcdmaTransportChannelBlockErrorRateTargetDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal WcdmaTransportChannelBlockErrorRateTarget(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : default(IReadOnlyList<PercentageValue>), WcdmaTransportChannelBlockErrorRateTargetDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }
}
