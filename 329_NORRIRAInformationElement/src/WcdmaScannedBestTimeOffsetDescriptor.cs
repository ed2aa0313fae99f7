/*
 * Describes the scanned WCDMA best time offset as an int per scanning channel, accessed by name,
 * with a single default unit whose range runs from 0 to 38399.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScannedBestTimeOffsetValue)]
    [MultiplePropertyAccessor(PropertyAccessorType.Name, InformationElementDimensionIdentity.ScanningChannelList)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaScannedBestTimeOffsetDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly WcdmaScannedBestTimeOffsetDescriptor OneAndOnlyInstance = new WcdmaScannedBestTimeOffsetDescriptor();
        public static WcdmaScannedBestTimeOffsetDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override sealed void OnAddUnits()
        {
            // Keep these bounds in step with OnPrepareUnit, which sets the same 0 to 38399 range
            // on the unit's value range.
            Add(Unit.Default, 0, 38399, UnitOptions.Default | UnitOptions.PreferredValue);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 38399);
        }
    }
}
