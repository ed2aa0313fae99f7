/*
 * Turns decoded streaming media-centric messages into per-metric outputs, and marks every metric
 * out of context once the last video-capable streaming session stops. The composer listens for
 * three things: media-centric messages, service information for the streaming service, and the
 * base class's shared task. Each decoded message is passed to 28 updater methods, one per metric.
 * Each updater checks its field against a validity rule, emits the value through a base create
 * method when the value is valid, and otherwise marks that metric out of context. Start and stop
 * service events keep a set of running video-capable session identities. When a stop leaves that
 * set empty, the same 28 metrics are marked out of context at the stop time.
 */
using System;
using System.Linq;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Business;
using NORRIRA.Refinement.Shared;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Data.Data
{
    /// <summary>
    /// This is the data producer for streaming service
    /// </summary>
    [ComposerDependency(ServiceIdentity.Streaming)]
    [ComposerProducerIdentity(ProducerIdentity.RefinementData)]
    [ComposerDependency(MessageIdentity.StreamingMediaCentric)]
    public class StreamingMediaCentricComposer : Shared.StreamingMediaCentricComposer
    {
        #region Non-Public Members

        /// <summary>
        /// Holds the identities of streaming sessions whose settings marked them as video-capable
        /// at start. Stop events remove from it, and it becoming empty is the only trigger for the
        /// bulk out-of-context pass in OnServiceStop.
        /// </summary>
        readonly SessionHashSet isSessionRunning;
        #endregion

        #region Constructor

        public StreamingMediaCentricComposer()
        {
            // Each instance builds its own set for the streaming service, so composers made
            // through OnCreateDefault do not share session state with this one.
            isSessionRunning = new SessionHashSet(ServiceIdentity.Streaming);
        }

        #endregion

        #region Implementation of Composer

        protected override IComposerTask OnActivate()
        {
            // Combines three receivers into one choice: media-centric messages filtered by message
            // identity, service information filtered to the streaming service, and the shared task
            // inherited from the base composer.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<StreamingMediaCentricMessage>(
                    msg => msg.IsMessage(MessageIdentity.StreamingMediaCentric),
                    OnStreamingMediaCentricMessage),
                ComposerTaskBuilder.Receive<ServiceInformation>(
                    iid => iid.IsServiceInformation(ServiceIdentity.Streaming),
                    OnServiceInformation),
                base.SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance with its own fresh session set rather than a copy of this
            // instance's state.
            return new StreamingMediaCentricComposer();
        }

        #endregion

        #region ServiceInformation handling

        private void OnServiceInformation(ServiceInformation si)
        {
            // Only Start and Stop are acted on; any other action falls through the switch with no
            // effect on sessions or metrics.
            switch (si.Action)
            {
                case ServiceAction.Start:
                    OnServiceStart(si);
                    break;
                case ServiceAction.Stop:
                    OnServiceStop(si);
                    break;
            }
        }

        private void OnServiceStart(ServiceInformation si)
        {
            // A session counts as video-capable when the Video setting is true or the MediaType
            // setting equals "Audio/Video" exactly. The comparison is ordinal and case-sensitive,
            // so "audio/video" does not match. Sessions failing both tests are never tracked.
            if ((DataRefinementHelperFunctions.GetSetting<Boolean>(si.ServiceSettings, "Video")) ||
                (DataRefinementHelperFunctions.GetSetting<String>(si.ServiceSettings, "MediaType") == "Audio/Video"))
                isSessionRunning.Add(si.SessionIdentity);
        }

        private void OnServiceStop(ServiceInformation si)
        {
            // Applies the same video-capable test as OnServiceStart. A stop for a session that
            // fails it returns early, so an audio-only session stopping never closes the streaming
            // metrics.
            if (!DataRefinementHelperFunctions.GetSetting<Boolean>(si.ServiceSettings, "Video") &&
                !(DataRefinementHelperFunctions.GetSetting<String>(si.ServiceSettings, "MediaType") == "Audio/Video"))
                return;

            // The removal must come before the count check, so the stopping session is not still
            // counted as running.
            isSessionRunning.Remove(si.SessionIdentity);

            // Example: video sessions A and B both start. Stopping A leaves one entry and nothing
            // is emitted. Stopping B leaves zero, and all 28 metrics are marked out of context at
            // B's stop time.
            if (isSessionRunning.Count() == 0)
            {
                // Every call uses the stop event's UtcTime. The order matches the updater order in
                // OnStreamingMediaCentricMessage, so the same set of metrics that messages open is
                // closed here.
                base.CreateStreamingAudioMosOutOfContext(si.UtcTime);
                base.CreateStreamingAbsoluteVideoMosOutOfContext(si.UtcTime);
                base.CreateStreamingRelativeVideoMosOutOfContext(si.UtcTime);
                base.CreateStreamingAudioVideoMosOutOfContext(si.UtcTime);
                base.CreateStreamingAudioCodecTypeOutOfContext(si.UtcTime);
                base.CreateStreamingVideoCodecTypeOutOfContext(si.UtcTime);
                base.CreateStreamingAudioBitRateOutOfContext(si.UtcTime);
                base.CreateStreamingVideoBitRateOutOfContext(si.UtcTime);
                base.CreateStreamingAverageAudioEffectivePacketLossRateOutOfContext(si.UtcTime);
                base.CreateStreamingAverageVideoEffectivePacketLossRateOutOfContext(si.UtcTime);
                base.CreateStreamingVstqOutOfContext(si.UtcTime);
                base.CreateStreamingAverageAudioReceivedBandwidthOutOfContext(si.UtcTime);
                base.CreateStreamingAverageVideoReceivedBandwidthOutOfContext(si.UtcTime);
                base.CreateStreamingAudioPacketDiscardedRateOutOfContext(si.UtcTime);
                base.CreateStreamingAudioPacketCorrectedRateOutOfContext(si.UtcTime);
                base.CreateStreamingAudioPacketOutOfSequenceRateOutOfContext(si.UtcTime);
                base.CreateStreamingVideoPacketDiscardedRateOutOfContext(si.UtcTime);
                base.CreateStreamingVideoPacketCorrectedRateOutOfContext(si.UtcTime);
                base.CreateStreamingVideoPacketOutOfSequenceRateOutOfContext(si.UtcTime);
                base.CreateStreamingInstantaneousAudioMosOutOfContext(si.UtcTime);
                base.CreateStreamingInstantaneousAbsoluteVideoMosOutOfContext(si.UtcTime);
                base.CreateStreamingInstantaneousRelativeVideoMosOutOfContext(si.UtcTime);
                base.CreateStreamingInstantaneousAudioVideoMosOutOfContext(si.UtcTime);
                base.CreateStreamingGopLengthOutOfContext(si.UtcTime);
                base.CreateStreamingFrameRateOutOfContext(si.UtcTime);
                base.CreateStreamingBitRateChangeOutOfContext(si.UtcTime);
                base.CreateStreamingFrameHeightOutOfContext(si.UtcTime);
                base.CreateStreamingFrameWidthOutOfContext(si.UtcTime);
            }
        }
        #endregion

        #region Producer interaction

        private void OnStreamingMediaCentricMessage(StreamingMediaCentricMessage msg)
        {
            // When decoding fails, no updater runs. Nothing is emitted, and no metric is marked
            // out of context for that message.
            if (msg.TryDecodeMessage())
            {
                // The updaters are independent. An invalid field marks only its own metric out of
                // context, while the other fields of the same message are still emitted.
                UpdateStreamingAudioMos(msg);
                UpdateStreamingAbsoluteVideoMos(msg);
                UpdateStreamingRelativeVideoMos(msg);
                UpdateStreamingAudioVideoMos(msg);
                UpdateStreamingAudioCodecType(msg);
                UpdateStreamingVideoCodecType(msg);
                UpdateStreamingAudioBitRate(msg);
                UpdateStreamingVideoBitRate(msg);
                UpdateStreamingAverageAudioEffectivePacketLossRate(msg);
                UpdateStreamingAverageVideoEffectivePacketLossRate(msg);
                UpdateStreamingVstq(msg);
                UpdateStreamingAverageAudioReceivedBandwidth(msg);
                UpdateStreamingAverageVideoReceivedBandwidth(msg);
                UpdateStreamingAudioPacketDiscardedRate(msg);
                UpdateStreamingAudioPacketCorrectedRate(msg);
                UpdateStreamingAudioPacketOutOfSequenceRate(msg);
                UpdateStreamingVideoPacketDiscardedRate(msg);
                UpdateStreamingVideoPacketCorrectedRate(msg);
                UpdateStreamingVideoPacketOutOfSequenceRate(msg);
                UpdateStreamingInstantaneousAudioMos(msg);
                UpdateStreamingInstantaneousAbsoluteVideoMos(msg);
                UpdateStreamingInstantaneousRelativeVideoMos(msg);
                UpdateStreamingInstantaneousAudioVideoMos(msg);
                UpdateStreamingGopLength(msg);
                UpdateStreamingFrameRate(msg);
                UpdateStreamingBitRateChange(msg);
                UpdateStreamingFrameHeight(msg);
                UpdateStreamingFrameWidth(msg);
            }
        }

        private void UpdateStreamingFrameWidth(StreamingMediaCentricMessage msg)
        {
            // Width must be strictly positive, so 0 is treated as absent. This field uses the
            // IfChanged create variant, as do frame height, bit rate change, frame rate, GOP
            // length and both codec types. The measurement fields use the plain create calls.
            if (msg.FrameWidth > 0)
                base.CreateStreamingFrameWidthIfChanged(msg.UtcTime, msg.FrameWidth);
            else
                base.CreateStreamingFrameWidthOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingFrameHeight(StreamingMediaCentricMessage msg)
        {
            if (msg.FrameHeight > 0)
                base.CreateStreamingFrameHeightIfChanged(msg.UtcTime, msg.FrameHeight);
            else
                base.CreateStreamingFrameHeightOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingBitRateChange(StreamingMediaCentricMessage msg)
        {
            // Zero is accepted here (>= 0), unlike frame width and height, which require a value
            // above zero. Only negative values mark the metric out of context.
            if (msg.BitRateChange >= 0)
                base.CreateStreamingBitRateChangeIfChanged(msg.UtcTime, msg.BitRateChange);
            else
                base.CreateStreamingBitRateChangeOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingFrameRate(StreamingMediaCentricMessage msg)
        {
            // Frame rate must be strictly above zero. A NaN value fails the comparison, so it is
            // also marked out of context.
            if (msg.FrameRate > 0.0)
                base.CreateStreamingFrameRateIfChanged(msg.UtcTime, msg.FrameRate);
            else
                base.CreateStreamingFrameRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingGopLength(StreamingMediaCentricMessage msg)
        {
            // A GOP length of 0 is accepted and emitted; only negative lengths mark it out of
            // context.
            if (msg.GopLength >= 0)
                base.CreateStreamingGopLengthIfChanged(msg.UtcTime, msg.GopLength);
            else
                base.CreateStreamingGopLengthOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingInstantaneousAudioVideoMos(StreamingMediaCentricMessage msg)
        {
            // MOS values are valid in the half-open window (0, 5]: 4.2 and 5.0 are emitted, while
            // 0.0, 5.1 and NaN mark the metric out of context.
            if (msg.InstantaneousAudioVideoMos > 0.0 && msg.InstantaneousAudioVideoMos <= 5.0)
                base.CreateStreamingInstantaneousAudioVideoMos(msg.UtcTime, msg.InstantaneousAudioVideoMos);
            else
                base.CreateStreamingInstantaneousAudioVideoMosOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingInstantaneousRelativeVideoMos(StreamingMediaCentricMessage msg)
        {
            // Same (0, 5] window as the other MOS fields; the value is passed through unchanged.
            if (msg.InstantaneousRelativeVideoMos > 0.0 && msg.InstantaneousRelativeVideoMos <= 5.0)
                base.CreateStreamingInstantaneousRelativeVideoMos(msg.UtcTime, msg.InstantaneousRelativeVideoMos);
            else
                base.CreateStreamingInstantaneousRelativeVideoMosOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingInstantaneousAbsoluteVideoMos(StreamingMediaCentricMessage msg)
        {
            if (msg.InstantaneousAbsoluteVideoMos > 0.0 && msg.InstantaneousAbsoluteVideoMos <= 5.0)
                base.CreateStreamingInstantaneousAbsoluteVideoMos(msg.UtcTime, msg.InstantaneousAbsoluteVideoMos);
            else
                base.CreateStreamingInstantaneousAbsoluteVideoMosOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingInstantaneousAudioMos(StreamingMediaCentricMessage msg)
        {
            if (msg.InstantaneousAudioMos > 0.0 && msg.InstantaneousAudioMos <= 5.0)
                base.CreateStreamingInstantaneousAudioMos(msg.UtcTime, msg.InstantaneousAudioMos);
            else
                base.CreateStreamingInstantaneousAudioMosOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingVideoPacketOutOfSequenceRate(StreamingMediaCentricMessage msg)
        {
            // Packet rates have a lower bound of 0 and no upper bound. Valid values are wrapped in
            // a PercentageValue with Unit.ppn before being handed to the base method; negatives
            // mark the metric out of context.
            if (msg.VideoPacketOutOfSequenceRate >= 0.0)
                base.CreateStreamingVideoPacketOutOfSequenceRate(msg.UtcTime, new PercentageValue(msg.VideoPacketOutOfSequenceRate, Unit.ppn));
            else
                base.CreateStreamingVideoPacketOutOfSequenceRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingVideoPacketCorrectedRate(StreamingMediaCentricMessage msg)
        {
            // Same rule as the other packet rates: 0.0 is emitted, and any negative value is out
            // of context.
            if (msg.VideoPacketCorrectedRate >= 0.0)
                base.CreateStreamingVideoPacketCorrectedRate(msg.UtcTime, new PercentageValue(msg.VideoPacketCorrectedRate, Unit.ppn));
            else
                base.CreateStreamingVideoPacketCorrectedRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingVideoPacketDiscardedRate(StreamingMediaCentricMessage msg)
        {
            if (msg.VideoPacketDiscardedRate >= 0.0)
                base.CreateStreamingVideoPacketDiscardedRate(msg.UtcTime, new PercentageValue(msg.VideoPacketDiscardedRate, Unit.ppn));
            else
                base.CreateStreamingVideoPacketDiscardedRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAudioPacketOutOfSequenceRate(StreamingMediaCentricMessage msg)
        {
            // The audio packet rates follow the same non-negative rule and ppn wrapping as the
            // video ones.
            if (msg.AudioPacketOutOfSequenceRate >= 0.0)
                base.CreateStreamingAudioPacketOutOfSequenceRate(msg.UtcTime, new PercentageValue(msg.AudioPacketOutOfSequenceRate, Unit.ppn));
            else
                base.CreateStreamingAudioPacketOutOfSequenceRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAudioPacketCorrectedRate(StreamingMediaCentricMessage msg)
        {
            if (msg.AudioPacketCorrectedRate >= 0.0)
                base.CreateStreamingAudioPacketCorrectedRate(msg.UtcTime, new PercentageValue(msg.AudioPacketCorrectedRate, Unit.ppn));
            else
                base.CreateStreamingAudioPacketCorrectedRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAudioPacketDiscardedRate(StreamingMediaCentricMessage msg)
        {
            if (msg.AudioPacketDiscardedRate >= 0.0)
                base.CreateStreamingAudioPacketDiscardedRate(msg.UtcTime, new PercentageValue(msg.AudioPacketDiscardedRate, Unit.ppn));
            else
                base.CreateStreamingAudioPacketDiscardedRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAverageVideoReceivedBandwidth(StreamingMediaCentricMessage msg)
        {
            // The bandwidth is converted to kbit/s only for the test. The original value, in
            // whatever unit it carries, is what gets emitted. A bandwidth of zero is treated as
            // absent.
            if ((msg.AverageVideoReceivedBandwidth.ToDouble(Unit.kbitPerSecond) > 0.0))
                base.CreateStreamingAverageVideoReceivedBandwidth(msg.UtcTime, msg.AverageVideoReceivedBandwidth);
            else
                base.CreateStreamingAverageVideoReceivedBandwidthOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAverageAudioReceivedBandwidth(StreamingMediaCentricMessage msg)
        {
            // Same conversion-only test as the video bandwidth: anything at or below 0 kbit/s
            // marks the metric out of context.
            if ((msg.AverageAudioReceivedBandwidth.ToDouble(Unit.kbitPerSecond) > 0.0))
                base.CreateStreamingAverageAudioReceivedBandwidth(msg.UtcTime, msg.AverageAudioReceivedBandwidth);
            else
                base.CreateStreamingAverageAudioReceivedBandwidthOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingVstq(StreamingMediaCentricMessage msg)
        {
            // Vstq uses the closed range [0, 50], with both ends included, unlike the MOS window.
            // For example, 0.0 and 50.0 are emitted, while 50.1 or −0.1 mark the metric out of
            // context.
            if (msg.Vstq >= 0.0 && msg.Vstq <= 50.0)
                base.CreateStreamingVstq(msg.UtcTime, msg.Vstq);
            else
                base.CreateStreamingVstqOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAverageVideoEffectivePacketLossRate(StreamingMediaCentricMessage msg)
        {
            // Effective packet loss rates share the packet-rate rule: any value from 0 upward is
            // wrapped as ppn and emitted.
            if (msg.AverageVideoEffectivePacketLossRate >= 0.0)
                base.CreateStreamingAverageVideoEffectivePacketLossRate(msg.UtcTime, new PercentageValue(msg.AverageVideoEffectivePacketLossRate, Unit.ppn));
            else
                base.CreateStreamingAverageVideoEffectivePacketLossRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAverageAudioEffectivePacketLossRate(StreamingMediaCentricMessage msg)
        {
            if (msg.AverageAudioEffectivePacketLossRate >= 0.0)
                base.CreateStreamingAverageAudioEffectivePacketLossRate(msg.UtcTime, new PercentageValue(msg.AverageAudioEffectivePacketLossRate, Unit.ppn));
            else
                base.CreateStreamingAverageAudioEffectivePacketLossRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingVideoBitRate(StreamingMediaCentricMessage msg)
        {
            // Bit rates are checked only against the Rate.InvalidValue sentinel. Any other value,
            // including zero, is emitted unchanged.
            if (msg.VideoBitRate != Rate.InvalidValue)
                base.CreateStreamingVideoBitRate(msg.UtcTime, msg.VideoBitRate);
            else
                base.CreateStreamingVideoBitRateOutOfContext(msg.UtcTime);
        }
        
        private void UpdateStreamingAudioBitRate(StreamingMediaCentricMessage msg)
        {
            // Same sentinel check as the video bit rate, with no range limits applied.
            if (msg.AudioBitRate != Rate.InvalidValue)
                base.CreateStreamingAudioBitRate(msg.UtcTime, msg.AudioBitRate);
            else
                base.CreateStreamingAudioBitRateOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingVideoCodecType(StreamingMediaCentricMessage msg)
        {
            // VideoCodecType.None is the only value treated as absent; every other codec goes
            // through the IfChanged create call.
            if (msg.VideoCodecType != VideoCodecType.None)
                base.CreateStreamingVideoCodecTypeIfChanged(msg.UtcTime, msg.VideoCodecType);
            else
                base.CreateStreamingVideoCodecTypeOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAudioCodecType(StreamingMediaCentricMessage msg)
        {
            // As with video, only AudioCodecType.None marks the audio codec out of context.
            if (msg.AudioCodecType != AudioCodecType.None)
                base.CreateStreamingAudioCodecTypeIfChanged(msg.UtcTime, msg.AudioCodecType);
            else
                base.CreateStreamingAudioCodecTypeOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAudioVideoMos(StreamingMediaCentricMessage msg)
        {
            // Averaged MOS fields use the same (0, 5] window as the instantaneous ones, but go
            // through separate create methods.
            if (msg.AudioVideoMos > 0.0 && msg.AudioVideoMos <= 5.0)
                base.CreateStreamingAudioVideoMos(msg.UtcTime, msg.AudioVideoMos);
            else
                base.CreateStreamingAudioVideoMosOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingRelativeVideoMos(StreamingMediaCentricMessage msg)
        {
            if (msg.RelativeVideoMos > 0.0 && msg.RelativeVideoMos <= 5.0)
                base.CreateStreamingRelativeVideoMos(msg.UtcTime, msg.RelativeVideoMos);
            else
                base.CreateStreamingRelativeVideoMosOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAbsoluteVideoMos(StreamingMediaCentricMessage msg)
        {
            if (msg.AbsoluteVideoMos > 0.0 && msg.AbsoluteVideoMos <= 5.0)
                base.CreateStreamingAbsoluteVideoMos(msg.UtcTime, msg.AbsoluteVideoMos);
            else
                base.CreateStreamingAbsoluteVideoMosOutOfContext(msg.UtcTime);
        }

        private void UpdateStreamingAudioMos(StreamingMediaCentricMessage msg)
        {
            // Audio MOS follows the same window: values at or below 0, above 5, or NaN mark the
            // metric out of context at the message time.
            if (msg.AudioMos > 0.0 && msg.AudioMos <= 5.0)
                base.CreateStreamingAudioMos(msg.UtcTime, msg.AudioMos);
            else
                base.CreateStreamingAudioMosOutOfContext(msg.UtcTime);
        }
        #endregion
    }
}
