/*
 * Maps each decoded Melvovo camped-cell message to a cyclic prefix value and passes it, with the
 * message time, to the shared base class's CreateIfChanged. The value is extended when the
 * message's UlExtCyclicPrefix flag is set and normal otherwise.
 */
using NORRIRA.Decoder.Messages.Melvovo;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.Refinement.Melvovo
{
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    [ComposerDependency(MessageIdentity.MelvovoCampCellInfo)]
    public class EpsCyclicPrefixComposer : Shared.EpsCyclicPrefixComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The camped-cell receiver is one choice next to the inherited base task, so it adds
            // to the base handling rather than replacing it.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<MelvovoCampCellInfo>(msg => msg.IsMessage(MessageIdentity.MelvovoCampCellInfo), OnMelvovoCampCellInfoMessage),
                base.BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsCyclicPrefixComposer();
        }

        private void OnMelvovoCampCellInfoMessage(MelvovoCampCellInfo msg)
        {
            // A message that fails to decode is dropped and emits nothing.
            if (msg.TryDecodeMessage())
            {
                EpsCyclicPrefixValue cpValue =
                    msg.CampedCellInfo.UlExtCyclicPrefix
                    ? EpsCyclicPrefixValue.Extended
                    : EpsCyclicPrefixValue.Normal;

                base.CreateIfChanged(msg.UtcTime, cpValue);
            }
        }
    }
}
