// Written: the descriptors of HSPA elements that this part's CQI and HS-SCCH composers make and that stood
// nowhere, written as their siblings (HspaCqiMedianDescriptor for the CQI lists, the percentage descriptors for the
// rates); the categories and ranges follow the siblings (guesses).
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.InformationElement)]
    [Group(GroupCategory.High)]
    [Description(InformationElementIdentity.HspaCqiMax)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.Time)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Layer3)]
    public sealed class HspaCqiMaxDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaCqiMaxDescriptor OneAndOnlyInstance = new HspaCqiMaxDescriptor();

        private HspaCqiMaxDescriptor()
        {
            Initialize();
        }

        public static HspaCqiMaxDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.Byte, 0, 30, UnitOptions.UnitOptionNoConversion | UnitOptions.DisplayU);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 30);
        }
    }

    [MiscCategory(MiscCategory.InformationElement)]
    [Group(GroupCategory.High)]
    [Description(InformationElementIdentity.HspaMimoCqiTypeAMax)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.Time)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Layer3)]
    public sealed class HspaMimoCqiTypeAMaxDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaMimoCqiTypeAMaxDescriptor OneAndOnlyInstance = new HspaMimoCqiTypeAMaxDescriptor();

        private HspaMimoCqiTypeAMaxDescriptor()
        {
            Initialize();
        }

        public static HspaMimoCqiTypeAMaxDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.Byte, 0, 30, UnitOptions.UnitOptionNoConversion | UnitOptions.DisplayU);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 30);
        }
    }

    [MiscCategory(MiscCategory.InformationElement)]
    [Group(GroupCategory.High)]
    [Description(InformationElementIdentity.HspaMimoCqiTypeAMedian)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.Time)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Layer3)]
    public sealed class HspaMimoCqiTypeAMedianDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaMimoCqiTypeAMedianDescriptor OneAndOnlyInstance = new HspaMimoCqiTypeAMedianDescriptor();

        private HspaMimoCqiTypeAMedianDescriptor()
        {
            Initialize();
        }

        public static HspaMimoCqiTypeAMedianDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.Byte, 0, 30, UnitOptions.UnitOptionNoConversion | UnitOptions.DisplayU);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 30);
        }
    }

    [MiscCategory(MiscCategory.InformationElement)]
    [Group(GroupCategory.High)]
    [Description(InformationElementIdentity.HspaMimoCqiTypeAMin)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.Time)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Layer3)]
    public sealed class HspaMimoCqiTypeAMinDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaMimoCqiTypeAMinDescriptor OneAndOnlyInstance = new HspaMimoCqiTypeAMinDescriptor();

        private HspaMimoCqiTypeAMinDescriptor()
        {
            Initialize();
        }

        public static HspaMimoCqiTypeAMinDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.Byte, 0, 30, UnitOptions.UnitOptionNoConversion | UnitOptions.DisplayU);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 30);
        }
    }

    [MiscCategory(MiscCategory.InformationElement)]
    [Group(GroupCategory.High)]
    [Description(InformationElementIdentity.HspaCqiAverage)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.Time)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Layer3)]
    public sealed class HspaCqiAverageDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly HspaCqiAverageDescriptor OneAndOnlyInstance = new HspaCqiAverageDescriptor();

        private HspaCqiAverageDescriptor()
        {
            Initialize();
        }

        public static HspaCqiAverageDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.Unknown, 0.0, 30.0, UnitOptions.UnitOptionNoConversion | UnitOptions.DisplayU);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 30.0);
        }
    }

    [MiscCategory(MiscCategory.InformationElement)]
    [Group(GroupCategory.High)]
    [Description(InformationElementIdentity.HspaHsScchDecodeSuccessCount)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.Time)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Layer3)]
    public sealed class HspaHsScchDecodeSuccessCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly HspaHsScchDecodeSuccessCountDescriptor OneAndOnlyInstance = new HspaHsScchDecodeSuccessCountDescriptor();

        private HspaHsScchDecodeSuccessCountDescriptor()
        {
            Initialize();
        }

        public static HspaHsScchDecodeSuccessCountDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.Count, 0, int.MaxValue, UnitOptions.UnitOptionNoConversion | UnitOptions.DisplayU);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, int.MaxValue);
        }
    }

    [Description(InformationElementIdentity.HspaMimoCqiTypeARate)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Nominal)]
    [MiscCategory(MiscCategory.Hspa)]
    [Group(GroupCategory.HspaPerformance)]
    [SinglePropertyAccessor(PropertyAccessorType.Percentage)]
    public sealed class HspaMimoCqiTypeARateDescriptor : PercentageDescriptorBase
    {
        private static readonly HspaMimoCqiTypeARateDescriptor OneAndOnlyInstance = new HspaMimoCqiTypeARateDescriptor();

        private HspaMimoCqiTypeARateDescriptor()
        {
            Initialize();
        }

        public static HspaMimoCqiTypeARateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }

    [Description(InformationElementIdentity.HspaMimoCqiTypeBRate)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Nominal)]
    [MiscCategory(MiscCategory.Hspa)]
    [Group(GroupCategory.HspaPerformance)]
    [SinglePropertyAccessor(PropertyAccessorType.Percentage)]
    public sealed class HspaMimoCqiTypeBRateDescriptor : PercentageDescriptorBase
    {
        private static readonly HspaMimoCqiTypeBRateDescriptor OneAndOnlyInstance = new HspaMimoCqiTypeBRateDescriptor();

        private HspaMimoCqiTypeBRateDescriptor()
        {
            Initialize();
        }

        public static HspaMimoCqiTypeBRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
