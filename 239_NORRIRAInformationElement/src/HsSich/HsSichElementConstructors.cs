// Written: the HS-SICH siblings' parts that Written/ElementConstructors.cs holds for their HS-SCCH elements, with HsScch read
// as HsSich.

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

    partial class HspaHsSichMidambleConfiguration
    {
        public HspaHsSichMidambleConfiguration(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<int> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    partial class HspaHsSichMidambleAllocationMode
    {
        public HspaHsSichMidambleAllocationMode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaHsSichMidambleAllocationModeDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsSichMidambleAllocationMode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, HspaHsSichMidambleAllocationModeDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HspaHsSichMidambleAllocationMode(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }

    [MultiplePropertyAccessor(PropertyAccessorType.LogReanalysis, InformationElementDimensionIdentity.Index)]
    [MiscCategory(MiscCategory.Throughput)]
    [Group(GroupCategory.Radio)]
    [MeasurementCategory(MeasurementCategory.Miscellaneous)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Description(InformationElementIdentity.HspaHsSichMidambleAllocationMode)]
    public sealed class HspaHsSichMidambleAllocationModeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaHsSichMidambleAllocationModeDescriptor OneAndOnlyInstance = new HspaHsSichMidambleAllocationModeDescriptor();

        private HspaHsSichMidambleAllocationModeDescriptor()
        {
            Initialize();
        }

        public static HspaHsSichMidambleAllocationModeDescriptor Instance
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

    partial class HspaHsSichChannelizationCodes
    {
        public HspaHsSichChannelizationCodes(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity)
            : base(null, HspaHsSichChannelizationCodesDescriptor.Instance, utcTime, providerInstanceIdentity, false)
        {
        }

        public HspaHsSichChannelizationCodes(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, ReadOnlyCollection<byte> value)
            : base(value, HspaHsSichChannelizationCodesDescriptor.Instance, utcTime, providerInstanceIdentity)
        {
        }

        public HspaHsSichChannelizationCodes(UtcTime utcTime, ProviderCompoundIdentity providerInstanceIdentity, IEnumerable<byte> value)
            : this(utcTime, providerInstanceIdentity, value.ToList().AsReadOnly())
        {
        }

    }
}
