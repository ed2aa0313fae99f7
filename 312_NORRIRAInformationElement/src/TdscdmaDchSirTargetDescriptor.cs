/*
 * Describes the TdscdmaDchSirTarget element with identity, UMTS TDD technology, category and value
 * accessor metadata. Decibel is the only unit and the primary one. Its range of -20 to 20 is split
 * into red, yellow and green bands for display.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement {
    [DescriptionAttribute(InformationElementIdentity.TdscdmaDchSirTarget)]
    [RadioTechnologyAttribute(RadioTechnology.UMTS_TDD)]
    [MiscCategoryAttribute(MiscCategory.RadioMeasurement)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ValueFull)]
    public sealed partial class TdscdmaDchSirTargetDescriptor : ConcreteInformationElementDescriptor<double> {
        private static readonly TdscdmaDchSirTargetDescriptor m_instance = new TdscdmaDchSirTargetDescriptor();

        public static TdscdmaDchSirTargetDescriptor Instance { get { return m_instance; } }
        protected override void OnAddUnits() {
            Add(Unit.Decibel, UnitOptions.IsPrimary);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor) {
            // The bands run from -20 to -10 in red, -10 to 10 in yellow and 10 to 20 in green, so
            // a target of 5 dB shows yellow. Each edge value is shared by two neighbouring bands.
            unitDescriptor.ValueRange.Set(-20, 20);
            unitDescriptor.ValueRange.AddSubRange(-20, -10, "Text.Color.Red", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10, 10, "Text.Color.Yellow", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 20, "Text.Color.Green", Colors.Green);
        }
    }
}
