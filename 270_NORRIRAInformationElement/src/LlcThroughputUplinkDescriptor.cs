/*
 * Declares the descriptor for uplink LLC throughput, a quality property built on the GPRS
 * throughput descriptor base and shared through one static instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [SinglePropertyAccessor(PropertyAccessorType.Quality)]
    [MiscCategory(MiscCategory.PacketDataChannelCapacityMeasured)]
    [Description(InformationElementIdentity.LlcThroughputUplink)]
    public sealed partial class LlcThroughputUplinkDescriptor : GprsThroughputDescriptorBase
    {
        static readonly LlcThroughputUplinkDescriptor m_instance;
        public static LlcThroughputUplinkDescriptor Instance
        {
            get { return LlcThroughputUplinkDescriptor.m_instance; }
        }
        /// <summary>
        /// The static constructor fills m_instance before Instance is first read.
        /// </summary>
        static LlcThroughputUplinkDescriptor() { m_instance = new LlcThroughputUplinkDescriptor(); }
    }
}
