/*
 * Turns Pelrolia EMM status messages into the shared EPS mobility-management state. OnActivate
 * pairs a receiver for these messages with the base class's task, and each message that decodes
 * goes through OnPelroliaEmmStatusMessage. Most statuses are mapped by GetEmmState and stored with
 * SetValueIfChanged. EmmCause and EmmIdle mark the value out of context instead, and messages that
 * fail to decode leave the value as it is.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pelrolia;
using NORRIRA.Decoder.Messages.Pelrolia.Enums;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Pelrolia
{
    [ComposerDependency(MessageIdentity.PelroliaEmmStatusMessageIdentity)]
    [ComposerProducerIdentity(ProducerIdentity.Pelrolia)]
    public class EpsMmStateComposer : NORRIRA.Refinement.Shared.EpsMmStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The Pelrolia status receiver is offered alongside the inherited BaseComposerTask, so
            // the base class's own handling stays active.
            return ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<PelroliaEmmStatusMessage>(msg => msg.IsMessage(MessageIdentity.PelroliaEmmStatusMessageIdentity), OnPelroliaEmmStatusMessage),
                        BaseComposerTask
                   );
        }

        /// <summary>
        /// Returns this Pelrolia subclass, not the shared base type, so the new instance keeps the
        /// Pelrolia message handling.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsMmStateComposer();
        }

        /// <summary>
        /// Folds the many Pelrolia statuses into six state values, and several groups share one
        /// result; for example, ServiceRequestInitiatedMT gives Registered and
        /// TrackingAreaUpdatePending gives TrackingAreaUpdating.
        /// </summary>
        private static EpsMmStateValue GetEmmState(EmmStatus state)
        {
            switch (state)
            {
                // Every status in this group, including AttachSuccess and DetachSuccess, counts as
                // Deregistered.
                case EmmStatus.AttachNeeded:
                case EmmStatus.AttachPending:
                case EmmStatus.AttachSuccess:
                case EmmStatus.DetachPending:
                case EmmStatus.DetachSuccess:
                case EmmStatus.LocationUpdateNeeded:
                case EmmStatus.LocationUpdatePending:
                    return EpsMmStateValue.Deregistered;
                // EmmStatusDeregisteredLimited is placed in the Registered group here, despite its
                // name.
                case EmmStatus.EmmStatusRegistered:
                case EmmStatus.EmmStatusDeregisteredLimited:
                case EmmStatus.RoutingAreaUpdatePending:
                case EmmStatus.ServiceRequestInitiated:
                case EmmStatus.ServiceRequestInitiatedHOLD:
                case EmmStatus.ServiceRequestInitiatedOLD:
                case EmmStatus.ServiceRequestInitiatedTC:
                case EmmStatus.ServiceRequestInitiatedMT:
                    return EpsMmStateValue.Registered;
                case EmmStatus.EmmStatusConnected:
                    return EpsMmStateValue.Connected;
                case EmmStatus.EmmStatusDisconnected:
                    return EpsMmStateValue.Disconnected;
                case EmmStatus.TrackingAreaUpdatePending:
                    return EpsMmStateValue.TrackingAreaUpdating;                
                case EmmStatus.Searching:
                    return EpsMmStateValue.Searching;
                // Any status not listed falls back to Deregistered. EmmCause and EmmIdle never get
                // here, because the handler filters them out first.
                default:
                    return EpsMmStateValue.Deregistered;
            }
        }

        private void OnPelroliaEmmStatusMessage(PelroliaEmmStatusMessage msg)
        {
            if (msg.TryDecodeMessage())
            {
                // EmmCause and EmmIdle are not mapped to a state. Either one moves the value out
                // of context, and the last known state is not kept.
                if (msg.Status != EmmStatus.EmmCause)
                {
                    if (msg.Status != EmmStatus.EmmIdle)
                    {
                        // SetValueIfChanged is given the mapped value, so a repeated status that
                        // maps to the same state does not produce a new value.
                        SetValueIfChanged(GetEmmState(msg.Status));
                    }
                    else
                    {
                        SetValueOutOfContext();
                    }
                }
                else
                {
                    SetValueOutOfContext();
                }
            }
        }
    }
}
