/*
 * Describes the downlink transport channel throughput element, whose contract carries nullable
 * doubles and which is accessed by index and unit. The shared throughput behaviour comes from
 * HspaThroughputDescriptorBase. This class adds a single shared instance and the conversion from
 * contract to element.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Describes the WcdmaTransport ChannelDownlink Throughputs.
    /// </summary>

    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(IdentityRepository.InformationElementIdentity.WcdmaTransportChannelDownlinkThroughput)]
    [MiscCategory(Domain.Refinement.MiscCategory.AccessStratum)]
    [MultiplePropertyAccessor(PropertyAccessorType.IndexedUnit, InformationElementDimensionIdentity.Indexed)]
    public sealed partial class WcdmaTransportChannelDownlinkThroughputDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// Set once in the static constructor and shared through Instance.
        /// </summary>
        private static readonly WcdmaTransportChannelDownlinkThroughputDescriptor OneAndOnlyInstance;

        static WcdmaTransportChannelDownlinkThroughputDescriptor()
        {
            OneAndOnlyInstance = new WcdmaTransportChannelDownlinkThroughputDescriptor();
        }
        
        public static WcdmaTransportChannelDownlinkThroughputDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(
                                                InformationElementContract informationElementContract)
        {
            // Casts to the nullable double array contract declared by ContractType; a contract of
            // any other type makes the cast throw.
            return new WcdmaTransportChannelDownlinkThroughput(
                                                (InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
