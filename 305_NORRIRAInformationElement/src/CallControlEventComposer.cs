/*
 * Defines an abstract base for composers that emit call-control events. A derived composer calls
 * the protected Create methods, and each of them builds a new event object and passes it to the
 * inherited Send. The event object holds the supplied time, this composer's
 * ProviderInstanceIdentity and the payload. The class keeps no state, and no call order is needed:
 * every method does one build and one send. The ComposesInformationElement attributes list the
 * information element identities this composer declares it produces.
 */
namespace NORRIRA.InformationElement {
    using NORRIRA.DataModel;
    using IdentityRepository = global::NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using Business = global::NORRIRA.Business;
    using NORRIRA.Refinement.Composer;

    // There are twenty identities here but nineteen Create methods, because
    // CreateEmergencyCallSuccessStatus covers both EmergencyCallSuccess and EmergencyCallFailure.
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallAttempt)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallAttemptCsfb)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallAttemptRetry)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallBlocked)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallBlockedCsfb)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallDropped)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallEnd)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallEstablished)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallEstablishedCsfb)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallInitiation)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallSetup)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallSetupCsfb)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.CallReestablished)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.MobileTerminatedCallSetup)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.EmergencyCallFailure)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.EmergencyCallSuccess)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.DialStart)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.DialEnd)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.AnswerStart)]
    [ComposesInformationElement(IdentityRepository.InformationElementIdentity.AnswerEnd)]
    public abstract class CallControlEventComposer : NORRIRA.Refinement.Composer.Composer {
        // CreateCallAttempt, CreateCallAttemptCsfb and CreateCallAttemptRetry all take a
        // CallAttemptInformation. The caller therefore picks the event type by which method it
        // calls, not by anything in the payload.
        protected void CreateCallAttempt(UtcTime utcTime, CallAttemptInformation value) { Send(new CallAttempt(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateCallAttemptCsfb(UtcTime utcTime, CallAttemptInformation value) { Send(new CallAttemptCsfb(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateCallAttemptRetry(UtcTime utcTime, CallAttemptInformation value) { Send(new CallAttemptRetry(utcTime, this.ProviderInstanceIdentity, value)); }
        // CallBlocked and CallBlockedCsfb share CallBlockedInformation. The same payload can be
        // sent as either event, depending on the method chosen.
        protected void CreateCallBlocked(UtcTime utcTime, CallBlockedInformation value) { Send(new CallBlocked(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateCallBlockedCsfb(UtcTime utcTime, CallBlockedInformation value) { Send(new CallBlockedCsfb(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateCallDropped(UtcTime utcTime, CallDroppedInformation value) { Send(new CallDropped(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateCallEnd(UtcTime utcTime, CallEndInformation value) { Send(new CallEnd(utcTime, this.ProviderInstanceIdentity, value)); }
        // CallEstablished and CallEstablishedCsfb are built from the same
        // CallEstablishedInformation type. The Csfb event additionally exposes a radio technology
        // read from that payload.
        protected void CreateCallEstablished(UtcTime utcTime, CallEstablishedInformation value) { Send(new CallEstablished(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateCallEstablishedCsfb(UtcTime utcTime, CallEstablishedInformation value) { Send(new CallEstablishedCsfb(utcTime, this.ProviderInstanceIdentity, value)); }
        // No information object is taken here. The event carries only the integer call index,
        // passed through unchanged.
        protected void CreateCallInitiation(UtcTime utcTime, int callIndex) { Send(new CallInitiation(utcTime, this.ProviderInstanceIdentity, callIndex)); }
        protected void CreateCallSetup(UtcTime utcTime, CallSetupInformation value) { Send(new CallSetup(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateCallSetupCsfb(UtcTime utcTime, CallSetupInformation value) { Send(new CallSetupCsfb(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateCallReestablished(UtcTime utcTime, CallReestablishedInformation value) { Send(new CallReestablished(utcTime, this.ProviderInstanceIdentity, value)); }
        // The method takes an MtCallSetupTimeInformation and sends an MtCallSetupTime event built
        // from it, in the same way as the other Create methods.
        protected void CreateMtCallSetupTime(UtcTime utcTime, MtCallSetupTimeInformation value) { Send(new MtCallSetupTime(utcTime, this.ProviderInstanceIdentity, value)); }
        // The flag selects the event type instead of being stored in a payload. For example,
        // success = true sends EmergencyCallSuccess and success = false sends
        // EmergencyCallFailure. Neither carries anything beyond the time and the provider
        // identity.
        protected void CreateEmergencyCallSuccessStatus(UtcTime utcTime, bool success) { if (success) { Send(new EmergencyCallSuccess(utcTime, this.ProviderInstanceIdentity)); } else { Send(new EmergencyCallFailure(utcTime, this.ProviderInstanceIdentity)); } }
        protected void CreateDialStart(UtcTime utcTime, DialStartInformation value) { Send(new DialStart(utcTime, this.ProviderInstanceIdentity, value)); }
        protected void CreateDialEnd(UtcTime utcTime, DialEndInformation value) { Send(new DialEnd(utcTime, this.ProviderInstanceIdentity, value)); }
        // Like CreateCallInitiation, this carries only the call index. It does not use an
        // AnswerStart information object, whereas CreateAnswerEnd takes an AnswerEndInformation.
        protected void CreateAnswerStart(UtcTime utcTime, int callIndex) { Send(new AnswerStart(utcTime, this.ProviderInstanceIdentity, callIndex)); }
        protected void CreateAnswerEnd(UtcTime utcTime, AnswerEndInformation value) { Send(new AnswerEnd(utcTime, this.ProviderInstanceIdentity, value)); }
    }
}
