/*
 * Provides the one shared HandoverFromGanFailureDescriptor, which rebuilds a
 * HandoverFromGanFailure that has no value from a contract's time and provider identity.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(NoValueEventContract))]
    [Description(InformationElementIdentity.HandoverFromGanFailure)]
    [Group(GroupCategory.ProtocolMessage)]
    [MiscCategory(MiscCategory.V_6_2)]
    [RadioTechnology(RadioTechnology.LTE)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Struct)]
    public sealed partial class HandoverFromGanFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned only in the static constructor.
        /// </summary>
        private static readonly HandoverFromGanFailureDescriptor OneAndOnlyInstance;

        public static HandoverFromGanFailureDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Reads only Time and ProviderInstanceIdentity from the base contract, so any contract
            // type works here; the identity is wrapped in a new ProviderCompoundIdentity.
            return new HandoverFromGanFailure(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }

        /// <summary>
        /// Runs once, before Instance is first read, so Instance never returns null.
        /// </summary>
        static HandoverFromGanFailureDescriptor()
        {
            OneAndOnlyInstance = new HandoverFromGanFailureDescriptor();
        }
    }
}
