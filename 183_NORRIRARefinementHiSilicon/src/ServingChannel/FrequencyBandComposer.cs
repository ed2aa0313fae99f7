/*
 * Adds HiSilicon GSM serving-and-neighbour-cell reports as a second source for the frequency band
 * built by the shared composer. OnActivate offers a choice between the inherited base task and a
 * receiver for that message. The handler decodes the report, and only while the latest radio
 * technology is in context and equals Tdscdma does it map the serving cell's band code to a
 * PairedBand and emit it if changed. In every other decoded case the band is marked out of
 * context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared.ServingChannel;

namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsInfo)]
    public class FrequencyBandComposer : Shared.ServingChannel.FrequencyBandComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new IComposerTask[]
            {
                    BaseComposerTask,
                       ComposerTaskBuilder.Receive<HiSiliconGuGsmServingAndNeighborCellsInfo>(msg => msg.IsMessage(MessageIdentity.HiSiliconGuGsmServingAndNeighborCellsInfo), OnHiSiliconGuGsmServingAndNeighborCellsInfo),
                });
        }
        protected override IComposer OnCreateDefault()
        {
            return new FrequencyBandComposer();
        }

        private void OnHiSiliconGuGsmServingAndNeighborCellsInfo(HiSiliconGuGsmServingAndNeighborCellsInfo msg)
        {
            // A report that fails to decode is ignored, so the band keeps whatever state it
            // already had.
            if (msg.TryDecodeMessage())
            {
                if (LatestRadioTechnology.IsNotNullAndInContext() && LatestRadioTechnology.Value == RadioTechnology.Tdscdma)
                {
                    if (msg.ServingCell != null)
                    {
                        // Codes other than 0 to 3 make GetBand return null, and that null is
                        // passed on to CreateFrequencyBandIfChanged as is.
                        PairedBand band = GetBand((byte)msg.ServingCell.FrequencyBand);
                        CreateFrequencyBandIfChanged(msg.UtcTime, band);
                    }
                    else
                    {
                        // A decoded report with no serving cell still marks the band out of
                        // context.
                        CreateFrequencyBandOutOfContext(msg.UtcTime);
                    }
                }
                else
                {
                    CreateFrequencyBandOutOfContext(msg.UtcTime);
                }
            }
        }

        /// <summary>
        /// Maps the HiSilicon band code to a Gsm paired band: 0 gives Band850, 1 BandP900, 2
        /// Band1800 and 3 Band1900; any other value matches no case and yields null.
        /// </summary>
        private static PairedBand GetBand(byte hisiliconband)
        {
            PairedBand ret = null;

            switch (hisiliconband)
            {
                case 3:
                    ret = Gsm.Band1900;
                    break;
                case 0:
                    ret = Gsm.Band850;
                    break;
                case 1:
                    ret = Gsm.BandP900;
                    break;
                case 2:
                    ret = Gsm.Band1800;
                    break;
            }
            return ret;
        }
    }

}
