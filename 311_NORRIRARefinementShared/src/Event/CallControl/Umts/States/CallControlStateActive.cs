/*
 * Handles a UMTS circuit-switched call while it is connected, and decides from each input whether
 * the call ends normally, drops or goes into re-establishment. Handlers update the shared
 * CallControlEventContext and hand over by passing another state's singleton to SetCurrentState. A
 * CC Disconnect or Release with a normal cause leads to DisconnectRequest, DisconnectIndication or
 * ReleaseRequest, while abnormal causes emit a dropped event and go to Null. The ThirdPartyCall
 * flag is set from internal voice call events, and while it is set the CC Disconnect, Release and
 * state-change handlers skip their messages.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts.States
{
    internal sealed class CallControlStateActive : CallControlStateDefault
    {
        /// <summary>
        /// Single shared instance; the class keeps no per-call data, which all lives in the
        /// context.
        /// </summary>
        private static readonly CallControlStateActive OneAndOnlyInstance;

        /// <summary>
        /// Runs on every entry, including a return from re-establishment, so the third-party flag
        /// and the tracked call index start clear each time. ActiveStateReached limits the
        /// call-established event and its timestamp to at most once per call context. Emergency
        /// calls still set the flag but get neither the event nor CallEstablishedTimestamp.
        /// </summary>
        public override void EnteringState(CallControlEventContext context, IIdentifiable input)
        {
            context.ThirdPartyCall = false;
            context.CurrentInternalCallEventCallIndex = null;
            if (!context.UmtsContext.ActiveStateReached)
            {
                if (!context.UmtsContext.IsEmergencyCall)
                {
                    context.GenerateCallEstablished(CallDomainValue.CircuitSwitched);
                    context.CallEstablishedTimestamp = input.UtcTime;
                }
                context.UmtsContext.ActiveStateReached = true;
            }
        }

        /// <summary>
        /// Acts only when the message decodes and no third-party call is flagged. If the base
        /// class's IsNormalCcCauseToEndCall accepts the cause, the call ends normally: uplink means
        /// the mobile disconnected and downlink means the network did. Any other cause drops the
        /// call straight to Null.
        /// </summary>
        public override void OnCcDisconnect(CallControlEventContext context, Disconnect msg)
        {
            if (msg.TryDecodeMessage() && !context.ThirdPartyCall)
            {
                // Set before the cause check, so a Disconnect that drops the call still records
                // its end time.
                context.CallEndTimestamp = msg.UtcTime;
                if (IsNormalCcCauseToEndCall((CcCauseValue)msg.cause.CauseValue))
                {
                    if (msg.Direction == MessageDirection.Uplink)
                    {
                        context.CallEndCause = Utility.Event.CallControl.CallEndCause.MobileNormal;
                        context.SetCurrentState(CallControlStateDisconnectRequest.Instance, msg, true);
                    }
                    else
                    {
                        context.CallEndCause = Utility.Event.CallControl.CallEndCause.NetworkNormal;
                        context.SetCurrentState(CallControlStateDisconnectIndication.Instance, msg, true);
                    }
                }
                else
                {
                    context.GenerateCallDropped(msg, CallDroppedType.CcCause, CallDomainValue.CircuitSwitched);
                    context.SetCurrentState(CallControlStateNull.Instance, msg, true);
                }
            }
        }

        public override void OnCcRelease(CallControlEventContext context, Release msg)
        {
            if (msg.TryDecodeMessage() && !context.ThirdPartyCall)
            {
                CcCauseValue cause = CcCauseValue.NormalUnspecified;
                // The mobile-to-network cause is taken before the network-to-mobile one; with
                // neither present the cause stays NormalUnspecified.
                if ((msg.OptionalMS_TO_NW != null) && (msg.OptionalMS_TO_NW.Optionalcause != null))
                {
                    cause = (CcCauseValue)msg.OptionalMS_TO_NW.Optionalcause.CauseValue;
                }
                else if ((msg.OptionalNW_TO_MS != null) && 
                         (msg.OptionalNW_TO_MS.Optionalcause != null))
                {
                    cause = (CcCauseValue)msg.OptionalNW_TO_MS.Optionalcause.CauseValue;
                }
                bool dropped = !IsNormalCcCauseToEndCall(cause);
                // A downlink Release whose cause is NormalUnspecified, including one that carried
                // no cause at all, counts as a normal end whatever the cause check returned.
                if ((msg.Direction == MessageDirection.Downlink) && (cause == CcCauseValue.NormalUnspecified))
                {
                    dropped = false;
                }
                if (dropped)
                {
                    context.GenerateCallDropped(msg, CallDroppedType.CcCause, CallDomainValue.CircuitSwitched);
                    context.SetCurrentState(CallControlStateNull.Instance, msg, true);
                }
                else
                {
                    // Unlike Disconnect, Release records the end time only on this normal path.
                    context.CallEndTimestamp = msg.UtcTime;
                    context.SetCurrentState(CallControlStateReleaseRequest.Instance, msg, true);
                }
            }
        }

        /// <summary>
        /// Tracks which call the internal voice call events refer to, for UMTS-family technologies
        /// only. The first event with a CallId stores that id, and a later event with a different
        /// id sets ThirdPartyCall. The next UMTS event, whatever its id, clears the flag again
        /// without changing the stored id. Example: ids 1, 1, 2, 5 give stored 1, stored 1, flag
        /// set, flag cleared. A null CallId changes nothing.
        /// </summary>
        public override void OnInternalVoiceCallEvent(CallControlEventContext context, InternalVoiceCallEvent ie)
        {
            if (IsUmts(ie.Value.RadioTechnology))
            {
                if (context.ThirdPartyCall)
                {
                    context.ThirdPartyCall = false;
                }
                else if (ie.Value.CallId != null)
                {
                    if ((context.CurrentInternalCallEventCallIndex != null) &&
                        (context.CurrentInternalCallEventCallIndex != ie.Value.CallId))
                    {
                        context.ThirdPartyCall = true;
                    }
                    else
                    {
                        context.CurrentInternalCallEventCallIndex = ie.Value.CallId;
                    }
                }
            }
        }

        /// <summary>
        /// Empty override, so a CM service reject has no effect once the call is active.
        /// </summary>
        public override void OnMmCmServiceReject(CallControlEventContext context, IIdentifiable input)
        {
        }

        /// <summary>
        /// Only a mode that is present, in context and not GSM is acted on. If the call is in GSM
        /// service, it goes to re-establishment only when the UMTS context allows GSM call
        /// re-establishment, and otherwise it drops as mobile-unexpected. Outside GSM service it
        /// always goes to re-establishment.
        /// </summary>
        public override void OnModeChange(CallControlEventContext context, Mode ie)
        {
            if (ie.IsNotNullAndInContext() && (ie.Value != ModeValue.GSM))
            {
                if (context.UmtsContext.InGsmService)
                {
                    if (context.UmtsContext.GetGsmCallReestablishmentAllowed())
                    {
                        context.SetCurrentState(CallControlStateCallReestablishmentInProgress.Instance, ie, true);
                        return;
                    }
                    else
                    {
                        context.GenerateCallDropped(ie, CallDroppedType.MobileUnexpected, CallDomainValue.CircuitSwitched);
                        context.SetCurrentState(CallControlStateNull.Instance, ie, true);
                    }
                }
                else
                {
                    context.SetCurrentState(CallControlStateCallReestablishmentInProgress.Instance, ie, true);
                }
            }
        }

        /// <summary>
        /// Skipped entirely for a third-party call, base handling included. Otherwise the base runs
        /// first, then a Null value drops the call and ReestablishFromActive starts
        /// re-establishment; other values leave the state unchanged.
        /// </summary>
        public override void OnCcStateChange(CallControlEventContext context, CallControlState ie)
        {
            if (!context.ThirdPartyCall)
            {
                base.OnCcStateChange(context, ie);
                if (ie.IsNotNullAndInContext())
                {
                    if (ie.Value == CallControlStateValue.Null)
                    {
                        context.GenerateCallDropped(ie, CallDroppedType.MobileUnexpected, CallDomainValue.CircuitSwitched);
                        context.SetCurrentState(CallControlStateNull.Instance, ie, true);
                    }
                    else if (ie.Value == CallControlStateValue.ReestablishFromActive)
                    {
                        context.SetCurrentState(CallControlStateCallReestablishmentInProgress.Instance, ie, true);
                    }
                }
            }
        }

        /// <summary>
        /// Any decoded GSM RR channel release drops the active call as mobile-unexpected, whatever
        /// its cause.
        /// </summary>
        public override void OnGsmRrChannelRelease(CallControlEventContext context, ChannelRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                context.GenerateCallDropped(msg, CallDroppedType.MobileUnexpected, CallDomainValue.CircuitSwitched, true);
                context.SetCurrentState(CallControlStateNull.Instance, msg, true);
            }
        }

        public override void OnRrcConnectionRelease(CallControlEventContext context, RrcConnectionRelease msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A release whose cause cannot be read, or whose cause is NormalEvent, leaves the
                // call active; any other cause drops it with the RRC cause type.
                ReleaseCause? cause = ExtendsRrcConnectionRelease.GetReleaseCause(msg);
                if (cause != null)
                {
                    switch (cause.Value)
                    {
                        case ReleaseCause.NormalEvent:
                            break;

                        default:
                            context.GenerateCallDropped(msg, CallDroppedType.RrcCause, CallDomainValue.CircuitSwitched);
                            context.SetCurrentState(CallControlStateNull.Instance, msg, true);
                            break;
                    }
                }
            }
        }

        private CallControlStateActive()
        {
        }

        /// <summary>
        /// True for Umts, Fdd, Hspa and Tdd. The switch covers the first three and the default
        /// branch checks Tdd, so every other technology gives false.
        /// </summary>
        private static bool IsUmts(NORRIRA.IdentityRepository.RadioTechnology radioTechnology)
        {
            switch (radioTechnology)
            {
                case NORRIRA.IdentityRepository.RadioTechnology.Umts:
                case NORRIRA.IdentityRepository.RadioTechnology.Fdd:
                case NORRIRA.IdentityRepository.RadioTechnology.Hspa:
                    return true;

                default:
                    return radioTechnology == NORRIRA.IdentityRepository.RadioTechnology.Tdd;
            }
        }

        static CallControlStateActive()
        {
            OneAndOnlyInstance = new CallControlStateActive();
        }

        internal static CallControlStateActive Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
