using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Refines HiSilicon data into EpsMmeGroupId business object
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    public class EpsMmeGroupIdComposer : Shared.EpsMmeGroupIdComposer
    {
        /// <summary>
        /// Takes care of activation of EpsMmeGroupIdComposer
        /// </summary>
        /// <returns>OnActivate created IComposerTask</returns>
        protected override IComposerTask OnActivate()
        {
            // No HiSilicon message is handled here and the class declares no message dependencies,
            // so the MME group ID comes only from the base task.
            return BaseComposerTask;
        }

        /// <summary>
        /// Creates default instance of EpsMmeGroupIdComposer.
        /// </summary>
        /// <returns>Default EpsMmeGroupIdComposer.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsMmeGroupIdComposer();
        }
    }
}
