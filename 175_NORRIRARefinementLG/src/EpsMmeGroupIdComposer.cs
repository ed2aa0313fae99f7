/*
 * Registers the shared MME group ID composer under the LgCom producer identity. Activation wraps
 * only the inherited BaseComposerTask in a Choice, so no LG-specific message is handled here.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LgCom)]
    public class EpsMmeGroupIdComposer : Shared.EpsMmeGroupIdComposer
    {
        public EpsMmeGroupIdComposer()
        {
        }

        protected override Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                                              BaseComposerTask
                                              );
        }

        /// <summary>
        /// Default instances are of this LG subclass, so they keep the LgCom attribute.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsMmeGroupIdComposer();
        }
    }
}
