/*
 * Emits the MME code taken from the GUTI of each decoded Melvovo EMM state message through the
 * shared base class's CreateIfChanged, stamped with the message time. All other input is handled
 * by the inherited base task offered alongside it.
 */
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoEmmStateInfo)]
    public class EpsMmeCodeComposer : Shared.EpsMmeCodeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoEmmStateInfo>(msg => msg.IsMessage(MessageIdentity.MelvovoEmmStateInfo), OnMelvovoEmmStateMessage),
                base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMmeCodeComposer();
        }

        private void OnMelvovoEmmStateMessage(MelvovoEmmStateInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The GUTI is optional in the decoded state. When it is null, or when decoding
                // fails, no MME code is emitted for that message.
                if (msg.EmmStateInfo.Guti != null)
                {
                    base.CreateIfChanged(msg.UtcTime, msg.EmmStateInfo.Guti.EpsMmeCode);
                }
            }
        }
    }
}
