/*
 * Ties the shared EPS cell QRxLevMin composer to the HiSilicon producer identity, adding no
 * handlers of its own.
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
    public class EpsCellQRxLevMinComposer : NORRIRA.Refinement.Shared.EpsCellQRxLevMinComposer
    {
        /// <summary>
        /// Unlike the GERAN ARFCN composer, this one activates with BaseComposerTask rather than
        /// SharedComposerTask.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return BaseComposerTask;
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsCellQRxLevMinComposer();
        }
    }
}
