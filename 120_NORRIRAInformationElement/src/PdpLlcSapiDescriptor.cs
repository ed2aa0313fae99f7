/*
 * Singleton descriptor for the LLC SAPI element, marked as Diagnosis and valid for LTE, UMTS and
 * GSM. It has a NullableEnumerable DotSep accessor and a byte?[] contract that FromContract turns
 * into a PdpLlcSapi.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MiscCategory(MiscCategory.Diagnosis)]
    [MultiplePropertyAccessor(PropertyAccessorType.NullableEnumerable, InformationElementDimensionIdentity.DotSep)]
    [Description(InformationElementIdentity.PdpLlcSapi)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Umts)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContractType(typeof(InformationElementContract<byte?[]>))]
    public sealed partial class PdpLlcSapiDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Static instance built at type initialisation; Instance returns it.
        /// </summary>
        private static readonly PdpLlcSapiDescriptor OneAndOnlyInstance = new PdpLlcSapiDescriptor();

        public static PdpLlcSapiDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// The cast throws InvalidCastException if the contract is not
        /// InformationElementContract&lt;byte?[]&gt;.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) => new PdpLlcSapi((InformationElementContract<byte?[]>)contract);
    }

}
