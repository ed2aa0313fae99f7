/*
 * Describes the EVDO reverse rate current element as a single explicit property in the radio
 * condition measurement category and the default group. It is shared through one instance and uses
 * kilobits per second, bounded from 0 to 1800, as its default unit.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Evdo)]
    [MiscCategory(MiscCategory.Handoff)]
    [SinglePropertyAccessor(PropertyAccessorType.Explicit)]
    [MeasurementCategory(MeasurementCategory.RadioCondition)]
    [Group(GroupCategory.Default)]
    [Description(InformationElementIdentity.EvdoReverseRateCurrent)]
    public sealed partial class EvdoReverseRateCurrentDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created during type initialization, and Instance returns only this object.
        /// </summary>
        private static readonly EvdoReverseRateCurrentDescriptor OneAndOnlyInstance = new EvdoReverseRateCurrentDescriptor();

        public static EvdoReverseRateCurrentDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.KilobitPerSecond, 0, 1800, UnitOptions.DefaultForMainProperty);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Mirrors the 0 to 1800 bounds added in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 1800);
        }
    }
}
