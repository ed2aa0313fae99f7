/*
 * Defines the handover-from-UTRAN event, which carries only a timestamp and a provider identity,
 * and the single descriptor that turns stored contracts back into events. The event serializes
 * itself as a NoValueEventContract, and the descriptor's FromContract rebuilds it from that
 * contract's Time and ProviderInstanceIdentity, so the two methods form a round trip.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HandoverFromUtran)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class HandoverFromUtranDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once at type initialization; Instance hands out this same object on every call.
        /// </summary>
        private static readonly HandoverFromUtranDescriptor OneAndOnlyInstance = new HandoverFromUtranDescriptor();

        public  static HandoverFromUtranDescriptor Instance
        {
            get { return HandoverFromUtranDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // No payload is read because the value type is NotApplicable; only time and provider
            // survive the trip.
            return new HandoverFromUtran(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }

    public sealed partial class HandoverFromUtran : Event<HandoverFromUtran, NotApplicable>
    {
        public override string ToString()
        {
            // There is no value to display, so the text form is empty.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
