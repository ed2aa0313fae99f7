using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Chipset-specific logical link identifier composer. Its only input is the GPRS TTF status
    /// indication.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.GPRSStatusTTFInd)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    public class TLLiComposer : Shared.TLLIComposer
    {
        #region IComposer members
        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // No BaseComposerTask is offered here, unlike most composers in this set. This
            // receiver is the only choice.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconGPRSStatusTTFInd>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.GPRSStatusTTFInd),
                                                                                          OnHiSiliconGprsStatusTtfInd));
        }

        ///<Summary>
        /// Called when IComposer.CreateDefault() is called, which is where you should
        /// create an instance that can be used with ModelComposer.
        ///</Summary>
        protected override IComposer OnCreateDefault()
        {
            // Returning this subclass keeps the receiver above in the default instance.
            return new TLLiComposer();
        }
        #endregion
        private void OnHiSiliconGprsStatusTtfInd(HiSiliconGPRSStatusTTFInd msg)
        {
            // Undecodable indications are dropped without a reading.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // The identifier is passed on as read from the message, with no range check.
            CreateIfChanged(msg.UtcTime, msg.TemporaryLogicLinkIdentifier);
        }
    }
}
