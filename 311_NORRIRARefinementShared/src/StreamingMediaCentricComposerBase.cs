// Written: the composer base of the media-centric streaming values (MOS, codecs, bit rates, packet rates) that
// 311's StreamingMediaCentricComposer derives from and closes at a disconnect; it stood nowhere. Made in the style of
// 293's StreamingNetworkCentricComposer, with only the members the derived composer calls.
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.StreamingAudioMOS)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAbsoluteVideoMOS)]
    [ComposesInformationElement(InformationElementIdentity.StreamingRelativeVideoMos)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAudioVideoMos)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAudioCodecType)]
    [ComposesInformationElement(InformationElementIdentity.StreamingVideoCodecType)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAudioBitRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingVideoBitRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAverageAudioEffectivePacketLossRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAverageVideoEffectivePacketLossRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingVstq)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAverageAudioReceivedBandwidth)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAverageVideoReceivedBandwidth)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAudioPacketDiscardedRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAudioPacketCorrectedRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingAudioPacketOutOfSequenceRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingVideoPacketDiscardedRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingVideoPacketCorrectedRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingVideoPacketOutOfSequenceRate)]
    [ComposesInformationElement(InformationElementIdentity.STREAMING_INSTANTANEOUS_AUDIO_MOS)]
    [ComposesInformationElement(InformationElementIdentity.STREAMING_ABSOLUTE_VIDEO_MOS)]
    [ComposesInformationElement(InformationElementIdentity.STREAMING_RELATIVE_VIDEO_MOS)]
    [ComposesInformationElement(InformationElementIdentity.STREAMING_INSTANTANEOUS_AUDIO_VIDEO_MOS)]
    [ComposesInformationElement(InformationElementIdentity.StreamingFrameWidth)]
    [ComposesInformationElement(InformationElementIdentity.StreamingFrameHeight)]
    [ComposesInformationElement(InformationElementIdentity.StreamingFrameRate)]
    [ComposesInformationElement(InformationElementIdentity.StreamingBitRateChange)]
    [ComposesInformationElement(InformationElementIdentity.STREAMING_GOP_LENGTH)]
    public abstract class StreamingMediaCentricComposer : NORRIRA.Refinement.Composer.Composer
    {
        protected StreamingAudioMos LatestStreamingAudioMos { get; private set; }

        protected void CreateStreamingAudioMosOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAudioMos != null && LatestStreamingAudioMos.InContext)
            {
                LatestStreamingAudioMos = new StreamingAudioMos(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAudioMos);
            }
        }

        protected StreamingAbsoluteVideoMos LatestStreamingAbsoluteVideoMos { get; private set; }

        protected void CreateStreamingAbsoluteVideoMosOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAbsoluteVideoMos != null && LatestStreamingAbsoluteVideoMos.InContext)
            {
                LatestStreamingAbsoluteVideoMos = new StreamingAbsoluteVideoMos(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAbsoluteVideoMos);
            }
        }

        protected StreamingRelativeVideoMos LatestStreamingRelativeVideoMos { get; private set; }

        protected void CreateStreamingRelativeVideoMosOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingRelativeVideoMos != null && LatestStreamingRelativeVideoMos.InContext)
            {
                LatestStreamingRelativeVideoMos = new StreamingRelativeVideoMos(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingRelativeVideoMos);
            }
        }

        protected StreamingAudioVideoMos LatestStreamingAudioVideoMos { get; private set; }

        protected void CreateStreamingAudioVideoMosOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAudioVideoMos != null && LatestStreamingAudioVideoMos.InContext)
            {
                LatestStreamingAudioVideoMos = new StreamingAudioVideoMos(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAudioVideoMos);
            }
        }

        protected StreamingAudioCodecType LatestStreamingAudioCodecType { get; private set; }

        protected void CreateStreamingAudioCodecTypeOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAudioCodecType != null && LatestStreamingAudioCodecType.InContext)
            {
                LatestStreamingAudioCodecType = new StreamingAudioCodecType(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAudioCodecType);
            }
        }

        protected StreamingVideoCodecType LatestStreamingVideoCodecType { get; private set; }

        protected void CreateStreamingVideoCodecTypeOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingVideoCodecType != null && LatestStreamingVideoCodecType.InContext)
            {
                LatestStreamingVideoCodecType = new StreamingVideoCodecType(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoCodecType);
            }
        }

        protected StreamingAudioBitRate LatestStreamingAudioBitRate { get; private set; }

        protected void CreateStreamingAudioBitRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAudioBitRate != null && LatestStreamingAudioBitRate.InContext)
            {
                LatestStreamingAudioBitRate = new StreamingAudioBitRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAudioBitRate);
            }
        }

        protected StreamingVideoBitRate LatestStreamingVideoBitRate { get; private set; }

        protected void CreateStreamingVideoBitRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingVideoBitRate != null && LatestStreamingVideoBitRate.InContext)
            {
                LatestStreamingVideoBitRate = new StreamingVideoBitRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoBitRate);
            }
        }

        protected StreamingAverageAudioEffectivePacketLossRate LatestStreamingAverageAudioEffectivePacketLossRate { get; private set; }

        protected void CreateStreamingAverageAudioEffectivePacketLossRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAverageAudioEffectivePacketLossRate != null && LatestStreamingAverageAudioEffectivePacketLossRate.InContext)
            {
                LatestStreamingAverageAudioEffectivePacketLossRate = new StreamingAverageAudioEffectivePacketLossRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAverageAudioEffectivePacketLossRate);
            }
        }

        protected StreamingAverageVideoEffectivePacketLossRate LatestStreamingAverageVideoEffectivePacketLossRate { get; private set; }

        protected void CreateStreamingAverageVideoEffectivePacketLossRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAverageVideoEffectivePacketLossRate != null && LatestStreamingAverageVideoEffectivePacketLossRate.InContext)
            {
                LatestStreamingAverageVideoEffectivePacketLossRate = new StreamingAverageVideoEffectivePacketLossRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAverageVideoEffectivePacketLossRate);
            }
        }

        protected StreamingVstq LatestStreamingVstq { get; private set; }

        protected void CreateStreamingVstqOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingVstq != null && LatestStreamingVstq.InContext)
            {
                LatestStreamingVstq = new StreamingVstq(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVstq);
            }
        }

        protected StreamingAverageAudioReceivedBandwidth LatestStreamingAverageAudioReceivedBandwidth { get; private set; }

        protected void CreateStreamingAverageAudioReceivedBandwidthOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAverageAudioReceivedBandwidth != null && LatestStreamingAverageAudioReceivedBandwidth.InContext)
            {
                LatestStreamingAverageAudioReceivedBandwidth = new StreamingAverageAudioReceivedBandwidth(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAverageAudioReceivedBandwidth);
            }
        }

        protected StreamingAverageVideoReceivedBandwidth LatestStreamingAverageVideoReceivedBandwidth { get; private set; }

        protected void CreateStreamingAverageVideoReceivedBandwidthOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAverageVideoReceivedBandwidth != null && LatestStreamingAverageVideoReceivedBandwidth.InContext)
            {
                LatestStreamingAverageVideoReceivedBandwidth = new StreamingAverageVideoReceivedBandwidth(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAverageVideoReceivedBandwidth);
            }
        }

        protected StreamingAudioPacketDiscardedRate LatestStreamingAudioPacketDiscardedRate { get; private set; }

        protected void CreateStreamingAudioPacketDiscardedRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAudioPacketDiscardedRate != null && LatestStreamingAudioPacketDiscardedRate.InContext)
            {
                LatestStreamingAudioPacketDiscardedRate = new StreamingAudioPacketDiscardedRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAudioPacketDiscardedRate);
            }
        }

        protected StreamingAudioPacketCorrectedRate LatestStreamingAudioPacketCorrectedRate { get; private set; }

        protected void CreateStreamingAudioPacketCorrectedRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAudioPacketCorrectedRate != null && LatestStreamingAudioPacketCorrectedRate.InContext)
            {
                LatestStreamingAudioPacketCorrectedRate = new StreamingAudioPacketCorrectedRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAudioPacketCorrectedRate);
            }
        }

        protected StreamingAudioPacketOutOfSequenceRate LatestStreamingAudioPacketOutOfSequenceRate { get; private set; }

        protected void CreateStreamingAudioPacketOutOfSequenceRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingAudioPacketOutOfSequenceRate != null && LatestStreamingAudioPacketOutOfSequenceRate.InContext)
            {
                LatestStreamingAudioPacketOutOfSequenceRate = new StreamingAudioPacketOutOfSequenceRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingAudioPacketOutOfSequenceRate);
            }
        }

        protected StreamingVideoPacketDiscardedRate LatestStreamingVideoPacketDiscardedRate { get; private set; }

        protected void CreateStreamingVideoPacketDiscardedRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingVideoPacketDiscardedRate != null && LatestStreamingVideoPacketDiscardedRate.InContext)
            {
                LatestStreamingVideoPacketDiscardedRate = new StreamingVideoPacketDiscardedRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoPacketDiscardedRate);
            }
        }

        protected StreamingVideoPacketCorrectedRate LatestStreamingVideoPacketCorrectedRate { get; private set; }

        protected void CreateStreamingVideoPacketCorrectedRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingVideoPacketCorrectedRate != null && LatestStreamingVideoPacketCorrectedRate.InContext)
            {
                LatestStreamingVideoPacketCorrectedRate = new StreamingVideoPacketCorrectedRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoPacketCorrectedRate);
            }
        }

        protected StreamingVideoPacketOutOfSequenceRate LatestStreamingVideoPacketOutOfSequenceRate { get; private set; }

        protected void CreateStreamingVideoPacketOutOfSequenceRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingVideoPacketOutOfSequenceRate != null && LatestStreamingVideoPacketOutOfSequenceRate.InContext)
            {
                LatestStreamingVideoPacketOutOfSequenceRate = new StreamingVideoPacketOutOfSequenceRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingVideoPacketOutOfSequenceRate);
            }
        }

        protected StreamingInstantaneousAudioMos LatestStreamingInstantaneousAudioMos { get; private set; }

        protected void CreateStreamingInstantaneousAudioMosOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingInstantaneousAudioMos != null && LatestStreamingInstantaneousAudioMos.InContext)
            {
                LatestStreamingInstantaneousAudioMos = new StreamingInstantaneousAudioMos(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingInstantaneousAudioMos);
            }
        }

        protected StreamingInstantaneousAbsoluteVideoMos LatestStreamingInstantaneousAbsoluteVideoMos { get; private set; }

        protected void CreateStreamingInstantaneousAbsoluteVideoMosOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingInstantaneousAbsoluteVideoMos != null && LatestStreamingInstantaneousAbsoluteVideoMos.InContext)
            {
                LatestStreamingInstantaneousAbsoluteVideoMos = new StreamingInstantaneousAbsoluteVideoMos(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingInstantaneousAbsoluteVideoMos);
            }
        }

        protected StreamingInstantaneousRelativeVideoMos LatestStreamingInstantaneousRelativeVideoMos { get; private set; }

        protected void CreateStreamingInstantaneousRelativeVideoMosOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingInstantaneousRelativeVideoMos != null && LatestStreamingInstantaneousRelativeVideoMos.InContext)
            {
                LatestStreamingInstantaneousRelativeVideoMos = new StreamingInstantaneousRelativeVideoMos(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingInstantaneousRelativeVideoMos);
            }
        }

        protected StreamingInstantaneousAudioVideoMos LatestStreamingInstantaneousAudioVideoMos { get; private set; }

        protected void CreateStreamingInstantaneousAudioVideoMosOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingInstantaneousAudioVideoMos != null && LatestStreamingInstantaneousAudioVideoMos.InContext)
            {
                LatestStreamingInstantaneousAudioVideoMos = new StreamingInstantaneousAudioVideoMos(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingInstantaneousAudioVideoMos);
            }
        }
        // Written for 243 RefinementData: the value-creating members its media-centric composer calls (each keeps the latest
        // element, as the out-of-context members above), the "if changed" forms (a new element only when the value differs
        // from the latest one in context), and the frame/GOP elements (293) with their out-of-context forms.

        protected StreamingFrameWidth LatestStreamingFrameWidth { get; private set; }

        protected void CreateStreamingFrameWidthOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingFrameWidth != null && LatestStreamingFrameWidth.InContext)
            {
                LatestStreamingFrameWidth = new StreamingFrameWidth(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingFrameWidth);
            }
        }

        protected StreamingFrameHeight LatestStreamingFrameHeight { get; private set; }

        protected void CreateStreamingFrameHeightOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingFrameHeight != null && LatestStreamingFrameHeight.InContext)
            {
                LatestStreamingFrameHeight = new StreamingFrameHeight(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingFrameHeight);
            }
        }

        protected StreamingFrameRate LatestStreamingFrameRate { get; private set; }

        protected void CreateStreamingFrameRateOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingFrameRate != null && LatestStreamingFrameRate.InContext)
            {
                LatestStreamingFrameRate = new StreamingFrameRate(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingFrameRate);
            }
        }

        protected StreamingBitRateChange LatestStreamingBitRateChange { get; private set; }

        protected void CreateStreamingBitRateChangeOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingBitRateChange != null && LatestStreamingBitRateChange.InContext)
            {
                LatestStreamingBitRateChange = new StreamingBitRateChange(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingBitRateChange);
            }
        }

        protected StreamingGopLength LatestStreamingGopLength { get; private set; }

        protected void CreateStreamingGopLengthOutOfContext(UtcTime utcTime)
        {
            if (LatestStreamingGopLength != null && LatestStreamingGopLength.InContext)
            {
                LatestStreamingGopLength = new StreamingGopLength(utcTime, ProviderInstanceIdentity);
                Send(LatestStreamingGopLength);
            }
        }

        protected void CreateStreamingFrameWidth(UtcTime utcTime, int value)
        {
            LatestStreamingFrameWidth = new StreamingFrameWidth(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingFrameWidth);
        }

        protected void CreateStreamingFrameHeight(UtcTime utcTime, int value)
        {
            LatestStreamingFrameHeight = new StreamingFrameHeight(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingFrameHeight);
        }

        protected void CreateStreamingFrameRate(UtcTime utcTime, double value)
        {
            LatestStreamingFrameRate = new StreamingFrameRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingFrameRate);
        }

        protected void CreateStreamingBitRateChange(UtcTime utcTime, int value)
        {
            LatestStreamingBitRateChange = new StreamingBitRateChange(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingBitRateChange);
        }

        protected void CreateStreamingGopLength(UtcTime utcTime, int value)
        {
            LatestStreamingGopLength = new StreamingGopLength(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingGopLength);
        }

        protected void CreateStreamingInstantaneousAudioMos(UtcTime utcTime, double value)
        {
            LatestStreamingInstantaneousAudioMos = new StreamingInstantaneousAudioMos(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingInstantaneousAudioMos);
        }

        protected void CreateStreamingInstantaneousAbsoluteVideoMos(UtcTime utcTime, double value)
        {
            LatestStreamingInstantaneousAbsoluteVideoMos = new StreamingInstantaneousAbsoluteVideoMos(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingInstantaneousAbsoluteVideoMos);
        }

        protected void CreateStreamingInstantaneousRelativeVideoMos(UtcTime utcTime, double value)
        {
            LatestStreamingInstantaneousRelativeVideoMos = new StreamingInstantaneousRelativeVideoMos(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingInstantaneousRelativeVideoMos);
        }

        protected void CreateStreamingInstantaneousAudioVideoMos(UtcTime utcTime, double value)
        {
            LatestStreamingInstantaneousAudioVideoMos = new StreamingInstantaneousAudioVideoMos(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingInstantaneousAudioVideoMos);
        }

        protected void CreateStreamingAudioMos(UtcTime utcTime, double value)
        {
            LatestStreamingAudioMos = new StreamingAudioMos(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAudioMos);
        }

        protected void CreateStreamingAbsoluteVideoMos(UtcTime utcTime, double value)
        {
            LatestStreamingAbsoluteVideoMos = new StreamingAbsoluteVideoMos(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAbsoluteVideoMos);
        }

        protected void CreateStreamingRelativeVideoMos(UtcTime utcTime, double value)
        {
            LatestStreamingRelativeVideoMos = new StreamingRelativeVideoMos(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingRelativeVideoMos);
        }

        protected void CreateStreamingAudioVideoMos(UtcTime utcTime, double value)
        {
            LatestStreamingAudioVideoMos = new StreamingAudioVideoMos(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAudioVideoMos);
        }

        protected void CreateStreamingVstq(UtcTime utcTime, double value)
        {
            LatestStreamingVstq = new StreamingVstq(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVstq);
        }

        protected void CreateStreamingAudioBitRate(UtcTime utcTime, Rate value)
        {
            LatestStreamingAudioBitRate = new StreamingAudioBitRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAudioBitRate);
        }

        protected void CreateStreamingVideoBitRate(UtcTime utcTime, Rate value)
        {
            LatestStreamingVideoBitRate = new StreamingVideoBitRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVideoBitRate);
        }

        protected void CreateStreamingAudioCodecType(UtcTime utcTime, AudioCodecType value)
        {
            LatestStreamingAudioCodecType = new StreamingAudioCodecType(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAudioCodecType);
        }

        protected void CreateStreamingVideoCodecType(UtcTime utcTime, VideoCodecType value)
        {
            LatestStreamingVideoCodecType = new StreamingVideoCodecType(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVideoCodecType);
        }

        protected void CreateStreamingAudioPacketDiscardedRate(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingAudioPacketDiscardedRate = new StreamingAudioPacketDiscardedRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAudioPacketDiscardedRate);
        }

        protected void CreateStreamingAudioPacketCorrectedRate(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingAudioPacketCorrectedRate = new StreamingAudioPacketCorrectedRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAudioPacketCorrectedRate);
        }

        protected void CreateStreamingAudioPacketOutOfSequenceRate(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingAudioPacketOutOfSequenceRate = new StreamingAudioPacketOutOfSequenceRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAudioPacketOutOfSequenceRate);
        }

        protected void CreateStreamingVideoPacketDiscardedRate(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingVideoPacketDiscardedRate = new StreamingVideoPacketDiscardedRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVideoPacketDiscardedRate);
        }

        protected void CreateStreamingVideoPacketCorrectedRate(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingVideoPacketCorrectedRate = new StreamingVideoPacketCorrectedRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVideoPacketCorrectedRate);
        }

        protected void CreateStreamingVideoPacketOutOfSequenceRate(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingVideoPacketOutOfSequenceRate = new StreamingVideoPacketOutOfSequenceRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingVideoPacketOutOfSequenceRate);
        }

        protected void CreateStreamingAverageAudioReceivedBandwidth(UtcTime utcTime, Bandwidth value)
        {
            LatestStreamingAverageAudioReceivedBandwidth = new StreamingAverageAudioReceivedBandwidth(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAverageAudioReceivedBandwidth);
        }

        protected void CreateStreamingAverageVideoReceivedBandwidth(UtcTime utcTime, Bandwidth value)
        {
            LatestStreamingAverageVideoReceivedBandwidth = new StreamingAverageVideoReceivedBandwidth(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAverageVideoReceivedBandwidth);
        }

        protected void CreateStreamingAverageAudioEffectivePacketLossRate(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingAverageAudioEffectivePacketLossRate = new StreamingAverageAudioEffectivePacketLossRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAverageAudioEffectivePacketLossRate);
        }

        protected void CreateStreamingAverageVideoEffectivePacketLossRate(UtcTime utcTime, PercentageValue value)
        {
            LatestStreamingAverageVideoEffectivePacketLossRate = new StreamingAverageVideoEffectivePacketLossRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestStreamingAverageVideoEffectivePacketLossRate);
        }

        protected void CreateStreamingFrameWidthIfChanged(UtcTime utcTime, int value)
        {
            if (LatestStreamingFrameWidth == null || !LatestStreamingFrameWidth.InContext || !Equals(LatestStreamingFrameWidth.Value, value))
            {
                CreateStreamingFrameWidth(utcTime, value);
            }
        }

        protected void CreateStreamingFrameHeightIfChanged(UtcTime utcTime, int value)
        {
            if (LatestStreamingFrameHeight == null || !LatestStreamingFrameHeight.InContext || !Equals(LatestStreamingFrameHeight.Value, value))
            {
                CreateStreamingFrameHeight(utcTime, value);
            }
        }

        protected void CreateStreamingBitRateChangeIfChanged(UtcTime utcTime, int value)
        {
            if (LatestStreamingBitRateChange == null || !LatestStreamingBitRateChange.InContext || !Equals(LatestStreamingBitRateChange.Value, value))
            {
                CreateStreamingBitRateChange(utcTime, value);
            }
        }

        protected void CreateStreamingFrameRateIfChanged(UtcTime utcTime, double value)
        {
            if (LatestStreamingFrameRate == null || !LatestStreamingFrameRate.InContext || !Equals(LatestStreamingFrameRate.Value, value))
            {
                CreateStreamingFrameRate(utcTime, value);
            }
        }

        protected void CreateStreamingGopLengthIfChanged(UtcTime utcTime, int value)
        {
            if (LatestStreamingGopLength == null || !LatestStreamingGopLength.InContext || !Equals(LatestStreamingGopLength.Value, value))
            {
                CreateStreamingGopLength(utcTime, value);
            }
        }

        protected void CreateStreamingAudioCodecTypeIfChanged(UtcTime utcTime, AudioCodecType value)
        {
            if (LatestStreamingAudioCodecType == null || !LatestStreamingAudioCodecType.InContext || !Equals(LatestStreamingAudioCodecType.Value, value))
            {
                CreateStreamingAudioCodecType(utcTime, value);
            }
        }

        protected void CreateStreamingVideoCodecTypeIfChanged(UtcTime utcTime, VideoCodecType value)
        {
            if (LatestStreamingVideoCodecType == null || !LatestStreamingVideoCodecType.InContext || !Equals(LatestStreamingVideoCodecType.Value, value))
            {
                CreateStreamingVideoCodecType(utcTime, value);
            }
        }
    }
}
