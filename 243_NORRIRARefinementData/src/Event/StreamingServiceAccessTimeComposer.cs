/*
 * Turns decoded streaming state messages into access-time results passed to Create, along two
 * independent paths. On the generic path, a Building state stores its time in one shared field,
 * and a later PlayingRunning reports the time elapsed since then. On the HTTP path, per-session
 * collections keep the request time (Tr069ConnectionOk) and the transfer start time
 * (MediaTransferStarted); whichever of the two arrives second reports the gap, so their order does
 * not matter. A per-session set limits the HTTP result to one per session. Service information is
 * handed to every collection so each can follow service start and stop.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Shared;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Data.Event {
    #region StreamingServiceAccessTime

    [ComposerDependency(MessageIdentity.StreamingStateMessage)]
    [ComposerDependency(MessageIdentity.HttpStreamingStateMessage)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(ServiceIdentity.Streaming)]
    public class StreamingServiceAccessTimeComposer : NORRIRA.InformationElement.StreamingServiceAccessTimeComposer {
        /// <summary>
        /// Shared by all sessions: holds the time of the most recent Building state, and stays null
        /// until the first one arrives.
        /// </summary>
        private UtcTime startTime;
        /// <summary>
        /// Per session, the time the HTTP stream was requested; read when the media transfer start
        /// arrives later.
        /// </summary>
        private readonly SessionDictionary<UtcTime> videoRequestTimePerSession;
        /// <summary>
        /// Per session, the time media transfer started; read when the request arrives after it.
        /// </summary>
        private readonly SessionDictionary<UtcTime> videoTransferStartTimePerSession;
        /// <summary>
        /// Sessions whose HTTP access time has already been reported; it stops a second report from
        /// the other state.
        /// </summary>
        private readonly SessionHashSet videoTransferStarted;

        protected override IComposerTask OnActivate() {
            return ComposerTaskBuilder.Choice(

                ComposerTaskBuilder.Receive<StreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.StreamingStateMessage), OnStreamingStateMessage),

                ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(msg => msg.IsMessage(MessageIdentity.HttpStreamingStateMessage), OnHttpStreamingStateMessage),

                ComposerTaskBuilder.Receive<ServiceInformation>(iid => iid.IsServiceInformation(), OnServiceInformation)
            );
        }


        protected override IComposer OnCreateDefault() {
            return new StreamingServiceAccessTimeComposer();
        }

        /// <summary>
        /// Every collection gets both the start hook and the stop hook for each service
        /// information, and each decides what to do with the message.
        /// </summary>
        private void OnServiceInformation(ServiceInformation si) {
            videoRequestTimePerSession.OnServiceStartInformation(si);
            videoTransferStartTimePerSession.OnServiceStartInformation(si);
            videoTransferStarted.OnServiceStartInformation(si);
            videoRequestTimePerSession.OnServiceStopInformation(si);
            videoTransferStartTimePerSession.OnServiceStopInformation(si);
            videoTransferStarted.OnServiceStopInformation(si);

        }

        private void OnStreamingStateMessage(StreamingStateMessage msg) {
            if (msg.TryDecodeMessage()) {
                switch (msg.State) {
                    case StreamingStateType.Building:
                        startTime = msg.UtcTime;
                        break;
                    case StreamingStateType.PlayingRunning:
                        if (startTime != null) {
                            // The result is stamped at the playing time. Example: Building at 10.0
                            // s and PlayingRunning at 12.5 s give 2.5 s.
                            Create(msg.UtcTime, new Duration(msg.UtcTime - startTime));
                        }
                        break;
                }
            }
        }

        private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg) {
            if (msg.TryDecodeMessage()) {
                switch (msg.State) {
                    case HttpStreamingState.Tr069ConnectionOk: {
                        videoRequestTimePerSession[msg.SessionIdentity] = msg.UtcTime;
                        UtcTime videoTransferStartTime;
                        if (videoTransferStartTimePerSession.TryGetValue(msg.SessionIdentity, out videoTransferStartTime)) {
                            // Whichever state completes the pair reports first; the set then
                            // blocks any repeat for this session.
                            if (!videoTransferStarted.Contains(msg.SessionIdentity)) {
                                videoTransferStarted.Add(msg.SessionIdentity);
                                // Transfer start arriving before the request is clamped to zero.
                                // Example: transfer at 4.2 s and request at 5.0 s give 0 s,
                                // stamped at 4.2 s.
                                Create(videoTransferStartTime, videoTransferStartTime.Time > msg.UtcTime.Time ? new Duration(videoTransferStartTime.Time - msg.UtcTime.Time) : new Duration(0.0, Unit.Second));
                            }
                        }
                    }
                        break;
                    case HttpStreamingState.MediaTransferStarted: {
                        videoTransferStartTimePerSession[msg.SessionIdentity] = msg.UtcTime;
                        UtcTime videoRequestTime;
                        if (videoRequestTimePerSession.TryGetValue(msg.SessionIdentity, out videoRequestTime)) {
                            if (!videoTransferStarted.Contains(msg.SessionIdentity)) {
                                videoTransferStarted.Add(msg.SessionIdentity);
                                // Example: request at 3.0 s and transfer at 3.8 s give 0.8 s,
                                // stamped at the transfer time; a transfer time not after the
                                // request gives 0 s.
                                Create(msg.UtcTime, msg.UtcTime.Time > videoRequestTime.Time ? new Duration(msg.UtcTime.Time - videoRequestTime.Time) : new Duration(0.0, Unit.Second));
                            }
                        }
                    }
                        break;
                }
            }
        }
    }

    #endregion
}
