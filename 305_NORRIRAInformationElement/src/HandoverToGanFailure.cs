/*
 * Defines the handover-to-GAN failure event, which, unlike the valueless handover events, carries
 * a HandoverFailureInformation value and is stored as a ComplexEventContract. The descriptor casts
 * the incoming contract to ComplexEventContract and hands it whole to the event's constructor. In
 * the other direction, the event delegates to its value's Data to build the contract, so Reason,
 * ToString and the contract all come from that one value.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Handover;

    [Description(InformationElementIdentity.HandoverToGanFailure)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Handover)]
    [Group(GroupCategory.Handover)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.WcdmaGan)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class HandoverToGanFailureDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly HandoverToGanFailureDescriptor OneAndOnlyInstance = new HandoverToGanFailureDescriptor();

        public  static HandoverToGanFailureDescriptor Instance
        {
            get { return HandoverToGanFailureDescriptor.OneAndOnlyInstance; }
        }


        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // A contract of any other type makes this cast throw InvalidCastException rather than
            // yield null.
            return new HandoverToGanFailure((ComplexEventContract)informationElementContract);
        }
    }

    public sealed partial class HandoverToGanFailure : Event<HandoverToGanFailure, HandoverFailureInformation>
    {
        [ExportedProperty]
        public HandoverFailureReason Reason
        {
            // Exported as a separate property, read straight from the failure information.
            get { return Value.Reason; }
        }

        public override string ToString()
        {
            return Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            // Contract creation is delegated to the stored failure data rather than done here,
            // with this event passed in.
            return Value.Data.ToContract(this);
        }
    }
}
