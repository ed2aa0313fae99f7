/*
 * Emits the LTE frequency band from Quavilor LRRC serving cell info messages. The raw band field
 * is cast to the Quavilor Band enum and switched to the matching Lte band. Every mapped result
 * goes through CreateFrequencyBandIfChanged, and this composer creates no out-of-context result on
 * any path.
 */
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Quavilor.ServingChannel
{
    /// <summary>
    /// Reports the LTE frequency band from Quavilor LRRC serving cell info. The Quavilor band enum is
    /// mapped case by case to the domain band.
    /// </summary>
    [ComposerDependency(MessageIdentity.QuavilorLrrcServingCellInfoMessage)]
    [ComposerProducerIdentity(ProducerIdentity.Quavilor)]
    public class FrequencyBandComposer : Shared.ServingChannel.FrequencyBandComposer
    {
        /// <summary>
        /// Listens only for LRRC serving cell info, besides the inherited base task.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<QuavilorLrrcServingCellInfoMessage>(
                    msg => msg.IsMessage(MessageIdentity.QuavilorLrrcServingCellInfoMessage), OnQuavilorLrrcServingCellInfoMessage),
                BaseComposerTask);
        }

        /// <summary>
        /// Returns a new composer; no state of its own is kept here.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new FrequencyBandComposer();
        }

        private void OnQuavilorLrrcServingCellInfoMessage(QuavilorLrrcServingCellInfoMessage msg)
        {
            // A failed decode ends the handler with no output.
            if (msg.TryDecodeMessage())
            {
                // The raw band is cast to the Quavilor enum. A value with no case below emits
                // nothing and does not mark the band out of context, so nothing new is produced
                // for it. Each case passes through CreateFrequencyBandIfChanged, so a repeat of
                // the same band adds no output.
                switch ((NORRIRA.Decoder.Messages.Quavilor.Band)msg.Band)
                {
                    // Each case maps a Quavilor member to the Lte band of the same number; any
                    // suffix after the number in the Quavilor name, such as 2100 here, is not
                    // carried into the result.
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_1_2100:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band1);
                        break;
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_2_1900:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band2);
                        break;
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_3_1800:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band3);
                        break;
                    // BAND_4_1700_2100 carries two suffix values in its name and still maps to the
                    // single Lte.Band4.
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_4_1700_2100:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band4);
                        break;
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_5_850:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band5);
                        break;
                    // From here on most Quavilor names have no suffix, and the mapping is by the
                    // number alone.
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_6:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band6);
                        break;
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_7:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band7);
                        break;
                    // BAND_8_900 is the one member after BAND_5_850 that keeps a suffix; it maps
                    // to Lte.Band8.
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_8_900:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band8);
                        break;
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_9:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band9);
                        break;
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_10:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band10);
                        break;
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_11:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band11);
                        break;
                    // Thirteen members have cases, the last two being BAND_13 and BAND_14; a raw
                    // value matching none of them falls through the switch.
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_13:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band13);
                        break;
                    case NORRIRA.Decoder.Messages.Quavilor.Band.BAND_14:
                        CreateFrequencyBandIfChanged(msg.UtcTime, Lte.Band14);
                        break;
                }
            }
        }
    }
}
