/*
 * Reports how many preamble transmissions the current random access has used. The count comes from
 * HiSilicon UE RA info messages and is passed to the shared number-of-transmits composer, with the
 * base task offered first in the choice.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo)]
    public class EpsRachNumberOfTransmitsComposer : NORRIRA.Refinement.Shared.EpsRachNumberOfTransmitsComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo), OnHiSiliconLteDtCmdIdUeRaInfo));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachNumberOfTransmitsComposer();
        }

        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            // Skips messages that fail to decode or lack the RA info block. Otherwise the current
            // preamble transmit count is cast to int and passed to CreateIfChanged with the
            // message UTC time.
            if (msg.TryDecodeMessage() && msg.RaInfo != null)
            {
                this.CreateIfChanged(msg.UtcTime, (int)msg.RaInfo.CurrPreambleTxNum);
            }
        }
    }
}
