using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes HSPA DSCH DTX rate information elements.
    /// </summary>
    [Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.HspaDschDtxRate)]
    [GroupAttribute(GroupCategory.Reported)]
    [MiscCategoryAttribute(MiscCategory.Size)]
    [RadioTechnologyAttribute(RadioTechnology.HSPA)]
    [MultidimensionalPropertyAccessorAttribute(Domain.Refinement.PropertyAccessorType.Calculated, 0, InformationElementDimensionIdentity.Carrier)]
    [MultidimensionalPropertyAccessorAttribute(Domain.Refinement.PropertyAccessorType.Calculated, 1, InformationElementDimensionIdentity.Cell)]
    [MeasurementCategoryAttribute(MeasurementCategory.Reported)]
    public sealed partial class HspaDschDtxRateDescriptor
        : PercentageDescriptorBase
    {
        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly HspaDschDtxRateDescriptor OneAndOnlyInstance = new HspaDschDtxRateDescriptor();

        /// <summary>
        /// Gets the one and only instance of this class.
        /// </summary>
        public static HspaDschDtxRateDescriptor Instance
        {
            // Units and range come from PercentageDescriptorBase. Unlike the DTX count, this
            // element is calculated rather than taken from the protocol stack, and it is indexed
            // by carrier, then cell.
            get { return OneAndOnlyInstance; }
        }
    }
}
