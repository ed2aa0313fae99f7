/*
 * Turns YouTube player state reports, YouTube end reports and service start/stop information into
 * streaming cutoff events for on-device measurements. Player state reports move a private playback
 * state, end reports record the end cause, and a service Start clears the per-session flags. On a
 * service Stop for an active session, the recorded cause and the stop status decide whether to
 * emit anything. The playback state then picks either a reproduction cutoff or a one-time session
 * cutoff. The state and the cause are reset after every Stop, so these handlers must see a
 * session's messages in order.
 */
using System;

using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using IComposer = NORRIRA.Domain.Refinement.IComposer;
using ServiceAction = NORRIRA.Domain.ServiceModel.ServiceAction;
using ServiceInformation = NORRIRA.Domain.ServiceModel.ServiceInformation;
using ServiceStatus = NORRIRA.Domain.ServiceModel.ServiceStatus;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// This information element compiles the streaming cutoff information from the OnDeviceYouTubeEndReport or ServiceEvent
    /// </summary>
    [ComposerDependency(MessageIdentity.OnDeviceYouTubePlayerStateReport)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeEndReport)]
    public class StreamingCutoffInformationComposer : NORRIRA.InformationElement.StreamingCutoffInformationComposer
    {
        /// <summary>
        /// Playback phase reached by the current session; only VideoRequest, PreBuffering and
        /// Reproducing lead to an event, while None and Done produce nothing on stop.
        /// </summary>
        private enum StreamingState
        {
            None,
            VideoRequest,
            PreBuffering,
            Reproducing,
            Done,
        }

        private StreamingState state = StreamingState.None;
        /// <summary>
        /// Cause from the latest decoded end report; null when no end report arrived since the last
        /// Start or Stop, and null is handled like any non-Success cause.
        /// </summary>
        private EndCause? youTubeEndReportCause;
        private readonly ActiveSessionTracker activeSessions = new ActiveSessionTracker();
        /// <summary>
        /// Set after a session cutoff is created and cleared only on Start, so each started session
        /// yields at most one session cutoff.
        /// </summary>
        private bool streamingSessionCutoffCreated;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<OnDeviceYouTubePlayerStateReport>(
                    msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubePlayerStateReport), OnOnDeviceYouTubePlayerStateReport),

                ComposerTaskBuilder.Receive<OnDeviceYouTubeEndReport>(
                    msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeEndReport), OnOnDeviceYouTubeEndReport),

                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(), OnServiceInformation)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingCutoffInformationComposer();
        }

        private void OnOnDeviceYouTubePlayerStateReport(OnDeviceYouTubePlayerStateReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            switch (msg.State)
            {
                case PlayerState.StartRequest:
                    state = StreamingState.VideoRequest;
                    break;
                case PlayerState.Prebuffering:
                    state = StreamingState.PreBuffering;
                    break;
                // Stopped keeps the previous state, so a stop after playing still counts as a
                // reproduction cutoff.
                case PlayerState.Stopped:
                    break;
                case PlayerState.Playing:
                    state = StreamingState.Reproducing;
                    break;
            }
        }

        private void OnOnDeviceYouTubeEndReport(OnDeviceYouTubeEndReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            youTubeEndReportCause = msg.EndCause;

            // Finished endings mark the session Done, which suppresses any cutoff on the later
            // stop.
            if (youTubeEndReportCause == EndCause.Finished || youTubeEndReportCause == EndCause.FinishedStill)
            {
                state = StreamingState.Done;
            }
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            switch (si.Action)
            {
                case ServiceAction.Start:
                    activeSessions.AddSession(si.SessionIdentity);
                    streamingSessionCutoffCreated = false;
                    // Drops any cause left over from before this Start so it cannot pair with the
                    // new session.
                    youTubeEndReportCause = null;
                    // Returns early so the session just added is not removed again at the end of
                    // this method.
                    return;
                case ServiceAction.Stop:
                    if (activeSessions.IsSessionActive(si.SessionIdentity))
                    {
                        // pair up the youTubeEndReportCause and the ServiceEvent
                        if (!youTubeEndReportCause.HasValue || youTubeEndReportCause.Value != EndCause.Success)
                        {
                            // E.g. no end report while the state is PreBuffering gives a session
                            // cutoff, while a Finished cause has already set the state to Done, so
                            // nothing is emitted.
                            GenerateEventDependingOnState(si.UtcTime);
                        }
                        // Success only leads to an event when the service was stopped by the user
                        else if (si.ServiceExecutionSummary != null && si.ServiceExecutionSummary.Status == ServiceStatus.UserStop)
                        {
                            // E.g. cause Success with status UserStop while Reproducing gives a
                            // reproduction cutoff; Success with any other status gives nothing.
                            GenerateEventDependingOnState(si.UtcTime);
                        }
                    }

                    // Reset on every Stop, even for sessions not reported as active, so the next
                    // session starts from None.
                    youTubeEndReportCause = null;
                    state = StreamingState.None;
                    break;
            }

            // Reached for Stop and for any action other than Start, dropping the session identity
            // from the tracker.
            activeSessions.RemoveSession(si.SessionIdentity);
        }

        /// <summary>
        /// Chooses the cutoff kind from the playback state reached before the stop.
        /// </summary>
        private void GenerateEventDependingOnState(UtcTime utcTime)
        {
            // Reproduction cutoffs are not limited by the session flag and can be emitted on each
            // qualifying stop.
            if (state == StreamingState.Reproducing)
            {
                CreateStreamingReproductionCutoff(utcTime);
            }
            else if (!streamingSessionCutoffCreated)
            {
                if (state == StreamingState.VideoRequest || state == StreamingState.PreBuffering)
                {
                    streamingSessionCutoffCreated = true;

                    CreateStreamingSessionCutoff(utcTime);
                }
            }
        }
    }
}
