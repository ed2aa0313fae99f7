/*
 * Supplies the single descriptor for the serving cell scrambling code element, read per carrier as
 * a vector of short values.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HspaServingCellPrimaryAndSecondaryScramblingCodes)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [MultiplePropertyAccessor(PropertyAccessorType.Vector, InformationElementDimensionIdentity.Carrier)]
    [MeasurementCategory(MeasurementCategory.NotSupported)]
    [MiscCategory(MiscCategory.CellParameter)]
    [Group(GroupCategory.Scrambling)]
    public sealed partial class HspaServingCellScramblingCodeDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Created once by the static constructor and returned by Instance.
        /// </summary>
        private static readonly HspaServingCellScramblingCodeDescriptor OneAndOnlyInstance;

        public static HspaServingCellScramblingCodeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Registers the unitless unit with the range 0 to 511, shown with no decimal places
            // and marked as a destination unit.
            this.Add(Unit.None, (short)0, (short)511, UnitOptions.Precision0DecimalPlaces | UnitOptions.DestinationUnit);
        }

        static HspaServingCellScramblingCodeDescriptor()
        {
            OneAndOnlyInstance = new HspaServingCellScramblingCodeDescriptor();
        }
    }
}
