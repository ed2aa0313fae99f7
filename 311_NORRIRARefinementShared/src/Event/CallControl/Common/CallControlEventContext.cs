/*
 * Keeps the state of one handset's current call and turns call-control decisions into events sent
 * to an ICallControlEventSink. Incoming messages and information elements are passed to the
 * current ICallControlState, which calls back into the Generate* methods and SetCurrentState. The
 * Generate* methods work out durations from stored timestamps, read causes and channel data from
 * the UMTS sub-context, and stamp each event with a call index. That index is advanced lazily: the
 * first event of a call takes a new number, later events reuse it, and terminating events
 * (blocked, dropped, end) release it so the next call gets the next number.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Core.Trace;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared.Internal.Sip;
using NORRIRA.Refinement.Utility;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared.Event.CallControl.Cdma;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts;
using NORRIRA.Refinement.Shared.Event.CallControl.Umts.States;
using NORRIRA.Refinement.Shared.Event.CallControl.Voip;
using NORRIRA.Refinement.Shared.Event.CallControl.Voip.States;
using NORRIRA.Refinement.Utility.Event.CallControl;
using ScramblingCode = NORRIRA.Business.ScramblingCode;
using Uarfcn = NORRIRA.Business.Uarfcn;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;
using NORRIRA.Configuration;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Common
{
    /// <summary>
    /// Shared context handed to every call-control state object; the UMTS, CDMA and VoIP
    /// sub-contexts hold technology-specific data and are cleared together with this one.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed, Suppression is OK here")]
    internal sealed class CallControlEventContext : BaseEventContext
    {
        /// <summary>
        /// Running call counter, starting at 0 and raised by one per call in UpdateCallIndex; Reset
        /// does not touch it, so indexes keep rising for the whole life of the context.
        /// </summary>
        private int currentCallIndex;

        /// <summary>
        /// True once the current call has taken its index; while false, the next event that calls
        /// UpdateCallIndex starts a new call number.
        /// </summary>
        private bool useCallIndex;

        /// <summary>
        /// Backing field for CallDirection, whose setter checks for conflicting overwrites.
        /// </summary>
        private CallDirection privateCallDirection;

        /// <summary>
        /// The three sub-contexts must exist before Reset runs, because Reset calls Reset on each
        /// of them; the machine starts in the null state.
        /// </summary>
        internal CallControlEventContext(ICallControlEventSink eventSink)
        {
            this.UmtsContext = new UmtsCallControlEventContext(this);
            this.currentCallIndex = 0;
            this.CurrentInternalCallEventCallIndex = null;
            this.CdmaContext = new CdmaCallControlEventContext();
            this.VoipContext = new VoipCallControlEventContext();
            this.CurrentState = CallControlStateNull.Instance;

            this.EventSink = eventSink;
            this.Reset();
            this.UmtsContext.Reset();
            this.ThirdPartyCall = false;
            this.FirstRtpDateTime = null;
        }

        /// <summary>
        /// Clears per-call data so a new call starts clean; currentCallIndex and CurrentState are
        /// kept, so the counter continues and the state machine is not moved.
        /// </summary>
        internal override void Reset()
        {
            base.Reset();

            this.SetupType = 0;
            this.CallFinished = false;
            this.CallEstablishedTimestamp = null;
            this.CallAttemptTimestamp = null;
            this.SendKeyTimestamp = null;
            this.CallEndTimestamp = null;
            this.CallSetupTimestamp = null;
            this.CallAttemptCsfbTimestamp = null;
            this.CallDirection = 0;
            this.CallEndCause = null;
            this.InterSystemhandoverPurpose = InterSystemhandoverPurposeType.NullState;

            this.InternalCallAttemptReceived = false;
            this.UmtsContext.Reset();
            this.CdmaContext.Reset();
            this.VoipContext.Reset();
            // Releasing the index here means the first event after a reset numbers a new call.
            this.useCallIndex = false;
            this.FirstRtpDateTime = null;
        }

        /// <summary>
        /// Does nothing when newState is the same instance as the current state. Otherwise it logs
        /// the transition to the trace and the sink, runs LeavingState on the old state, swaps,
        /// then runs EnteringState on the new one; passing false swaps silently, as
        /// CheckForAndGenerateBlockOrDropEvent does when forcing the null state.
        /// </summary>
        internal void SetCurrentState(ICallControlState newState, IIdentifiable input, bool triggerStateChangeHandlers = true)
        {
            if (!ReferenceEquals(this.CurrentState, newState))
            {
                string message = string.Format(CultureInfo.InvariantCulture, "Entering into {0}, at {1}.  Transition is {2} to {3}.", new object[]
                                    { 
                                        input,
                                        input.UtcTime,
                                        this.CurrentState,
                                        newState
                                    });
                Tracer.Write(TraceCategory.RefinementCallControl, TraceEventType.Debug, message);
                this.EventSink.GenerateDebugInformation(message);

                if (triggerStateChangeHandlers)
                {
                    this.CurrentState.LeavingState(this, input);
                }

                this.CurrentState = newState;

                if (triggerStateChangeHandlers)
                {
                    this.CurrentState.EnteringState(this, input);
                }
            }
        }

        /// <summary>
        /// Reports a mobile-terminated setup time under the current call's index, taking a new
        /// index if none is held.
        /// </summary>
        internal void GenerateMtCallSetupTime(int callSetupTime)
        {
            this.UpdateCallIndex();
            this.EventSink.GenerateMtCallSetupTime(new MtCallSetupTimeInformation(null, callSetupTime, currentCallIndex));
        }

        /// <summary>
        /// Reports a blocked call. The duration runs from the send-key time to the input time, e.g.
        /// send key at 10:00:00.000 and input at 10:00:03.500 give 3.5 s, and it is null without a
        /// send key. CC and GSM RR causes are added only when addCauses is true and the latest
        /// stored value is valid.
        /// </summary>
        internal void GenerateCallBlocked(IIdentifiable input, CallBlockedType blockType, CallDomainValue callDomain = CallDomainValue.CircuitSwitched, bool addCauses = true)
        {
            this.UpdateCallIndex();

            Duration duration = null;
            if (this.SendKeyTimestamp != null)
            {
                duration = new Duration(input.UtcTime - this.SendKeyTimestamp);
            }
            this.CallFinished = true;

            CcCauseValue? ccCauseValue = null;
            GsmRrCauseValue? gsmRrCauseValue = null;

            if (addCauses)
            {
                ccCauseValue = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.UmtsContext.LatestCcCause) ? this.UmtsContext.LatestCcCause.Value : (CcCauseValue?)null;
                gsmRrCauseValue = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.UmtsContext.LatestGsmRrCause) ? this.UmtsContext.LatestGsmRrCause.Cause : (GsmRrCauseValue?)null;
            }

            this.EventSink.GenerateCallBlocked(new CallBlockedInformation(blockType, duration, this.CallDirection, callDomain, this.currentCallIndex, ccCauseValue, gsmRrCauseValue, null));

            // The CSFB variant runs before the index is released, so its own UpdateCallIndex does
            // not increment and both events carry the same call index.
            if (this.CallAttemptCsfbTimestamp != null)
            {
                this.GenerateCallBlockedCsfb(input, blockType, callDomain, addCauses);
            }

            // Ends use of this call index; the next call event takes a new one.
            this.useCallIndex = false;
        }

        /// <summary>
        /// CSFB form of a blocked call, carrying only the EMM cause; the CC and GSM RR cause slots
        /// are passed as null.
        /// </summary>
        internal void GenerateCallBlockedCsfb(IIdentifiable input, CallBlockedType blockType, CallDomainValue callDomain, bool addCauses = true)
        {
            this.UpdateCallIndex();

            Duration duration;
            if (this.SendKeyTimestamp != null)
            {
                duration = new Duration(input.UtcTime - this.SendKeyTimestamp);
            }
            else
            {
                duration = null;
            }
            this.CallFinished = true;
            EmmCauseValue? emmCauseValue = null;


            if (addCauses)
            {
                emmCauseValue = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.UmtsContext.LatestEmmCause) ? this.UmtsContext.LatestEmmCause.Cause : (EmmCauseValue?)null;
            }

            this.EventSink.GenerateCallBlockedCsfb(new CallBlockedInformation(blockType, duration, this.CallDirection, callDomain, this.currentCallIndex, null, null, emmCauseValue));

            this.useCallIndex = false;
        }

        /// <summary>
        /// Drop with a duration supplied by the caller and no causes or channel data; used by
        /// CheckForAndGenerateBlockOrDropEvent.
        /// </summary>
        internal void GenerateCallDropped(CallDomainValue callDomain, Duration duration)
        {
            this.UpdateCallIndex();
            this.EventSink.GenerateCallDropped(new CallDroppedInformation(callDomain, this.CallDirection, duration, this.currentCallIndex));
            this.useCallIndex = false;
        }

        /// <summary>
        /// Drop built from context: GSM RR, CC and MM causes each added only when valid, and the
        /// duration measured from call establishment (null if the call never reached it).
        /// </summary>
        internal void GenerateCallDropped(IIdentifiable input, CallDroppedType callDropType, CallDomainValue callDomain, bool channelRelease = false)
        {
            this.UpdateCallIndex();

            GsmRrCauseValue? gsmRrCauseValue = null;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.UmtsContext.LatestGsmRrCause))
            {
                gsmRrCauseValue = this.UmtsContext.LatestGsmRrCause.Cause;
            }

            CcCauseValue? ccCauseValue;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.UmtsContext.LatestCcCause))
            {
                ccCauseValue = this.UmtsContext.LatestCcCause.Value;
            }
            else
            {
                ccCauseValue = null;
            }

            MmCauseValue? mmCauseValue = null;
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.UmtsContext.LatestMmCause))
            {
                mmCauseValue = this.UmtsContext.LatestMmCause.Cause;
            }

            Duration duration = null;

            if (this.CallEstablishedTimestamp != null)
            {
                duration = new Duration(input.UtcTime - this.CallEstablishedTimestamp);
            }
            this.CallFinished = true;

            CallDroppedInformation callDrop = new CallDroppedInformation(callDomain, CallDirection, callDropType, gsmRrCauseValue, ccCauseValue, mmCauseValue, duration, this.currentCallIndex, channelRelease);

            // GSM channel data takes precedence: WCDMA active-set data is attached only when no
            // valid GSM BCCH ARFCN is stored, and neither is attached when both are absent.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.UmtsContext.LatestGsmArfcnBcch))
            {
                GsmBsic gsmBsic = null;
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.UmtsContext.LatestGsmServingBsic))
                {
                    gsmBsic = this.UmtsContext.LatestGsmServingBsic.Value;
                }

                GsmCellIdentification gsmCellIdentification = null;
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(this.UmtsContext.LatestInternalGsmServingCellIdentity))
                {
                    gsmCellIdentification = this.UmtsContext.LatestInternalGsmServingCellIdentity.Value;
                }

                callDrop.SetGsmChannelInformation(this.UmtsContext.LatestGsmArfcnBcch.Value, gsmBsic, gsmCellIdentification);
            }
            else if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.UmtsContext.LatestWcdmaActiveSetScramblingCode))
            {
                Uarfcn activeSetUarfcnDownlink = null;
                if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.UmtsContext.LatestWcdmaActiveSetUarfcnDownlink))
                {
                    activeSetUarfcnDownlink = this.UmtsContext.LatestWcdmaActiveSetUarfcnDownlink.GetUarfcn(2);
                }

                List<ScramblingCode> activeSetScramblingCodes = new List<ScramblingCode>();

                // Collects scrambling codes for keys 1, 2, 3… until the first invalid key; with
                // keys 1 to 3 valid the list has three codes, and if key 1 is invalid an empty
                // list is still passed.
                for (int i = 1; this.UmtsContext.LatestWcdmaActiveSetScramblingCode.IsKeyValid(i); i++)
                {
                    activeSetScramblingCodes.Add(this.UmtsContext.LatestWcdmaActiveSetScramblingCode.GetScramblingCode(i));
                }
                callDrop.SetWcdmaChannelInformation(activeSetUarfcnDownlink, activeSetScramblingCodes);
            }

            this.EventSink.GenerateCallDropped(callDrop);
            this.useCallIndex = false;
        }

        /// <summary>
        /// Does not release the index, so later setup, end or drop events of the same call share
        /// it. When the call began as a CSFB attempt, a second CSFB event is sent with SetupType
        /// recomputed from the latest radio data.
        /// </summary>
        internal void GenerateCallEstablished(CallDomainValue callDomain)
        {
            this.UpdateCallIndex();
            this.EventSink.GenerateCallEstablished(new CallEstablishedInformation(callDomain, currentCallIndex));

            if (this.CallAttemptCsfbTimestamp != null)
            {
                this.UpdateSetupTypeBasedOnLatestInformationElements();
                this.EventSink.GenerateCallEstablishedCsfb(new CallEstablishedInformation(callDomain, currentCallIndex, this.SetupType, this.CallDirection));
            }
        }

        /// <summary>
        /// Reuses the index of the call in progress when one is held.
        /// </summary>
        internal void GenerateCallReestablished(CallDomainValue callDomain)
        {
            this.UpdateCallIndex();
            this.EventSink.GenerateCallReestablished(new CallReestablishedInformation(callDomain, currentCallIndex));
        }

        /// <summary>
        /// Caller supplies type, cause and duration; the event also records whether the call had
        /// been established.
        /// </summary>
        internal void GenerateCallEnd(CallDomainValue callDomain, CallEndType? callEndType, CallEndCause? callEndCause, Duration duration)
        {
            this.UpdateCallIndex();
            this.EventSink.GenerateCallEnd(new CallEndInformation(callDomain, callEndType, callEndCause, duration, this.currentCallIndex, this.IsCallEstablished));
            this.useCallIndex = false;
        }

        /// <summary>
        /// Uses the stored CallEndCause, and sets the duration only when both the established and
        /// end timestamps exist, e.g. established at 5 s and ended at 65 s gives 60 s.
        /// </summary>
        internal void GenerateCallEnd(CallDomainValue callDomain, CallEndType callEndType)
        {
            this.UpdateCallIndex();
            Duration duration = null;
            if (CallEstablishedTimestamp != null && CallEndTimestamp != null)
            {
                duration = new Duration(CallEndTimestamp - CallEstablishedTimestamp);
            }
            this.EventSink.GenerateCallEnd(new CallEndInformation(callDomain, callEndType, CallEndCause, duration, this.currentCallIndex, this.IsCallEstablished));
            this.useCallIndex = false;
        }

        /// <summary>
        /// Sends three separate durations ending at the input time: from the call attempt, from the
        /// send key, and from the UMTS CM service request; each is null when its start time is
        /// missing. The send-key duration is also left null when the stored CallDirection is
        /// MobileTerminated; the callDirection argument is not consulted for that check.
        /// </summary>
        internal void GenerateCallSetup(IIdentifiable input, CallDirection callDirection, CallDomainValue callDomain)
        {
            this.UpdateCallIndex();

            Duration callAttemptDuration = null;
            if (this.CallAttemptTimestamp != null)
            {
                callAttemptDuration = new Duration(input.UtcTime - this.CallAttemptTimestamp);
            }
            
            Duration csrDuration = null;
            if (this.SendKeyTimestamp != null)
            {
                if (CallDirection != CallDirection.MobileTerminated)
                {
                    csrDuration = new Duration(input.UtcTime - this.SendKeyTimestamp);
                }
            }

            Duration cmDuration = null;
            if (this.UmtsContext.CmServiceRequestTimestamp != null)
            {
                cmDuration = new Duration(input.UtcTime - this.UmtsContext.CmServiceRequestTimestamp);
            }

            this.EventSink.GenerateCallSetup(new CallSetupInformation(callDirection, callAttemptDuration, csrDuration, cmDuration, this.currentCallIndex, callDomain));
            // Only place the setup timestamp is written, which is why its setter is private.
            this.CallSetupTimestamp = input.UtcTime;

            // The CSFB setup event measures from the CSFB attempt instead of the ordinary attempt,
            // and reuses the send-key and CM durations computed above.
            if (this.CallAttemptCsfbTimestamp != null)
            {
                Duration csfbCallAttemptDuration = new Duration(input.UtcTime - this.CallAttemptCsfbTimestamp);
                this.UpdateSetupTypeBasedOnLatestInformationElements();
                this.EventSink.GenerateCallSetupCsfb(new CallSetupInformation(callDirection, csfbCallAttemptDuration, csrDuration, cmDuration, this.currentCallIndex, callDomain, this.SetupType));
            }
        }

        /// <summary>
        /// Emergency outcome events carry no call index and do not call UpdateCallIndex.
        /// </summary>
        internal void GenerateEmergencyCallFailure()
        {
            this.EventSink.GenerateEmergencyCallFailure();
        }

        /// <summary>
        /// Starts (or joins) a call index and clears the pending dial and answer start times. The
        /// stored direction is changed only when a value is given, while the event carries the
        /// nullable argument as passed.
        /// </summary>
        internal void GenerateCallAttempt(CallDomainValue callDomain, CallDirection? callDirection)
        {
            this.UpdateCallIndex();
            this.PendingDialStartTime = null;
            this.PendingAnswerStartTime = null;
            if (callDirection.HasValue)
            {
                this.CallDirection = callDirection.Value;
            }
            this.EventSink.GenerateCallAttempt(new CallAttemptInformation(callDomain, callDirection, this.currentCallIndex));
        }

        /// <summary>
        /// A retry with a cause uses the cause form of the information; without one it falls back
        /// to the direction form.
        /// </summary>
        internal void GenerateCallAttemptRetry(CallDomainValue callDomain, CallAttemptRetryCause? callAttemptRetryCause, CallDirection? callDirection = null)
        {
            this.UpdateCallIndex();
            this.EventSink.GenerateCallAttemptRetry(callAttemptRetryCause != null
                ? new CallAttemptInformation(callDomain, callAttemptRetryCause.Value, this.currentCallIndex)
                : new CallAttemptInformation(callDomain, callDirection, this.currentCallIndex));
        }

        /// <summary>
        /// The layer-3 EPS service type is converted to the EMM service-type value the event
        /// expects.
        /// </summary>
        internal void GenerateCallAttemptCsfb(CallDomainValue callDomain, L3EpsMmServiceTypeValue layer3ServiceType)
        {
            this.UpdateCallIndex();
            this.EventSink.GenerateCallAttemptCsfb(new CallAttemptInformation(callDomain, ExtendsEmmServiceTypeValue.ConvertFromL3Type(layer3ServiceType), this.currentCallIndex));
        }

        internal void GenerateEmergencyCallSuccess()
        {
            this.EventSink.GenerateEmergencyCallSuccess();
        }

        internal void GenerateCallInitiation()
        {
            this.UpdateCallIndex();
            this.EventSink.GenerateCallInitiation(this.currentCallIndex);
        }

        /// <summary>
        /// Closes a call that can no longer continue. An established call is reported as dropped
        /// only if time has passed since establishment; at 0 ms or less no event is sent but the
        /// context is still reset. An unestablished call is reported blocked when its direction is
        /// known and no inter-system handover is running, or, if forced, as a blocked inbound
        /// attempt after an internal call attempt. Otherwise it returns without resetting. State
        /// moves to null without running leave or enter handlers.
        /// </summary>
        internal void CheckForAndGenerateBlockOrDropEvent(IIdentifiable input, CallDomainValue callDomain, bool force)
        {
            if (this.CallEstablishedTimestamp != null)
            {
                TimeSpan timeSinceCallEstablished = input.UtcTime - this.CallEstablishedTimestamp;
                if (timeSinceCallEstablished.TotalMilliseconds > 0)
                {
                    this.GenerateCallDropped(callDomain, new Duration(timeSinceCallEstablished));
                    this.SetCurrentState(CallControlStateNull.Instance, input, false);
                }
            }
            else
            {
                if (CallDirection != CallDirection.Unknown && !InterSystemHandoverInProgress)
                {
                    this.GenerateCallBlocked(input, CallBlockedType.ConnectionEstablishmentFailure, callDomain, true);
                    this.SetCurrentState(CallControlStateNull.Instance, input, false);
                }
                else if (force && InternalCallAttemptReceived)
                {
                    this.GenerateCallBlocked(input, CallBlockedType.BlockInboundCallAttempt, callDomain, true);
                    this.SetCurrentState(CallControlStateNull.Instance, input, false);
                }
                else
                {
                    return;
                }
            }

            this.Reset();
        }

        /// <summary>
        /// Returns Duration.InvalidValue, not null, when the call was never established.
        /// </summary>
        internal Duration GetDurationSinceCallEstablished(UtcTime utcTime)
        {
            return this.CallEstablishedTimestamp != null ? new Duration(utcTime - this.CallEstablishedTimestamp) : Duration.InvalidValue;
        }

        /// <summary>
        /// The mode is always stored, but the state machine sees it only outside an inter-system
        /// handover.
        /// </summary>
        internal void OnModeChange(Mode ie)
        {
            this.LatestMode = ie;
            if (this.InterSystemHandoverInProgress == false)
            {
                this.CurrentState.OnModeChange(this, ie);
            }
        }

        /// <summary>
        /// Resets call data only for a valid disconnect element; the current state is left as it
        /// is.
        /// </summary>
        internal void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                this.Reset();
            }
        }

        /// <summary>
        /// Only a message that decodes and carries the optional MT setup time produces an event.
        /// </summary>
        internal void OnGsmProtocolReport(GsmProtocolReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.contents.OptionalmtSetupTime != null)
                {
                    this.GenerateMtCallSetupTime(msg.contents.OptionalmtSetupTime.Value);
                }
            }
        }

        /// <summary>
        /// The SIP and handover handlers below hand the message to the current state, which may
        /// call back into the Generate* methods and SetCurrentState.
        /// </summary>
        internal void OnSipInviteRequest(SipInviteRequestMessage msg)
        {
            this.CurrentState.OnSipInviteRequest(this, msg);
        }

        internal void OnSipInviteResponse(SipInviteResponseMessage msg)
        {
            this.CurrentState.OnSipInviteResponse(this, msg);
        }

        internal void OnSipByeRequest(SipByeRequestMessage msg)
        {
            this.CurrentState.OnSipByeRequest(this, msg);
        }

        internal void OnSipByeResponse(SipByeResponseMessage msg)
        {
            this.CurrentState.OnSipByeResponse(this, msg);
        }

        internal void OnSipCancelRequest(SipCancelRequestMessage msg)
        {
            this.CurrentState.OnSipCancelRequest(this, msg);
        }

        internal void OnSipCancelResponse(SipCancelResponseMessage msg)
        {
            this.CurrentState.OnSipCancelResponse(this, msg);
        }

        internal void OnSipPrackRequest(SipPrackRequestMessage msg)
        {
            this.CurrentState.OnSipPrackRequest(this, msg);
        }

        internal void OnSipPrackResponse(SipPrackResponseMessage msg)
        {
            this.CurrentState.OnSipPrackResponse(this, msg);
        }

        internal void OnInternalSipEvent(InternalSipEvent ie)
        {
            this.CurrentState.OnInternalSipEvent(this, ie);
        }

        internal void OnHandoverFromEutran(HandoverFromEutran ie)
        {
            this.CurrentState.OnHandoverFromEutran(this, ie);
        }

        /// <summary>
        /// On start, releases the index so the dial begins a new call number, and uses the source
        /// phone number setting, then the phone number setting, then an empty PhoneNumber. On
        /// completion the status is 0 when no summary exists, and a new index is taken only if none
        /// was ever assigned (counter still 0).
        /// </summary>
        internal void OnDialService(ServiceInformation si)
        {
            if (si.Action == ServiceAction.Start)
            {
                this.PendingDialStartTime = si.UtcTime;
                PhoneNumber phoneNumber = si.GetSetting("SourcePhoneNumber") as PhoneNumber;
                phoneNumber = phoneNumber ?? si.GetSetting("PhoneNumber") as PhoneNumber;
                this.useCallIndex = false;
                this.UpdateCallIndex();
                EventSink.GenerateDialStart(new DialStartInformation(phoneNumber ?? new PhoneNumber(), this.currentCallIndex));
            }
            else if (si.Action == ServiceAction.Complete)
            {
                ServiceStatus status = (ServiceStatus)(si.ServiceExecutionSummary == null ? 0 : (int)si.ServiceExecutionSummary.Status);

                if (this.currentCallIndex == 0)
                {
                    this.UpdateCallIndex();
                }
                EventSink.GenerateDialEnd(new DialEndInformation(status, this.currentCallIndex));
            }
        }

        /// <summary>
        /// Mirrors OnDialService for answering: start forces a new call index, completion reuses
        /// the current one unless no index was ever assigned.
        /// </summary>
        internal void OnAnswerService(ServiceInformation si)
        {
            if (si.Action == ServiceAction.Start)
            {
                this.PendingAnswerStartTime = si.UtcTime;
                this.useCallIndex = false;
                this.UpdateCallIndex();
                EventSink.GenerateAnswerStart(this.currentCallIndex);
            }
            else if (si.Action == ServiceAction.Complete)
            {
                if (this.currentCallIndex == 0)
                {
                    this.UpdateCallIndex();
                }

                ServiceStatus status = (ServiceStatus)(si.ServiceExecutionSummary == null ? 0 : (int)si.ServiceExecutionSummary.Status);
                EventSink.GenerateAnswerEnd(new AnswerEndInformation(status, this.currentCallIndex));
            }
        }

        internal void OnRtpMessage(IIdentifiable iid)
        {
            this.CurrentState.OnRtpMessage(this, iid);
        }

        /// <summary>
        /// Blocks the call as a measurement block in the CS-or-IMS domain and moves to the null
        /// state with handlers run; unlike CheckForAndGenerateBlockOrDropEvent it does not reset
        /// the context.
        /// </summary>
        internal void OnQualityMeasurementMtBlockMessage(IIdentifiable iid)
        {
            this.GenerateCallBlocked(iid, CallBlockedType.BlockMeasurement, CallDomainValue.CsOrIms);
            this.SetCurrentState(CallControlStateNull.Instance, iid);
        }

        internal bool InternalCallAttemptReceived { get; set; }

        /// <summary>
        /// A call counts as established exactly when its established timestamp is set.
        /// </summary>
        internal bool IsCallEstablished
        {
            get
            {
                return this.CallEstablishedTimestamp != null;
            }
        }

        internal ICallControlState CurrentState { get; set; }

        internal UtcTime SendKeyTimestamp { get; set; }

        internal bool CallFinished { get; set; }

        internal UtcTime CallAttemptTimestamp { get; set; }

        internal UtcTime CallAttemptCsfbTimestamp { get; set; }

        internal UtcTime CallEstablishedTimestamp { get; set; }

        internal UtcTime CallEndTimestamp { get; set; }

        internal UtcTime CallSetupTimestamp { get; private set; }

        internal UtcTime ImsiDetachIndicationTimestamp { get; set; }

        internal CallEndCause? CallEndCause { get; set; }

        internal RadioTechnology SetupType { get; set; }

        /// <summary>
        /// Once a direction other than Unknown is stored, setting a different one trips the debug
        /// assertion in debug builds; in release builds the new value is stored without a check.
        /// </summary>
        internal CallDirection CallDirection
        {
            get
            {
                return this.privateCallDirection;
            }
            set
            {
                if (this.privateCallDirection != CallDirection.Unknown)
                {
                    // trying to set call direction again and overriding again?
                    System.Diagnostics.Debug.Assert(this.privateCallDirection == value);
                }
                this.privateCallDirection = value;
            }
        }

        /// <summary>
        /// Read-only view of the counter; only UpdateCallIndex changes it.
        /// </summary>
        internal int CurrentCallIndex
        {
            get
            {
                return this.currentCallIndex;
            }
        }

        internal uint? CurrentInternalCallEventCallIndex { get; set; }

        internal bool ThirdPartyCall { get; set; }

        internal UtcTime FirstRtpDateTime { get; set; }

        internal Mode LatestMode { get; private set; }

        internal NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; set; }

        internal bool InterSystemHandoverInProgress { get; set; }

        internal UmtsCallControlEventContext UmtsContext { get; private set; }

        internal CdmaCallControlEventContext CdmaContext { get; private set; }

        internal VoipCallControlEventContext VoipContext { get; private set; }

        internal InterSystemhandoverPurposeType InterSystemhandoverPurpose { get; set; }

        internal UtcTime PendingDialStartTime { get; set; }

        internal UtcTime PendingAnswerStartTime { get; set; }

        internal CSServiceNotification LatestCsServiceNotification { get; set; }

        internal ExtendedServiceRequest SuppressedCallAttemptCsfbRequest { get; set; }

        /// <summary>
        /// A call is treated as packet switched only while the machine is in the VoIP default
        /// state.
        /// </summary>
        internal bool PacketSwitchedCall()
        {
            return (this.CurrentState is CallControlStateVoipDefault);
        }

        /// <summary>
        /// Gives direct access to the VoIP sub-context's call dictionary, so changes made through
        /// it change that context.
        /// </summary>
        internal Dictionary<string, SipCall> CurrentSipCalls
        {
            get
            {
                return this.VoipContext.CurrentCalls;
            }
        }

        internal SipEmergencyCallEstablishedDetector SipEmergencyCallEstablishedDetector
        {
            get
            {
                return this.VoipContext.SipEmergencyCallEstablishedDetector;
            }
        }

        /// <summary>
        /// Example: with the counter at 3 and no index held, a call attempt makes it 4; setup and
        /// established events reuse 4; a call end releases it, and the next attempt makes 5.
        /// </summary>
        private void UpdateCallIndex()
        {
            if (this.useCallIndex == false)
            {
                this.currentCallIndex += 1;
                this.useCallIndex = true;

            }
        }

        private ICallControlEventSink EventSink { get; set; }

        /// <summary>
        /// Chooses the setup technology in fixed order: GSM if a valid BCCH ARFCN is stored, else
        /// UMTS if a downlink UARFCN is in context, else CDMA if a service option is in context,
        /// else the latest radio technology. If none applies, SetupType keeps its previous value.
        /// </summary>
        private void UpdateSetupTypeBasedOnLatestInformationElements()
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(UmtsContext.LatestGsmArfcnBcch))
            {
                SetupType = RadioTechnology.GSM;
                return;
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(UmtsContext.LatestWcdmaActiveSetUarfcnDownlink))
            {
                SetupType = RadioTechnology.UMTS;
                return;
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(CdmaContext.LatestCdmaServiceOption))
            {
                SetupType = RadioTechnology.CDMA;
                return;
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestRadioTechnology))
            {
                SetupType = LatestRadioTechnology.Value;
            }
        }

    }
}
