using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Refines HiSilicon data into EpsPdcchCceCountAccumulated business object
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsPdcchCceCountAccumulatedComposer : Shared.EpsPdcchCceCountAccumulatedComposer
    {
        /// <summary>
        /// Takes care of activation of EpsPdcchCceCountAccumulatedComposer
        /// </summary>
        /// <returns>OnActivate created IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            // Only the shared task is returned. This composer adds no HiSilicon message handling
            // and declares no message dependencies of its own.
            return SharedComposerTask;
        }

        /// <summary>
        /// Creates default instance of EpsPdcchCceCountAccumulatedComposer.
        /// </summary>
        /// <returns>Default EpsPdcchCceCountAccumulatedComposer.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsPdcchCceCountAccumulatedComposer();
        }
    }
}
