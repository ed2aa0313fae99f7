/*
 * The CallDropped event exposes fields of its CallDroppedInformation payload as exported
 * properties, and each getter reads straight from Value. ToContract turns the event into a
 * contract through Value.Data. CallDroppedDescriptor is a single static instance whose attributes
 * tag the event with radio technologies, category, group, description and contract type. Its
 * FromContract rebuilds a CallDropped from a ComplexEventContract, which completes the round trip
 * from event to contract and back.
 */
namespace NORRIRA.InformationElement {
    using System;
    using System.Collections.Generic;
    using IdentityRepository = global::NORRIRA.IdentityRepository;
    using Business = global::NORRIRA.Business;
    using ContractElement = global::NORRIRA.Refinement.Contract;
    using DataModel = global::NORRIRA.DataModel;
    using Domain = global::NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using Utility = NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Domain.Refinement.Contract;

    public sealed partial class CallDropped : global::NORRIRA.Refinement.InformationElement.Event<CallDropped, CallDroppedInformation>, ICallDomainEvent {
        /// <summary>
        /// The text form is entirely the payload's ToString, so any change to the displayed text
        /// belongs in CallDroppedInformation.
        /// </summary>
        public override string ToString() { return Value.ToString(); }

        [ExportedProperty]
        public List<Business.ScramblingCode> ActiveSetScramblingCodes { get { return Value.ActiveSetScramblingCodes; } }

        [ExportedProperty]
        public Business.GsmArfcn BcchArfcn { get { return Value.BcchArfcn; } }

        [ExportedProperty]
        public Business.Duration CallDuration { get { return Value.CallDuration; } }

        /// <summary>
        /// CcCause, DropType, RrCause, CallDomain and CallDirection are nullable. A null passes
        /// straight through from the payload, and consumers must handle it.
        /// </summary>
        [ExportedProperty]
        public System.Nullable<Utility.CcCauseValue> CcCause { get { return Value.CcCause; } }

        [ExportedProperty]
        public Boolean ChannelRelease { get { return Value.ChannelRelease; } }

        [ExportedProperty]
        public Nullable<CallDroppedType> DropType { get { return Value.DropType; } }

        [ExportedProperty]
        public Utility.GsmRrCauseValue? RrCause { get { return Value.RrCause; } }

        [ExportedProperty]
        public Business.GsmBsic ServingBsic { get { return Value.ServingBsic; } }

        /// <summary>
        /// Only the GALSAREN of the serving PRIBENIA is exported. The getter dereferences Value.ServingPribenia,
        /// so it depends on ServingPribenia being set.
        /// </summary>
        [ExportedProperty]
        public Business.MobileCountryCode ServingPribeniaGalsaren { get { return Value.ServingPribenia.MobileCountryCode; } }

        [ExportedProperty]
        public Business.Uarfcn Uarfcn { get { return Value.Uarfcn; } }

        [ExportedProperty]
        public System.Nullable<Business.CallDomainValue> CallDomain { get { return Value.CallDomain; } }

        /// <summary>
        /// CallIndex is a plain int, so it always has a value, unlike the nullable properties
        /// around it.
        /// </summary>
        [ExportedProperty]
        public int CallIndex { get { return Value.CallIndex; } }

        [ExportedProperty]
        public Business.CallDirection? CallDirection { get { return Value.CallDirection; } }

        /// <summary>
        /// Serialisation is delegated to the payload's Data, with this event passed in so the
        /// contract can be built for it.
        /// </summary>
        override protected InformationElementContract ToContract() { return Value.Data.ToContract(this); }
    }

    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.WCDMA)]
    // [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.UMTS)] (214 gives it the value of WCDMA; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.LTE)]
    [MiscCategory(Domain.MiscCategory.Call)]
    [Group(Domain.GroupCategory.General)]
    [Domain.Description(IdentityRepository.InformationElementIdentity.CallDropped)]
    [SinglePropertyAccessor(Domain.PropertyAccessorType.IsShortString)]
    [ContractElement.ContractType(typeof(ContractElement.ComplexEventContract))]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.PCM)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.TD_SCDMA)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.GSM)]
    public sealed partial class CallDroppedDescriptor : global::NORRIRA.Refinement.InformationElement.EventDescriptor<NotApplicable> {
        /// <summary>
        /// The descriptor is created once, when the static field is initialised. Instance then
        /// returns that same object on every call.
        /// </summary>
        private static readonly CallDroppedDescriptor OneAndOnlyInstance = new CallDroppedDescriptor();
        public static CallDroppedDescriptor Instance { get { return OneAndOnlyInstance; } }
        /// <summary>
        /// The direct cast throws InvalidCastException if the contract is not a
        /// ComplexEventContract, which is the type named in the descriptor's ContractType
        /// attribute.
        /// </summary>
        protected override Domain.InformationElement FromContract(InformationElementContract contract) { return new CallDropped((global::NORRIRA.Refinement.Contract.ComplexEventContract)contract); }
    }
}
