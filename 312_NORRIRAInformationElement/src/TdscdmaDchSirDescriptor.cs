/*
 * Describes the TdscdmaDchSir element for the rest of the system. Its attributes give the
 * identity, the UMTS TDD technology, the category, a value accessor and group 0. Decibel is the
 * only unit and the primary one. That unit's valid range of -20 to 20 is split into coloured
 * bands.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement {
    [DescriptionAttribute(InformationElementIdentity.TdscdmaDchSir)]
    [RadioTechnologyAttribute(RadioTechnology.UMTS_TDD)]
    [MiscCategoryAttribute(MiscCategory.RadioMeasurement)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.ValueFull)]
    [GroupAttribute(0)]
    public sealed partial class TdscdmaDchSirDescriptor : ConcreteInformationElementDescriptor<double> {
        private static readonly TdscdmaDchSirDescriptor m_instance = new TdscdmaDchSirDescriptor();
        public static TdscdmaDchSirDescriptor Instance { get { return m_instance; } }
        
        protected override void OnAddUnits() {
            Add(Unit.Decibel, UnitOptions.IsPrimary); 
        }
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor) {
            // The red band runs from -20 to -10, yellow from -10 to 10 and green from 10 to 20, so
            // -15 dB is red and 12 dB is green. Each edge value, such as -10, is shared by two
            // neighbouring bands.
            unitDescriptor.ValueRange.Set(-20, 20);
            unitDescriptor.ValueRange.AddSubRange(-20, -10, "Text.Color.Red", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10, 10, "Text.Color.Yellow", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 20, "Text.Color.Green", Colors.Green);
        }
    }
}
