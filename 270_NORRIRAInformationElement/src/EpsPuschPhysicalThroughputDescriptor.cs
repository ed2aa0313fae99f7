/*
 * Describes physical throughput as a low-level element read as a throughput, with the shared
 * throughput descriptor base, and exposes it through one shared instance.
 */
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.LowLevel)]
    [SinglePropertyAccessor(PropertyAccessorType.Throughput)]
    [Description(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschPhysicalThroughput)]
    public sealed partial class EpsPuschPhysicalThroughputDescriptor : EpsThroughputDescriptorBase
    {
          
        /// <summary>
        /// Created once with the type; Instance returns this same object on every call.
        /// </summary>
        private static readonly EpsPuschPhysicalThroughputDescriptor m_instance = new EpsPuschPhysicalThroughputDescriptor();
        
        public static EpsPuschPhysicalThroughputDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
