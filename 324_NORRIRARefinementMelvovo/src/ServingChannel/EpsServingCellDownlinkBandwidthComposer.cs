/*
 * Maps Melvovo camped cell info into the shared downlink bandwidth table. OnActivate runs a
 * receiver for that message id beside the base BaseComposerTask. Each decoded message yields a
 * PCI, an EARFCN and a bandwidth converted by GetBandwidth, and UpdateBandwidthTable takes all
 * three together. Unlike the other camped cell composers, this one calls no Create method itself.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Melvovo.ServingChannel
{
    /// <summary>
    /// Melvovo source for the serving cell downlink bandwidth. Each decoded camped cell info
    /// message updates the bandwidth table with the PCI, EARFCN and bandwidth it carries.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.SEQ_MELVOVO)]
    [ComposerDependency(MessageIdentity.MSG_ID_LTE_RRC_NML1_CAMPED_CELL_INFO)]
    public class EpsServingCellDownlinkBandwidthComposer : NORRIRA.Refinement.Shared.EpsServingCellDownlinkBandwidthComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                 ComposerTaskBuilder.Receive<MelvovoCampCellInfo>(msg => msg.IsMessage(MessageIdentity.MSG_ID_LTE_RRC_NML1_CAMPED_CELL_INFO), OnMelvovoCampCellInfoMessage),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsServingCellDownlinkBandwidthComposer();
        }

        /// <summary>
        /// Converts the Melvovo bandwidth enum to EpsBandwidth with one case per size. For example,
        /// Bandwidth15000KHz gives Bw15Mhz.
        /// </summary>
        private static EpsBandwidth GetBandwidth(NORRIRA.Equipment.Frames.Melvovo.Enums.DownlinkBandwidthType melvovoBw)
        {
            // Starting at 1.4 MHz means any value not matched below, including an unlisted enum
            // member, also returns Bw1Dot4Mhz rather than failing.
            EpsBandwidth bw = EpsBandwidth.Bw1Dot4Mhz;

            switch (melvovoBw)
            {
                case NORRIRA.Equipment.Frames.Melvovo.Enums.DownlinkBandwidthType.Bandwidth5000KHz:
                    bw = EpsBandwidth.Bw5Mhz;
                    break;
                case NORRIRA.Equipment.Frames.Melvovo.Enums.DownlinkBandwidthType.Bandwidth20000KHz:
                    bw = EpsBandwidth.Bw20Mhz;
                    break;
                case NORRIRA.Equipment.Frames.Melvovo.Enums.DownlinkBandwidthType.Bandwidth10000KHz:
                    bw = EpsBandwidth.Bw10Mhz;
                    break;
                case NORRIRA.Equipment.Frames.Melvovo.Enums.DownlinkBandwidthType.Bandwidth1400KHz:
                    bw = EpsBandwidth.Bw1Dot4Mhz;
                    break;
                case NORRIRA.Equipment.Frames.Melvovo.Enums.DownlinkBandwidthType.Bandwidth15000KHz:
                    bw = EpsBandwidth.Bw15Mhz;
                    break;
                case NORRIRA.Equipment.Frames.Melvovo.Enums.DownlinkBandwidthType.Bandwidth3000KHz:
                    bw = EpsBandwidth.Bw3Mhz;
                    break;
                default:
                    break;
            }

            return bw;
        }

        private void OnMelvovoCampCellInfoMessage(MelvovoCampCellInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // DlEarfcn is cast to int for the Earfcn constructor, as in the EARFCN composer.
                Earfcn earfcn = new Earfcn((int)msg.CampedCellInfo.DlEarfcn);
                ushort pci =  msg.CampedCellInfo.Pci;
                EpsBandwidth bw = GetBandwidth(msg.CampedCellInfo.DlBw);

                // All three values come from the same message, so each table update pairs a
                // bandwidth with the cell and channel it was seen on. A failed decode leaves the
                // table unchanged.
                UpdateBandwidthTable(pci, earfcn, bw);
            }
        }
    }
}
