/*
 * Declares the metadata for RoveInToGanRedirect: GSM and WCDMA, the control category and a
 * no-value contract. It rebuilds events from stored contracts, and one shared instance is returned
 * by Instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.RoveInToGanRedirect)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [ContractType(typeof(NoValueEventContract))]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class RoveInToGanRedirectDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once during static initialization, so every call to Instance returns this same
        /// object.
        /// </summary>
        private static readonly RoveInToGanRedirectDescriptor OneAndOnlyInstance = new RoveInToGanRedirectDescriptor();

        public static RoveInToGanRedirectDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // There is no payload, so only the contract's time and a ProviderCompoundIdentity made
            // from its provider instance identity are needed. No cast is done, so any contract
            // type is accepted.
            return new RoveInToGanRedirect(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
