using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// Adds no handler of its own. The attribute registers the shared behaviour under this producer
    /// identity.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TdscdmaDpchCiBestComposer : Shared.TdscdmaDpchCiBestComposer
    {
        #region IComposer members

        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // Only the inherited task is offered, so every reading comes from the shared composer.
            return ComposerTaskBuilder.Choice(BaseComposerTask);
        }

        ///<Summary>
        /// Called when IComposer.CreateDefault() is called, which is where you should
        /// create an instance that can be used with ModelComposer.
        ///</Summary>
        protected override IComposer OnCreateDefault()
        {
            // Returning this subclass keeps the producer identity attribute on the default
            // instance.
            return new TdscdmaDpchCiBestComposer();
        }
        #endregion
    }
}
