/*
 * Turns decoded HiSilicon UE random-access info messages into the initial preamble transmit power
 * value held by the shared base composer. OnActivate offers a receive for that message next to the
 * base task's own receives, and OnCreateDefault returns a fresh instance of this HiSilicon
 * variant.
 */
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsRachInitialTxPowerComposer : NORRIRA.Refinement.Shared.EpsRachInitialTxPowerComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The filter checks the message identity as well as the type, so only messages tagged
            // with the UE RA info identity reach the handler.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo), OnHiSiliconLteDtCmdIdUeRaInfo),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachInitialTxPowerComposer();
        }

        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            // Messages that fail to decode produce no value; otherwise the initial preamble power
            // goes to CreateIfChanged with the message UTC time.
            if (msg.TryDecodeMessage())
            {
                this.CreateIfChanged(msg.UtcTime, msg.RaInfo.InitPreamblePower);
            }
        }
    }
}
