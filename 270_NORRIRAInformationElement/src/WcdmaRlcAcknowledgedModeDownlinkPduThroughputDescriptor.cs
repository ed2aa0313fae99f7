/*
 * Describes the downlink PDU throughput element, which is carried as nullable double arrays.
 * Besides its attributes, this class defines only the shared instance and the conversion from a
 * contract.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Utility;

    [MiscCategory(MiscCategory.Diagnostic)]
    [Description(GsmRrLowLevelDataInformationElementIdentities.WcdmaRlcAcknowledgedModeDownlinkPduThroughputInformationElementIdentity)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.FloatingPointNumber, DimensionIdentities.Cid)]
    public sealed partial class WcdmaRlcAcknowledgedModeDownlinkPduThroughputDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// This returns the one descriptor created by the static initializer.
        /// </summary>
        public static WcdmaRlcAcknowledgedModeDownlinkPduThroughputDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// The cast requires a double?[] contract. Any other contract type throws
        /// InvalidCastException.
        /// </summary>
        protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new WcdmaRlcAcknowledgedModeDownlinkPduThroughput((InformationElementContract<double?[]>)informationElementContract);
        }

        /// <summary>
        /// This is created once with the type and is returned by Instance.
        /// </summary>
        private static readonly WcdmaRlcAcknowledgedModeDownlinkPduThroughputDescriptor OneAndOnlyInstance = new WcdmaRlcAcknowledgedModeDownlinkPduThroughputDescriptor();
    }
}
