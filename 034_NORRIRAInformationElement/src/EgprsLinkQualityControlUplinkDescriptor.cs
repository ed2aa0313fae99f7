/*
 * Holds the single descriptor for the uplink link quality control element. Its attributes tag the
 * element identity, EGPRS technology, GSM category, a data-model accessor and the GPRS group, and
 * its value type is byte.
 */
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EgprsLinkQualityControlUplink)]
    [RadioTechnology(RadioTechnology.Egprs)]
    [MiscCategory(MiscCategory.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.DataModel)]
    [Group(GroupCategory.Gprs)]
    public sealed partial class EgprsLinkQualityControlUplinkDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly EgprsLinkQualityControlUplinkDescriptor m_instance;

        public static EgprsLinkQualityControlUplinkDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so Instance never returns null.
        /// </summary>
        static EgprsLinkQualityControlUplinkDescriptor()
        {
            m_instance = new EgprsLinkQualityControlUplinkDescriptor();
        }
    }
}
