/*
 * Registers the shared priority access threshold composer for the HiSilicon producer, adding no
 * message handlers of its own.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Refinement composer class which is responsible for producing the IE <see cref="NORRIRA.InformationElement.IPriorityAccessThr"/>
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class PriorityAccessThrComposer : Shared.PriorityAccessThrComposer
    {
        protected override IComposerTask OnActivate()
        {
            // The inherited task alone drives this composer, so all input arrives through the base
            // class.
            return base.BaseComposerTask;
        }

        /// <summary>
        /// Returns a fresh instance of this subclass, so copies keep the HiSilicon producer
        /// attribute.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PriorityAccessThrComposer();
        }

        public PriorityAccessThrComposer()
        {
        }
    }
}
