using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Melvovo
{
    /// <summary>
    /// No Melvovo message feeds this composer, so its values come only from the shared task.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class EpsTddUlDlConfigurationComposer : NORRIRA.Refinement.Shared.EpsTddUlDlConfigurationComposer
    {
        public EpsTddUlDlConfigurationComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            return base.SharedComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsTddUlDlConfigurationComposer {
            };
        }
    }
}
