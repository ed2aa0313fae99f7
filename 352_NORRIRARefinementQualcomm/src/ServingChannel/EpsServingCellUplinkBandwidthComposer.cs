/*
 * Maps the uplink bandwidth in Qualcomm LTE RRC serving cell information messages to an
 * EpsBandwidth value. The handler reads UL_BANDWIDTH from version 2 of the message, or from
 * version 3 when version 2 is absent, converts it with ConvertQualcommBandwidth, and either
 * reports it through CreateIfChanged or, when the raw value is not recognised, marks the element
 * out of context at the message time.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Qualcomm.ServingChannel
{
    [ComposerDependencyAttribute(MessageIdentity.Qualcomm_Lte_RrcServingCellInformation)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.Qualcomm)]
    public class EpsServingCellUplinkBandwidthComposer : global::NORRIRA.Refinement.Shared.EpsServingCellUplinkBandwidthComposer
    {
        protected override IComposerTask OnActivate()
        {
            return
                ComposerTaskBuilder.Choice(
                    this.BaseComposerTask,
                    ComposerTaskBuilder.Receive<QualcommLteRrcServingCellInformation>(msg => msg.IsMessage(MessageIdentity.Qualcomm_Lte_RrcServingCellInformation), OnQualcommLteRrcServingCellInformation)
                    );
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellUplinkBandwidthComposer();
        }

        private void OnQualcommLteRrcServingCellInformation(QualcommLteRrcServingCellInformation msg)
        {
            // Unlike the bearer composers, no in-context check on another element gates this
            // handler; only successful decoding does.
            if (msg.TryDecodeMessage())
            {
                // Version 2 wins when both are present; a message with neither version produces
                // nothing, not even an out-of-context entry.
                if (msg.OptionalVersion2 != null)
                {
                    EpsBandwidth? bandwidth = ConvertQualcommBandwidth(msg.OptionalVersion2.UL_BANDWIDTH);
                    if (bandwidth != null)
                    {
                        this.CreateIfChanged(msg.UtcTime, bandwidth.Value);
                    }
                    else
                    {
                        // An unmapped value such as 0 or 12 ends the current bandwidth instead of
                        // leaving the previous one in place.
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
                else if (msg.OptionalVersion3 != null)
                {
                    EpsBandwidth? bandwidthExtended = ConvertQualcommBandwidth(msg.OptionalVersion3.UL_BANDWIDTH);
                    if (bandwidthExtended != null)
                    {
                        this.CreateIfChanged(msg.UtcTime, bandwidthExtended.Value);
                    }
                    else
                    {
                        this.CreateOutOfContext(msg.UtcTime);
                    }
                }
            }
        }

        /// <summary>
        /// The raw byte matches the LTE resource block counts: 6, 15, 25, 50, 75 and 100 blocks
        /// give 1.4, 3, 5, 10, 15 and 20 MHz. Any other value returns null.
        /// </summary>
        private static EpsBandwidth? ConvertQualcommBandwidth(byte value)
        {
            switch(value)
            {
                case 6: return EpsBandwidth._1_4_MHz;
                case 15: return EpsBandwidth._3_MHz;
                case 25: return EpsBandwidth._5_MHz;
                case 50: return EpsBandwidth._10_MHz;
                case 75: return EpsBandwidth._15_MHz;
                case 100: return EpsBandwidth._20_MHz;
            }
            return null;
        }
    }
}
