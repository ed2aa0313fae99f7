/*
 * Registers the shared normalized received signal level composer for the Producer4GTd identity and
 * adds no handlers: OnActivate returns only the inherited base task.
 */
namespace NORRIRA.Refinement.EMP
{
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.Producer4GTd)]
    public class NormalizedReceivedSignalLevelComposer : Shared.NormalizedReceivedSignalLevelComposer
    {
        protected override IComposerTask OnActivate()
        {
            return base.BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new NormalizedReceivedSignalLevelComposer();
        }
    }
}
