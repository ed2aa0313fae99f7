/*
 * Describes the uplink used-timeslot element to the framework through its attributes: a core
 * property accessor with several values, each along the GSM timeslot dimension, GSM radio
 * technology, and the timeslot channel information category. One shared instance is built by the
 * static constructor and returned by Instance.
 */
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Several values per element fits here because the element holds a list read one entry per
    /// key, unlike the single-value bitmask descriptor.
    /// </summary>
    [NORRIRA.Refinement.InformationElement.MultiplePropertyAccessorAttribute(NORRIRA.Domain.Refinement.PropertyAccessorType.Core, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.GsmTimeslot)]
    [NORRIRA.Refinement.InformationElement.MiscCategoryAttribute(NORRIRA.Domain.Refinement.MiscCategory.GsmTimeslotChannelInformation)]
    [NORRIRA.DataModel.RadioTechnologyAttribute(NORRIRA.IdentityRepository.RadioTechnology.Gsm)]
    [NORRIRA.Domain.Refinement.DescriptionAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.GsmTimeslotUsedUplink)]
    public sealed class GsmTimeslotUsedUplinkDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Assigned once, in the static constructor, which the runtime runs before Instance is
        /// first read.
        /// </summary>
        private static readonly NORRIRA.InformationElement.GsmTimeslotUsedUplinkDescriptor OneAndOnlyInstance;

        public static NORRIRA.InformationElement.GsmTimeslotUsedUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static GsmTimeslotUsedUplinkDescriptor()
        {
            OneAndOnlyInstance = new NORRIRA.InformationElement.GsmTimeslotUsedUplinkDescriptor();
        }
    }
}
