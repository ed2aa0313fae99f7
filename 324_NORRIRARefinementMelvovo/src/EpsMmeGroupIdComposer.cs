/*
 * Emits the MME group identifier from the GUTI of each decoded Melvovo EMM state message through
 * the shared base class's CreateIfChanged, stamped with the message time. All other input goes to
 * the inherited base task offered as the alternative choice.
 */
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoEmmStateInfo)]
    public class EpsMmeGroupIdComposer : Shared.EpsMmeGroupIdComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoEmmStateInfo>(msg => msg.IsMessage(MessageIdentity.MelvovoEmmStateInfo), OnMelvovoEmmStateMessage),
                base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMmeGroupIdComposer();
        }

        private void OnMelvovoEmmStateMessage(MelvovoEmmStateInfo msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A message without a GUTI emits nothing, and neither does one that fails to
                // decode.
                if (msg.EmmStateInfo.Guti != null)
                {
                    // The group identifier is cast to int for the base call.
                    base.CreateIfChanged(msg.UtcTime, (int)msg.EmmStateInfo.Guti.EpsMmeGroupId);
                }
            }
        }
    }
}
