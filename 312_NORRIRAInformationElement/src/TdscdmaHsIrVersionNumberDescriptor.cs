/*
 * Describes the TdscdmaHsIrVersionNumber element to the refinement framework as one shared
 * instance with a single NotApplicable unit and a green value range for its int values. The
 * attributes attach technology, description, category and accessor metadata.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.TdscdmaHsIrVersionNumber)]
    [MiscCategory(MiscCategory.Hsdpa)]
    [SinglePropertyAccessor(PropertyAccessorType.Latest)]
    public sealed class TdscdmaHsIrVersionNumberDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Set only by the static constructor. The private constructor prevents any other instance,
        /// so Instance always hands out this one.
        /// </summary>
        private static readonly TdscdmaHsIrVersionNumberDescriptor OneAndOnlyInstance;

        private TdscdmaHsIrVersionNumberDescriptor()
        {
        }

        //
        // Static Public Properties
        //

        public static TdscdmaHsIrVersionNumberDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        //
        // Protected Methods
        //

        protected override void OnAddUnits()
        {
            Add(Unit.NotApplicable, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Readings from 0 to 268435455 fall in this range and are coloured green.
            unitDescriptor.ValueRange.Set(0, 268435455, Colors.Green);
        }

        //
        // Static Constructors
        //

        static TdscdmaHsIrVersionNumberDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaHsIrVersionNumberDescriptor();
        }
    }
}
