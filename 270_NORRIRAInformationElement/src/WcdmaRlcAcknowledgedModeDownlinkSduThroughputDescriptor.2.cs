/*
 * Exposes one shared descriptor object for the downlink SDU throughput element, which rebuilds
 * that element from a contract carrying a nullable double array. The static constructor fills the
 * read-only field once, Instance hands it out, and FromContract turns a contract into the concrete
 * element. The attributes tag the element with its category, a description identity and
 * per-traffic-direction property access.
 */
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.WcdmaRlAma)]
    [MultiplePropertyAccessor(PropertyAccessorType.FixedValueSetWithoutEnum, InformationElementDimensionIdentity.TrafficDirection)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.WcdmaRlcAcknowledgedModeDownlinkSduThroughput)]
    sealed public partial class WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// Gets the One And Only Instance.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Assigned only in the static constructor, so Instance returns the same object every time
        /// it is read.
        /// </summary>
        private static readonly WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor OneAndOnlyInstance;
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException if the contract is not the double?[] contract
            // named in the ContractType attribute.
            return new WcdmaRlcAcknowledgedModeDownlinkSduThroughput((InformationElementContract<double?[]>)informationElementContract);
        }

        /// <summary>
        /// Runs once, before the type is first used, so the single instance exists before any
        /// caller reads Instance.
        /// </summary>
        static WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor()
        {
            OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor();
        }
    }
}
