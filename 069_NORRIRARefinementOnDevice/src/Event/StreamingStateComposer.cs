/*
 * Emits a streaming state entry for each decoded YouTube player state report and start request,
 * mapping player states onto streaming state values stamped with the message time. Nothing is kept
 * between messages, so repeated identical states each produce their own entry.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.OnDeviceYouTube;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

using IComposer = NORRIRA.Domain.Refinement.IComposer;

namespace NORRIRA.Refinement.OnDevice.Event
{
    /// <summary>
    /// This information element compiles the StreamingStateReport
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.OnDevice)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubePlayerStateReport)]
    [ComposerDependency(MessageIdentity.OnDeviceYouTubeStartRequest)]
    public class StreamingStateComposer : NORRIRA.InformationElement.StreamingStateComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive<OnDeviceYouTubePlayerStateReport>(
                    msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubePlayerStateReport), OnOnDeviceYouTubePlayerStateReport),

                ComposerTaskBuilder.Receive<OnDeviceYouTubeStartRequest>(
                    msg => msg.IsMessage(MessageIdentity.OnDeviceYouTubeStartRequest), OnOnDeviceYouTubeStartRequest)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new StreamingStateComposer();
        }

        private void OnOnDeviceYouTubePlayerStateReport(OnDeviceYouTubePlayerStateReport msg)
        {
            // Reports that fail to decode are skipped; every other report creates an entry,
            // including unknown states, which map to the default value.
            if (msg.TryDecodeMessage())
            {
                Create(msg.UtcTime, ConvertToStreamingStateValue(msg.State));
            }
        }

        private void OnOnDeviceYouTubeStartRequest(OnDeviceYouTubeStartRequest msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A start request always maps to VideoRequest, the same value as a StartRequest
                // player state.
                Create(msg.UtcTime, StreamingStateValue.VideoRequest);
            }
        }

        /// <summary>
        /// Maps each of the four known player states to its streaming value, e.g. Playing becomes
        /// Reproduction; any other value falls through to the default.
        /// </summary>
        private static StreamingStateValue ConvertToStreamingStateValue(PlayerState state)
        {
            if (state == PlayerState.StartRequest)
            {
                return StreamingStateValue.VideoRequest;
            }
            else if (state == PlayerState.Prebuffering)
            {
                return StreamingStateValue.PreBuffering;
            }
            else if (state == PlayerState.Stopped)
            {
                return StreamingStateValue.Stopped;
            }
            else if (state == PlayerState.Playing)
            {
                return StreamingStateValue.Reproduction;
            }
            // Unknown player states give the enum's zero value rather than an error.
            return default(StreamingStateValue); // Default value
        }
    }
}
