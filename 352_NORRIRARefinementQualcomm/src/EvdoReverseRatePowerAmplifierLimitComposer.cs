/*
 * Reports the reverse-link rate limit taken from the PA_Max field of each decoded reverse link
 * packet summary message. OnActivate pairs a receiver for that message with the base class's task.
 * Messages that fail to decode are dropped without output.
 */
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Refinement.Qualcomm
{
    /// <summary>
    /// Computes the 1xEvDo Reverse Data Rate Traffic limit due to Power Amplifier limit message
    /// </summary>
    [ComposerDependency(MessageIdentity.QUALCOMM_EVDO_REVERSE_LINK_PACKET_SUMMARY)]
    [ComposerProducerIdentity(ProducerIdentity.QualcommModem)]
    public class EvdoReverseRatePowerAmplifierLimitComposer : Shared.EvdoReverseRatePowerAmplifierLimitComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<Qualcomm1xEvdoReverseLinkPacketSummary>(
                    msg => msg.IsMessage(MessageIdentity.QUALCOMM_EVDO_REVERSE_LINK_PACKET_SUMMARY), 
                    OnQualcomm1XEvdoReverseLinkPacketSummary),
                    this.BaseComposerTask);
        }

        /// <summary>
        /// Supplies a fresh instance of this composer to the framework.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EvdoReverseRatePowerAmplifierLimitComposer();
        }

        private void OnQualcomm1XEvdoReverseLinkPacketSummary(Qualcomm1xEvdoReverseLinkPacketSummary msg)
        {
            if (msg.TryDecodeMessage())
            {
                // PA_Max is taken as a kbps throughput and passed with the message's UTC time to
                // the inherited CreateIfChanged rather than to Create.
                base.CreateIfChanged(msg.UtcTime, new Business.Throughput(msg.PA_Max, Unit.Kbps));
            }
        }
    }
}
