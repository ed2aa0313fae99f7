/*
 * Turns Qualcomm call-manager call events into circuit-switched call control states, on top of the
 * shared call control composer. OnActivate keeps the inherited task running and adds a receiver
 * for call events. Each received event is decoded, and its event name picks the state. That state
 * goes to CreateIfChanged with the event's UTC time. Setup, connection and end events count only
 * for call types that IsCircuitSwitched accepts, while abort events count for any call type.
 */
namespace NORRIRA.Refinement.Qualcomm.UeState
{
    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.UeState;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerProducerIdentity(ProducerIdentity.QualcommRefinement)]
    [ComposerDependency(MessageIdentity.QualcommCmCallEvent)]
    public class CallControlStateComposer : NORRIRA.Refinement.Shared.CallControlStateComposer
    {
        /// <summary>
        /// Choice puts the inherited task next to the new receiver, so whatever the shared composer
        /// already handles keeps working alongside the Qualcomm call events.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommCmCallEvent>(
                    msg => msg.IsMessage(MessageIdentity.QualcommCmCallEvent),
                    this.OnQualcommCmCallEvent));
        }

        /// <summary>
        /// Returns this Qualcomm subclass rather than the shared base, so default instances keep
        /// the extra call event handling.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CallControlStateComposer();
        }

        private void OnQualcommCmCallEvent(QualcommCmCallEvent msg)
        {
            // A message that fails to decode is dropped without touching the state.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            switch (msg.CallEvent)
            {
                case QualcommCmCallEventName.SetupRequest:
                    if (IsCircuitSwitched(msg.CallType))
                    {
                        this.CreateIfChanged(msg.UtcTime, CallControlStateValue.CircuitSwitchedCallInitiated);
                    }

                    break;
                case QualcommCmCallEventName.ConnectionRequest:
                    if (IsCircuitSwitched(msg.CallType))
                    {
                        this.CreateIfChanged(msg.UtcTime, CallControlStateValue.CircuitSwitchedCallConnected);
                    }

                    break;
                // Unlike the other three events, abort is not filtered by call type, so an abort
                // of any call type still yields CircuitSwitchedCallAborted.
                case QualcommCmCallEventName.AbortRequest:
                    this.CreateIfChanged(msg.UtcTime, CallControlStateValue.CircuitSwitchedCallAborted);
                    break;
                case QualcommCmCallEventName.CallEnded:
                    if (IsCircuitSwitched(msg.CallType))
                    {
                        this.CreateIfChanged(msg.UtcTime, CallControlStateValue.CircuitSwitchedCallIdle);
                    }

                    break;
            }
        }

        /// <summary>
        /// Only these four call types count as circuit switched. For any other type, setup,
        /// connection and end events leave the state unchanged.
        /// </summary>
        private static bool IsCircuitSwitched(QualcommCallType callType)
        {
            return callType == NORRIRA.Decoder.Messages.Qualcomm.QualcommCallType.CircuitSwitchedVoice ||
                   callType == NORRIRA.Decoder.Messages.Qualcomm.QualcommCallType.Emergency ||
                   callType == NORRIRA.Decoder.Messages.Qualcomm.QualcommCallType.LegacyCircuitSwitchedData ||
                   callType == NORRIRA.Decoder.Messages.Qualcomm.QualcommCallType.VideoTelephony;
        }
    }
}
