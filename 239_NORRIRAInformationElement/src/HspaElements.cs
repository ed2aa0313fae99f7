// Written: the HSPA element classes that this part's composers make and whose descriptors stand here, but
// which stood nowhere themselves; each on the 089 base class of the value its composer hands it (as the part's other
// elements), with constructors in the common form: out of context, with its value, and from the contract its descriptor casts.

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.Business.Positioning;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Utility;

    public sealed partial class HspaDschAckCount : NORRIRA.Refinement.InformationElement.InformationElement<HspaDschAckCount, IDictionary<int, int>>
    {
        public HspaDschAckCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschAckCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschAckCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(value, HspaDschAckCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            int count;
            return IsValid(key, unit) && Value != null && Value.TryGetValue(key, out count) ? count : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            int? count = ToInt32(key, unit);
            return count.HasValue ? count.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    public sealed partial class HspaDschDtxCount : NORRIRA.Refinement.InformationElement.InformationElement<HspaDschDtxCount, IDictionary<int, int>>
    {
        public HspaDschDtxCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschDtxCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschDtxCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(value, HspaDschDtxCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            int count;
            return IsValid(key, unit) && Value != null && Value.TryGetValue(key, out count) ? count : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            int? count = ToInt32(key, unit);
            return count.HasValue ? count.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    public sealed partial class HspaDschNackCount : NORRIRA.Refinement.InformationElement.InformationElement<HspaDschNackCount, IDictionary<int, int>>
    {
        public HspaDschNackCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschNackCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschNackCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(value, HspaDschNackCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override int? ToInt32(int key, Unit unit)
        {
            int count;
            return IsValid(key, unit) && Value != null && Value.TryGetValue(key, out count) ? count : (int?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            int? count = ToInt32(key, unit);
            return count.HasValue ? count.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) : string.Empty;
        }
    }

    public sealed partial class HspaDschBlockErrorCountFirst : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<HspaDschBlockErrorCountFirst>
    {
        public HspaDschBlockErrorCountFirst(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschBlockErrorCountFirstDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschBlockErrorCountFirst(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaDschBlockErrorCountFirstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaDschBlockErrorCountResidual : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<HspaDschBlockErrorCountResidual>
    {
        public HspaDschBlockErrorCountResidual(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschBlockErrorCountResidualDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschBlockErrorCountResidual(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaDschBlockErrorCountResidualDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaDschBlockErrorCountResidualPerHarqProcess : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<HspaDschBlockErrorCountResidualPerHarqProcess>
    {
        public HspaDschBlockErrorCountResidualPerHarqProcess(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschBlockErrorCountResidualPerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschBlockErrorCountResidualPerHarqProcess(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaDschBlockErrorCountResidualPerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaTransportBlockSizeMaxAccumulated : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<HspaTransportBlockSizeMaxAccumulated>
    {
        public HspaTransportBlockSizeMaxAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeMaxAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeMaxAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeMaxAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeMaxAccumulated(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeMaxAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaTransportBlockSizeMaxCurrent : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<HspaTransportBlockSizeMaxCurrent>
    {
        public HspaTransportBlockSizeMaxCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeMaxCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeMaxCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeMaxCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeMaxCurrent(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeMaxCurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaTransportBlockSizeMedianAccumulated : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<HspaTransportBlockSizeMedianAccumulated>
    {
        public HspaTransportBlockSizeMedianAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeMedianAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeMedianAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeMedianAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeMedianAccumulated(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeMedianAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaTransportBlockSizeMedianCurrent : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<HspaTransportBlockSizeMedianCurrent>
    {
        public HspaTransportBlockSizeMedianCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeMedianCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeMedianCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeMedianCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeMedianCurrent(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeMedianCurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaTransportBlockSizeMinAccumulated : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<HspaTransportBlockSizeMinAccumulated>
    {
        public HspaTransportBlockSizeMinAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeMinAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeMinAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeMinAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeMinAccumulated(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeMinAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaTransportBlockSizeMinCurrent : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryInt<HspaTransportBlockSizeMinCurrent>
    {
        public HspaTransportBlockSizeMinCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeMinCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeMinCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, int> value)
            : base(new ReadOnlyDictionary<int, int>(value), HspaTransportBlockSizeMinCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaTransportBlockSizeMinCurrent(InformationElementContract<IDictionary<int, int>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeMinCurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaDschAckRate : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaDschAckRate>
    {
        public HspaDschAckRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschAckRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschAckRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaDschAckRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaDschDtxRate : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaDschDtxRate>
    {
        public HspaDschDtxRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschDtxRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschDtxRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaDschDtxRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaDschNackRate : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaDschNackRate>
    {
        public HspaDschNackRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschNackRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschNackRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaDschNackRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaDschBlockErrorRateFirst : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaDschBlockErrorRateFirst>
    {
        public HspaDschBlockErrorRateFirst(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschBlockErrorRateFirstDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschBlockErrorRateFirst(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaDschBlockErrorRateFirstDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaDschBlockErrorRateResidual : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaDschBlockErrorRateResidual>
    {
        public HspaDschBlockErrorRateResidual(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschBlockErrorRateResidualDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschBlockErrorRateResidual(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaDschBlockErrorRateResidualDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaDschBlockErrorRateResidualPerHarqProcess : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaDschBlockErrorRateResidualPerHarqProcess>
    {
        public HspaDschBlockErrorRateResidualPerHarqProcess(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschBlockErrorRateResidualPerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschBlockErrorRateResidualPerHarqProcess(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaDschBlockErrorRateResidualPerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaModulationRate16Qam : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaModulationRate16Qam>
    {
        public HspaModulationRate16Qam(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaModulationRate16QamDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaModulationRate16Qam(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaModulationRate16QamDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaModulationRate64Qam : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaModulationRate64Qam>
    {
        public HspaModulationRate64Qam(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaModulationRate64QamDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaModulationRate64Qam(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaModulationRate64QamDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaModulationRateQpsk : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaModulationRateQpsk>
    {
        public HspaModulationRateQpsk(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaModulationRateQpskDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaModulationRateQpsk(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaModulationRateQpskDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaPdschCodeUsageAccumulated : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryPercentageValue<HspaPdschCodeUsageAccumulated>
    {
        public HspaPdschCodeUsageAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaPdschCodeUsageAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaPdschCodeUsageAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(new ReadOnlyDictionary<int, PercentageValue>(value), HspaPdschCodeUsageAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaPhysicalRequestedThroughputDownlink : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryThroughput<HspaPhysicalRequestedThroughputDownlink>
    {
        public HspaPhysicalRequestedThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaPhysicalRequestedThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaPhysicalRequestedThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, Throughput> value)
            : base(new ReadOnlyDictionary<int, Throughput>(value), HspaPhysicalRequestedThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaPhysicalScheduledThroughputDownlink : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryThroughput<HspaPhysicalScheduledThroughputDownlink>
    {
        public HspaPhysicalScheduledThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaPhysicalScheduledThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaPhysicalScheduledThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, Throughput> value)
            : base(new ReadOnlyDictionary<int, Throughput>(value), HspaPhysicalScheduledThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaPhysicalServedThroughputDownlink : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryThroughput<HspaPhysicalServedThroughputDownlink>
    {
        public HspaPhysicalServedThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaPhysicalServedThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaPhysicalServedThroughputDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, Throughput> value)
            : base(new ReadOnlyDictionary<int, Throughput>(value), HspaPhysicalServedThroughputDownlinkDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaPhysicalServedThroughputDownlinkPerHarqProcess : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyDictionaryThroughput<HspaPhysicalServedThroughputDownlinkPerHarqProcess>
    {
        public HspaPhysicalServedThroughputDownlinkPerHarqProcess(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaPhysicalServedThroughputDownlinkPerHarqProcess(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, Throughput> value)
            : base(new ReadOnlyDictionary<int, Throughput>(value), HspaPhysicalServedThroughputDownlinkPerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaDschBlockErrorRateFirstPerCarrier : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListPercentageValue<HspaDschBlockErrorRateFirstPerCarrier>
    {
        public HspaDschBlockErrorRateFirstPerCarrier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschBlockErrorRateFirstPerCarrierDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschBlockErrorRateFirstPerCarrier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList(), HspaDschBlockErrorRateFirstPerCarrierDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaDschBlockErrorRateFirstPerCarrier(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaDschBlockErrorRateFirstPerCarrierDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaDschBlockErrorRateResidualPerCarrier : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListPercentageValue<HspaDschBlockErrorRateResidualPerCarrier>
    {
        public HspaDschBlockErrorRateResidualPerCarrier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschBlockErrorRateResidualPerCarrierDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschBlockErrorRateResidualPerCarrier(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList(), HspaDschBlockErrorRateResidualPerCarrierDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaDschBlockErrorRateResidualPerCarrier(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaDschBlockErrorRateResidualPerCarrierDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaDschRetransmissionRate : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListPercentageValue<HspaDschRetransmissionRate>
    {
        public HspaDschRetransmissionRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschRetransmissionRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschRetransmissionRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList(), HspaDschRetransmissionRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaDschRetransmissionRate(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaDschRetransmissionRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaMimoCqiTypeARate : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListPercentageValue<HspaMimoCqiTypeARate>
    {
        public HspaMimoCqiTypeARate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaMimoCqiTypeARateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaMimoCqiTypeARate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList(), HspaMimoCqiTypeARateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaUplinkTransmissionDistributionRateCurrent : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListPercentageValue<HspaUplinkTransmissionDistributionRateCurrent>
    {
        public HspaUplinkTransmissionDistributionRateCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaUplinkTransmissionDistributionRateCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkTransmissionDistributionRateCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList(), HspaUplinkTransmissionDistributionRateCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaUplinkTransmissionDistributionRateCurrent(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaUplinkTransmissionDistributionRateCurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaHsScchDecodeSuccessRate : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListPercentageValue<HspaHsScchDecodeSuccessRate>
    {
        public HspaHsScchDecodeSuccessRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaHsScchDecodeSuccessRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsScchDecodeSuccessRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList(), HspaHsScchDecodeSuccessRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaHsScchDecodeSuccessRate(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaHsScchDecodeSuccessRateDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaDschThroughput : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListThroughput<HspaDschThroughput>
    {
        public HspaDschThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschThroughputDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschThroughput(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Throughput> value)
            : base(value.ToList(), HspaDschThroughputDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaDschThroughput(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaDschThroughputDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaHsScchDecodeSuccessCount : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListInt<HspaHsScchDecodeSuccessCount>
    {
        public HspaHsScchDecodeSuccessCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaHsScchDecodeSuccessCountDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsScchDecodeSuccessCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : base(value.ToList(), HspaHsScchDecodeSuccessCountDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaTransportBlockSize : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListNullableInt<HspaTransportBlockSize>
    {
        public HspaTransportBlockSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSize(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int?> value)
            : base(value.ToList(), HspaTransportBlockSizeDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal HspaTransportBlockSize(InformationElementContract<int?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaTransportBlockSizeDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaServingCellDistance : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListDistance<HspaServingCellDistance>
    {
        public HspaServingCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaServingCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaServingCellDistance(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Distance> value)
            : base(value.ToList(), HspaServingCellDistanceDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaServingCellDistance(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaServingCellDistanceDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaServingCellName : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListString<HspaServingCellName>
    {
        public HspaServingCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaServingCellNameDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaServingCellName(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<string> value)
            : base(value.ToList(), HspaServingCellNameDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaServingCellName(InformationElementContract<string[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaServingCellNameDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaServingCellUarfcn : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListUarfcn<HspaServingCellUarfcn>
    {
        public HspaServingCellUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaServingCellUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaServingCellUarfcn(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<Uarfcn> value)
            : base(value.ToList(), HspaServingCellUarfcnDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaServingCellUarfcn(InformationElementContract<short?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaServingCellUarfcnDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }
    }

    public sealed partial class HspaCqiMax : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListNullableByte<HspaCqiMax>
    {
        public HspaCqiMax(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaCqiMaxDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaCqiMax(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList(), HspaCqiMaxDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaCqiMedian : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListNullableByte<HspaCqiMedian>
    {
        public HspaCqiMedian(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaCqiMedianDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaCqiMedian(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList(), HspaCqiMedianDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaMimoCqiTypeAMax : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListNullableByte<HspaMimoCqiTypeAMax>
    {
        public HspaMimoCqiTypeAMax(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaMimoCqiTypeAMaxDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaMimoCqiTypeAMax(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList(), HspaMimoCqiTypeAMaxDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaMimoCqiTypeAMedian : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListNullableByte<HspaMimoCqiTypeAMedian>
    {
        public HspaMimoCqiTypeAMedian(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaMimoCqiTypeAMedianDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaMimoCqiTypeAMedian(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList(), HspaMimoCqiTypeAMedianDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaMimoCqiTypeAMin : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListNullableByte<HspaMimoCqiTypeAMin>
    {
        public HspaMimoCqiTypeAMin(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaMimoCqiTypeAMinDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaMimoCqiTypeAMin(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : base(value.ToList(), HspaMimoCqiTypeAMinDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }

    public sealed partial class HspaCqiAverage : NORRIRA.InformationElement.InformationElementBaseClasses.InformationElementIReadOnlyListNullableDouble<HspaCqiAverage>
    {
        public HspaCqiAverage(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaCqiAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaCqiAverage(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<double?> value)
            : base(value.ToList(), HspaCqiAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }
    }
    public sealed partial class HspaMimoCqiTypeBRate : NORRIRA.Refinement.InformationElement.InformationElement<HspaMimoCqiTypeBRate, PercentageValue>
    {
        public HspaMimoCqiTypeBRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(PercentageValue), HspaMimoCqiTypeBRateDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaMimoCqiTypeBRate(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, PercentageValue value)
            : base(value, HspaMimoCqiTypeBRateDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToDouble(unit) : (double?)null;
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(unit) : string.Empty;
        }
    }

    public sealed partial class HspaHsScchChannelizationCodesText : NORRIRA.Refinement.InformationElement.InformationElement<HspaHsScchChannelizationCodesText, string>
    {
        public HspaHsScchChannelizationCodesText(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(default(string), HspaHsScchChannelizationCodesTextDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsScchChannelizationCodesText(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, string value)
            : base(value, HspaHsScchChannelizationCodesTextDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? Value : string.Empty;
        }
    }
}
