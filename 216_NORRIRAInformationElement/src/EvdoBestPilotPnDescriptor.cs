/*
 * Describes the best-pilot Pn element, which has a single value accessor and one shared instance.
 * It registers the Pn unit with the range 0 to 511.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EvdoBestPilotPn)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MeasurementCategory(MeasurementCategory.Simple)]
    [MiscCategory(MiscCategory.Pilot)]
    [Group(GroupCategory.PilotActiveSet)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class EvdoBestPilotPnDescriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly EvdoBestPilotPnDescriptor OneAndOnlyInstance =
            new EvdoBestPilotPnDescriptor();

        public static EvdoBestPilotPnDescriptor Instance
        { get { return OneAndOnlyInstance; } }
        protected override void OnAddUnits()
        { Add(Unit.Pn, (short)0, (short)511, UnitOptions.Captured | UnitOptions.Group); }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        { unitDescriptor.ValueRange.Set((short)0, (short)511); }
    }
}
