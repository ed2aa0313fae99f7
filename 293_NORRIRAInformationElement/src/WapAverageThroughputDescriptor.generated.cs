/*
 * Provides one shared descriptor for the WAP average throughput element, built by the static
 * constructor and returned by Instance, with throughput handling from DataThroughputDescriptor.
 * Unlike the other descriptors here, its property accessor attribute gives no name or ordering
 * value.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.WapAverageThroughput)]
    [SinglePropertyAccessor(PropertyAccessorType.Data)]
    public sealed partial class WapAverageThroughputDescriptor : DataThroughputDescriptor
    {
        private static readonly WapAverageThroughputDescriptor m_instance;

        public static WapAverageThroughputDescriptor Instance
        {
            get
            {
                return WapAverageThroughputDescriptor.m_instance;
            }
        }

        static WapAverageThroughputDescriptor()
        {
            WapAverageThroughputDescriptor.m_instance = new WapAverageThroughputDescriptor();
        }
    }
}
