/*
 * Describes this element type to the framework: its attributes classify it, and its one unit is
 * linear position, with values limited to -4095.88 through 4095.88. The range is set both when
 * units are added and when each unit descriptor is prepared.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.Finger), Description(InformationElementIdentity.EvdoFingerMobileStationTimeReferenceError), SinglePropertyAccessor(PropertyAccessorType.CurrentEvent), Group(GroupCategory.Measurement), RadioTechnology(RadioTechnology.Evdo), MeasurementCategory(MeasurementCategory.FingerData)]
    public sealed partial class EvdoFingerMobileStationTimeReferenceErrorDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// A single shared instance, created by the static initializer and returned by Instance.
        /// </summary>
        private static readonly EvdoFingerMobileStationTimeReferenceErrorDescriptor OneAndOnlyInstance = new EvdoFingerMobileStationTimeReferenceErrorDescriptor();

        protected override void OnAddUnits()
        {
            base.Add(Unit.LinearPosition, -4095.88, 4095.88, UnitOptions.All);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Keep these bounds equal to the ones passed to Add above, or the registered unit and
            // the prepared range will disagree.
            unitDescriptor.ValueRange.Set(-4095.88, 4095.88);
        }

        public static EvdoFingerMobileStationTimeReferenceErrorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
