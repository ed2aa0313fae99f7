/*
 * Declares the metadata for RoveOutFromGan, which covers WCDMA and GSM and uses a no-value
 * contract. It rebuilds events from stored contracts, and one shared instance is returned through
 * Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.RoveOutFromGan)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [ContractType(typeof(NoValueEventContract))]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class RoveOutFromGanDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once during static initialization, so every call to Instance returns this same
        /// object.
        /// </summary>
        private static readonly RoveOutFromGanDescriptor OneAndOnlyInstance = new RoveOutFromGanDescriptor();

        public static RoveOutFromGanDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // With no payload, the event is rebuilt from just the contract's time and a
            // ProviderCompoundIdentity made from its provider instance identity. No cast is done,
            // so any contract type is accepted.
            return new RoveOutFromGan(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
