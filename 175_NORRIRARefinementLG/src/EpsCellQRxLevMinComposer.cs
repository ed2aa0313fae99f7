/*
 * Registers the shared QRxLevMin composer under the LgCom producer identity; it adds no LG message
 * handling and activates with the inherited BaseComposerTask alone.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.LgCom)]
    public class EpsCellQRxLevMinComposer : Shared.EpsCellQRxLevMinComposer
    {
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        /// <summary>
        /// Returns this subclass rather than the shared one, so the default instance carries the
        /// same producer attribute.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCellQRxLevMinComposer();
        }
    }
}
