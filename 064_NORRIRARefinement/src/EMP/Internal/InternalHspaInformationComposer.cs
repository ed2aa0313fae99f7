using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.EMP.Internal
{
    /// <summary>
    /// An Information Element Composer that handles EMP information regarding InternalHspaInformation.
    /// </summary>
    [ComposerProducerIdentity((ProducerIdentity)4083)]
    public class InternalHspaInformationComposer : NORRIRA.Refinement.Shared.InternalHspaInformationComposer
    {
        /// <summary>
        /// The composer task describing the active state for this composer.
        /// </summary>
        /// <returns>
        /// The Receive task describing the active state of this composer.
        /// </returns>
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] tasks = new IComposerTask[1];

            // This composer adds no receivers of its own. It only offers the shared base task, so
            // its behaviour comes entirely from the base class.
            tasks[0] = base.SharedComposerTask;
            
            return ComposerTaskBuilder.Choice(tasks);
        }

        /// <summary>
        /// The default composer used when the production is not active.
        /// </summary>
        /// <returns>
        /// The default composer task.
        /// </returns>
		protected override IComposer OnCreateDefault()
        {
            // A fresh instance with no state, used while the production is inactive.
            return new InternalHspaInformationComposer();
        }
    }
}
