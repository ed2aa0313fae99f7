/*
 * Base state for a UMTS call-control state machine that turns decoded radio, NAS and SIP messages
 * into call events. Every handler receives a CallControlEventContext that holds all mutable state
 * (timers, the UMTS counters T300/N300/V300, the SIP call table, the emergency-call detector, the
 * current state), and this class declares no fields of its own. Most handlers are empty virtual
 * hooks for concrete states to override. The defaults shared by all states cover timer expiry,
 * capture of T300 and N300 from system information, handover flags, dial-attempt reports and the
 * SIP emergency-call establishment handshake. The static HandleRrcConnectionRequest counts RRC
 * connection attempts against N300 and arms the None timer, whose expiry OnTimerExpiry later
 * handles.
 */
namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Business;
  using NORRIRA.Decoder.Messages.Internal;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.Sip;
  using NORRIRA.DataModel;
  using NORRIRA.InformationElement;

  using NORRIRA.Refinement.Shared.Event.CallControl.Common;
  using NORRIRA.Refinement.Shared.Internal.Sip;

  using NORRIRA.Refinement.Utility;
  using NORRIRA.Refinement.Utility.Event;
  using NORRIRA.Refinement.Utility.Event.CallControl;

  /// <summary>
  /// Abstract default for every UMTS call-control state: it implements ICallControlStateUmts with
  /// do-nothing or shared behaviour, so a concrete state only overrides the events it reacts to,
  /// and it moves the machine by calling context.SetCurrentState.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Reviewed, suppression is OK here")]
    internal abstract class CallControlStateDefault : ICallControlStateUmts
    {
    /// <summary>
    /// Protected, so only subclasses can create instances.
    /// </summary>
    protected CallControlStateDefault()
    {
    }

    /// <summary>
    /// Entry point typed on the base context; it narrows to CallControlEventContext and forwards to
    /// the virtual overload, so subclasses override the typed version only.
    /// </summary>
    public void OnTimerExpiry(BaseEventContext context, IIdentifiable input, TimerIdentity timerId)
        {
            var callControlEventContext = context as CallControlEventContext;

            // A context of any other type is a caller error and raises ArgumentException naming
            // both types rather than being ignored.
            if (callControlEventContext == null)
                throw new ArgumentException("Failed to cast to " + typeof(CallControlEventContext).FullName + " from " + context.GetType().FullName, "context");

            this.OnTimerExpiry(callControlEventContext, input, timerId);
        }

        public virtual void OnTimerExpiry(CallControlEventContext context, IIdentifiable input, TimerIdentity timerId)
        {
            // Each branch stops the expired timer after handling it, so a timer id is never left
            // running once its expiry has been processed.
            switch (timerId)
            {
                // The None timer is armed by HandleRrcConnectionRequest after N300 attempts. The
                // call counts as blocked only when no CC state report has been seen, because
                // OnCcStateChange sets CcStateSupported to true.
                case TimerIdentity.None:
                    if (!context.UmtsContext.CcStateSupported)
                    {
                        context.GenerateCallBlocked(input, CallBlockedType.NoReason, CallDomainValue.Cs, false);

                        context.SetCurrentState(CallControlStateNull.Instance, input);
                    }

                    context.StopTimer(timerId);

                    break;

                // T300 expiry always ends the attempt as a blocked call with reason TimeOut and
                // returns to the Null state.
                case TimerIdentity.T300:
                    context.GenerateCallBlocked(input, CallBlockedType.TimeOut, CallDomainValue.Cs, false);

                    context.SetCurrentState(CallControlStateNull.Instance, input);

                    context.StopTimer(timerId);

                    break;

                case TimerIdentity.EmergencyCall:
                    // Emergency-call success is reported only if the machine has reached the
                    // Active or CallDelivered state when the timer fires. Otherwise the timer is
                    // just stopped.
                    if (context.CurrentState is CallControlStateActive || context.CurrentState is CallControlStateCallDelivered)
                    {
                        context.GenerateEmergencyCallSuccess();
                    }

                    context.StopTimer(timerId);

                    break;


                // Any other timer id has no default action beyond being stopped.
                default:
                    context.StopTimer(timerId);

                    break;
        }
        }

        public virtual void OnCcStateChange(CallControlEventContext context, CallControlState input)
        {
            // Receiving any CC state report marks CC state as supported, which turns off the
            // blocked-call verdict in the None timer branch above.
            context.UmtsContext.CcStateSupported = true;

            // When the reported state is not in context, CurrentCcState is cleared to null rather
            // than keeping a stale value.
            context.UmtsContext.CurrentCcState = input.InContext ? (CallControlStateValue?)input.Value : null;
        }

        public virtual void OnExpiredCcEventTimer(CallControlEventContext context, ExpiredCcEventTimer ie)
        {
            // Invalid or null timer reports are ignored.
            if (!ie.IsNotNullAndIsValid())
                return;

            // Only the value 313 is acted on. It is reported as a CS call drop with cause
            // RadioConnectionLost, followed by a return to Null. Other values have no effect.
            if (ie.Value == 313)
            {
                context.GenerateCallDropped(ie, CallDroppedType.RadioConnectionLost, CallDomainValue.Cs, false);

                context.SetCurrentState(CallControlStateNull.Instance, ie);
            }
        }

        public virtual void OnRrcSystemInformationBlock1(CallControlEventContext context, RrcSystemInformationBlock1 msg)
        {
            // T300 and N300 are taken only from a message that decodes successfully.
            if (msg.TryDecodeMessage())
            {
                int t300Milliseconds = msg.GetT300InMilliseconds();

                // A T300 result of -1 or below leaves the previously stored T300 unchanged.
                if (t300Milliseconds > -1)
                {
                    context.UmtsContext.T300 = t300Milliseconds;
                }

                // N300 is updated only when the optional idle timers and constants block is
                // present, so an absent block keeps the earlier value.
                if (msg.contents.Optionalue_IdleTimersAndConstants != null)
                {
                    context.UmtsContext.N300 = msg.contents.Optionalue_IdleTimersAndConstants.n_300.N_300;
                }
            }
        }

        /// <summary>
        /// Same T300/N300 capture as for block 1, so whichever of the two blocks arrives last sets
        /// the values that HandleRrcConnectionRequest uses.
        /// </summary>
        public virtual void OnRrcSystemInformationBlock13(CallControlEventContext context, RrcSystemInformationBlock13 msg)
        {
            if (msg.TryDecodeMessage())
            {
                int t300Milliseconds = msg.GetT300InMilliseconds();

                if (t300Milliseconds > -1)
                {
                    context.UmtsContext.T300 = t300Milliseconds;
                }

                var optionalInformation = msg.contents.Optionalue_IdleTimersAndConstants;

                if (optionalInformation != null)
                {
                    context.UmtsContext.N300 = msg.contents.Optionalue_IdleTimersAndConstants.n_300.N_300;
                }
            }
        }

        /// <summary>
        /// Sets the inter-system handover flag. OnHandoverCompleteOrFailure clears it, and
        /// OnGsmRrPhysicalInformation can also set it.
        /// </summary>
        public virtual void OnInterSystemHandoverCommand(CallControlEventContext context, IIdentifiable input)
        {
            if (context.InterSystemHandoverInProgress)
                return;

            context.InterSystemHandoverInProgress = true;
        }
        
        public virtual void OnHandoverCompleteOrFailure(CallControlEventContext context, IIdentifiable input)
        {
            context.InterSystemHandoverInProgress = false;
        }

        /// <summary>
        /// A decoded WCDMA report is dispatched by report type. Report types other than DialAttempt
        /// and CallHangup are ignored.
        /// </summary>
        public virtual void OnWcdmaProtocolReport(CallControlEventContext context, WcdmaProtocolReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            switch (msg.ReportType)
            {
                case WcdmaReportType.DialAttempt:
                    // The OnSendKey hook runs before the call-initiation event is generated and
                    // before the send-key timestamp is recorded, so an overriding state still sees
                    // the previous SendKeyTimestamp.
                    this.OnSendKey(context, msg);
                    context.GenerateCallInitiation();
                    context.SendKeyTimestamp = msg.UtcTime;

                    // A dial attempt also flags the context as UMTS.
                    context.UmtsContext.Umts = true;
                    break;

                case WcdmaReportType.CallHangup:
                    this.OnCallHangup(context, msg);
                    break;
            }
        }

        /// <summary>
        /// Mirrors the WCDMA report handling for GSM reports. A GSM dial attempt also sets the UMTS
        /// flag.
        /// </summary>
        public virtual void OnGsmProtocolReport(CallControlEventContext context, GsmProtocolReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            switch (msg.contents.ReportType)
            {
                case GsmReportType.DialAttempt:
                    this.OnSendKey(context, msg);
                    context.GenerateCallInitiation();
                    context.SendKeyTimestamp = msg.UtcTime;

                    context.UmtsContext.Umts = true;
                    break;

                case GsmReportType.CallHangup:
                    this.OnCallHangup(context, msg);
                    break;
            }
        }

        /// <summary>
        /// Same send-key sequence as the protocol reports, but it leaves the UMTS flag untouched.
        /// </summary>
        public virtual void OnDialAttempt(CallControlEventContext context, InternalDialAttempt msg)
        {
            this.OnSendKey(context, msg);
            context.GenerateCallInitiation();
            context.SendKeyTimestamp = msg.UtcTime;
        }
        
        public virtual void OnGsmRrSystemInformationIdle(CallControlEventContext context, IIdentifiable input)
        {
            // Dispatches on the runtime message type. Other idle system information types fall
            // through and are ignored.
            switch (input)
            {
                case SystemInformation1 si1: OnGsmSystemInformation1(context, si1); break;
                case SystemInformation2 si2: OnGsmSystemInformation2(context, si2); break;
                case SystemInformation3 si3: OnGsmSystemInformation3(context, si3); break;
                case SystemInformation4 si4: OnGsmSystemInformation4(context, si4); break;
            }
        }

        public virtual void OnGsmRrPhysicalInformation(CallControlEventContext context, IIdentifiable input)
        {
            // GSM physical information seen while on a UTRAN service is treated as the start of an
            // inter-system handover.
            if (context.UmtsContext.IsUtranService)
            {
                context.InterSystemHandoverInProgress = true;
            }
        }

        /// <summary>
        /// Enter and leave hooks are empty by default. SetCurrentState is expected to call them
        /// around a state change.
        /// </summary>
        public virtual void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnSipInviteRequest(CallControlEventContext context, SipInviteRequestMessage msg)
        {
        }

        /// <summary>
        /// Tracks SIP calls by Call-ID and their dialogs by From/To pair, and prepares the
        /// emergency-call detector from reliable provisional responses.
        /// </summary>
        public virtual void OnSipInviteResponse(CallControlEventContext context, SipInviteResponseMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            if (msg.SipHeader.OptionalCallId != null)
            {
                SipCall sipCall;

                // The first response seen for a Call-ID creates its table entry, even when that
                // response is a failure.
                if (!context.CurrentSipCalls.TryGetValue(msg.SipHeader.OptionalCallId.Value, out sipCall))
                {
                    sipCall = new SipCall(msg.SipHeader.OptionalCallId.Value);

                    context.CurrentSipCalls[sipCall.CallId] = sipCall;
                }

                // Success and provisional responses add a dialog; failure responses remove one. A
                // response that falls in neither class leaves the dialogs unchanged.
                if (msg.StatusLine.IsSuccess || msg.StatusLine.IsProvisional)
                {
                    // Trying is sent by SIP proxy and does not establish a dialog
                    if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null && msg.StatusLine.StatusCode != 100)
                    {
                        sipCall.TryAddDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);
                    }
                }

                if (msg.StatusLine.IsFailure)
                {
                    if (msg.SipHeader.OptionalFrom != null && msg.SipHeader.OptionalTo != null)
                    {
                        sipCall.RemoveDialog(msg.SipHeader.OptionalFrom.Value, msg.SipHeader.OptionalTo.Value);
                    }

                    // The call is dropped from the table only when its last dialog is gone. With
                    // two forked dialogs, one failure leaves DialogCount at 1 and the call stays
                    // listed.
                    if (sipCall.DialogCount == 0)
                    {
                        context.CurrentSipCalls.Remove(sipCall.CallId);
                    }
                }
            }

            // An emergency INVITE response carrying both a P-Early-Media header and an RSeq header
            // starts the establishment handshake: the detector is reset and stores the RSeq for
            // the following PRACK request to match.
            if (msg.SipHeader.OptionalTo != null && msg.SipHeader.OptionalTo.EmergencyCall && msg.SipHeader.OptionalPrivateEarlyMedia != null)
            {
                if (msg.SipHeader.OptionalRSeq != null)
                {
                    context.SipEmergencyCallEstablishedDetector.ResetAndSetResponseSequenceNumber(
                        msg.SipHeader.OptionalRSeq.ResponseSequenceNumber);
                }
            }
        }
        
        public virtual void OnSipByeRequest(CallControlEventContext context, SipByeRequestMessage msg)
        {
        }

        public virtual void OnSipByeResponse(CallControlEventContext context, SipByeResponseMessage msg)
        {
        }

        /// <summary>
        /// Cancelling an emergency INVITE ends the IMS call as CallAbandon. Its duration is
        /// measured from call establishment to the CANCEL time, and the machine then moves to Null.
        /// </summary>
        public virtual void OnSipCancelRequest(CallControlEventContext context, SipCancelRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SipHeader.OptionalTo != null && msg.SipHeader.OptionalTo.EmergencyCall)
                {
                    context.GenerateCallEnd(CallDomainValue.Ims, CallEndType.CallAbandon, default(CallEndCause?), context.GetDurationSinceCallEstablished(msg.UtcTime));

                    // CallFinished is set before the state change, so the Null state's entering
                    // logic already sees the call as finished.
                    context.CallFinished = true;

                    context.SetCurrentState(CallControlStateNull.Instance, msg, true);
                }
            }
        }

        public virtual void OnSipCancelResponse(CallControlEventContext context, SipCancelResponseMessage msg)
        {
        }
        
        /// <summary>
        /// Second step of the handshake, and not virtual. A PRACK whose RAck matches the stored
        /// RSeq records its CSeq number in the detector. A PRACK without a CSeq, or with a
        /// different RAck, leaves the detector unchanged.
        /// </summary>
        public void OnSipPrackRequest(CallControlEventContext context, SipPrackRequestMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SipHeader.OptionalRAck != null)
                {
                    if (msg.SipHeader.OptionalCSeq != null && context.SipEmergencyCallEstablishedDetector.IsCorrectResponseSequenceNumber(msg.SipHeader.OptionalRAck.ResponseSequenceNumber))
                    {
                        context.SipEmergencyCallEstablishedDetector.CommandSequenceNumber = msg.SipHeader.OptionalCSeq.Id;
                    }
                }
           }
        }

        /// <summary>
        /// Final step of the handshake: a PRACK response whose CSeq matches the recorded number
        /// resets the detector and reports the IMS call as established. For this to happen, an
        /// INVITE response and then a matching PRACK request must have been seen in that order.
        /// </summary>
        public void OnSipPrackResponse(CallControlEventContext context, SipPrackResponseMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (msg.SipHeader.OptionalCSeq != null)
                {
                    if (context.SipEmergencyCallEstablishedDetector.IsCorrectCommandSequenceNumber(msg.SipHeader.OptionalCSeq.Id))
                    {
                        context.SipEmergencyCallEstablishedDetector.Reset();

                        context.GenerateCallEstablished(CallDomainValue.Ims);
                    }
                }
           }
        }

        /// <summary>
        /// The remaining handlers are empty by default. A message arriving in a state that does not
        /// override its handler is silently dropped.
        /// </summary>
        public virtual void OnInternalSipEvent(CallControlEventContext context, InternalSipEvent ie)
        {
        }

        public virtual void OnHandoverFromEutran(CallControlEventContext context, HandoverFromEutran ie)
        {
        }

        public virtual void OnRtpMessage(CallControlEventContext context, IIdentifiable iid)
        {
        }

        public virtual void OnRrcStateChange(CallControlEventContext context, RrcState input)
        {
        }
 
        public virtual void OnCcEmergencySetup(CallControlEventContext context, EmergencySetup msg)
        {
        }

        public virtual void OnCcCallProceeding(CallControlEventContext context, CallProceeding msg)
        {
        }

        public virtual void OnCcSetup(CallControlEventContext context, Setup msg)
        {
        }

        public virtual void OnCcAlerting(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnCcConnect(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnCcConnectAcknowledge(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnCcCallConfirmed(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnCcDisconnect(CallControlEventContext context, Disconnect input)
        {
        }

        public virtual void OnCcRelease(CallControlEventContext context, Release input)
        {
        }

        public virtual void OnCcReleaseComplete(CallControlEventContext context, ReleaseComplete msg)
        {
        }

        public virtual void OnMmCmServiceRequest(CallControlEventContext context, CmServiceRequest msg)
        {
        }

        public virtual void OnMmCmServiceReject(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnRrcConnectionRequest(CallControlEventContext context, RrcConnectionRequest msg)
        {
        }

        public virtual void OnRrcConnectionSetupComplete(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnRrcConnectionSetup(CallControlEventContext context, RrcConnectionSetup input)
        {
        }

        public virtual void OnRrcConnectionReject(CallControlEventContext context, RrcConnectionReject msg)
        {
        }

        public virtual void OnRrcConnectionRelease(CallControlEventContext context, RrcConnectionRelease msg)
        {
        }

        public virtual void OnRrcRadioBearerSetupComplete(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnRrcMeasurementControl(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnImsiDetachIndication(CallControlEventContext context, ImsiDetachIndication msg)
        {
        }

        public virtual void OnInternalVoiceCallEvent(CallControlEventContext context, InternalVoiceCallEvent ie)
        {
        }

        public virtual void OnGsmRrChannelRequest(CallControlEventContext context, ChannelRequest msg)
        {
        }

        public virtual void OnGsmRrImmediateAssignmentOrExtended(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnGsmRrImmediateAssignmentReject(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnGsmRrChannelRelease(CallControlEventContext context, ChannelRelease msg)
        {
        }

        public virtual void OnGsmRrSystemInformationDedicated(CallControlEventContext context, IIdentifiable input)
        {
        }

        /// <summary>
        /// Hook called by the dial-attempt handlers above before they generate the call-initiation
        /// event.
        /// </summary>
        public virtual void OnSendKey(CallControlEventContext context, IIdentifiable input)
        {
        }

        /// <summary>
        /// Hook called by the protocol-report handlers for CallHangup reports.
        /// </summary>
        public virtual void OnCallHangup(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnModeChange(CallControlEventContext context, Mode ie)
        {
        }

        public virtual void OnExtendedServiceRequest(CallControlEventContext context, ExtendedServiceRequest msg)
        {
        }

        public virtual void OnCsServiceNotification(CallControlEventContext context, CSServiceNotification msg)
        {
        }

        public virtual void OnServiceReject(CallControlEventContext context, ServiceReject msg)
        {
        }

        public virtual void OnTrackingAreaUpdateRequest(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnEpsRrcConnectionRelease(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnEpsRrcConnectionRequest(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnEpsRrcConnectionReestablishmentRequest(CallControlEventContext context, IIdentifiable input)
        {
        }

        public virtual void OnEpsMobilityFromEutraCommand(CallControlEventContext context, EpsMobilityFromEutraCommand msg)
        {
        }

        public virtual void OnSpeechCodec(CallControlEventContext context, SpeechCodec ie)
        {
        }

        public virtual void OnPagingType1(CallControlEventContext context, PagingType1 msg)
        {
        }

        public virtual void OnPagingType2(CallControlEventContext context, PagingType2 msg)
        {
        }

        /// <summary>
        /// Returns the concrete subclass name rather than this base class name.
        /// </summary>
        public override string ToString()
        {
            return this.GetType().Name;
        }

        /// <summary>
        /// Shared handling of an RRC connection request. It returns true when the request was
        /// counted as a CS call attempt, retry or CSFB attempt, and false otherwise.
        /// </summary>
        public static bool HandleRrcConnectionRequest(CallControlEventContext context, RrcConnectionRequest msg)
        {
            // A new request cancels any pending None timer, so only the latest attempt can end in
            // a blocked-call verdict.
            context.StopTimer(TimerIdentity.None);

            // This call runs for every request, including non-call causes. Its result says whether
            // the previous attempt counts as blocked.
            bool isBlockedCall = context.UmtsContext.UpdateRrcEstablishmentCause(msg);

            if (msg.establishmentCause == NORRIRA.Decoder.Messages.L3.EstablishmentCause.OriginatingConversationalCall ||
                msg.establishmentCause == NORRIRA.Decoder.Messages.L3.EstablishmentCause.TerminatingConversationalCall ||
                msg.establishmentCause == NORRIRA.Decoder.Messages.L3.EstablishmentCause.TerminatingCauseUnknown)
            {
                // Only OriginatingConversationalCall is mobile originating. Both terminating
                // causes map to MobileTerminating.
                CallDirection callDirection = msg.establishmentCause == NORRIRA.Decoder.Messages.L3.EstablishmentCause.OriginatingConversationalCall ? CallDirection.MobileOriginating : CallDirection.MobileTerminating;

                // V300 counts requests within one attempt. At 0 this is a fresh attempt; later
                // requests are either a blocked attempt followed by a new one, or a retry.
                if (context.UmtsContext.V300 == 0)
                {
                    context.CallAttemptTimestamp = msg.UtcTime;

                    context.GenerateCallAttempt(CallDomainValue.Cs, callDirection);
                }
                else if (isBlockedCall)
                {
                    context.GenerateCallBlocked(msg, context.UmtsContext.BlockType, CallDomainValue.Cs, true);

                    context.GenerateCallAttempt(CallDomainValue.Cs, callDirection);
                }
                else
                {
                    context.GenerateCallAttemptRetry(CallDomainValue.Cs, null, callDirection);
                }

                // Once V300 reaches N300, no further retries are expected, so the None timer is
                // armed. With N300 = 3 and T300 = 1000 ms, the fourth request (V300 = 3) arms it
                // 1500 ms after that request.
                if (context.UmtsContext.V300 >= context.UmtsContext.N300)
                {
                    // Set timeout some while longer to ensure acquiring all messages in order
                    context.SetTimer(TimerIdentity.None, msg.UtcTime.AddMilliseconds(context.UmtsContext.T300).AddMilliseconds(500));
                }

                // The counter is incremented after the checks, so the first request is judged with
                // V300 = 0.
                context.UmtsContext.V300++;

                return true;
            }

            // CS Fallback where it's OK to have the call attempt timestamp from when CS Fallback first happened
            if (context.CallAttemptCsfbTimestamp == null || context.CallAttemptTimestamp != null)
            {
                return false;
            }

            var timeSinceCsfb = msg.UtcTime - context.CallAttemptCsfbTimestamp;

            // The CSFB attempt expires after 30 s. A request 20 s after CSFB counts as an attempt;
            // one at exactly 30 s does not.
            if (timeSinceCsfb >= TimeSpan.FromSeconds(30))
            {
                return false;
            }

            context.CallAttemptTimestamp = msg.UtcTime;

            // The direction comes from the context because a non-call establishment cause gives
            // none.
            context.GenerateCallAttempt(CallDomainValue.Cs, context.CallDirection);

            return true;
        }

        /// <summary>
        /// True for six CC causes that end a call normally; every other cause returns false.
        /// </summary>
        protected static bool IsNormalCcCauseToEndCall(CcCauseValue cause)
        {
            return cause == CcCauseValue.NormalCallClearing || cause == CcCauseValue.UserBusy || cause == CcCauseValue.NoUserResponding ||
                cause == CcCauseValue.UserAlertingNoAnswer || cause == CcCauseValue.NormalUnspecified || cause == CcCauseValue.InterworkingUnspecified;
        }

        private static void OnGsmSystemInformation4(CallControlEventContext context, SystemInformation4 si4)
        {
            if (si4.TryDecodeMessage())
            {
                // A zero RE bit in the RACH control parameters means call re-establishment is
                // allowed. The flag is stored together with the cell's BCCH ARFCN, or
                // GsmArfcn.InvalidValue when none is known.
                bool callReestablishmentAllowed = si4.RACHControlParameters.re == 0;

                context.UmtsContext.UpdateGsmCallReestablishmentAllowed(callReestablishmentAllowed, si4.GetBcchArfcn(GsmArfcn.InvalidValue));
            }
        }

        /// <summary>
        /// Same RE-bit evaluation as for type 4, using the RACH control parameters of type 3.
        /// </summary>
        private static void OnGsmSystemInformation3(CallControlEventContext context, SystemInformation3 si3)
        {
            if (!si3.TryDecodeMessage())
                return;
            
            bool callReestablishmentAllowed = si3.RACHControlParameters.re == 0;
            
            context.UmtsContext.UpdateGsmCallReestablishmentAllowed(callReestablishmentAllowed, si3.GetBcchArfcn(GsmArfcn.InvalidValue));
    }

        /// <summary>
        /// Types 2 and 1 read the RE bit from the RachControl member instead; otherwise the update
        /// is identical.
        /// </summary>
        private static void OnGsmSystemInformation2(CallControlEventContext context, SystemInformation2 si2)
        {
            if (si2.TryDecodeMessage())
            {
                bool callReestablishmentAllowed = si2.RachControl.re == 0;

                context.UmtsContext.UpdateGsmCallReestablishmentAllowed(callReestablishmentAllowed, si2.GetBcchArfcn(GsmArfcn.InvalidValue));
            }
        }

        private static void OnGsmSystemInformation1(CallControlEventContext context, SystemInformation1 si1)
        {
            if (si1.TryDecodeMessage())
            {
                bool callReestablishmentAllowed = si1.RachControl.re == 0;

                context.UmtsContext.UpdateGsmCallReestablishmentAllowed(callReestablishmentAllowed, si1.GetBcchArfcn(GsmArfcn.InvalidValue));
            }
        }
    }
}
