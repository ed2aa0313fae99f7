/*
 * Reports the current RACH transmit power from two HiSilicon sources, the UE RA info message and
 * the uplink random-access information message, into the shared current-tx-power composer. Each
 * handler emits through Create at the message UTC time, so both sources feed the same output. Here
 * the base task is listed ahead of the two HiSilicon receives.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUlRandomAccessInformation)]
    public class EpsRachCurrentTxPowerComposer : NORRIRA.Refinement.Shared.EpsRachCurrentTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo), OnHiSiliconLteDtCmdIdUeRaInfo),
                ComposerTaskBuilder.Receive<HiSiliconLteUlRandomAccessInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUlRandomAccessInformation), OnHiSiliconLteUlRandomAccessInformation));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachCurrentTxPowerComposer();
        }

        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            // Decode success alone is not enough: a null RaInfo is also skipped, so only messages
            // with an RA info block yield the current preamble power.
            if (msg.TryDecodeMessage() && msg.RaInfo != null)
            {
                this.Create(msg.UtcTime, msg.RaInfo.CurrPreamblePower);
            }
        }

        private void OnHiSiliconLteUlRandomAccessInformation(HiSiliconLteUlRandomAccessInformation msg)
        {
            // From the uplink message the PRACH transmit power is taken, again only when the
            // nested block is present.
            if (msg.TryDecodeMessage() && msg.RandomAccessInformation != null)
            {
                this.Create(msg.UtcTime, msg.RandomAccessInformation.PrachTransPower);
            }
        }
    }
}
