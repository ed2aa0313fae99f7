/*
 * Describes the uplink timeslot usage bitmask element to the framework through its attributes: one
 * core property accessor, GSM radio technology and the GSM timeslot channel information category.
 * One shared instance is built by the static constructor and handed out through Instance.
 */
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A single accessor fits here because the element yields one bitmask value, not one value per
    /// timeslot.
    /// </summary>
    [NORRIRA.Refinement.InformationElement.SinglePropertyAccessorAttribute(NORRIRA.Domain.Refinement.PropertyAccessorType.Core)]
    [NORRIRA.Refinement.InformationElement.MiscCategoryAttribute(NORRIRA.Domain.Refinement.MiscCategory.GsmTimeslotChannelInformation)]
    [NORRIRA.DataModel.RadioTechnologyAttribute(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [NORRIRA.Domain.Refinement.DescriptionAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotUsageBitmaskUplink)]
    public sealed class GsmTimeslotUsageBitmaskUplinkDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Set only in the static constructor, which the runtime runs before the first use of
        /// Instance, so callers never see it unset.
        /// </summary>
        private static readonly NORRIRA.InformationElement.GsmTimeslotUsageBitmaskUplinkDescriptor OneAndOnlyInstance;

        public static NORRIRA.InformationElement.GsmTimeslotUsageBitmaskUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static GsmTimeslotUsageBitmaskUplinkDescriptor()
        {
            OneAndOnlyInstance = new NORRIRA.InformationElement.GsmTimeslotUsageBitmaskUplinkDescriptor();
        }
    }
}
