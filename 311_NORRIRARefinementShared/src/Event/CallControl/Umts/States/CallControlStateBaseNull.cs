/*
 * Drives the idle end of the CS call-control state machine for UMTS and GSM. On entry it closes
 * any unfinished call, reports an emergency failure when needed and resets the context. It then
 * waits for signalling that starts a call: CM service requests, RRC connection requests, GSM
 * channel requests, paging, CC Setup, emergency setup and LTE extended service requests for CSFB.
 * Each accepted message generates call-attempt events and hands control to another state singleton
 * through context.SetCurrentState. CSFB handling spans messages through two context fields: a
 * stored CS service notification, and an extended service request whose attempt is deferred until
 * a downlink Setup arrives.
 */
using System;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Utility.Event;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    internal abstract class CallControlStateBaseNull : CallControlStateDefault
    {
        /// <summary>
        /// Establishment-cause values matched against msg.RAI.EstablishmentCause in
        /// HandleGsmChannelRequest; any other cause falls to the timing-based default branch there.
        /// </summary>
        private const Byte EmergencyCall = 1;
        private const Byte AnswerToPaging = 5;
        private const Byte OriginatingCall = 6;
        private const Byte OriginatingSpeechCall = 7;

        protected CallControlStateBaseNull()
        { }

        /// <summary>
        /// A call not yet marked finished gets a CS call end: network-initiated only when the end
        /// cause is NormalHangup, abnormal for any other cause; Reset runs last, after both checks.
        /// </summary>
        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            if (!context.CallFinished)
            {
                if (context.CallEndCause == CallEndCause.NormalHangup)
                {
                    context.GenerateCallEnd(CallDomainValue.Cs, CallEndType.NetworkInitiated);
                }
                else
                {
                    context.GenerateCallEnd(CallDomainValue.Cs, CallEndType.Abnormal);
                }
            }

            // An emergency call that still has the NtwrkResponseTime timer running when this state
            // is entered is reported as an emergency call failure.
            if (context.UmtsContext.IsEmergencyCall && context.HasTimer(TimerIdentity.NtwrkResponseTime))
            {
                context.GenerateEmergencyCallFailure();
            }

            context.Reset();
        }

        public override void LeavingState(CallControlEventContext context, IIdentifiable input)
        {
            // Both CSFB hand-over fields are cleared on leaving, so a stored notification or
            // deferred request cannot pair with a later call.
            context.SuppressedCallAttemptCsfbRequest = null;
            context.LatestCsServiceNotification = null;
        }

        public override void OnCallHangup(CallControlEventContext context, IIdentifiable input)
        {
            // Hangup resets only when a send-key timestamp exists and the UMTS flag is set;
            // otherwise the context is left as it is.
            if ((context.SendKeyTimestamp != null) && context.UmtsContext.Umts)
            {
                context.Reset();
            }
        }

        public override void OnModeChange(CallControlEventContext context, Mode ie)
        { }

        public override void OnCcStateChange(CallControlEventContext context, CallControlState ie)
        {
            // After the base handling, an in-context CALLCONTROL_ACTIVE value moves straight to
            // the Active state, passing false as the third argument.
            base.OnCcStateChange(context, ie);

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && (ie.Value == Utility.CallControlStateValue.CALLCONTROL_ACTIVE))
            {
                context.SetCurrentState(CallControlStateActive.Instance, ie, false);
            }
        }

        public override void OnMmCmServiceRequest(CallControlEventContext context, CmServiceRequest msg)
        {
            // Only decodable requests for mobile-originating or emergency calls are accepted;
            // other service types leave the state unchanged.
            if (msg.TryDecodeMessage()
                && ((msg.cmServiceType.ServiceType == MmCmServiceType.Mobile_Originating_Call)
                    || (msg.cmServiceType.ServiceType == MmCmServiceType.Emergency_Call)))
            {
                // The request time stays in the UMTS context until a CM service reject clears it.
                context.UmtsContext.CmServiceRequestTimestamp = msg.UtcTime;
                context.SetCurrentState(CallControlStateRrConnectionPending.Instance, msg);
            }
        }

        public override void OnMmCmServiceReject(CallControlEventContext context, IIdentifiable input)
        {
            context.UmtsContext.CmServiceRequestTimestamp = null;
        }

        public override void OnExpiredCcEventTimer(CallControlEventContext context, ExpiredCcEventTimer ie)
        {
            // UeWaitPaging expiry yields a dropped call from the mobile side; WaitForNetworkCC
            // expiry counts only when CC state is not supported and yields a blocked call; both
            // return to Null, and other timer values are ignored.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value == (Int16)TimerExpiredType.UeWaitPaging)
                {
                    // Timer T3113_ue (network fix)
                    context.GenerateCallDropped(ie, CallDroppedType.IncompleteFromMobile, CallDomainValue.Cs, false);
                    context.SetCurrentState(CallControlStateNull.Instance, ie);
                }
                else if ((ie.Value == (Int16)TimerExpiredType.WaitForNetworkCC) && (context.UmtsContext.CcStateSupported == false))
                {
                    // T303 (Network sends Setup but no response according to http://www.tutorialspoint.com/gsm/call-control-signaling.htm)
                    context.GenerateCallBlocked(ie, CallBlockedType.NoAnswerFromMobile, CallDomainValue.Cs, true);
                    context.StopTimer(TimerIdentity.NetworkResponse);
                    context.SetCurrentState(CallControlStateNull.Instance, ie);
                }
            }
        }

        public override void OnImsiDetachIndication(CallControlEventContext context, ImsiDetachIndication msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Lets OnGsmRrChannelRequest recognise a speech channel request arriving shortly
                // after the detach.
                context.ImsiDetachIndicationTimestamp = msg.UtcTime;
            }
        }

        public override void OnGsmRrChannelRequest(CallControlEventContext context, ChannelRequest msg)
        {
            if ((true == msg.TryDecodeMessage()) && (true == msg.EstablishmentCauseSpeech))
            {
                if (null != context.ImsiDetachIndicationTimestamp)
                {
                    // Example: detach at 10.0 s and channel request at 11.5 s gives 1.5 s, below 2
                    // s, so nothing is recorded; at 12.0 s the gap is not below 2 s and the
                    // request is handled.
                    if ((msg.UtcTime - context.ImsiDetachIndicationTimestamp) < TimeSpan.FromSeconds(2))
                    {
                        // Second part of GSM 2G emergency call (first part is based on other signalling)
                        return;
                    }
                }

                // The attempt time is stored before HandleGsmChannelRequest generates the event
                // and changes state.
                context.CallAttemptTimestamp = msg.UtcTime;

                HandleGsmChannelRequest(context, msg);
            }
        }

        public override void OnRrcConnectionRequest(CallControlEventContext context, RrcConnectionRequest msg)
        {
            // The shared helper decides whether the request starts a call; only then does the
            // state change.
            if (CallControlStateDefault.HandleRrcConnectionRequest(context, msg))
            {
                context.SetCurrentState(CallControlStateWcdmaRrcConnectionRequested.Instance, msg);
            }
        }

        public override void OnCcSetup(CallControlEventContext context, Setup msg)
        {
            // Uplink Setup means mobile-originated and downlink means mobile-terminated; any other
            // direction generates nothing but still clears the deferred request below.
            if (msg.Direction == MessageDirection.Uplink)
            {
                context.GenerateCallAttempt(CallDomainValue.Cs, CallDirection.MobileOriginated);
                context.SetCurrentState(CallControlStateCallInit.Instance, msg);
            }
            else if (msg.Direction == MessageDirection.Downlink)
            {
                // A deferred ESR from OnExtendedServiceRequest may become a CSFB attempt here; the
                // ordinary terminated call attempt is generated either way.
                if (context.SuppressedCallAttemptCsfbRequest != null)
                {
                    GenerateSuppressedCallAttemptCsfb(context, msg);
                }

                // CallAttempt outside of CSFB Extended Fallback procedure e.g. when UE is not registered for CSFB
                context.GenerateCallAttempt(CallDomainValue.Cs, CallDirection.MobileTerminated);
                context.SetCurrentState(CallControlStateCallPresent.Instance, msg);
            }

            // Cleared for every Setup, whatever its direction.
            context.SuppressedCallAttemptCsfbRequest = null;
        }

        public override void OnPagingType1(CallControlEventContext context, PagingType1 msg)
        {
            // Needs a known internal RNTI, a decoded message and downlink direction; the first
            // RNTI from the terminating-call records equal to the latest one triggers the attempt,
            // and the loop stops there.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(context.UmtsContext.LatestInternalUtranRnti)
                && msg.TryDecodeMessage()
                && (msg.Direction == MessageDirection.Downlink))
            {
                foreach (Int32 id in ExtendsPagingType1.GetRntiForTerminatingCallRecords(msg))
                {
                    if (id == context.UmtsContext.LatestInternalUtranRnti.Value)
                    {
                        context.CallAttemptTimestamp = msg.UtcTime;
                        context.GenerateCallAttempt(CallDomainValue.Cs, CallDirection.MobileTerminated);
                        context.SetCurrentState(CallControlStateCallPresent.Instance, msg);
                        break;
                    }
                }
            }
        }

        public override void OnPagingType2(CallControlEventContext context, PagingType2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Paging cause 0 is taken as a terminating call; any other cause is ignored.
                const Byte TerminatingCall = 0;

                if (msg.pagingCause == TerminatingCall)
                {
                    context.CallAttemptTimestamp = msg.UtcTime;
                    context.GenerateCallAttempt(CallDomainValue.Cs, CallDirection.MobileTerminated);
                    context.SetCurrentState(CallControlStateCallPresent.Instance, msg);
                }
            }
        }

        public override void OnCcDisconnect(CallControlEventContext context, Disconnect input)
        {
            // Disconnect and Release only reset the context; the state does not change.
            context.Reset();
        }

        public override void OnCcRelease(CallControlEventContext context, Release input)
        {
            context.Reset();
        }

        public override void OnExtendedServiceRequest(CallControlEventContext context, ExtendedServiceRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Direction is set from the service type before the CSFB checks, even if neither
                // check then matches.
                context.CallDirection = (msg.ServiceType.ServiceTypeValue == L3EpsMmServiceTypeValue.Mt_CSFB_Indicator) ? CallDirection.MobileTerminated : CallDirection.MobileOriginated;

                // With a notification under 500 ms old that lacks CLI, the ESR is stored and no
                // event is made yet; otherwise the CSFB attempt is generated now. Example:
                // notification without CLI at 0 ms, ESR at 300 ms is deferred; ESR at 600 ms
                // generates the attempt at once.
                if (ExtendedsExtendedServiceRequest.IsCsfbAttempt(msg))
                {
                    if (context.LatestCsServiceNotification != null)
                    {
                        Boolean usedNotificationMsg = true;

                        if ((msg.UtcTime - context.LatestCsServiceNotification.UtcTime) < TimeSpan.FromMilliseconds(500))
                        {
                            if (context.LatestCsServiceNotification.OptionalCli == null)
                            {
                                // CSServiceNotification didn't provide CLI, so wait for CMServiceRequest which might provide CLI
                                usedNotificationMsg = false;

                                context.SuppressedCallAttemptCsfbRequest = msg;
                            }
                        }

                        if (usedNotificationMsg)
                        {
                            // Received both ESR and recent CSServiceNotification, and CSServiceNotification include CLI, so CSFB will begin
                            context.CallAttemptCsfbTimestamp = msg.UtcTime;
                            context.GenerateCallAttemptCsfb(CallDomainValue.Cs, msg.ServiceType.ServiceTypeValue);
                            context.SetCurrentState(CallControlStateCsfbServiceRequest.Instance, msg);
                        }
                    }
                    else
                    {
                        // Has received ESR msg but no CSServiceNotification msg
                        context.CallAttemptCsfbTimestamp = msg.UtcTime;
                        context.GenerateCallAttemptCsfb(CallDomainValue.Cs, msg.ServiceType.ServiceTypeValue);
                        context.SetCurrentState(CallControlStateCsfbServiceRequest.Instance, msg);
                    }
                }
                else if (ExtendedsExtendedServiceRequest.IsCsfbRejectByUe(msg))
                {
                    // Generate CallAttempt directly instead of indirectly when FormatCsfb55 message arrives because
                    // there will be no FormatCsfb55 message until next CMServiceRequest (e.g. next user action/re-attempt)
                    context.GenerateCallAttemptCsfb(CallDomainValue.Cs, msg.ServiceType.ServiceTypeValue);
                    context.GenerateCallBlockedCsfb(msg, CallBlockedType.RefusedRejectedByMS, CallDomainValue.Cs, true);
                    context.SetCurrentState(CallControlStateNull.Instance, msg);
                }
            }

            // Any ESR, decoded or not, consumes the stored notification, so a notification pairs
            // with at most one ESR.
            context.LatestCsServiceNotification = null;
        }

        public override void OnCsServiceNotification(CallControlEventContext context, CSServiceNotification msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only decoded notifications are kept; a newer one replaces the older.
                context.LatestCsServiceNotification = msg;
            }
        }

        public override void OnCcEmergencySetup(CallControlEventContext context, EmergencySetup msg)
        {
            // A call attempt is generated only when none has been timestamped yet; the transition
            // to the emergency init state happens in both cases.
            if (context.CallAttemptTimestamp == null)
            {
                context.GenerateCallAttempt(CallDomainValue.Cs, CallDirection.MobileOriginated);
                context.CallAttemptTimestamp = msg.UtcTime;
            }

            context.SetCurrentState(CallControlStateCallInitEmergency.Instance, msg);
        }

        private void GenerateSuppressedCallAttemptCsfb(CallControlEventContext context, Setup msg)
        {
            const Int32 MaxTimeFromESRToCsfbCallSetup = 30;

            // Example: ESR at 0 s and Setup at 29 s gives a CSFB attempt with the ESR's stored
            // service type; at 30 s or later no CSFB attempt is made.
            if ((msg.UtcTime - context.SuppressedCallAttemptCsfbRequest.UtcTime) < TimeSpan.FromSeconds(MaxTimeFromESRToCsfbCallSetup))
            {
                context.CallAttemptCsfbTimestamp = msg.UtcTime;
                context.GenerateCallAttemptCsfb(CallDomainValue.Cs, context.SuppressedCallAttemptCsfbRequest.ServiceType.ServiceTypeValue);
            }
        }

        private void HandleGsmChannelRequest(CallControlEventContext context, ChannelRequest msg)
        {
            // Emergency and originating causes mean mobile-originated; AnswerToPaging means
            // mobile-terminated.
            switch (msg.RAI.EstablishmentCause)
            {
                case EmergencyCall:
                case OriginatingCall:
                case OriginatingSpeechCall:
                    {
                        context.GenerateCallAttempt(CallDomainValue.Cs, CallDirection.MobileOriginated);
                        break;
                    }

                case AnswerToPaging:
                    {
                        context.GenerateCallAttempt(CallDomainValue.Cs, CallDirection.MobileTerminated);
                        break;
                    }

                default:
                    {
                        // Dial is checked before answer, so when both started under 5 s ago the
                        // attempt is mobile-originated; with neither recent the attempt carries no
                        // direction. Example: dial 3 s before, answer 1 s before gives
                        // mobile-originated.
                        if ((context.PendingDialStartTime != null) && ((msg.UtcTime - context.PendingDialStartTime) < TimeSpan.FromSeconds(5)))
                        {
                            context.GenerateCallAttempt(CallDomainValue.Cs, CallDirection.MobileOriginated);
                        }
                        else if ((context.PendingAnswerStartTime != null) && ((msg.UtcTime - context.PendingAnswerStartTime) < TimeSpan.FromSeconds(5)))
                        {
                            context.GenerateCallAttempt(CallDomainValue.Cs, CallDirection.MobileTerminated);
                        }
                        else
                        {
                            context.GenerateCallAttempt(CallDomainValue.Cs, null);
                        }

                        break;
                    }
            }

            // T3126 is armed at the request time plus its default duration, then control moves to
            // the channel-requested state.
            context.SetTimer(TimerIdentity.T3126, msg.UtcTime.AddMilliseconds(CallControlEventGenerator.T3126DefaultTime));

            context.SetCurrentState(CallControlStateGsmChannelRequested.Instance, msg);
        }
    }
}
