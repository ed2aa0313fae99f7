/*
 * Describes the error rate element as TD-SCDMA in the general category. It has a multiple-property
 * accessor over the TdscdmaRlcRadioBearer dimension, so each value is addressed per bearer, and
 * percentage handling comes from PercentageDescriptorBase.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [MiscCategoryAttribute(MiscCategory.General)]
    [DescriptionAttribute(InformationElementIdentity.TdscdmaRlcDownlinkErrorRate)]
    [MultiplePropertyAccessorAttribute(PropertyAccessorType.IsNumericString, InformationElementDimensionIdentity.TdscdmaRlcRadioBearer)]
    [RadioTechnologyAttribute(RadioTechnology.Tdscdma)]
    public sealed partial class TdscdmaRlcDownlinkErrorRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once during static initialization and shared by every caller of Instance.
        /// </summary>
        private static readonly TdscdmaRlcDownlinkErrorRateDescriptor OnlyInstance = new TdscdmaRlcDownlinkErrorRateDescriptor();

        public static TdscdmaRlcDownlinkErrorRateDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }
    }
}
