/*
 * Takes decoded HiSilicon UE random-access info messages and reports their RA preamble field
 * through the shared max-preambles composer, alongside whatever the base task receives. The class
 * attributes declare the one message identity it depends on and the HiSilicon producer identity.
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
    public class EpsRachMaxPreamblesComposer : NORRIRA.Refinement.Shared.EpsRachMaxPreamblesComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<HiSiliconLteDtCmdIdUeRaInfo>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteDtCmdIdUeRaInfo), OnHiSiliconLteDtCmdIdUeRaInfo),
                BaseComposerTask);
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsRachMaxPreamblesComposer();
        }

        private void OnHiSiliconLteDtCmdIdUeRaInfo(HiSiliconLteDtCmdIdUeRaInfo msg)
        {
            // Undecodable messages are ignored; the preamble field is cast to int before going to
            // CreateIfChanged with the message UTC time.
            if (msg.TryDecodeMessage())
                this.CreateIfChanged(msg.UtcTime, (int)msg.RaInfo.RaPreamble);
        }
    }
}
