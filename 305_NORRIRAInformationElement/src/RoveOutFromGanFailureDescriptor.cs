/*
 * Declares the metadata for RoveOutFromGanFailure, which covers WCDMA and GSM and uses a no-value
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
    [Description(InformationElementIdentity.RoveOutFromGanFailure)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Group(GroupCategory.Default)]
    [MiscCategory(MiscCategory.Control)]
    [ContractType(typeof(NoValueEventContract))]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class RoveOutFromGanFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once during static initialization, so every call to Instance returns this same
        /// object.
        /// </summary>
        private static readonly RoveOutFromGanFailureDescriptor OneAndOnlyInstance = new RoveOutFromGanFailureDescriptor();

        public static RoveOutFromGanFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // There is no failure data to unpack, so the event is rebuilt from only the contract's
            // time and a ProviderCompoundIdentity made from its provider instance identity. No
            // cast is done.
            return new RoveOutFromGanFailure(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
