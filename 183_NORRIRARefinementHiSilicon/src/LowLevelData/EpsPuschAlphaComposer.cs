using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Produces <see cref="EpsPuschAlpha"/> information elements.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsPuschAlphaComposer : Shared.EpsPuschAlphaComposer
    {
        /// <summary>
        /// Activates this instance.
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // No vendor message is handled, so every value comes from the shared task.
            return SharedComposerTask;
        }

        /// <summary>
        /// Called when [create default].
        /// </summary>
        /// <returns></returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass rather than the shared base.
            return new EpsPuschAlphaComposer();
        }
    }
}
