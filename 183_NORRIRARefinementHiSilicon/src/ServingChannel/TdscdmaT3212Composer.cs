/*
 * Gives a HiSilicon-tagged TDSCDMA T3212 composer with no handlers of its own; its output depends
 * entirely on the inherited BaseComposerTask.
 */
namespace NORRIRA.Refinement.HiSilicon.ServingChannel
{
    using NORRIRA.Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Shared.ServingChannel;

    /// <summary>
    /// Determines the 'TDSCDMA T3212' parameter.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class TdscdmaT3212Composer : Shared.TdscdmaT3212Composer
    {
        protected override IComposerTask OnActivate()
        {
            // A single-branch Choice around BaseComposerTask.
            return ComposerTaskBuilder.Choice(new[] {
                BaseComposerTask
            });
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new TdscdmaT3212Composer();
        }
    }
}
