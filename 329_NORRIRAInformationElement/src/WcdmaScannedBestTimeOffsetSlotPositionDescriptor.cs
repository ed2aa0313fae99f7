/*
 * Describes the scanned WCDMA best time offset slot position as a short per scanning channel,
 * accessed by name. Its single default unit and its value range both span 0 to 2560.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScannedBestSchEcTimingOffsetIndexValue)]
    [MultiplePropertyAccessor(PropertyAccessorType.Name, InformationElementDimensionIdentity.ScanningChannelList)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaScannedBestTimeOffsetSlotPositionDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly WcdmaScannedBestTimeOffsetSlotPositionDescriptor OneAndOnlyInstance = new WcdmaScannedBestTimeOffsetSlotPositionDescriptor();
        public static WcdmaScannedBestTimeOffsetSlotPositionDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override sealed void OnAddUnits()
        {
            // 256 * 10 evaluates to 2560 as an int and is cast to short, which holds it without
            // overflow. OnPrepareUnit uses the same expression, so the two bounds stay identical.
            Add(Unit.Default, 0, (short)(256 * 10), UnitOptions.Default | UnitOptions.PreferredValue);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((short)0, (short)(256 * 10));
        }
    }
}
