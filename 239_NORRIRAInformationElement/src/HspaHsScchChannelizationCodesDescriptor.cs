/*
 * Describes the channelization code element with byte values, read through a log-reanalysis
 * accessor over an index dimension. The static constructor creates the one instance that Instance
 * returns. Both the Count unit and the value range cover 0–31, matching the element's rule that a
 * valid code is below 32.
 */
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
    [Description(InformationElementIdentity.HspaHsScchChannelizationCodes)]
    public sealed partial class HspaHsScchChannelizationCodesDescriptor
        : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaHsScchChannelizationCodesDescriptor OneAndOnlyInstance;

        public static HspaHsScchChannelizationCodesDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // Registers Count as the only unit, with a lower bound of 0 and an upper bound of 31.
            this.Add(Unit.Count, 0, 31, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
           unitDescriptor.ValueRange.Set(0, 31);
        }

        static HspaHsScchChannelizationCodesDescriptor()
        {
            OneAndOnlyInstance = new HspaHsScchChannelizationCodesDescriptor();
        }
    }
}
