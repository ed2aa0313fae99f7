/*
 * Supplies the single descriptor for the TdscdmaHsTs4Valid element. It registers one NotApplicable
 * unit and a green display range for its int values, together with technology, description,
 * category and accessor attributes.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.TdscdmaHsTs4Valid)]
    [MiscCategory(MiscCategory.Hsdpa)]
    [SinglePropertyAccessor(PropertyAccessorType.Latest)]
    public sealed class TdscdmaHsTs4ValidDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Created once by the static constructor and returned by Instance.
        /// </summary>
        private static readonly TdscdmaHsTs4ValidDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Private, so no second descriptor can be made outside this class.
        /// </summary>
        private TdscdmaHsTs4ValidDescriptor()
        {
        }

        //
        // Static Public Properties
        //

        public static TdscdmaHsTs4ValidDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        //
        // Protected Methods
        //

        protected override void OnAddUnits()
        {
            // Registers exactly one unit, NotApplicable, with default options.
            Add(Unit.NotApplicable, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Values from 0 to 268435455 fall in this range and are coloured green.
            unitDescriptor.ValueRange.Set(0, 268435455, Colors.Green);
        }

        //
        // Static Constructors
        //

        static TdscdmaHsTs4ValidDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaHsTs4ValidDescriptor();
        }
    }
}
