/*
 * Turns a stream of decoded radio messages, information elements and service records into
 * call-control events such as call attempt, setup, established, blocked, dropped, end, dial,
 * answer and emergency status. Inputs are dispatched through three identity-keyed handler tables,
 * either to this class's own methods or to UMTS and CDMA event generators. All of these share one
 * event context that is built around this composer. The generators report results back through the
 * Generate methods, which buffer at most one value per event kind. OnFinalCompose2 then creates
 * every buffered event, stamps it with the current input's UTC time, writes the debug texts and
 * clears all buffers for the next input.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.Event.CallControl.Cdma;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts;

namespace NORRIRA.Refinement.Shared.Event.CallControl
{
    // Composer inputs
    //---------------------------------

    // Messages
    [ComposerDependency(MessageIdentity.InternalCallControlEvent)]
    [ComposerDependency(true)]

    // InformationElements
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.HandoverFromEutran)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalSipEvent)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.Mode)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology)]

    // Services
    [ComposerDependency(ServiceIdentity.CallControlDial)]
    [ComposerDependency(ServiceIdentity.CallControlAnswer)]

    // Umts
    //---------------------------------

    // InformationElements

    [ComposerDependency(UmtsAbstractRadioChannelType.RrcStateIdentity)]
    [ComposerDependency(UmtsAbstractRadioChannelType.CcCallState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaActiveSetUarfcnDownlink)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaActiveSetScramblingCode)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.GsmServingBsic)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalGsmServingCellIdentity)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EpsAttachType)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.MessageToThisMs)]
    [ComposerDependency(CallControlCause.CcCauseInstanceIdentity)]
    [ComposerDependency(CallControlCause.MmCauseInstanceIdentity)]
    [ComposerDependency(CallControlCause.GsmRrCauseInstanceIdentity)]
    [ComposerDependency(CallControlCause.EmmCauseInstanceIdentity)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.ExpiredCcEventTimer)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.SpeechCodec)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalUtranRnti)]

    // Cdma
    //---------------------------------

    // InformationElements
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaServiceOption)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaSearcherState)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.CdmaActiveSetPilotPn)]
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalCdmaCallInitiation)]

    // Internal
    //---------------------------------

    // InformationElements
    [ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.InternalVoiceCallEvent)]

    [ComposerProducerIdentity(ProducerIdentity.CallControl)]
    [ComposerProducerIdentity(ProducerIdentity.CallControlExtended)]
    [ComposerProducerIdentity(ProducerIdentity.InternalEvent)]
    [ComposerProducerIdentity(ProducerIdentity.Debug)]

    public sealed class CallControlEventComposer : NORRIRA.InformationElement.CallControlEventComposer, ICallControlEventSink
    {
        // Shared call state for both generators and the composer's own forwarding handlers. It is
        // built from this composer in the constructor and handed to each generator, so state
        // recorded by one path is visible to the others.
        private readonly NORRIRA.Refinement.Shared.Event.CallControl.Common.CallControlEventContext eventContext;
        // Handles GSM, WCDMA and EPS inputs through the bindings made in the constructor. It also
        // receives every message through the timeout receiver set up in OnActivate.
        private readonly Umts.CallControlEventGenerator umtsEventGenerator;
        // Handles CDMA inputs; it is bound to its own message and information element identities
        // in the constructor.
        private readonly Cdma.CallControlEventGenerator cdmaEventGenerator;

        // Pending event buffers. Null means nothing has been generated since the last
        // OnFinalCompose2. A Generate call fills an empty buffer, and OnFinalCompose2 creates the
        // event and nulls the buffer again.
        private NORRIRA.Refinement.Utility.Event.CallControl.CallAttemptInformation generatedCallAttempt;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallAttemptInformation generatedCallAttemptCsfb;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallAttemptInformation generatedCallAttemptRetry;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedInformation generatedCallBlocked;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedInformation generatedCallBlockedCsfb;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallDroppedInformation generatedCallDropped;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallEndInformation generatedCallEnd;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallEstablishedInformation generatedCallEstablished;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallEstablishedInformation generatedCallEstablishedCsfb;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallReestablishedInformation generatedCallReestablished;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallSetupInformation generatedCallSetup;
        private NORRIRA.Refinement.Utility.Event.CallControl.CallSetupInformation generatedCallSetupCsfb;
        private NORRIRA.Refinement.Utility.Event.CallControl.DialStartInformation generatedDialStart;
        private NORRIRA.Refinement.Utility.Event.CallControl.DialEndInformation generatedDialEnd;
        // Pending answer-start call index. It is nullable so that "not generated" can be told
        // apart from a real index of 0.
        private int? generatedAnswerStart;
        private NORRIRA.Refinement.Utility.Event.CallControl.AnswerEndInformation generatedAnswerEnd;
        private NORRIRA.Refinement.Utility.Event.CallControl.MtCallSetupTimeInformation generatedMtCallSetupTimeInformation;
        // Pending call-initiation index. Unlike the other buffers, GenerateCallInitiation
        // overwrites it on every call, so the last value in a cycle is the one emitted.
        private int? generatedCallInitiation;
        // Three-way emergency outcome: null means nothing to report, true means success and false
        // means failure. Whichever of success or failure is reported first in a cycle is kept.
        private bool? generatedEmergencyCallSuccessStatus;
        // Every debug text generated during a cycle, in call order and with duplicates kept. Each
        // one becomes a separate DebugInformation record in OnFinalCompose2.
        private readonly List<string> debugInformationTexts;

        // Maps a message identity value to its handler. Each identity may appear only once,
        // because Dictionary.Add throws on a duplicate key and would fail construction. Several
        // identities can still share one handler.
        private readonly
            Dictionary<int, System.Action<NORRIRA.DataModel.IIdentifiable>>
            messageHandlerFunctions;

        // Maps an information element identity value to its handler. The keys come both from
        // InformationElementIdentity and from CallControlCause instance identities, all cast to
        // int, so they must not collide.
        private readonly
            Dictionary<int, System.Action<NORRIRA.DataModel.IIdentifiable>>
            informationElementHandlerFunctions;

        // Maps a service identity value to its handler. Only the dial and answer services are
        // registered.
        private readonly
            Dictionary<int, System.Action<NORRIRA.DataModel.IIdentifiable>>
            serviceHandlerFunctions;

        // First-wins buffer for a call attempt. If two handlers report an attempt while the same
        // input is processed, only the first report's details reach OnFinalCompose2.
        public void GenerateCallAttempt(NORRIRA.Refinement.Utility.Event.CallControl.CallAttemptInformation eventDetails)
        {
            // Once a value is buffered, later calls are ignored until OnFinalCompose2 resets the
            // field to null.
            if (generatedCallAttempt == null)
            {
                this.generatedCallAttempt = eventDetails;
            }
        }

        // Buffers the CSFB variant of the attempt separately, so a plain attempt and a CSFB
        // attempt can both be emitted for the same input.
        public void GenerateCallAttemptCsfb(NORRIRA.Refinement.Utility.Event.CallControl.CallAttemptInformation eventDetails)
        {
            if (generatedCallAttemptCsfb == null)
            {
                this.generatedCallAttemptCsfb = eventDetails;
            }
        }

        // Retry attempts have their own buffer and are therefore independent of the first-attempt
        // buffer.
        public void GenerateCallAttemptRetry(NORRIRA.Refinement.Utility.Event.CallControl.CallAttemptInformation eventDetails)
        {
            if (generatedCallAttemptRetry == null)
            {
                this.generatedCallAttemptRetry = eventDetails;
            }
        }

        // First-wins buffer for a blocked call. OnFinalCompose2 emits it ahead of every other
        // event.
        public void GenerateCallBlocked(NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedInformation eventDetails)
        {
            if (generatedCallBlocked == null)
            {
                this.generatedCallBlocked = eventDetails;
            }
        }

        // The CSFB blocked buffer is emitted later than the plain one, after both setup events.
        public void GenerateCallBlockedCsfb(NORRIRA.Refinement.Utility.Event.CallControl.CallBlockedInformation eventDetails)
        {
            if (generatedCallBlockedCsfb == null)
            {
                this.generatedCallBlockedCsfb = eventDetails;
            }
        }

        // First-wins buffer for a dropped call.
        public void GenerateCallDropped(NORRIRA.Refinement.Utility.Event.CallControl.CallDroppedInformation eventDetails)
        {
            if (generatedCallDropped == null)
            {
                this.generatedCallDropped = eventDetails;
            }
        }

        // First-wins buffer for call end. It is emitted as the last call event, after dropped and
        // reestablished.
        public void GenerateCallEnd(NORRIRA.Refinement.Utility.Event.CallControl.CallEndInformation eventDetails)
        {
            if (generatedCallEnd == null)
            {
                this.generatedCallEnd = eventDetails;
            }
        }

        // First-wins buffer for an established call, kept apart from the CSFB variant below.
        public void GenerateCallEstablished(NORRIRA.Refinement.Utility.Event.CallControl.CallEstablishedInformation eventDetails)
        {
            if (generatedCallEstablished == null)
            {
                this.generatedCallEstablished = eventDetails;
            }
        }

        public void GenerateCallEstablishedCsfb(NORRIRA.Refinement.Utility.Event.CallControl.CallEstablishedInformation eventDetails)
        {
            if (generatedCallEstablishedCsfb == null)
            {
                this.generatedCallEstablishedCsfb = eventDetails;
            }
        }

        // First-wins buffer for a reestablished call.
        public void GenerateCallReestablished(NORRIRA.Refinement.Utility.Event.CallControl.CallReestablishedInformation eventDetails)
        {
            if (generatedCallReestablished == null)
            {
                this.generatedCallReestablished = eventDetails;
            }
        }

        // No null guard here. For example, calls with 1 and then 2 during one input leave 2, and
        // CreateCallInitiation receives 2.
        public void GenerateCallInitiation(int callIndex)
        {
            this.generatedCallInitiation = callIndex;
        }

        // First-wins buffers for call setup, plain and CSFB.
        public void GenerateCallSetup(NORRIRA.Refinement.Utility.Event.CallControl.CallSetupInformation eventDetails)
        {
            if (generatedCallSetup == null)
            {
                this.generatedCallSetup = eventDetails;
            }
        }

        public void GenerateCallSetupCsfb(NORRIRA.Refinement.Utility.Event.CallControl.CallSetupInformation eventDetails)
        {
            if (generatedCallSetupCsfb == null)
            {
                this.generatedCallSetupCsfb = eventDetails;
            }
        }

        // First-wins buffer for mobile-terminated setup time. It is emitted after the dial and
        // answer events.
        public void GenerateMtCallSetupTime(NORRIRA.Refinement.Utility.Event.CallControl.MtCallSetupTimeInformation eventDetails)
        {
            if (generatedMtCallSetupTimeInformation == null)
            {
                this.generatedMtCallSetupTimeInformation = eventDetails;
            }
        }

        // Sets success only when no outcome has been reported yet. If a failure was already
        // recorded in this cycle, the status stays false.
        public void GenerateEmergencyCallSuccess()
        {
            if (generatedEmergencyCallSuccessStatus == null)
            {
                this.generatedEmergencyCallSuccessStatus = true;
            }
        }

        // Mirror of the success method. After a success in the same cycle, the status stays true,
        // so the earlier report always wins.
        public void GenerateEmergencyCallFailure()
        {
            if (!generatedEmergencyCallSuccessStatus.HasValue)
            {
                this.generatedEmergencyCallSuccessStatus = false;
            }
        }

        // Texts are only appended here and are never checked for duplicates. The list is emptied
        // at the end of OnFinalCompose2.
        public void GenerateDebugInformation(string debugText)
        {
            debugInformationTexts.Add(debugText);
        }

        // First-wins buffers for dial start and dial end.
        public void GenerateDialStart(NORRIRA.Refinement.Utility.Event.CallControl.DialStartInformation eventDetails)
        {
            if (generatedDialStart == null)
            {
                this.generatedDialStart = eventDetails;
            }
        }

        public void GenerateDialEnd(NORRIRA.Refinement.Utility.Event.CallControl.DialEndInformation eventDetails)
        {
            if (generatedDialEnd == null)
            {
                this.generatedDialEnd = eventDetails;
            }
        }

        // First-wins like the other buffers, but tested through HasValue because the field is a
        // nullable int rather than a reference.
        public void GenerateAnswerStart(int callIndex)
        {
            if (!generatedAnswerStart.HasValue)
            {
                generatedAnswerStart = callIndex;
            }
        }

        // First-wins buffer for answer end.
        public void GenerateAnswerEnd(NORRIRA.Refinement.Utility.Event.CallControl.AnswerEndInformation eventDetails)
        {
            if (generatedAnswerEnd == null)
            {
                this.generatedAnswerEnd = eventDetails;
            }
        }

        // Builds the dispatch tables before anything can be received. Each handler is stored as a
        // delegate that is bound at this point to its target object.
        public CallControlEventComposer()
        {
            // The lists and tables must exist before the Add calls below, since they are readonly
            // fields assigned only here.
            debugInformationTexts = new List<string>();

            messageHandlerFunctions = new Dictionary<int, System.Action<NORRIRA.DataModel.IIdentifiable>>();
            informationElementHandlerFunctions = new Dictionary<int, System.Action<NORRIRA.DataModel.IIdentifiable>>();
            serviceHandlerFunctions = new Dictionary<int, System.Action<NORRIRA.DataModel.IIdentifiable>>();

            // The context is handed this composer, which implements ICallControlEventSink, and
            // both generators are then handed that one context. The generators must be created
            // before the registrations below, because making a delegate from a method of a null
            // instance throws.
            eventContext = new Common.CallControlEventContext(this);
            umtsEventGenerator = new Umts.CallControlEventGenerator(eventContext);
            cdmaEventGenerator = new Cdma.CallControlEventGenerator(eventContext);

            // Common
            messageHandlerFunctions.Add((int)MessageIdentity.QualityMeasurementMtBlock, OnQualityMeasurementMtBlockMessage);
            // Common handlers are this class's own methods. Most of them cast the input and
            // forward it to the event context.
            messageHandlerFunctions.Add((int)MessageIdentity.RtpMessage, OnRtpMessage);
            messageHandlerFunctions.Add((int)MessageIdentity.InternalDialAttempt, OnInternalDialAttempt);

            // The extended service request goes to the context's current state object rather than
            // to a generator.
            messageHandlerFunctions.Add((int)MessageIdentity.ExtendedServiceRequest, OnExtendedServiceRequest);
            // A GSM protocol report is passed to both the context and the UMTS generator through
            // one composer method.
            messageHandlerFunctions.Add((int)MessageIdentity.GsmProtocolReport, OnGsmProtocolReport);
            // The information element table holds elements of several kinds. Each entry here is
            // called only for inputs that pass the IsInformationElement check in OnActivate.
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.HandoverFromEutran, OnHandoverFromEutran);
            // Dial and answer are service records rather than messages, so they go in their own
            // table and have their own receiver.
            serviceHandlerFunctions.Add((int)ServiceIdentity.CallControlDial, OnDialService);
            serviceHandlerFunctions.Add((int)ServiceIdentity.CallControlAnswer, OnAnswerService);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.Mode, OnMode);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.RadioTechnology, OnRadioTechnology);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect, OnEquipmentDisconnect);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.InternalVoiceCallEvent, OnInternalVoiceCallEvent);

            // Cdma
            messageHandlerFunctions.Add((int)MessageIdentity.CdmaProtocolReport, cdmaEventGenerator.OnCdmaProtocolReport);
            // From here, CDMA messages are bound straight to generator methods, so the generator
            // receives the IIdentifiable as delivered with no cast in this class.
            messageHandlerFunctions.Add((int)MessageIdentity.AchPageResponse, cdmaEventGenerator.OnAchPageResponse);
            messageHandlerFunctions.Add((int)MessageIdentity.RtchServiceConnectCompletion, cdmaEventGenerator.OnRtchServiceConnectCompletion);
            messageHandlerFunctions.Add((int)MessageIdentity.AchOrigination, cdmaEventGenerator.OnAchOrigination);
            messageHandlerFunctions.Add((int)MessageIdentity.PchServiceRedirection, cdmaEventGenerator.OnPchServiceRedirection);
            messageHandlerFunctions.Add((int)MessageIdentity.FtchAlertWithInformation, cdmaEventGenerator.OnFtchAlertWithInformation);
            messageHandlerFunctions.Add((int)MessageIdentity.FtchExtendedAlertWithInformation, cdmaEventGenerator.OnFtchExtendedAlertWithInformation);
            messageHandlerFunctions.Add((int)MessageIdentity.FtchOrder, cdmaEventGenerator.OnFtchOrder);
            messageHandlerFunctions.Add((int)MessageIdentity.FtchServiceOptionControl, cdmaEventGenerator.OnFtchServiceOptionControl);
            messageHandlerFunctions.Add((int)MessageIdentity.RtchOrder, cdmaEventGenerator.OnRtchOrder);
            // CDMA information elements such as service option, searcher state, active set pilot
            // PN and call initiation are also routed only to the CDMA generator.
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.CdmaServiceOption, cdmaEventGenerator.OnCdmaServiceOption);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.CdmaSearcherState, cdmaEventGenerator.OnCdmaSearcherState);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.CdmaActiveSetPilotPn, cdmaEventGenerator.OnCdmaActiveSetPilotPn);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.InternalCdmaCallInitiation, cdmaEventGenerator.OnInternalCdmaCallInitiation);

            // Umts
            messageHandlerFunctions.Add(
                (int)MessageIdentity.EmergencySetup, umtsEventGenerator.OnEmergencySetup);
            // UMTS, GSM and EPS messages are bound straight to UMTS generator methods.
            messageHandlerFunctions.Add(
                (int)MessageIdentity.CallProceeding, umtsEventGenerator.OnCallProceeding);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.CcSetup, umtsEventGenerator.OnCcSetup);
            messageHandlerFunctions.Add((int)MessageIdentity.CcAlerting,
                                        umtsEventGenerator.OnCcAlerting);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.CcConnect, umtsEventGenerator.OnCcConnect);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.CcConnectAcknowledge, umtsEventGenerator.OnCcConnectAcknowledge);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.CallConfirmed, umtsEventGenerator.OnCcCallConfirmed);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.CcDisconnect, umtsEventGenerator.OnCcDisconnect);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.CcRelease, umtsEventGenerator.OnCcRelease);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.CcReleaseComplete, umtsEventGenerator.OnCcReleaseComplete);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.MmCmServiceRequest, umtsEventGenerator.OnMmCmServiceRequest);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.MmCmServiceReject, umtsEventGenerator.OnMmCmServiceReject);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.RrcSystemInformationBlockType1, umtsEventGenerator.OnRrcSystemInformationBlock1);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.RrcSystemInformationBlockType13, umtsEventGenerator.OnRrcSystemInformationBlock13);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.RrcConnectionRequest, umtsEventGenerator.OnRrcConnectionRequest);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.RrcConnectionSetup, umtsEventGenerator.RrcConnectionSetup);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.RrcConnectionSetupComplete, umtsEventGenerator.OnRrcConnectionSetupComplete);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.RrcConnectionReject, umtsEventGenerator.OnRrcConnectionReject);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.RrcConnectionRelease, umtsEventGenerator.OnRrcConnectionRelease);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.MeasurementControl, umtsEventGenerator.OnMeasurementControl);
            messageHandlerFunctions.Add((int)MessageIdentity.RrcRadioBearerSetupComplete, umtsEventGenerator.OnRrcRadioBearerSetupComplete);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.PagingType1, umtsEventGenerator.OnPagingType1);
            messageHandlerFunctions.Add((int)MessageIdentity.PagingType2, umtsEventGenerator.OnPagingType2);
            messageHandlerFunctions.Add((int)MessageIdentity.ImsiDetachIndication,
                                       umtsEventGenerator.OnImsiDetachIndication);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrChannelRequest,
                                       umtsEventGenerator.OnGsmRrChannelRequest);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrChannelRelease,
                                       umtsEventGenerator.OnGsmRrChannelRelease);
            // Two immediate-assignment identities share one handler, which must therefore accept
            // either message shape.
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrImmediateAssignmentOrExtended79,
                                       umtsEventGenerator.OnGsmRrImmediateAssignmentOrExtended);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrImmediateAssignmentOrExtended26,
                                       umtsEventGenerator.OnGsmRrImmediateAssignmentOrExtended);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrImmediateAssignmentReject,
                                       umtsEventGenerator.OnGsmRrImmediateAssignmentReject);
            // Eight idle system information identities share a single handler.
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationIdle1,
                                       umtsEventGenerator.OnGsmRrSystemInformationIdle);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationIdle8,
                                       umtsEventGenerator.OnGsmRrSystemInformationIdle);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationIdle2,
                                       umtsEventGenerator.OnGsmRrSystemInformationIdle);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationIdle2Bis,
                                       umtsEventGenerator.OnGsmRrSystemInformationIdle);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationIdle2Ter,
                                       umtsEventGenerator.OnGsmRrSystemInformationIdle);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationIdle3,
                                       umtsEventGenerator.OnGsmRrSystemInformationIdle);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationIdle4,
                                       umtsEventGenerator.OnGsmRrSystemInformationIdle);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationIdle5,
                                       umtsEventGenerator.OnGsmRrSystemInformationIdle);
            // The two dedicated system information identities share a separate handler from the
            // idle ones.
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationDedicated5,
                                       umtsEventGenerator.OnGsmRrSystemInformationDedicated);
            messageHandlerFunctions.Add((int)MessageIdentity.GsmRrSystemInformationDedicated5Bis,
                                       umtsEventGenerator.OnGsmRrSystemInformationDedicated);
            // Two identities for the inter-system handover command use the same handler; the
            // second is the form carried in RRC UE mobility information.
            messageHandlerFunctions.Add((int)MessageIdentity.InterSystemHandoverCommand,
                                       umtsEventGenerator.OnInterSystemHandoverCommand);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.InterSystemHandoverCommandFromRrcUeMobilityInfo,
                umtsEventGenerator.OnInterSystemHandoverCommand);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.GsmRrPhysicalInformation,
                umtsEventGenerator.OnGsmRrPhysicalInformation);
            // Four identities go to the handover complete-or-failure handler, including the two
            // command messages registered below.
            messageHandlerFunctions.Add((int)MessageIdentity.HandoverComplete,
                                       umtsEventGenerator.OnHandoverCompleteOrFailure);
            messageHandlerFunctions.Add((int)MessageIdentity.HandoverFailure,
                                       umtsEventGenerator.OnHandoverCompleteOrFailure);
            messageHandlerFunctions.Add((int)MessageIdentity.HandoverToUtranCommand,
                                       umtsEventGenerator.OnHandoverCompleteOrFailure);
            messageHandlerFunctions.Add((int)MessageIdentity.HandoverFromUtranCommandPsSimple,
                                       umtsEventGenerator.OnHandoverCompleteOrFailure);
            // EPS messages such as tracking area update, service reject, RRC connection and
            // mobility-from-EUTRA are routed to the UMTS generator as well.
            messageHandlerFunctions.Add((int)MessageIdentity.TrackingAreaUpdateRequest,
                                       umtsEventGenerator.OnTrackingAreaUpdateRequest);
            messageHandlerFunctions.Add((int)MessageIdentity.ServiceReject,
                                       umtsEventGenerator.OnServiceReject);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.EpsRrcConnectionRelease, umtsEventGenerator.OnEpsRrcConnectionRelease);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.EpsRrcConnectionRequest, umtsEventGenerator.OnEpsRrcConnectionRequest);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.EpsRrcConnectionReestablishmentRequest,
                umtsEventGenerator.OnEpsRrcConnectionReestablishmentRequest);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.EpsMobilityFromEutraCommand,
                umtsEventGenerator.OnEpsMobilityFromEutraCommand);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.CsServiceNotification,
                umtsEventGenerator.OnCsServiceNotification);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.WcdmaProtocolReport, umtsEventGenerator.OnWcdmaProtocolReport);

            //SIP
            messageHandlerFunctions.Add(
                (int)MessageIdentity.SipInviteRequest, OnSipInviteRequest);
            // SIP messages reach the event context through composer wrappers that cast to the
            // concrete SIP message type; a different runtime type would throw
            // InvalidCastException.
            messageHandlerFunctions.Add(
                (int)MessageIdentity.SipInviteResponse, OnSipInviteResponse);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.SipByeRequest, OnSipByeRequest);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.SipByeResponse, OnSipByeResponse);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.SipCancelRequest, OnSipCancelRequest);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.SipCancelResponse, OnSipCancelResponse);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.SipPrackRequest, OnSipPrackRequest);
            messageHandlerFunctions.Add(
                (int)MessageIdentity.SipPrackResponse, OnSipPrackResponse);


            // Information element
            informationElementHandlerFunctions.Add(
                (int)NORRIRA.IdentityRepository.InformationElementIdentity.
                    RrcStateIdentity, umtsEventGenerator.OnRrcState);
            // Mended: the identities stood under a type name that holds none; the call control state is the CallControlState element.
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.CallControlState,
                                                  umtsEventGenerator.OnCallControlState);
            // The UMTS serving-cell elements shown here (WCDMA UARFCN, scrambling code, GSM ARFCN,
            // BSIC, cell identity) each have their own handler in the UMTS generator.
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaActiveSetUarfcnDownlink,
                                                  umtsEventGenerator.OnWcdmaActiveSetUarfcnDownlink);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.WcdmaActiveSetScramblingCode,
                                                  umtsEventGenerator.OnWcdmaActiveSetScramblingCode);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.GsmArfcnBcch,
                                                  umtsEventGenerator.OnGsmArfcnBcch);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.GsmServingBsic, umtsEventGenerator.OnGsmServingBsic);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.InternalGsmServingCellIdentity,
                                                  umtsEventGenerator.OnInternalGsmServingCellIdentity);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.EpsAttachType,
                                                  umtsEventGenerator.OnEpsAttachType);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.MessageToThisMs,
                                                  umtsEventGenerator.OnMessageToThisMs);
            // Each cause instance identity (CC, MM, GSM RR, EMM) gets its own handler. Because
            // these keys live in the same table as ordinary element identities, their int values
            // must differ from all of those.
            informationElementHandlerFunctions.Add((int)CallControlCause.CcCauseInstanceIdentity,
                                                  umtsEventGenerator.OnCcCause);
            informationElementHandlerFunctions.Add((int)CallControlCause.MmCauseInstanceIdentity,
                                                  umtsEventGenerator.OnMmCause);
            informationElementHandlerFunctions.Add((int)CallControlCause.GsmRrCauseInstanceIdentity,
                                                  umtsEventGenerator.OnGsmRrCause);
            informationElementHandlerFunctions.Add((int)CallControlCause.EmmCauseInstanceIdentity,
                                                  umtsEventGenerator.OnEmmCause);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.ExpiredCcEventTimer,
                                                  umtsEventGenerator.OnExpiredCcEventTimer);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.SpeechCodec,
                                                  umtsEventGenerator.OnSpeechCodec);
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.InternalUtranRnti,
                                                  umtsEventGenerator.OnInternalUtranRnti);
            // The internal SIP event is an information element, but it goes to the context just
            // like the SIP messages do.
            informationElementHandlerFunctions.Add((int)NORRIRA.IdentityRepository.InformationElementIdentity.InternalSipEvent,
                                                  OnInternalSipEvent);
        }

        // Declares the receivers. The first three accept an input only if it is of the right kind
        // and its identity has a table entry, which is what lets OnMessage, OnInformationElement
        // and OnService index their tables without a missing-key check.
        protected override IComposerTask OnActivate()
        {
            // The fourth receiver accepts any message, with or without a registered handler, and
            // passes it to the UMTS generator's timeout check. A message that has a handler
            // therefore also satisfies this filter.
            return
                ComposerTaskBuilder.Multi(
                    ComposerTaskBuilder.Receive<NORRIRA.DataModel.IIdentifiable>(
                        iid => iid.IsMessage() && messageHandlerFunctions.ContainsKey(iid.IdentityValue),
                        OnMessage),
                    ComposerTaskBuilder.Receive<NORRIRA.DataModel.IIdentifiable>(
                        iid => iid.IsInformationElement() && informationElementHandlerFunctions.ContainsKey(iid.IdentityValue),
                        OnInformationElement),
                    ComposerTaskBuilder.Receive<NORRIRA.DataModel.IIdentifiable>(
                        iid => iid.IsServiceInformation() && serviceHandlerFunctions.ContainsKey(iid.IdentityValue),
                        OnService),
                    ComposerTaskBuilder.Receive<NORRIRA.DataModel.IIdentifiable>(
                        msg => msg.IsMessage(),
                        umtsEventGenerator.CheckTimeouts));
        }

        // Emits buffered events in a fixed order, all stamped with the producer input's UTC time.
        // For example, if an attempt and an established event were generated for the same input,
        // both are created here with the same time, attempt first.
        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            // Blocked is created before initiation and attempt, while the CSFB blocked event waits
            // until after both setup events.
            if (generatedCallBlocked != null)
                this.CreateCallBlocked(producerInput.UtcTime, generatedCallBlocked);
            if (generatedCallInitiation.HasValue)
                this.CreateCallInitiation(producerInput.UtcTime, generatedCallInitiation.Value);
            if (generatedCallAttempt != null)
                this.CreateCallAttempt(producerInput.UtcTime, generatedCallAttempt);
            if (generatedCallAttemptCsfb != null)
                this.CreateCallAttemptCsfb(producerInput.UtcTime, generatedCallAttemptCsfb);
            if (generatedCallAttemptRetry != null)
                this.CreateCallAttemptRetry(producerInput.UtcTime, generatedCallAttemptRetry);
            if (generatedCallSetup != null)
                this.CreateCallSetup(producerInput.UtcTime, generatedCallSetup);
            if (generatedCallSetupCsfb != null)
                this.CreateCallSetupCsfb(producerInput.UtcTime, generatedCallSetupCsfb);
            if (generatedCallBlockedCsfb != null)
                this.CreateCallBlockedCsfb(producerInput.UtcTime, generatedCallBlockedCsfb);
            if (generatedCallEstablished != null)
                this.CreateCallEstablished(producerInput.UtcTime, generatedCallEstablished);
            if (generatedCallEstablishedCsfb != null)
                this.CreateCallEstablishedCsfb(producerInput.UtcTime, generatedCallEstablishedCsfb);
            if (generatedCallDropped != null)
                this.CreateCallDropped(producerInput.UtcTime, generatedCallDropped);
            if (generatedCallReestablished != null)
                this.CreateCallReestablished(producerInput.UtcTime, generatedCallReestablished);
            if (generatedCallEnd != null)
                this.CreateCallEnd(producerInput.UtcTime, generatedCallEnd);

            // The nullable outcome is unwrapped here, so a true or false is emitted only when one
            // was actually generated.
            if (generatedEmergencyCallSuccessStatus.HasValue)
                this.CreateEmergencyCallSuccessStatus(producerInput.UtcTime, generatedEmergencyCallSuccessStatus.Value);

            if (generatedDialStart != null)
                this.CreateDialStart(producerInput.UtcTime, generatedDialStart);
            if (generatedDialEnd != null)
                this.CreateDialEnd(producerInput.UtcTime, generatedDialEnd);
            // For a nullable int, comparing with null is the same test as HasValue.
            if (generatedAnswerStart != null)
                this.CreateAnswerStart(producerInput.UtcTime, generatedAnswerStart.Value);
            if (generatedAnswerEnd != null)
                this.CreateAnswerEnd(producerInput.UtcTime, generatedAnswerEnd);

            if (generatedMtCallSetupTimeInformation != null)
                this.CreateMtCallSetupTime(producerInput.UtcTime, generatedMtCallSetupTimeInformation);


            // Each buffered text becomes its own DebugInformation record with the
            // CallControlDetail key and a newly constructed ProviderCompoundIdentity.
            foreach (var debugText in debugInformationTexts)
            {
                NORRIRA.Business.DebugInformation debugInformation = new NORRIRA.Business.DebugInformation(
                    NORRIRA.DataModel.DebugInformationKey.CallControlDetail, debugText);

                NORRIRA.InformationElement.DebugInformation.Create(
                    producerInput.UtcTime,
                    new NORRIRA.IdentityRepository.ProviderCompoundIdentity(),
                    debugInformation);
            }

            // Emptying the list keeps these texts from being written again on the next compose.
            debugInformationTexts.Clear();

            // Resetting every buffer reopens the first-wins guards for the next input; a buffer
            // left out would be emitted again or would block new values. These resets run only
            // after every Create call above has returned, so an exception there leaves the buffers
            // filled.
            generatedCallInitiation = null; 
            generatedCallAttempt = null;
            generatedCallAttemptCsfb = null;
            generatedCallAttemptRetry = null;
            generatedCallSetup = null;
            generatedCallSetupCsfb = null;
            generatedCallBlocked = null;
            generatedCallBlockedCsfb = null;
            generatedCallEstablished = null;
            generatedCallEstablishedCsfb = null;
            generatedCallDropped = null;
            generatedCallEnd = null;
            generatedCallReestablished = null;
            generatedEmergencyCallSuccessStatus = null;
            generatedDialStart = null;
            generatedDialEnd = null;
            generatedAnswerStart = null;
            generatedAnswerEnd = null;
            generatedMtCallSetupTimeInformation = null;
        }

        // Returns a new instance with its own tables, context and generators, so it shares no
        // state with this one.
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CallControlEventComposer();
        }

        // Exposes the UMTS generator's current call state for use within the assembly.
        internal ICallControlState CurrentUmtsCallState
        {
            get { return umtsEventGenerator.CurrentCallState; }
        }

        // Uses the indexer without TryGetValue because the receive filter already confirmed that
        // the key exists.
        private void OnMessage(NORRIRA.DataModel.IIdentifiable iid)
        {
            this.messageHandlerFunctions[iid.IdentityValue](iid);
        }

        private void OnInformationElement(NORRIRA.DataModel.IIdentifiable iid)
        {
            this.informationElementHandlerFunctions[iid.IdentityValue](iid);
        }

        private void OnService(NORRIRA.DataModel.IIdentifiable iid)
        {
            this.serviceHandlerFunctions[iid.IdentityValue](iid);
        }

        // The context handles the report before the UMTS generator does, so anything the context
        // records from it is already in place when the generator runs.
        private void OnGsmProtocolReport(NORRIRA.DataModel.IIdentifiable iid)
        {
            // An explicit cast, which throws InvalidCastException if the message under this
            // identity is not a GsmProtocolReport.
            GsmProtocolReport message = (GsmProtocolReport)iid;
            eventContext.OnGsmProtocolReport(message);
            umtsEventGenerator.OnGsmProtocolReport(message);
        }

        // SIP
        private void OnSipInviteRequest(NORRIRA.DataModel.IIdentifiable msg)
        {
            // Each SIP wrapper only narrows the type and forwards to the matching context method;
            // all SIP call logic is in the context.
            eventContext.OnSipInviteRequest((SipInviteRequestMessage)msg);
        }

        private void OnSipInviteResponse(NORRIRA.DataModel.IIdentifiable msg)
        {
            eventContext.OnSipInviteResponse((SipInviteResponseMessage)msg); 
        }

        private void OnSipByeRequest(NORRIRA.DataModel.IIdentifiable msg)
        {
            eventContext.OnSipByeRequest((SipByeRequestMessage)msg);
        }

        private void OnSipByeResponse(NORRIRA.DataModel.IIdentifiable msg)
        {
            eventContext.OnSipByeResponse((SipByeResponseMessage)msg);
        }

        private void OnSipCancelRequest(NORRIRA.DataModel.IIdentifiable msg)
        {
            eventContext.OnSipCancelRequest((SipCancelRequestMessage)msg);
        }

        private void OnSipCancelResponse(NORRIRA.DataModel.IIdentifiable msg)
        {
            eventContext.OnSipCancelResponse((SipCancelResponseMessage)msg);
        }

        private void OnSipPrackRequest(NORRIRA.DataModel.IIdentifiable msg)
        {
            eventContext.OnSipPrackRequest((SipPrackRequestMessage)msg);
        }

        private void OnSipPrackResponse(NORRIRA.DataModel.IIdentifiable msg)
        {
            eventContext.OnSipPrackResponse((SipPrackResponseMessage)msg);
        }

        // Narrows the element to InternalSipEvent for the context.
        private void OnInternalSipEvent(NORRIRA.DataModel.IIdentifiable ie)
        {
            eventContext.OnInternalSipEvent((InternalSipEvent)ie);
        }

        // Hands the handover-from-EUTRAN element to the context.
        private void OnHandoverFromEutran(NORRIRA.DataModel.IIdentifiable ie)
        {
            eventContext.OnHandoverFromEutran((HandoverFromEutran)ie);
        }

        // The dial and answer service records are cast to ServiceInformation before going to the
        // context.
        private void OnDialService(NORRIRA.DataModel.IIdentifiable si)
        {
            eventContext.OnDialService((ServiceInformation)si);
        }

        private void OnAnswerService(NORRIRA.DataModel.IIdentifiable si)
        {
            eventContext.OnAnswerService((ServiceInformation)si);
        }

        // RTP and quality-measurement messages are forwarded uncast.
        private void OnRtpMessage(NORRIRA.DataModel.IIdentifiable iid)
        {
            eventContext.OnRtpMessage(iid);
        }

        private void OnQualityMeasurementMtBlockMessage(NORRIRA.DataModel.IIdentifiable iid)
        {
            eventContext.OnQualityMeasurementMtBlockMessage(iid);
        }

        // Both generators see the dial attempt, CDMA first and then UMTS. The call direction is
        // set to mobile originated only after both have returned, so during their handling the
        // context still holds the previous direction.
        private void OnInternalDialAttempt(NORRIRA.DataModel.IIdentifiable iid)
        {
            InternalDialAttempt internalDialAttempt = (InternalDialAttempt)iid;
            this.cdmaEventGenerator.OnInternalDialAttempt(internalDialAttempt);
            this.umtsEventGenerator.OnInternalDialAttempt(internalDialAttempt);
            eventContext.CallDirection = CallDirection.MobileOriginated;
        }

        // A mode change is given to both generators, CDMA first.
        private void OnMode(NORRIRA.DataModel.IIdentifiable iid)
        {
            Mode mode = (Mode)iid;
            this.cdmaEventGenerator.OnModeChange(mode);
            this.umtsEventGenerator.OnModeChange(mode);
        }

        // Keeps only the most recent radio technology element; each new one replaces the last.
        private void OnRadioTechnology(NORRIRA.DataModel.IIdentifiable ie)
        {
            eventContext.LatestRadioTechnology = (NORRIRA.InformationElement.RadioTechnology)ie;
        }

        // The voice call event is passed uncast to both generators, CDMA first.
        private void OnInternalVoiceCallEvent(NORRIRA.DataModel.IIdentifiable ie)
        {
            this.cdmaEventGenerator.OnInternalVoiceCallEvent(ie);
            this.umtsEventGenerator.OnInternalVoiceCallEvent(ie);
        }

        // Hands the equipment disconnect element to the context.
        private void OnEquipmentDisconnect(NORRIRA.DataModel.IIdentifiable ie)
        {
            eventContext.OnEquipmentDisconnect((EquipmentDisconnect)ie);
        }

        // Delegates to whichever state object the context currently holds, passing the context
        // along, so the outcome depends on the call state at that moment.
        private void OnExtendedServiceRequest(NORRIRA.DataModel.IIdentifiable msg)
        {
            eventContext.CurrentState.OnExtendedServiceRequest(
                eventContext, (ExtendedServiceRequest)msg);
        }
    }
}
