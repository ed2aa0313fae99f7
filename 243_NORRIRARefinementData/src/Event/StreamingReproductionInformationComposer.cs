/*
 * Produces reproduction start delay and start failure elements for streaming along two paths. On
 * the instance-wide path, streaming state messages measure the time from pre-buffering to the
 * first reproduction start, and a stop of service 8210 reports that delay, or a failure if
 * reproduction never began. On the per-session path, HTTP streaming states store transfer and
 * playback start times, and whichever of the pair arrives second emits a delay. An error on a
 * session that has a transfer but no playback start emits a failure.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using ServiceAction = NORRIRA.Domain.ServiceModel.ServiceAction;
using ServiceInformation = NORRIRA.Domain.ServiceModel.ServiceInformation;

namespace NORRIRA.Refinement.Data.Event
{
    [ComposerProducerIdentity((NORRIRA.IdentityRepository.ProducerIdentity)12292)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)477)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)476)]
    [ComposerDependency((NORRIRA.IdentityRepository.MessageIdentity)581)]
    [ComposerDependency((NORRIRA.IdentityRepository.ServiceIdentity)8210)]
    public class StreamingReproductionInformationComposer
        : NORRIRA.InformationElement.StreamingReproductionInformationComposer
    {
        /// <summary>
        /// Holds the latest TransferringOngoing time per session, overwritten by each new one.
        /// </summary>
        private readonly SessionDictionary<UtcTime> videoTransferStartTimePerSession =
            new SessionDictionary<UtcTime>((NORRIRA.IdentityRepository.ServiceIdentity)8210);

        private readonly SessionDictionary<UtcTime> videoPlayStartTimePerSession =
            new SessionDictionary<UtcTime>((NORRIRA.IdentityRepository.ServiceIdentity)8210);

        /// <summary>
        /// Sessions that reached ReproductionStarted; membership blocks the start failure in the
        /// error handler.
        /// </summary>
        private readonly SessionHashSet videoPlayStarted =
            new SessionHashSet((NORRIRA.IdentityRepository.ServiceIdentity)8210);

        /// <summary>
        /// startTime holds the latest pre-buffering time, and startDelayTime is computed only once,
        /// at the first reproduction start that follows a pre-buffering.
        /// </summary>
        private UtcTime startTime;
        private Duration startDelayTime;
        private bool preBufferingReceived;
        private bool reproducingReceived;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingStateMessage>(
                    msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)477),
                    OnStreamingStateMessage), ComposerTaskBuilder.Receive<HttpStreamingStateMessage>(
                    msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)581),
                    OnHttpStreamingStateMessage),
                ComposerTaskBuilder.Receive<StreamingErrorMessage>(
                    msg => msg.IsMessage((NORRIRA.IdentityRepository.MessageIdentity)476),
                    OnStreamingErrorMessage), ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(),
                    OnServiceInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingReproductionInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            videoTransferStartTimePerSession.OnServiceStartInformation(si);
            videoPlayStartTimePerSession.OnServiceStartInformation(si);
            videoPlayStarted.OnServiceStartInformation(si);
            switch (si.Action)
            {
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }
            videoTransferStartTimePerSession.OnServiceStopInformation(si);
            videoPlayStartTimePerSession.OnServiceStopInformation(si);
            videoPlayStarted.OnServiceStopInformation(si);
        }

        private void OnStreamingStateMessage(StreamingStateMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            // Example: pre-buffering at 10.0 s and reproduction at 12.5 s give a 2.5 s delay. A
            // reproduction start before any pre-buffering is skipped because startTime is still
            // null. A later pre-buffering moves startTime but leaves the delay unchanged, because
            // reproducingReceived stays true.
            switch (msg.State)
            {
                case StreamingStateType.StreamingPreBuffering:
                    preBufferingReceived = true;
                    startTime = msg.UtcTime;
                    break;
                case StreamingStateType.ReproductionStarted:
                    if (reproducingReceived || startTime == null)
                        break;
                    reproducingReceived = true;
                    startDelayTime = new Duration(msg.UtcTime.Time - startTime.Time);
                    break;
            }
        }

        private void OnHttpStreamingStateMessage(HttpStreamingStateMessage msg)
        {
            if (!msg.TryDecodeMessage())
                return;
            // The delay is the playback start time minus the stored transfer time, clamped to zero
            // when it is not positive. It is stamped with the playback start time.
            if (msg.State == NORRIRA.Business.HttpStreamingState.ReproductionStarted)
            {
                videoPlayStartTimePerSession[msg.SessionIdentity] = msg.UtcTime;
                videoPlayStarted.Add(msg.SessionIdentity);
                if (videoTransferStartTimePerSession.TryGetValue(msg.SessionIdentity, out UtcTime newUtcTime))
                    CreateStreamingReproductionStartDelay(msg.UtcTime, msg.UtcTime.Time > newUtcTime.Time
                        ? new Duration(msg.UtcTime.Time - newUtcTime.Time)
                        : new Duration(0.0, Unit.Millisecond));
            }
            else
            {
                // Apart from ReproductionStarted, only TransferringOngoing is acted on.
                if (msg.State != NORRIRA.Business.HttpStreamingState.TransferringOngoing)
                    return;
                videoTransferStartTimePerSession[msg.SessionIdentity] = msg.UtcTime;
                if (!videoPlayStartTimePerSession.TryGetValue(msg.SessionIdentity, out UtcTime msgUtcTime))
                    return;
                // Example: playback at 4.0 s and a later ongoing message at 4.3 s give a zero
                // delay. Each further ongoing message for a session that already started emits
                // another element at the stored playback time.
                CreateStreamingReproductionStartDelay(msgUtcTime, msgUtcTime.Time > msg.UtcTime.Time
                    ? new Duration(msgUtcTime.Time - msg.UtcTime.Time)
                    : new Duration(0.0, Unit.Millisecond));
            }
        }

        private void OnStreamingErrorMessage(StreamingErrorMessage msg)
        {
            // A failure requires a decoded message, a recorded transfer for the session and no
            // playback start for it.
            if (!msg.TryDecodeMessage() ||
                !videoTransferStartTimePerSession.TryGetValue(msg.SessionIdentity, out UtcTime _) ||
                videoPlayStarted.Contains(msg.SessionIdentity))
                return;
            CreateStreamingReproductionStartFailure(msg.UtcTime);
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // Nothing is reported without a pre-buffering. After one, the stop time stamps the
            // delay measured earlier, or a failure when reproduction never started.
            if ((int)si.Identity != 8210 || !preBufferingReceived)
                return;
            if (reproducingReceived)
                CreateStreamingReproductionStartDelay(si.UtcTime, startDelayTime);
            else
                CreateStreamingReproductionStartFailure(si.UtcTime);
        }
    }
}
