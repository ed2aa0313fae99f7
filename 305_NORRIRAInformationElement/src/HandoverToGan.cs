/*
 * Declares the handover-to-GAN event, tagged for both the Gsm and WcdmaGan radio technologies,
 * together with its descriptor. The event carries no value: ToContract stores it as a
 * NoValueEventContract, and the descriptor's FromContract creates a new event from that contract's
 * Time and ProviderInstanceIdentity. Callers reach the descriptor through its Instance property.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HandoverToGan)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.WcdmaGan)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class HandoverToGanDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Singleton created during type initialization and returned by Instance.
        /// </summary>
        private static readonly HandoverToGanDescriptor OneAndOnlyInstance = new HandoverToGanDescriptor();

        public  static HandoverToGanDescriptor Instance
        {
            get { return HandoverToGanDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new HandoverToGan(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }

    public sealed partial class HandoverToGan : Event<HandoverToGan, NotApplicable>
    {
        public override string ToString()
        {
            // Empty text, as there is no value.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The contract is built from the event itself; FromContract later reads back only Time
            // and ProviderInstanceIdentity from a contract.
            return new NoValueEventContract(this);
        }
    }
}
