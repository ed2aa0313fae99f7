/*
 * Describes the TdscdmaDpchCiAverage integer element with identity, UMTS TDD technology, category
 * and key accessor metadata. Decibel is the only unit and the primary one. Its range of -30 to 60
 * is split into three coloured bands that are not the same width.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement {
    [DescriptionAttribute(InformationElementIdentity.TdscdmaDpchCiAverage)]
    [RadioTechnologyAttribute(RadioTechnology.UMTS_TDD)]
    [MiscCategoryAttribute(MiscCategory.RadioMeasurement)]
    [SinglePropertyAccessorAttribute(PropertyAccessorType.KeyFull)]
    public sealed partial class TdscdmaDpchCiAverageDescriptor : ConcreteInformationElementDescriptor<int> {
        private static readonly TdscdmaDpchCiAverageDescriptor m_instance = new TdscdmaDpchCiAverageDescriptor();

        public static TdscdmaDpchCiAverageDescriptor Instance { get { return m_instance; } }
        protected override void OnAddUnits() {
            Add(Unit.Decibel, UnitOptions.IsPrimary);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor) {
            // The red band runs from -30 to -10, yellow from -10 to 10 and green from 10 to 60. So
            // -20 dB shows red, 0 dB yellow and 25 dB green, and each edge value is shared by two
            // neighbouring bands.
            unitDescriptor.ValueRange.Set(-30, 60);
            unitDescriptor.ValueRange.AddSubRange(-30, -10, "Text.Color.Red", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10, 10, "Text.Color.Yellow", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 60, "Text.Color.Green", Colors.Green);
        }
    }
}
