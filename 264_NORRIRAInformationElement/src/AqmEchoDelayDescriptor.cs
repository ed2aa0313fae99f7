/*
 * Registers the shared descriptor for the integer echo-delay element: one millisecond unit limited
 * to 0 and 1000, drawn as a single green range.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AqmEchoDelay)]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [Group(GroupCategory.None)]
    [MeasurementCategory(MeasurementCategory.Single)]
    [SinglePropertyAccessor(PropertyAccessorType.Integer)]
    public sealed partial class AqmEchoDelayDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly AqmEchoDelayDescriptor OneAndOnlyInstance = new AqmEchoDelayDescriptor();
        public static AqmEchoDelayDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // These limits match the range set in OnPrepareUnit. Keep both in step when changing
            // the bounds.
            Add(Unit.Millisecond, 0, 1000, UnitOptions.AllowToBeDiagramParameter | UnitOptions.AllowCompareDiagram);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1000, Colors.Green);
        }
    }
}
