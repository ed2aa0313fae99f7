// Written: the HS-SICH sibling of HspaHsScchChannelizationCodesDescriptor.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichChannelizationCodesComposer derives from the composer; 183 HiSilicon's
// composer composes it).
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MultiplePropertyAccessor(PropertyAccessorType.LogReanalysis, InformationElementDimensionIdentity.Index)]
    [MiscCategory(MiscCategory.Throughput)]
    [Group(GroupCategory.Radio)]
    [MeasurementCategory(MeasurementCategory.Miscellaneous)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.HspaHsSichChannelizationCodes)]
    public sealed partial class HspaHsSichChannelizationCodesDescriptor
        : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaHsSichChannelizationCodesDescriptor OneAndOnlyInstance;

        public static HspaHsSichChannelizationCodesDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.Count, 0, 31, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
           unitDescriptor.ValueRange.Set(0, 31);
        }

        static HspaHsSichChannelizationCodesDescriptor()
        {
            OneAndOnlyInstance = new HspaHsSichChannelizationCodesDescriptor();
        }
    }
}
