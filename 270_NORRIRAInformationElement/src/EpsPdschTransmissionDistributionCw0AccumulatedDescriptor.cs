using System.Linq;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EPS PDSCH transmission distribution codeword 0 accumulated descriptor.
    /// </summary>
    [Description(InformationElementIdentity.EpsPdschTransmissionDistributionCw0Accumulated)]
    [MultiplePropertyAccessor(PropertyAccessorType.PassThrough, InformationElementDimensionIdentity.BlerInterval)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Group(GroupCategory.Throughput)]
    [MiscCategory(MiscCategory.ProbeInternal)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsPdschTransmissionDistributionCw0AccumulatedDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// The one and only instance of the <see cref="EpsPdschTransmissionDistributionCw0AccumulatedDescriptor"/> class.
        /// </summary>
        private static readonly EpsPdschTransmissionDistributionCw0AccumulatedDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Initializes static members of the <see cref="EpsPdschTransmissionDistributionCw0AccumulatedDescriptor" /> class.
        /// </summary>
        static EpsPdschTransmissionDistributionCw0AccumulatedDescriptor()
        {
            // The static constructor runs once per application domain, so Instance always returns
            // this single object.
            OneAndOnlyInstance = new EpsPdschTransmissionDistributionCw0AccumulatedDescriptor();
        }

        /// <summary>
        /// Get the one and only instance of the <see cref="EpsPdschTransmissionDistributionCw0AccumulatedDescriptor"/> class.
        /// </summary>
        /// <value>The one and only instance of the <see cref="EpsPdschTransmissionDistributionCw0AccumulatedDescriptor"/> class.</value>
        public static EpsPdschTransmissionDistributionCw0AccumulatedDescriptor Instance
        {
            // This descriptor exposes one percentage per BlerInterval entry through the
            // multiple-property accessor.
            get { return OneAndOnlyInstance; }
        }

        ///<summary>
        ///Creates an information element from an contract.
        ///</summary>
        ///<param name="informationElementContract">The contract.</param>
        ///<returns>An information element.</returns>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast must match the contract type declared on this class, nullable double array.
            // Any other contract type throws InvalidCastException here instead of producing an
            // element.
            return new EpsPdschTransmissionDistributionCw0Accumulated((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
