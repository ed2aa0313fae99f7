/*
 * Registers the shared descriptor for the byte-valued echo-power element, using the
 * Unit.DecibelBelow1MilliWatt unit with limits 0 and 100 and one green value range.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AqmEchoPower)]
    [MiscCategory(MiscCategory.SpeechQuality)]
    [Group(GroupCategory.None)]
    [MeasurementCategory(MeasurementCategory.Single)]
    [SinglePropertyAccessor(PropertyAccessorType.Integer)]
    public sealed partial class AqmEchoPowerDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly AqmEchoPowerDescriptor OneAndOnlyInstance = new AqmEchoPowerDescriptor();
        public static AqmEchoPowerDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            // The bounds 0 to 100 fit inside a byte, which holds 0 to 255. They also match the
            // range set in OnPrepareUnit.
            Add(Unit.DecibelBelow1MilliWatt, 0, 100, UnitOptions.AllowToBeDiagramParameter | UnitOptions.AllowCompareDiagram);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100, Colors.Green);
        }
    }
}
