/*
 * Defines a handover-failure event whose value is HandoverFailureInformation, plus its descriptor.
 * Conversion to a contract is left to the value's Data, which builds it from this event. The
 * descriptor casts any incoming contract to ComplexEventContract and hands it to the event's
 * constructor. Reason is read straight from the value.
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
    using NORRIRA.Services;

    public sealed partial class CellChangeOrderFromUtranFailure :
        Event<CellChangeOrderFromUtranFailure, HandoverFailureInformation>
    {
        public override string ToString()
        {
            // The text comes entirely from the failure information value.
            return this.Value.ToString();
        }

        /// <summary>
        /// Marked for export so the failure reason can be read as its own property.
        /// </summary>
        [ExportedProperty]
        public HandoverFailureReason Reason
        {
            get { return this.Value.Reason; }
        }

        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }

    [MiscCategory(MiscCategory.Mobility | MiscCategory.Handover)]
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.TdScdma)]
    [Description(InformationElementIdentity.CellChangeOrderFromUtranFailureId)]
    [SinglePropertyAccessor(PropertyAccessorType.NonUniqueValue)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class CellChangeOrderFromUtranFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// One shared descriptor, created once and returned by Instance.
        /// </summary>
        private static readonly CellChangeOrderFromUtranFailureDescriptor OneAndOnlyInstance =
            new CellChangeOrderFromUtranFailureDescriptor();

        public static CellChangeOrderFromUtranFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException for any contract that is not a
            // ComplexEventContract, which is the type named in the ContractType attribute above.
            return new CellChangeOrderFromUtranFailure((ComplexEventContract)informationElementContract);
        }
    }
}
