namespace NORRIRA.Refinement.Melvovo.UeState
{
    using NORRIRA.Domain.Refinement;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Melvovo variant that adds no message subscriptions of its own. All behaviour comes from the
    /// shared mode composer.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Melvovo)]
    public class ModeComposer : Shared.UeState.ModeComposer
    {
        /// <summary>
        /// Activate the composer and start listening to the composer framework.
        /// </summary>
        /// <returns>
        /// A <see cref="IComposerTask"/> containing the setup of the
        /// Activate.
        /// </returns>
#pragma warning disable 1591
        protected override IComposerTask OnActivate()
#pragma warning restore 1591
        {
            // The base task is returned unchanged, with nothing added for Melvovo.
            return this.BaseComposerTask;
        }

        /// <summary>
        /// Create a default instance of the OnCreateDefault
        /// </summary>
        /// <returns>
        /// A composer
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new ModeComposer();
        }
    }
}
