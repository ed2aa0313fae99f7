/*
 * Specialises the shared CQI repetition factor composer for the internal producer. It adds no
 * message handlers, so activation returns the base task unchanged.
 */
namespace NORRIRA.Refinement.MIVOTO
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared;

    [ComposerProducerIdentity(ProducerIdentity.NORRIRAInternalProducer)]
    public class HspaCqiRepetitionFactorComposer : Shared.HspaCqiRepetitionFactorComposer
    {
        protected override IComposerTask OnActivate()
        {
            return this.BaseComposerTask;
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HspaCqiRepetitionFactorComposer();
        }
    }
}
