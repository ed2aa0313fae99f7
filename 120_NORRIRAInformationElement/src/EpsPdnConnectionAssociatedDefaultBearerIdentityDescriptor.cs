/*
 * Keeps one shared descriptor for the default bearer identity element. The static constructor
 * builds it once, and Instance returns it. FromContract rebuilds the element from a byte-array
 * contract, which matches the ContractType attribute. The NotApplicable type argument and the
 * Index accessor set this descriptor apart from the throughput descriptors.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.Gsm)]
    [Description(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    [MultiplePropertyAccessor(PropertyAccessorType.Index, InformationElementDimensionIdentity.LteInformationElements)]
    [Refinement.Contract.ContractType(typeof(Refinement.Contract.InformationElementContract<byte[]>))]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsPdnConnectionAssociatedDefaultBearerIdentityDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned only in the static constructor, so every Instance call sees the same object.
        /// </summary>
        private static readonly EpsPdnConnectionAssociatedDefaultBearerIdentityDescriptor OneAndOnlyInstance;

        public static EpsPdnConnectionAssociatedDefaultBearerIdentityDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException when the contract is not an
            // InformationElementContract<byte[]>.
            return new EpsPdnConnectionAssociatedDefaultBearerIdentity((Refinement.Contract.InformationElementContract<byte[]>)contract);
        }

        static EpsPdnConnectionAssociatedDefaultBearerIdentityDescriptor()
        {
            OneAndOnlyInstance = new EpsPdnConnectionAssociatedDefaultBearerIdentityDescriptor();
        }
    }
}
