/*
 * Singleton descriptor for the mean throughput element, declared for LTE and UMTS with a
 * NullableEnumerable DotSep accessor and a byte?[] contract. FromContract casts the contract and
 * wraps it in a PdpQualityOfServiceMeanThroughput.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.NullableEnumerable, InformationElementDimensionIdentity.DotSep)]
    [Description(InformationElementIdentity.PdpQualityOfServiceMeanThroughput)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Umts)]
    [ContractType(typeof(InformationElementContract<byte?[]>))]
    public sealed partial class PdpQualityOfServiceMeanThroughputDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built during static initialisation; every caller of Instance gets this object.
        /// </summary>
        private static readonly PdpQualityOfServiceMeanThroughputDescriptor OneAndOnlyInstance = new PdpQualityOfServiceMeanThroughputDescriptor();

        public static PdpQualityOfServiceMeanThroughputDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// Throws InvalidCastException if handed a contract other than
        /// InformationElementContract&lt;byte?[]&gt;.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) => new PdpQualityOfServiceMeanThroughput((InformationElementContract<byte?[]>)contract);
    }
}
