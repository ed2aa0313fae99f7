/*
 * Converts decoded HiSilicon PUSCH HARQ BLER statistics into the input record of the shared PUSCH
 * transmission-distribution composer. The handler copies six counters: successes on the first
 * transmission and on each of four retransmissions, plus retransmission failures. It then emits
 * the record with Create at the message UTC time. Messages that fail to decode produce nothing.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLtePhyDtPuschHarqBlerStat)]
    public class EpsPuschTransmissionDistributionCurrentComposer : NORRIRA.Refinement.Shared.EpsPuschTransmissionDistributionCurrentComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLtePhyDtPuschHarqBlerStat>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLtePhyDtPuschHarqBlerStat), OnHiSiliconLtePhyDtPuschHarqBlerStat),
                SharedComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPuschTransmissionDistributionCurrentComposer();
        }

        private void OnHiSiliconLtePhyDtPuschHarqBlerStat(HiSiliconLtePhyDtPuschHarqBlerStat msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A new input object is built for every message, so no counts carry over between
                // messages. Each source counter is cast to int.
                EpsPuschTransmissionDistributionInput input = new EpsPuschTransmissionDistributionInput();
                input.BlockCountFirstTransmission = (int)msg.LtePhyDtPuschHarqBlerStat.InitialTransmissionSuccess;
                input.BlockCountFirstRetransmission = (int)msg.LtePhyDtPuschHarqBlerStat.FirstRetransmissionSuccess;
                input.BlockCountSecondRetransmission = (int)msg.LtePhyDtPuschHarqBlerStat.SecondRetransmissionSuccess;
                input.BlockCountThirdRetransmission = (int)msg.LtePhyDtPuschHarqBlerStat.ThirdRetransmissionSuccess;
                input.BlockCountFourthRetransmission = (int)msg.LtePhyDtPuschHarqBlerStat.FourthtRetransmissionSuccess;
                // Retransmission failures fill the residual-error count, the one field not named
                // after a transmission stage.
                input.BlockCountResidualErrors = (int)msg.LtePhyDtPuschHarqBlerStat.NumberOfRetransmissionFailures;
                this.Create(msg.UtcTime, input);
            }
        }
    }
}
