/*
 * Registers the PUSCH HARQ maximum transmissions element as a single-accessor item in the
 * throughput, best-server, EPS and standard groups, with one shared Instance. OnAddUnits gives it
 * the sole unit Unit.None, with bounds 0 to 1000 and both priority flags. OnPrepareUnit sets the
 * same 0 to 1000 range.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.SelectedSubscriber)]
    [MiscCategory(MiscCategory.Throughput)]
    [Description(InformationElementIdentity.EpsPuschHarqMaxTransmissions)]
    [MeasurementCategory(MeasurementCategory.BestServer)]
    [RadioTechnology(RadioTechnology.Eps)]
    [Group(GroupCategory.Standard)]
    public sealed partial class EpsPuschHarqMaxTransmissionsDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EpsPuschHarqMaxTransmissionsDescriptor OneAndOnlyInstance = new EpsPuschHarqMaxTransmissionsDescriptor();

        public static EpsPuschHarqMaxTransmissionsDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            Add(Unit.None, 0, 1000, UnitOptions.HighestPriority | UnitOptions.LowestPriority);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // This must stay equal to the bounds passed in OnAddUnits for the two ranges to agree.
            unitDescriptor.ValueRange.Set(0, 1000);
        }
    }
}
