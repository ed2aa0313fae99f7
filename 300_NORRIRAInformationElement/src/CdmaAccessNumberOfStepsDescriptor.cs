/*
 * Describes the CdmaAccessNumberOfSteps element, tagged only for 1xRTT. A single shared instance
 * declares a Number unit limited to 0 to 15.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.CdmaAccessNumberOfSteps)]
    [SinglePropertyAccessor(PropertyAccessorType.Int)]
    [MiscCategory(MiscCategory.Cdma)]
    [RadioTechnology(RadioTechnology.Cdma2000_1xRtt)]
    [MeasurementCategory(MeasurementCategory.NetworkQuality)]
    [Group(GroupCategory.Misc)]
    public sealed partial class CdmaAccessNumberOfStepsDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created once at type initialization; Instance returns this same object each time.
        /// </summary>
        private static readonly CdmaAccessNumberOfStepsDescriptor OneAndOnlyInstance = new CdmaAccessNumberOfStepsDescriptor();

        public static CdmaAccessNumberOfStepsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // The bounds 0 to 15 are repeated in OnPrepareUnit, so both must be edited together.
            Add(Unit.Number, 0, 15, UnitOptions.IndexMeansRangeValueFromProperty | UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Mirrors the unit range from OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 15);
        }
    }
}
