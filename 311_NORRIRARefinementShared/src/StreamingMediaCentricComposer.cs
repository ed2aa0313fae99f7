/*
 * Supplies a shared task for streaming-media composers that reacts to a matching
 * EquipmentDisconnect element. When that element is valid, the task creates the full set of
 * streaming MOS, codec, bit-rate, packet-loss, bandwidth and packet-rate values out of context at
 * the element's time. The task is a single Receive step rather than a choice, so it reacts to one
 * element type only. An invalid element is still received but produces nothing.
 */
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Shared
{
    [NORRIRA.Refinement.Composer.ComposerDependencyAttribute(NORRIRA.IdentityRepository.InformationElementIdentity.StreamingMedia)]
    public abstract class StreamingMediaCentricComposer : InformationElement.StreamingMediaCentricComposer
    {
        protected StreamingMediaCentricComposer()
        {
        }

        /// <summary>
        /// Unlike the VoIP composers' tasks, this property is not virtual, so subclasses cannot
        /// override it.
        /// </summary>
        protected Composer.IComposerTask SharedComposerTask
        {
            get { return Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.StreamingMedia), new Composer.ComposerHandler<NORRIRA.InformationElement.EquipmentDisconnect>(OnEquipmentDisconnect)); }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Because validity is checked first, a disconnect element that fails IsValid produces
            // no out-of-context values at all.
            if (ie.IsValid())
            {
                // These methods are defined in NORRIRA.InformationElement.StreamingMediaCentricComposer.
                CreateStreamingAudioMosOutOfContext(ie.UtcTime);
                CreateStreamingAbsoluteVideoMosOutOfContext(ie.UtcTime);
                CreateStreamingRelativeVideoMosOutOfContext(ie.UtcTime);
                CreateStreamingAudioVideoMosOutOfContext(ie.UtcTime);
                CreateStreamingAudioCodecTypeOutOfContext(ie.UtcTime);
                CreateStreamingVideoCodecTypeOutOfContext(ie.UtcTime);
                CreateStreamingAudioBitRateOutOfContext(ie.UtcTime);
                CreateStreamingVideoBitRateOutOfContext(ie.UtcTime);
                CreateStreamingAverageAudioEffectivePacketLossRateOutOfContext(ie.UtcTime);
                CreateStreamingAverageVideoEffectivePacketLossRateOutOfContext(ie.UtcTime);
                CreateStreamingVstqOutOfContext(ie.UtcTime);
                CreateStreamingAverageAudioReceivedBandwidthOutOfContext(ie.UtcTime);
                CreateStreamingAverageVideoReceivedBandwidthOutOfContext(ie.UtcTime);
                CreateStreamingAudioPacketDiscardedRateOutOfContext(ie.UtcTime);
                CreateStreamingAudioPacketCorrectedRateOutOfContext(ie.UtcTime);
                CreateStreamingAudioPacketOutOfSequenceRateOutOfContext(ie.UtcTime);
                CreateStreamingVideoPacketDiscardedRateOutOfContext(ie.UtcTime);
                CreateStreamingVideoPacketCorrectedRateOutOfContext(ie.UtcTime);
                CreateStreamingVideoPacketOutOfSequenceRateOutOfContext(ie.UtcTime);
                // The instantaneous MOS variants follow the averaged ones and use the same
                // timestamp.
                CreateStreamingInstantaneousAudioMosOutOfContext(ie.UtcTime);
                CreateStreamingInstantaneousAbsoluteVideoMosOutOfContext(ie.UtcTime);
                CreateStreamingInstantaneousRelativeVideoMosOutOfContext(ie.UtcTime);
                CreateStreamingInstantaneousAudioVideoMosOutOfContext(ie.UtcTime);
            }
        }
    }
}
