/*
 * Publishes the metadata for the TdscdmaHsSubSfn element through a single shared descriptor. That
 * descriptor declares one unit and gives its int values a green display range. The attributes
 * attach technology, description, category and accessor metadata.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [Description(InformationElementIdentity.TdscdmaHsSubSfn)]
    [MiscCategory(MiscCategory.Hsdpa)]
    [SinglePropertyAccessor(PropertyAccessorType.Latest)]
    public sealed class TdscdmaHsSubSfnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The single instance of <see cref="TdscdmaHsSubSfnDescriptor"/>.
        /// </summary>
        private static readonly TdscdmaHsSubSfnDescriptor OneAndOnlyInstance;

        //
        // Constructors
        //

        private TdscdmaHsSubSfnDescriptor()
        {
        }

        //
        // Static Public Properties
        //

        public static TdscdmaHsSubSfnDescriptor Instance
        {
            // The runtime runs the static constructor before this getter is first used, so the
            // getter never returns null.
            get { return OneAndOnlyInstance; }
        }

        //
        // Protected Methods
        //

        protected override void OnAddUnits()
        {
            // The element carries exactly one unit, NotApplicable, with default options, and
            // OnPrepareUnit receives that unit's descriptor.
            Add(Unit.NotApplicable, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // Values from 0 to 268435455 are marked green. Every descriptor in this document uses
            // these same bounds and colour.
            unitDescriptor.ValueRange.Set(0, 268435455, Colors.Green);
        }

        //
        // Static Constructors
        //

        static TdscdmaHsSubSfnDescriptor()
        {
            OneAndOnlyInstance = new TdscdmaHsSubSfnDescriptor();
        }
    }
}
