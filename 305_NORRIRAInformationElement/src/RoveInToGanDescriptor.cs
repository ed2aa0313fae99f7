/*
 * Declares the metadata for RoveInToGan, which applies to GSM and WCDMA and uses a no-value
 * contract. It rebuilds events from stored contracts, and one shared instance is returned through
 * Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.RoveInToGan)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [ContractType(typeof(NoValueEventContract))]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class RoveInToGanDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once during static initialization, so every call to Instance returns this same
        /// object.
        /// </summary>
        private static readonly RoveInToGanDescriptor OneAndOnlyInstance = new RoveInToGanDescriptor();

        public static RoveInToGanDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // There is no payload, so the event is rebuilt from only the contract's time and a
            // ProviderCompoundIdentity made from its provider instance identity. No cast is done,
            // so any contract type passes.
            return new RoveInToGan(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
