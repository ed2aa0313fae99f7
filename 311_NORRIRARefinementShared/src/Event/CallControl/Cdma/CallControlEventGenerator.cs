// Written: the CDMA call control event generator that CallControlEventComposer builds beside the UMTS one and
// hands the CDMA messages and elements to; it stood nowhere (nor any CDMA call state). Written from its callers and the
// shared CallControlEventContext, as a small call flow of its own (IS-2000 layer 3): an Origination on the access channel
// starts a mobile originated attempt, a Page Response a mobile terminated one, the Service Connect Completion establishes the
// call, a Release Order (ORDER 21) on either traffic channel ends it (or blocks an attempt that was not yet established),
// and a searcher that leaves the traffic state while a call is up drops it. Guesses: which messages end or drop a call,
// and the types given to the events. Messages it is handed but does not interpret (protocol report, alerts, redirection,
// service option control, active set) leave the call as it is.

namespace NORRIRA.Refinement.Shared.Event.CallControl.Cdma
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Cdma;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Shared.Event.CallControl.Common;
    using NORRIRA.Refinement.Utility.Event.CallControl;

    internal class CallControlEventGenerator
    {
        // IS-2000 order code of the Release Order.
        private const byte ReleaseOrder = 21;

        private enum CdmaCallState
        {
            Idle,
            Attempting,
            Connected
        }

        internal readonly CallControlEventContext EventContext;

        private CdmaCallState state = CdmaCallState.Idle;

        internal CallControlEventGenerator(CallControlEventContext eventContext)
        {
            EventContext = eventContext;
        }

        internal void OnInternalDialAttempt(InternalDialAttempt msg)
        {
            // The attempt itself is made when the origination goes out on the access channel.
        }

        internal void OnModeChange(Mode ie)
        {
            EventContext.OnModeChange(ie);
        }

        internal void OnInternalVoiceCallEvent(IIdentifiable ie)
        {
        }

        internal void OnCdmaProtocolReport(IIdentifiable msg)
        {
        }

        internal void OnAchOrigination(IIdentifiable msg)
        {
            StartAttempt(CallDirection.MobileOriginated);
        }

        internal void OnAchPageResponse(IIdentifiable msg)
        {
            StartAttempt(CallDirection.MobileTerminated);
        }

        internal void OnRtchServiceConnectCompletion(IIdentifiable msg)
        {
            if (state == CdmaCallState.Attempting)
            {
                state = CdmaCallState.Connected;
                EventContext.GenerateCallEstablished(CallDomainValue.CircuitSwitched);
            }
        }

        internal void OnPchServiceRedirection(IIdentifiable msg)
        {
        }

        internal void OnFtchAlertWithInformation(IIdentifiable msg)
        {
        }

        internal void OnFtchExtendedAlertWithInformation(IIdentifiable msg)
        {
        }

        internal void OnFtchServiceOptionControl(IIdentifiable msg)
        {
        }

        internal void OnFtchOrder(IIdentifiable msg)
        {
            var order = (FtchOrder)msg;
            if (order.TryDecodeMessage() && order.order != null && order.order.ORDER == ReleaseOrder)
            {
                Release(msg, CallEndType.NetworkInitiated);
            }
        }

        internal void OnRtchOrder(IIdentifiable msg)
        {
            var order = (RtchOrder)msg;
            if (order.TryDecodeMessage() && order.order != null && order.order.ORDER == ReleaseOrder)
            {
                Release(msg, CallEndType.Local);
            }
        }

        internal void OnCdmaServiceOption(IIdentifiable ie)
        {
            EventContext.CdmaContext.LatestCdmaServiceOption = (CdmaServiceOption)ie;
        }

        internal void OnCdmaSearcherState(IIdentifiable ie)
        {
            var searcherState = (CdmaSearcherState)ie;
            if (state == CdmaCallState.Connected && searcherState.IsValid() && searcherState.Value != CdmaSearcherStateValue.Traffic)
            {
                state = CdmaCallState.Idle;
                EventContext.GenerateCallDropped(ie, CallDroppedType.RadioConnectionLost, CallDomainValue.CircuitSwitched);
            }
        }

        internal void OnCdmaActiveSetPilotPn(IIdentifiable ie)
        {
        }

        internal void OnInternalCdmaCallInitiation(IIdentifiable ie)
        {
            EventContext.GenerateCallInitiation();
        }

        private void StartAttempt(CallDirection direction)
        {
            if (state == CdmaCallState.Idle)
            {
                state = CdmaCallState.Attempting;
                EventContext.GenerateCallAttempt(CallDomainValue.CircuitSwitched, direction);
            }
        }

        private void Release(IIdentifiable input, CallEndType endType)
        {
            if (state == CdmaCallState.Connected)
            {
                EventContext.GenerateCallEnd(CallDomainValue.CircuitSwitched, endType);
            }
            else if (state == CdmaCallState.Attempting)
            {
                EventContext.GenerateCallBlocked(input, CallBlockedType.NoReason);
            }

            state = CdmaCallState.Idle;
        }
    }
}
