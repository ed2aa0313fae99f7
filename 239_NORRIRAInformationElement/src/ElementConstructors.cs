// Written: the constructors that this part's composers and descriptors call on elements whose files declare
// none, and the forms that take the values as the composers have them
// (a sequence where the element keeps a read-only collection); the two descriptors that stood nowhere follow their
// siblings (HspaMimoCqiTypeBAverageDescriptor, HspaHsScchChannelizationCodesDescriptor; guesses).

namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    partial class HspaTransportBlockSizeAverageCurrent
    {
        public HspaTransportBlockSizeAverageCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeAverageCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeAverageCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, double> value)
            : base(new ReadOnlyDictionary<int, double>(value), HspaTransportBlockSizeAverageCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal HspaTransportBlockSizeAverageCurrent(InformationElementContract<IDictionary<int, double>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeAverageCurrentDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

    }

    partial class HspaTransportBlockSizeAverageAccumulated
    {
        public HspaTransportBlockSizeAverageAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaTransportBlockSizeAverageAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaTransportBlockSizeAverageAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, double> value)
            : base(new ReadOnlyDictionary<int, double>(value), HspaTransportBlockSizeAverageAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, true)
        {
        }

        internal HspaTransportBlockSizeAverageAccumulated(InformationElementContract<IDictionary<int, double>> contract)
            : base(contract.InContext ? AsReadOnlyDictionary(contract) : null, HspaTransportBlockSizeAverageAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

    }

    partial class HspaUplinkTransmissionDistributionRateAccumulated
    {
        public HspaUplinkTransmissionDistributionRateAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaUplinkTransmissionDistributionRateAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaUplinkTransmissionDistributionRateAccumulated(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<PercentageValue> value)
            : base(value.ToList(), HspaUplinkTransmissionDistributionRateAccumulatedDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        internal HspaUplinkTransmissionDistributionRateAccumulated(InformationElementContract<double?[]> contract)
            : base(contract.InContext ? AsReadOnlyCollection(contract) : null, HspaUplinkTransmissionDistributionRateAccumulatedDescriptor.Instance, contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity), contract.InContext)
        {
        }

    }

    partial class HspaPdschCodeUsageCurrent
    {
        public HspaPdschCodeUsageCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaPdschCodeUsageCurrentDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaPdschCodeUsageCurrent(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IDictionary<int, PercentageValue> value)
            : base(value, HspaPdschCodeUsageCurrentDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

    }

    partial class HspaMimoCqiTypeAAverage
    {
        public HspaMimoCqiTypeAAverage(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaMimoCqiTypeAAverageDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaMimoCqiTypeAAverage(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<double?> value)
            : base(value, HspaMimoCqiTypeAAverageDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HspaMimoCqiTypeAAverage(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<double?> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaHsScchMidambleAllocationMode
    {
        public HspaHsScchMidambleAllocationMode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaHsScchMidambleAllocationModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsScchMidambleAllocationMode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, HspaHsScchMidambleAllocationModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HspaHsScchMidambleAllocationMode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaHsScchChannelizationCodes
    {
        public HspaHsScchChannelizationCodes(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaHsScchChannelizationCodesDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsScchChannelizationCodes(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, HspaHsScchChannelizationCodesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HspaHsScchChannelizationCodes(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaDschRetransmissionRatePerHarqProcess
    {
        public HspaDschRetransmissionRatePerHarqProcess(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaDschRetransmissionRatePerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaDschRetransmissionRatePerHarqProcess(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, HspaDschTransmissionRatePerHarqProcessValue value)
            : base(value, HspaDschRetransmissionRatePerHarqProcessDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

    }

    partial class HspaDschHarqProcessCount
    {
        public HspaDschHarqProcessCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaDschRetransmissionCount
    {
        public HspaDschRetransmissionCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaHsScchDecodeAttemptCount
    {
        public HspaHsScchDecodeAttemptCount(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaHsScchMidambleConfiguration
    {
        public HspaHsScchMidambleConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaMacQueueIdentityDownlink
    {
        public HspaMacQueueIdentityDownlink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaMacQueueIdentityUplink
    {
        public HspaMacQueueIdentityUplink(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaServingCellScramblingCode
    {
        public HspaServingCellScramblingCode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<ScramblingCode> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaCqiMin
    {
        public HspaCqiMin(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte?> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    [Description(InformationElementIdentity.HspaMimoCqiTypeAAverage)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.L1)]
    [MiscCategory(MiscCategory.NetworkCapacity)]
    [Group(GroupCategory.HS)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.Time)]
    public sealed class HspaMimoCqiTypeAAverageDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly HspaMimoCqiTypeAAverageDescriptor OneAndOnlyInstance = new HspaMimoCqiTypeAAverageDescriptor();

        private HspaMimoCqiTypeAAverageDescriptor()
        {
            Initialize();
        }

        public static HspaMimoCqiTypeAAverageDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.Unknown, 0.0, 30.0, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 30.0);
        }
    }

    [MultiplePropertyAccessor(PropertyAccessorType.LogReanalysis, InformationElementDimensionIdentity.Index)]
    [MiscCategory(MiscCategory.Throughput)]
    [Group(GroupCategory.Radio)]
    [MeasurementCategory(MeasurementCategory.Miscellaneous)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.HspaHsScchMidambleAllocationMode)]
    public sealed class HspaHsScchMidambleAllocationModeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaHsScchMidambleAllocationModeDescriptor OneAndOnlyInstance = new HspaHsScchMidambleAllocationModeDescriptor();

        private HspaHsScchMidambleAllocationModeDescriptor()
        {
            Initialize();
        }

        public static HspaHsScchMidambleAllocationModeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.Count, 0, 255, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 255);
        }
    }
}
