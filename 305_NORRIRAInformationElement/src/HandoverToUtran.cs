/*
 * Provides the handover-to-UTRAN event and its descriptor, neither holding a payload beyond a
 * timestamp and provider identity. ToContract writes the event out as a NoValueEventContract. The
 * descriptor's FromContract reads any InformationElementContract back into a new event using just
 * Time and ProviderInstanceIdentity, and the descriptor itself is one shared object exposed
 * through Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HandoverToUtran)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.WcdmaGan)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class HandoverToUtranDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Initialized once during type initialization.
        /// </summary>
        private static readonly HandoverToUtranDescriptor OneAndOnlyInstance = new HandoverToUtranDescriptor();

        public  static HandoverToUtranDescriptor Instance
        {
            get { return HandoverToUtranDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new HandoverToUtran(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }

    public sealed partial class HandoverToUtran : Event<HandoverToUtran, NotApplicable>
    {
        public override string ToString()
        {
            // No value, so no text.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
