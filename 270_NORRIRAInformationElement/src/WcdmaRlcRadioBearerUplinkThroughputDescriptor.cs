using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Defines the NORRIRA Discovery Insight information element descriptor for WCDMA RLC RB uplink throughput.
    /// </summary>
    /// <workitem>WI52967 - Create IE WCDMA RLC RB uplink throughput</workitem>
    [Description(InformationElementIdentity.WcdmaRlcRadioBearerUplinkThroughput)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.WcdmaRlc)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.Scalar)]
    public sealed partial class WcdmaRlcRadioBearerUplinkThroughputDescriptor : HspaThroughputDescriptorBase
    {
        /// <summary>
        /// Singleton instance.
        /// </summary>
        private static readonly WcdmaRlcRadioBearerUplinkThroughputDescriptor OneAndOnlyInstance = new WcdmaRlcRadioBearerUplinkThroughputDescriptor();

        /// <summary>
        /// Gets the singleton instance of this class.
        /// </summary>
        public static WcdmaRlcRadioBearerUplinkThroughputDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <inheritdoc />
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new WcdmaRlcRadioBearerUplinkThroughput((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
