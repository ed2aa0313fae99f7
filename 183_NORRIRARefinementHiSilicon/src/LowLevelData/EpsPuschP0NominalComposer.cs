using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.HiSilicon.LowLevelData
{
    /// <summary>
    /// Produces <see cref="EpsPuschP0Nominal"/> information elements.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class EpsPuschP0NominalComposer : Shared.EpsPuschP0NominalComposer
    {
        /// <summary>
        /// Activates this instance.
        /// </summary>
        /// <returns></returns>
        protected override IComposerTask OnActivate()
        {
            // No vendor message is handled, so all values come from the shared task and no
            // dependency is declared.
            return SharedComposerTask;
        }

        /// <summary>
        /// Called when [create default].
        /// </summary>
        /// <returns></returns>
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // Returns this subclass rather than the shared base.
            return new EpsPuschP0NominalComposer();
        }
   }
}
