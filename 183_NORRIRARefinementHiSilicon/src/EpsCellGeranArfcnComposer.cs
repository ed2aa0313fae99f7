/*
 * Ties the shared EPS cell GERAN ARFCN composer to the HiSilicon producer identity, without adding
 * any HiSilicon message handling of its own.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.Internal;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsCellGeranArfcnComposer : NORRIRA.Refinement.Shared.EpsCellGeranArfcnComposer
    {
        protected override IComposerTask OnActivate()
        {
            return SharedComposerTask;
        }

        /// <summary>
        /// Returns a new instance of this HiSilicon subclass, not of the shared base.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new EpsCellGeranArfcnComposer();
        }
    }
}
