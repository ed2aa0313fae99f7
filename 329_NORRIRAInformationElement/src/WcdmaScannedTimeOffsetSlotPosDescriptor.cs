using NORRIRA.DataModel;

using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Reflects a descriptor for the
    /// <see cref="WcdmaScannedTimeOffsetSlotPos"/> information element.
    /// </summary>
    [Description(InformationElementIdentity.
        Wcdma3gppScannedTimeOffsetSlotPos)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [MultidimensionalPropertyAccessor(
        PropertyAccessorType.Accessor,
        0,
        InformationElementDimensionIdentity.PilotIndex)]
    [MultidimensionalPropertyAccessor(
        PropertyAccessorType.Accessor,
        1,
        InformationElementDimensionIdentity.UarfcnIndex)]
    public sealed partial class WcdmaScannedTimeOffsetSlotPosDescriptor :
        ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// The one and only instance.
        /// </summary>
        private static readonly WcdmaScannedTimeOffsetSlotPosDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the one and only instance created.
        /// </summary>
        public static WcdmaScannedTimeOffsetSlotPosDescriptor
            Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Called when adding units.
        /// </summary>
        protected override sealed void OnAddUnits()
        {
            Add(Unit.Native, 0, 2560, UnitOptions.Readable |
                                      UnitOptions.Writable);
        }

        /// <summary>
        /// Perform a preparation on a unit descriptor.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<short>
                                                  unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 2560);
        }

        /// <summary>
        /// Create the one and only instance.
        /// </summary>
        static WcdmaScannedTimeOffsetSlotPosDescriptor()
        {
            OneAndOnlyInstance = new WcdmaScannedTimeOffsetSlotPosDescriptor();
        }
    }
}
