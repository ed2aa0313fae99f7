using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// Reads DSCH SIR from the chipset message and rescales the raw value before storing it.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsDschSirInformation)]
    public class TdscdmaDschSirComposer : Shared.TdscdmaDschSirComposer
    {
        #region IComposer members

        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // The chipset receiver is offered alongside the inherited BaseComposerTask.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsDschSirInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsDschSirInformation),
                                                                                 OnHiSiliconUeTdsDschSirInformation),
                                              BaseComposerTask);
        }

        ///<Summary>
        /// Called when IComposer.CreateDefault() is called, which is where you should
        /// create an instance that can be used with ModelComposer.
        ///</Summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaDschSirComposer();
        }
        #endregion

        private void OnHiSiliconUeTdsDschSirInformation(HiSiliconUeTdsDschSirInformation msg)
        {
            // A raw value of 3 is skipped, and so are failed decodes.
            if (msg.TryDecodeMessage() && msg.DschSir != 3)
            {
                // The raw value is halved and offset by 11.5. For example, 20 gives 10 - 11.5 =
                // -1.5.
                Create(msg.UtcTime, msg.DschSir/2.0 - 11.5);
            }
        }
    }
}
