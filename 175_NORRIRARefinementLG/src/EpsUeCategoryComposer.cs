/*
 * Registers the shared EPS UE category composer for the LG producer. It adds no message handling
 * of its own, only the producer attribute, the shared task and a factory for this subclass.
 */
using NORRIRA.Decoder.Messages.LG;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Lg)]
    public class EpsUeCategoryComposer
        : Shared.EpsUeCategoryComposer
    {
        /// <summary>
        /// Returns the base SharedComposerTask unchanged, and no ComposerDependency attribute is
        /// declared on this class.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return base.SharedComposerTask;
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsUeCategoryComposer();
        }

        public EpsUeCategoryComposer()
        {
        }
    }
}
