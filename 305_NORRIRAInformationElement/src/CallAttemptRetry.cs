/*
 * Represents a call attempt retry as an event whose payload is a CallAttemptInformation value,
 * paired with a singleton descriptor that rebuilds the event from a ComplexEventContract. Each
 * exported property reads straight through to Value, and ToContract hands serialization to
 * Value.Data. The round trip therefore runs event, then Value.Data.ToContract, then
 * ComplexEventContract, then the descriptor's FromContract, then a new CallAttemptRetry.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.InformationElement.Internal;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Contract;

    using DescriptionAttribute = Domain.Refinement.DescriptionAttribute;

    public sealed partial class CallAttemptRetry : Event<CallAttemptRetry, CallAttemptInformation>, ICallDomainEvent
    {
        public override string ToString()
        {
            return Value.ToString();
        }

        /// <summary>
        /// Nullable, as are CallDomain and RetryCause below, so exporters and consumers must handle
        /// a missing value.
        /// </summary>
        [ExportedProperty]
        public EmmServiceTypeValue? EmmServiceType
        {
            get
            {
                return Value.EmmServiceType;
            }
        }

        [ExportedProperty]
        public CallDomainValue? CallDomain { get { return Value.CallDomain; } }

        [ExportedProperty]
        public CallAttemptRetryCause? RetryCause
        {
            get
            {
                return Value.RetryCause;
            }
        }

        /// <summary>
        /// A plain int rather than a nullable, so this property yields a number for every event.
        /// </summary>
        [ExportedProperty]
        public int CallIndex
        {
            get
            {
                return Value.CallIndex;
            }
        }

        /// <summary>
        /// Serialization is delegated to the payload's Data, and this event is passed along with
        /// it.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.Call)]
    [Group(GroupCategory.Events)]
    [Description(InformationElementIdentity.CallAttemptRetry)]
    [SinglePropertyAccessor(PropertyAccessorType.NonConfigurable)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class CallAttemptRetryDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created eagerly when the class is initialized; Instance returns this same object on
        /// every call.
        /// </summary>
        private static readonly CallAttemptRetryDescriptor OneAndOnlyInstance = new CallAttemptRetryDescriptor();

        public static CallAttemptRetryDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast assumes the ComplexEventContract named by ContractType; any other contract type
        /// throws InvalidCastException here.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new CallAttemptRetry((ComplexEventContract)informationElementContract);
        }
    }
}
