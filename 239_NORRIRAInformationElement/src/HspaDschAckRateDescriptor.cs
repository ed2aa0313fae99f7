/*
 * Describes a percentage information element for WCDMA and TD-SCDMA, read through two percentage
 * dimensions, subset and instance. Unit setup is left to PercentageDescriptorBase, and the class
 * adds only its attributes and one shared instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaDschAckRate)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [MeasurementCategory(MeasurementCategory.Nominal)]
    [MiscCategory(MiscCategory.Hspa)]
    [Group(GroupCategory.HspaPerformance)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Percentage, 0, InformationElementDimensionIdentity.Subset)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Percentage, 1, InformationElementDimensionIdentity.Instance)]
    public sealed partial class HspaDschAckRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Built once by the static constructor; Instance always returns this object.
        /// </summary>
        private static readonly HspaDschAckRateDescriptor OneAndOnlyInstance;

        static HspaDschAckRateDescriptor()
        {
            OneAndOnlyInstance = new HspaDschAckRateDescriptor();
        }

        public static HspaDschAckRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
