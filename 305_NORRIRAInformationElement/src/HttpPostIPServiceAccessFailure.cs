/*
 * Defines an event information element for an HTTP POST IP service access failure and the
 * descriptor that produces it. The descriptor is a single shared instance whose FromContract turns
 * a ComplexEventContract into the event. The event exposes three parts of its value as exported
 * properties and turns itself back into a contract through the value's Data. So a contract goes in
 * through the descriptor and comes back out through ToContract.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [Description(InformationElementIdentity.HttpPostIPServiceAccessFailure)]
    [MiscCategory(MiscCategory.IPServiceAccessInformation)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "HttpPostIPServiceAccessFailure", PropertyAccessorType.Value)]
    public sealed partial class HttpPostIPServiceAccessFailureDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "HttpPostIPServiceAccessFailure";

        /// <summary>
        /// Created once by the static field initializer, before Instance can first return it.
        /// </summary>
        private static readonly HttpPostIPServiceAccessFailureDescriptor OneAndOnlyInstance = new HttpPostIPServiceAccessFailureDescriptor();

        public static HttpPostIPServiceAccessFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not a
            // ComplexEventContract, the type named in the ContractType attribute.
            return new HttpPostIPServiceAccessFailure((ComplexEventContract)contract);
        }
    }

    public sealed partial class HttpPostIPServiceAccessFailure : Event<HttpPostIPServiceAccessFailure, NotReceivedTriggerAndSessionIdentity>
    {
        [ExportedProperty]
        public NotReceivedTrigger NotReceivedTrigger
        {
            // Reads straight from Value with no null check, so an event without a value throws
            // here and in the two properties below.
            get { return this.Value.NotReceivedTrigger; }
        }    

        [ExportedProperty]
        public int SessionIdentity
        {
            get { return this.Value.SessionIdentity; }
        }

        [ExportedProperty]
        public bool IsTimeBasedMeasurement
        {
            get { return this.Value.IsTimeBasedMeasurement; }
        }
        
        public override string ToString()
        {
            return this.Value.ToString();
        }

        protected override InformationElementContract ToContract()
        {
            // The reverse of the descriptor's FromContract: the value's Data is packed into a
            // contract that refers back to this event.
            return this.Value.Data.ToContract(this);
        }
    }
}
