/*
 * Represents a failed handover to UTRAN as a timestamped event with no value, plus a singleton
 * descriptor that restores it. Serialization wraps the event in a NoValueEventContract.
 * Restoration reads only the contract's Time and ProviderInstanceIdentity, converting the identity
 * into a ProviderCompoundIdentity for the new event's constructor.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HandoverToUtranFailure)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class HandoverToUtranFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The one descriptor object; Instance returns this field unchanged.
        /// </summary>
        private static readonly HandoverToUtranFailureDescriptor OneAndOnlyInstance = new HandoverToUtranFailureDescriptor();

        public  static HandoverToUtranFailureDescriptor Instance
        {
            get { return HandoverToUtranFailureDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new HandoverToUtranFailure(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }

    public sealed partial class HandoverToUtranFailure : Event<HandoverToUtranFailure, NotApplicable>
    {
        public override string ToString()
        {
            // Returns empty text because the payload is NotApplicable.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // Pairs with FromContract above; no value field is written.
            return new NoValueEventContract(this);
        }
    }
}
