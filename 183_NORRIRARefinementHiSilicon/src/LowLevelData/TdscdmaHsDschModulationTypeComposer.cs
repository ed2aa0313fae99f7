/*
 * Turns each HiSilicon TD-SCDMA HSDPA decoding-information message into a downlink HS-DSCH
 * modulation type value for the shared base composer. OnActivate adds a receive step for that one
 * message identity alongside the base class's own task. The handler decodes the message and
 * chooses an outcome from its modulation field. Only QPSK and 16QAM are forwarded as values; any
 * other modulation, or a message that fails to decode, produces an out-of-context element at the
 * message's UTC time.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation)]
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaHsDschModulationTypeComposer : Shared.TdscdmaHsDschModulationTypeComposer
    {
        /// <summary>
        /// The filter checks the message identity, so only decoding-information messages reach the
        /// handler below.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(
                msg => msg.IsMessage(MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation),
                OnHiSiliconUeTdsHsdpaDecodingInformation),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            // Returns this HiSilicon subclass rather than the shared base, so a fresh instance
            // keeps the HiSilicon message handling.
            return new TdscdmaHsDschModulationTypeComposer();
        }

        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                switch (msg.DschModulation)
                {
                    case DschModulation.QPSK:
                        {
                            // The cast converts by underlying enum number, so it is only correct
                            // while both enums give QPSK and 16QAM the same numbers.
                            CreateTdscdmaHsDschModulationDownlinkTypeIfChanged(msg.UtcTime, (NORRIRA.InformationElement.TdscdmaHsDschModulationTypeValue)msg.DschModulation);
                            break;
                        }

                    case DschModulation.SixteenQam:
                        {
                            CreateTdscdmaHsDschModulationDownlinkTypeIfChanged(msg.UtcTime, (NORRIRA.InformationElement.TdscdmaHsDschModulationTypeValue)msg.DschModulation);
                            break;
                        }

                    default:
                        {
                            CreateTdscdmaHsDschModulationDownlinkTypeOutOfContext(msg.UtcTime);
                            break;
                        }
                }
            }
            else
            {
                CreateTdscdmaHsDschModulationDownlinkTypeOutOfContext(msg.UtcTime);
            }
        }
    }
}
