/*
 * Describes the window-center element through attributes that mark it as EVDO, pilot active-set
 * data read per Pn dimension. A single shared descriptor instance is exposed, and it registers one
 * unit, Chip, bounded from 0 to 23768.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EvdoActiveSetWindowCenter)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MeasurementCategory(MeasurementCategory.Simple)]
    [MiscCategory(MiscCategory.Pilot)]
    [Group(GroupCategory.PilotActiveSet)]
    [MultiplePropertyAccessor(PropertyAccessorType.All, (InformationElementDimensionIdentity.Pn))]
    public sealed partial class EvdoActiveSetWindowCenterDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The field is static readonly, so the instance is created once when the type initializes
        /// and is then handed out by Instance.
        /// </summary>
        private static readonly EvdoActiveSetWindowCenterDescriptor OneAndOnlyInstance =
            new EvdoActiveSetWindowCenterDescriptor();

        public static EvdoActiveSetWindowCenterDescriptor Instance
        { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            Add(Unit.Chip, 0d, 23768d, UnitOptions.Captured | UnitOptions.Group);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // These bounds are the same as those passed to Add in OnAddUnits, so changing one
            // limit without the other leaves the unit and its value range out of step.
            unitDescriptor.ValueRange.Set(0d, 23768d);
        }
    }
}
