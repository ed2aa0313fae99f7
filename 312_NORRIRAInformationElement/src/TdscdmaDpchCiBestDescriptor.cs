/*
 * Provides one shared descriptor object for the TdscdmaDpchCiBest information element. It
 * registers Unit.CI as the only unit, and when that unit is prepared it sets the unit's value
 * range to -30 through 60 and splits it into three colored bands.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Tdscdma),
    SinglePropertyAccessor(PropertyAccessorType.Mapped),
    Description((InformationElementIdentity)InformationElementIdentity.TdscdmaDpchCiBest),
    MiscCategory(MiscCategory.DPCH)]
    public sealed partial class TdscdmaDpchCiBestDescriptor : ConcreteInformationElementDescriptor<int>
    {

        /// <summary>
        /// Built once by the static initializer; Instance returns this same object on every call.
        /// </summary>
        private static readonly TdscdmaDpchCiBestDescriptor m_instance = 
            new TdscdmaDpchCiBestDescriptor();

        public static TdscdmaDpchCiBestDescriptor Instance
        {
            get { return m_instance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.CI, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // The three sub-ranges below meet at -10 and 10 and together cover exactly this span,
            // so 0 lands in the yellow band and 25 in the green one.
            unitDescriptor.ValueRange.Set(-30, 60);
            unitDescriptor.ValueRange.AddSubRange(-30, -10, Resources.GreenColorRange, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10, 10, Resources.GreenColorRange, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 60, Resources.GreenColorRange, Colors.Green);
        }
    }
}
