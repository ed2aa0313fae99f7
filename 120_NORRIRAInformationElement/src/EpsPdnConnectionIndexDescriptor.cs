/*
 * Keeps one shared descriptor for the PDN connection index element, built once by the static
 * constructor and reached through Instance. FromContract rebuilds the element from a contract of
 * nullable byte arrays, as the ContractType attribute declares.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.Gsm)]
    [Description(InformationElementIdentity.EpsPdnConnectionIndex)]
    [MultiplePropertyAccessor(PropertyAccessorType.Index, InformationElementDimensionIdentity.LteInformationElements)]
    [Refinement.Contract.ContractType(typeof(Refinement.Contract.InformationElementContract<byte?[]>))]
    [RadioTechnology(RadioTechnology.Lte)]
    public sealed partial class EpsPdnConnectionIndexDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned only in the static constructor and never changed afterwards.
        /// </summary>
        private static readonly EpsPdnConnectionIndexDescriptor OneAndOnlyInstance;

        public static EpsPdnConnectionIndexDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException for a contract that is not an
            // InformationElementContract<byte?[]>.
            return new EpsPdnConnectionIndex((Refinement.Contract.InformationElementContract<byte?[]>)contract);
        }

        static EpsPdnConnectionIndexDescriptor()
        {
            OneAndOnlyInstance = new EpsPdnConnectionIndexDescriptor();
        }
    }
}
