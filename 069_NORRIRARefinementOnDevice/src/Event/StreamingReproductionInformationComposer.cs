/*
 * Derives streaming reproduction start delay and start failure events from YouTube start reports,
 * player state reports and streaming service stops. Start reports yield a start delay directly.
 * Two flags track whether pre-buffering happened and whether playback followed it. A streaming
 * Stop turns pre-buffering without playback into a start failure and then clears both flags for
 * the next session.
 */
using System;

using NORRIRA.Business;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using IComposer = NORRIRA.Domain.Refinement.IComposer;
using ServiceAction = NORRIRA.Domain.ServiceModel.ServiceAction;
using ServiceInformation = NORRIRA.Domain.ServiceModel.ServiceInformation;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// This information element compiles the streaming reproduction information from the start report, the player
    /// state reports and the service stop information.
    /// </summary>
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeStartReport)]
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubePlayerStateReport)]
    public class StreamingReproductionInformationComposer : NORRIRA.InformationElement.StreamingReproductionInformationComposer
    {
        /// <summary>
        /// Set by any Prebuffering report and cleared only on a streaming service Stop.
        /// </summary>
        private bool prebufferingOccurred;
        /// <summary>
        /// True once Playing follows an earlier Prebuffering report in the same session.
        /// </summary>
        private bool reproducing;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<OnDeviceYouTubeStartReport>(
                    msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeStartReport), OnOnDeviceYouTubeStartReport),

                ComposerTaskBuilder.Receive<OnDeviceYouTubePlayerStateReport>(
                    msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubePlayerStateReport), OnOnDeviceYouTubePlayerStateReport),

                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(), OnServiceInformation)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingReproductionInformationComposer();
        }

        private void OnServiceInformation(ServiceInformation si)
        {
            // Non-streaming services are ignored, so their stops neither emit anything nor reset
            // the flags.
            if (si.Identity != ServiceIdentity.Streaming)
            {
                return;
            }

            switch (si.Action)
            {
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }
        }

        private void OnOnDeviceYouTubeStartReport(OnDeviceYouTubeStartReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // PreBufferingTime is taken as milliseconds, e.g. 1500 becomes a 1.5 s delay;
                // emitted for every decoded start report, independent of the flags.
                CreateStreamingReproductionStartDelay(msg.UtcTime, new Duration(TimeSpan.FromMilliseconds(msg.PreBufferingTime)));
            }
        }

        private void OnOnDeviceYouTubePlayerStateReport(OnDeviceYouTubePlayerStateReport msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            if (msg.State == PlayerState.Prebuffering)
            {
                prebufferingOccurred = true;
            }
            else if (!reproducing && prebufferingOccurred)
            {
                // Playing counts only after pre-buffering was seen; Playing without it leaves
                // reproducing false, and the later stop then emits nothing.
                if (msg.State == PlayerState.Playing)
                {
                    reproducing = true;
                }
            }
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // E.g. Prebuffering, then Stopped, followed by the service stop gives a start failure
            // at the stop time.
            if (prebufferingOccurred && !reproducing)
            {
                // Pre-buffering ended, but Reproduction did not -> Start failure
                CreateStreamingReproductionStartFailure(si.UtcTime);
            }

            // Cleared on every streaming stop, so one session's flags do not carry into the next.
            reproducing = false;
            prebufferingOccurred = false;
        }
    }
}
