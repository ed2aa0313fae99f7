/*
 * HiSilicon variant of the GSM RACH maximum retransmission count composer that handles no
 * HiSilicon message of its own. No message dependency is declared, and OnActivate wraps only the
 * inherited base task in a choice.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.RandomAccess
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class GsmRachMaximumRetransmissionCountComposer : Shared.GsmRachMaximumRetransmissionCountComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
            new[] 
            { 
                this.BaseComposerTask,
            }); 
        }

        protected override IComposer OnCreateDefault()
        {
            return new GsmRachMaximumRetransmissionCountComposer();
        }
    }
}
