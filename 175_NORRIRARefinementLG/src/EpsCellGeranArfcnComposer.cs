/*
 * Registers the shared GERAN ARFCN composer under the LgCom producer identity and activates with
 * the inherited SharedComposerTask unchanged.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.LG
{
    [ComposerProducerIdentity(ProducerIdentity.LgCom)]
    public class EpsCellGeranArfcnComposer : Shared.EpsCellGeranArfcnComposer
    {
        protected override Composer.IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        /// <summary>
        /// Returns this subclass rather than the shared one, so a default copy is again the LgCom
        /// variant.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCellGeranArfcnComposer();
        }
    }
}
