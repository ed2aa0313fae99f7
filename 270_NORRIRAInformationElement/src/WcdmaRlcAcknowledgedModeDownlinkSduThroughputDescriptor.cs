/*
 * Describes the downlink SDU throughput element, which is exchanged as nullable double arrays.
 * Besides its attributes, this class defines only the shared instance and the rebuilding of
 * elements from contracts.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;

    [ContractType(typeof(Refinement.Contract.InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.Diagnostic)]
    [Description(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkSduThroughputInformationElementIdentity)]
    [MultiplePropertyAccessor(PropertyAccessorType.FloatingPointNumber, DimensionIdentities.Cid)]
    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// This returns the single descriptor that the static initializer creates.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// The cast requires a double?[] contract. Any other contract type throws
        /// InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new WcdmaRlcAcknowledgedModeDownlinkSduThroughput((InformationElementContract<double?[]>)informationElementContract);
        } 

        /// <summary>
        /// This is initialized once with the type and is returned by Instance.
        /// </summary>
        private static readonly WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeDownlinkSduThroughputDescriptor();
    }
}
