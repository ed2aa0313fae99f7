/*
 * Models an intracell handover as an event with no payload, paired with a descriptor that restores
 * it from storage. ToContract emits a NoValueEventContract holding the event. FromContract
 * reverses that by reading only Time and ProviderInstanceIdentity from any
 * InformationElementContract, with no cast to a concrete contract type.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.HandoverIntracell)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContractType(typeof(NoValueEventContract))]
    public sealed partial class HandoverIntracellDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Sole descriptor object; the private static readonly field is filled once and exposed
        /// through Instance.
        /// </summary>
        private static readonly HandoverIntracellDescriptor OneAndOnlyInstance = new HandoverIntracellDescriptor();

        public  static HandoverIntracellDescriptor Instance
        {
            get { return HandoverIntracellDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new HandoverIntracell(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }

    public sealed partial class HandoverIntracell : Event<HandoverIntracell, NotApplicable>
    {
        public override string ToString()
        {
            // Returns an empty string since the event has no value.
            return string.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
