/*
 * Represents a failed handover from UTRAN as a valueless event and supplies its descriptor.
 * Writing goes through ToContract, which wraps the event in a NoValueEventContract. Reading goes
 * through the descriptor's FromContract, which builds a new event from the contract's Time and
 * ProviderInstanceIdentity, so those two fields are all that a round trip keeps.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HandoverFromUtranFailure)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.WcdmaGan)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class HandoverFromUtranFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Single shared descriptor, built when the type is initialized and returned by Instance.
        /// </summary>
        private static readonly HandoverFromUtranFailureDescriptor OneAndOnlyInstance = new HandoverFromUtranFailureDescriptor();

        public  static HandoverFromUtranFailureDescriptor Instance
        {
            get { return HandoverFromUtranFailureDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Wraps the raw provider instance identity in a ProviderCompoundIdentity before
            // constructing the event.
            return new HandoverFromUtranFailure(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }

    public sealed partial class HandoverFromUtranFailure : Event<HandoverFromUtranFailure, NotApplicable>
    {
        public override string ToString()
        {
            // Empty because a NotApplicable value has nothing to print.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
