/*
 * Declares, through attributes only, a percentage information element indexed by direction and
 * HSDPA process with one-to-many accessors. It overrides no unit hooks, so its units and value
 * range come from PercentageDescriptorBase. A single instance is created in the static constructor
 * and returned by Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultidimensionalPropertyAccessor(PropertyAccessorType.OneToMany, 0, InformationElementDimensionIdentity.Direction)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.OneToMany, 1, InformationElementDimensionIdentity.HsdpaProcessIdentity)]
    [Description(InformationElementIdentity.HspaDschNackRate)]
    [MeasurementCategory(MeasurementCategory.NoCategory)]
    [Group(GroupCategory.NoGroup)]
    [RadioTechnology(RadioTechnology.RadioTechnologyHsdpa)]
    // [RadioTechnology(RadioTechnology.RadioTechnologyHspad)] (214 gives it the value of RadioTechnologyHsdpa; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [MiscCategory(MiscCategory.InformationSeries)]
    public sealed partial class HspaDschNackRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Holds the shared descriptor; it is readonly, so it is assigned once, in the static
        /// constructor.
        /// </summary>
        private static readonly HspaDschNackRateDescriptor OneAndOnlyInstance;

        public static HspaDschNackRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static HspaDschNackRateDescriptor()
        {
            OneAndOnlyInstance = new HspaDschNackRateDescriptor();
        }
    } // class HspaDschNackRateDescriptor
}
