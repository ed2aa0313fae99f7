/*
 * The CallEnd event exposes six fields of its CallEndInformation payload as exported properties:
 * cause, type, duration, domain, call index and an established flag. ToContract converts the event
 * through the payload's Data. CallEndDescriptor is a single static instance carrying the category
 * and radio technology attributes. Its FromContract rebuilds a CallEnd from a
 * ComplexEventContract, mirroring ToContract.
 */
namespace NORRIRA.InformationElement {
    using IdentityRepository = global::NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using DataModel = global::NORRIRA.DataModel;
    using Domain = global::NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using Business = global::NORRIRA.Business;

    public sealed partial class CallEnd : global::NORRIRA.Refinement.InformationElement.Event<CallEnd, CallEndInformation>, ICallDomainEvent {
        /// <summary>
        /// The text form comes only from the payload, so CallEnd adds nothing of its own to it.
        /// </summary>
        public override string ToString() { return Value.ToString(); }
        /// <summary>
        /// CallEndCause and CallEndType are nullable and return null whenever the payload holds
        /// null.
        /// </summary>
        [ExportedProperty]
        public CallEndCause? CallEndCause { get { return Value.CallEndCause; } }
        [ExportedProperty]
        public CallEndType? CallEndType { get { return Value.CallEndType; } }
        [ExportedProperty]
        public Business.Duration CallDuration { get { return Value.CallDuration; } }
        [ExportedProperty]
        public Business.CallDomainValue? CallDomain { get { return Value.CallDomain; } }
        [ExportedProperty]
        public int CallIndex { get { return Value.CallIndex; } }
        /// <summary>
        /// This is a plain bool copied from the payload. Unlike the nullable properties, it cannot
        /// be missing.
        /// </summary>
        [ExportedProperty]
        public bool CallEstablished { get { return Value.CallEstablished; } }
        /// <summary>
        /// The contract is produced by the payload's Data, with this event passed as the owner.
        /// </summary>
        override protected InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(Domain.PropertyAccessorType.IsShortString)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.GSM)]
    // Mended: RadioTechnology.UMTS is Wcdma, which the list gives already (WCDMA); the second one made the descriptor throw
    // DuplicateCategoryNotAllowed.
    //[DataModel.RadioTechnology(IdentityRepository.RadioTechnology.UMTS)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.WCDMA)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.TD_SCDMA)]
    [Domain.Description(IdentityRepository.InformationElementIdentity.CallEnd)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.PCM)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.LTE)]
    [Group(Domain.GroupCategory.General)]
    [MiscCategory(Domain.MiscCategory.Call)]
    public sealed partial class CallEndDescriptor : global::NORRIRA.Refinement.InformationElement.EventDescriptor<NotApplicable> {
        /// <summary>
        /// The instance is created eagerly in a static readonly field, so every caller of Instance
        /// shares the same descriptor.
        /// </summary>
        private static readonly CallEndDescriptor OneAndOnlyInstance = new CallEndDescriptor();
        public static CallEndDescriptor Instance { get { return OneAndOnlyInstance; } }
        /// <summary>
        /// The explicit cast throws InvalidCastException for any contract other than
        /// ComplexEventContract, which is the contract type declared on this descriptor.
        /// </summary>
        protected override Domain.InformationElement FromContract(InformationElementContract contract) { return new CallEnd((global::NORRIRA.Refinement.Contract.ComplexEventContract)contract); }
    }
}
