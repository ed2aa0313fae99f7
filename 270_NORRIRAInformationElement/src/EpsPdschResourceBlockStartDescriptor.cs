/*
 * Registers the PDSCH resource block start with the framework as a single-accessor element in the
 * throughput, best-server, EPS and standard groups. Instance returns one shared descriptor.
 * OnAddUnits adds Unit.None as the only unit, with bounds 0 to 100 and both priority flags set.
 * OnPrepareUnit applies the same 0 to 100 value range to the unit descriptor.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.SelectedSubscriber)]
    [MiscCategory(MiscCategory.Throughput)]
    [Description(InformationElementIdentity.EpsPdschResourceBlockStart)]
    [MeasurementCategory(MeasurementCategory.BestServer)]
    [RadioTechnology(RadioTechnology.Eps)]
    [Group(GroupCategory.Standard)]
    public sealed partial class EpsPdschResourceBlockStartDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EpsPdschResourceBlockStartDescriptor OneAndOnlyInstance = new EpsPdschResourceBlockStartDescriptor();

        public static EpsPdschResourceBlockStartDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // The byte casts make the literals match the byte type argument of the descriptor.
            Add(Unit.None, (byte)0, (byte)100, UnitOptions.HighestPriority | UnitOptions.LowestPriority);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((byte)0, (byte)100);
        }
    }
}
