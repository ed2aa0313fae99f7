/*
 * Reports the reverse rate limit carried in each decoded reverse link packet summary message. It
 * works like the power amplifier limit composer but reads ReverseRateLimit. OnActivate pairs a
 * receiver for that message with the base class's task, and messages that fail to decode produce
 * nothing.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Qualcomm.LowLevelData
{
    /// <summary>
    /// Computes the 1xEvDo Reverse Data Rate Traffic limit due to Update from Access Network message
    /// </summary>
    [ComposerDependency(MessageIdentity.QUALCOMM_EVDO_REVERSE_LINK_PACKET_SUMMARY)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommModem)]
    public class EvdoReverseRateAccessNetworkLimitComposer : Shared.EvdoReverseRateAccessNetworkLimitComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReverseLinkPacketSummary>(
                    msg => msg.IsMessage(MessageIdentity.QUALCOMM_EVDO_REVERSE_LINK_PACKET_SUMMARY),
                    OnQualcomm1xEvdoReverseLinkPacketSummary),
                    BaseComposerTask);
        }

        /// <summary>
        /// Supplies a fresh instance of this composer to the framework.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoReverseRateAccessNetworkLimitComposer();
        }

        private void OnQualcomm1xEvdoReverseLinkPacketSummary(Qualcomm1xEvdoReverseLinkPacketSummary msg) 
        {
            if (msg.TryDecodeMessage())
            {
                // The raw field is taken as kbps and passed with the message's UTC time to the
                // inherited CreateIfChanged rather than to Create.
                Throughput reverseRateLimit = new Throughput(msg.ReverseRateLimit, Unit.Kbps);
                CreateIfChanged(msg.UtcTime, reverseRateLimit);
            }
        }
    }
}
