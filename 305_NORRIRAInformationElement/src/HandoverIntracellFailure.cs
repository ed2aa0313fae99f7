/*
 * Describes a failed intracell handover: an event that records when it happened and which provider
 * reported it, but no value. Its singleton descriptor's FromContract rebuilds the event from a
 * contract's time and provider identity. The event's ToContract writes itself back out as a
 * NoValueEventContract, keeping both directions symmetric.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HandoverIntracellFailure)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class HandoverIntracellFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Holds the one descriptor instance, initialized once per type.
        /// </summary>
        private static readonly HandoverIntracellFailureDescriptor OneAndOnlyInstance = new HandoverIntracellFailureDescriptor();

        public  static HandoverIntracellFailureDescriptor Instance
        {
            get { return HandoverIntracellFailureDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The provider identity is wrapped anew on each call, so every rebuilt event gets its
            // own ProviderCompoundIdentity object.
            return new HandoverIntracellFailure(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }

    public sealed partial class HandoverIntracellFailure : Event<HandoverIntracellFailure, NotApplicable>
    {
        public override string ToString()
        {
            // Nothing to show for a NotApplicable payload.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
