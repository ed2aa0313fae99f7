/*
 * Singleton descriptor for the PDP access point name element. Its attributes declare an enumerable
 * accessor keyed by DotSep, LTE and UMTS as radio technologies, and
 * InformationElementContract<string[]> as the contract type, which FromContract relies on when it
 * rebuilds a PdpAccessPointName.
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
    [MultiplePropertyAccessor(PropertyAccessorType.Enumerable, InformationElementDimensionIdentity.DotSep)]
    [Description(InformationElementIdentity.PdpAccessPointName)]
    [RadioTechnology(RadioTechnology.Lte)]
    [RadioTechnology(RadioTechnology.Umts)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    public sealed partial class PdpAccessPointNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built during static initialisation, so Instance hands every caller this same object.
        /// </summary>
        private static readonly PdpAccessPointNameDescriptor OneAndOnlyInstance = new PdpAccessPointNameDescriptor();

        public static PdpAccessPointNameDescriptor Instance => OneAndOnlyInstance;

        /// <summary>
        /// The cast throws InvalidCastException for any other contract type.
        /// </summary>
        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) => new PdpAccessPointName((InformationElementContract<string[]>)contract);
    }

}
