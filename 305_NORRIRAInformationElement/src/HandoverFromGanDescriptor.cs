/*
 * Provides the one shared HandoverFromGanDescriptor, which rebuilds a HandoverFromGan that has no
 * value from a contract's time and provider identity, matching the NoValueEventContract named
 * above.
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
    [Description(InformationElementIdentity.HandoverFromGan)]
    [Group(GroupCategory.ProtocolMessage)]
    [MiscCategory(MiscCategory.V_6_2)]

    [RadioTechnology(RadioTechnology.LTE)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.Struct)]
    public sealed partial class HandoverFromGanDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly HandoverFromGanDescriptor OneAndOnlyInstance;

        public static HandoverFromGanDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // No cast is needed because only Time and ProviderInstanceIdentity are read from the
            // base contract type; the raw identity is wrapped in a new ProviderCompoundIdentity.
            return new HandoverFromGan(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
        /// <summary>
        /// Creates the instance once, before Instance is first read.
        /// </summary>
        static HandoverFromGanDescriptor()
        {
            OneAndOnlyInstance = new HandoverFromGanDescriptor();
        }
    }
}
