/*
 * Describes the accumulated HSPA PDSCH code-usage element as a percentage with three dimensions:
 * Number at index 0, Index at index 1 and NumberOfCodes at index 2. Unlike the modulation-rate
 * descriptors, it is tagged only with the WcdmaGsmTdscdma technology. HspaPdschCodeUsageComposer
 * builds this element's keys with the current descriptor, which declares the same three
 * dimensions.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute( InformationElementIdentity.HspaPdschCodeUsageAccumulated )]
    [MeasurementCategoryAttribute( MeasurementCategory.Modulation )]
    [MiscCategoryAttribute( MiscCategory.Hspa )]
    [RadioTechnologyAttribute( RadioTechnology.WcdmaGsmTdscdma )]
    [GroupAttribute( GroupCategory.Uncategorized )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 0, InformationElementDimensionIdentity.Number )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 1, InformationElementDimensionIdentity.Index )]
    [MultidimensionalPropertyAccessor( PropertyAccessorType.Percentage, 2, InformationElementDimensionIdentity.NumberOfCodes )]
    public sealed partial class HspaPdschCodeUsageAccumulatedDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Assigned once by the static constructor and never replaced; Instance returns it.
        /// </summary>
        private static readonly HspaPdschCodeUsageAccumulatedDescriptor OneAndOnlyInstance;

        public static HspaPdschCodeUsageAccumulatedDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        static HspaPdschCodeUsageAccumulatedDescriptor()
        {
            OneAndOnlyInstance = new HspaPdschCodeUsageAccumulatedDescriptor();
        }
    }
}
