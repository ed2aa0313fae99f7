/*
 * Holds the single descriptor for the normalized received signal level element. Its attributes tag
 * the element identity, GSM category, a data-model accessor and the GPRS group, and it derives
 * from GsmSignalStrengthDescriptorBase instead of a typed generic descriptor.
 */
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.NormalizedReceivedSignalLevel)]
    [MiscCategory(MiscCategory.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.DataModel)]
    [Group(GroupCategory.Gprs)]
    public sealed partial class NormalizedReceivedSignalLevelDescriptor : GsmSignalStrengthDescriptorBase
    {
        private static readonly NormalizedReceivedSignalLevelDescriptor m_instance;

        public static NormalizedReceivedSignalLevelDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so Instance never returns null.
        /// </summary>
        static NormalizedReceivedSignalLevelDescriptor()
        {
            m_instance = new NormalizedReceivedSignalLevelDescriptor();
        }
    }
}
