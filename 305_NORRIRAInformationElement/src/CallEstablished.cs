/*
 * Declares two events, CallEstablished and CallEstablishedCsfb, which share the
 * CallEstablishedInformation payload type and read their exported properties straight from Value.
 * The Csfb event adds CsfbCallRadioTechnology, taken from that same payload. Both events convert
 * to a contract through the payload's Data. CallEstablishedCsfbDescriptor is a single static
 * instance, tagged with LTE as its radio technology. Its FromContract rebuilds a
 * CallEstablishedCsfb from a ComplexEventContract.
 */
namespace NORRIRA.InformationElement {
    using IdentityRepository = global::NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using DataModel = global::NORRIRA.DataModel;
    using Domain = global::NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using Business = global::NORRIRA.Business;

    public sealed partial class CallEstablished : global::NORRIRA.Refinement.InformationElement.Event<CallEstablished, CallEstablishedInformation>, ICallDomainEvent {
        /// <summary>
        /// The displayed text is the payload's ToString, so the two events render identically when
        /// given the same payload.
        /// </summary>
        public override string ToString() { return Value.ToString(); }
        [ExportedProperty]
        public Business.CallDirection? CallDirection { get { return Value.CallDirection; } }
        [ExportedProperty]
        public Business.CallDomainValue? CallDomain { get { return Value.CallDomain; } }
        [ExportedProperty]
        public int CallIndex { get { return Value.CallIndex; } }
        override protected InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    public sealed partial class CallEstablishedCsfb : global::NORRIRA.Refinement.InformationElement.Event<CallEstablishedCsfb, CallEstablishedInformation>, ICallDomainEvent {
        /// <summary>
        /// This type mirrors CallEstablished property for property, apart from the extra radio
        /// technology. A payload built for one event can therefore back the other.
        /// </summary>
        public override string ToString() { return Value.ToString(); }
        [ExportedProperty]
        public Business.CallDirection? CallDirection { get { return Value.CallDirection; } }
        /// <summary>
        /// The value is nullable and is null when the payload does not set a radio technology for
        /// the call.
        /// </summary>
        [ExportedProperty]
        public IdentityRepository.RadioTechnology? CsfbCallRadioTechnology { get { return Value.CsfbCallRadioTechnology; } }
        [ExportedProperty]
        public Business.CallDomainValue? CallDomain { get { return Value.CallDomain; } }
        [ExportedProperty]
        public int CallIndex { get { return Value.CallIndex; } }
        /// <summary>
        /// The contract is produced from the shared payload data with this event passed in, the
        /// same as for CallEstablished.
        /// </summary>
        override protected InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [Domain.Description(IdentityRepository.InformationElementIdentity.CallEstablished)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.LTE)]
    [ContractType(typeof(global::NORRIRA.Refinement.Contract.ComplexEventContract))]
    [SinglePropertyAccessor(Domain.PropertyAccessorType.IsShortString)]
    [Group(Domain.GroupCategory.General)]
    [MiscCategory(Domain.MiscCategory.Call)]
    public sealed partial class CallEstablishedCsfbDescriptor : global::NORRIRA.Refinement.InformationElement.EventDescriptor<NotApplicable> {
        /// <summary>
        /// The descriptor is created once at static initialisation and returned by Instance on
        /// every call.
        /// </summary>
        private static readonly CallEstablishedCsfbDescriptor OneAndOnlyInstance = new CallEstablishedCsfbDescriptor();
        public static CallEstablishedCsfbDescriptor Instance { get { return OneAndOnlyInstance; } }
        /// <summary>
        /// The cast requires a ComplexEventContract and throws InvalidCastException otherwise. The
        /// result is always a CallEstablishedCsfb, never a CallEstablished.
        /// </summary>
        protected override Domain.InformationElement FromContract(InformationElementContract informationElementContract) { return new CallEstablishedCsfb((global::NORRIRA.Refinement.Contract.ComplexEventContract)informationElementContract); }
    }
}
