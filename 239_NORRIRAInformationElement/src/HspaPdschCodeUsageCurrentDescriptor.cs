/*
 * Describes the current HSPA PDSCH code-usage element as a percentage over three dimensions,
 * Number, Index and NumberOfCodes at indices 0 to 2, and keeps one shared descriptor object.
 * HspaPdschCodeUsageComposer takes all three coordinate ranges from it and uses its key
 * calculation for both the current and the accumulated dictionaries.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute( InformationElementIdentity.HspaPdschCodeUsageCurrent )]
    [MeasurementCategoryAttribute( MeasurementCategory.Modulation )]
    [MiscCategoryAttribute( MiscCategory.Hspa )]
    [RadioTechnologyAttribute( RadioTechnology.WcdmaGsmTdscdma )]
    [GroupAttribute( GroupCategory.Uncategorized )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 0, InformationElementDimensionIdentity.Number )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 1, InformationElementDimensionIdentity.Index )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 2, InformationElementDimensionIdentity.NumberOfCodes )]
    public sealed partial class HspaPdschCodeUsageCurrentDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor; Instance returns it.
        /// </summary>
        private static readonly HspaPdschCodeUsageCurrentDescriptor OneAndOnlyInstance;

        public static HspaPdschCodeUsageCurrentDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Runs before the first access to Instance, so the composer's constructor always reads a
        /// set descriptor.
        /// </summary>
        static HspaPdschCodeUsageCurrentDescriptor()
        {
            OneAndOnlyInstance = new HspaPdschCodeUsageCurrentDescriptor();
        }
    }
}
