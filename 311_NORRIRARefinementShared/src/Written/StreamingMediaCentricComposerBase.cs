// Written: the composer base of the media-centric streaming values (MOS, codecs, bit rates, packet rates) that
// 311's StreamingMediaCentricComposer derives from and closes at a disconnect; it stood nowhere. Made in the style of
// 293's StreamingNetworkCentricComposer, with only the members the derived composer calls.
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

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
    }
}
