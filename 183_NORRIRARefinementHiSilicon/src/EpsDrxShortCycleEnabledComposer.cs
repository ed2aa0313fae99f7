using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon
{
    /// <summary>
    /// Chipset-specific variant of the shared short DRX cycle composer. Both DRX information
    /// messages declared below feed the same reading, so either one can update it.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUeDrxInformation)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUeDrxInformationConfirmation)]
    public class EpsDrxShortCycleEnabledComposer : Shared.EpsDrxShortCycleEnabledComposer
    {
        #region IComposer members
        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // The inherited BaseComposerTask stays in the choice, so the shared handling is kept
            // alongside the two receivers added here.
            return ComposerTaskBuilder.Choice(BaseComposerTask, 
                                              ComposerTaskBuilder.Receive<HiSiliconLteUeDrxInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUeDrxInformation),
                                                                                          OnLteUeDrxInformation),
                                              ComposerTaskBuilder.Receive<HiSiliconLteUeDrxInformationConfirmation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconLteUeDrxInformationConfirmation),
                                                                                          OnHiSiliconLteUeDrxInformationConfirmation));

        }

        ///<Summary>
        /// Called when IComposer.CreateDefault() is called, which is where you should
        /// create an instance that can be used with ModelComposer.
        ///</Summary>
        protected override IComposer OnCreateDefault()
        {
            // Must return this subclass, not the shared base, or the default instance would lose
            // the receivers added in OnActivate.
            return new EpsDrxShortCycleEnabledComposer();
        }
        #endregion

        #region Message handlers

        ///<Summary>
        /// Handles messages of type HiSiliconLteUeDrxInformation.
        /// This method is connected to the message type by the overriden method OnActivate().
        ///</Summary>
        private void OnLteUeDrxInformation(HiSiliconLteUeDrxInformation msg)
        {
            // A message that fails to decode produces no reading.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Any nonzero raw flag counts as enabled. Only 0 means disabled.
            CreateIfChanged(msg.UtcTime, msg.LteDrxInfo.ShortDrxCycleEnabled != 0);
        }

        ///<Summary>
        /// Handles messages of type HiSiliconLteUeDrxInformationConfirmation.
        /// This method is connected to the message type by the overriden method OnActivate().
        ///</Summary>
        private void OnHiSiliconLteUeDrxInformationConfirmation(HiSiliconLteUeDrxInformationConfirmation msg)
        {
            // Same rule as the information message: failed decodes are skipped, and nonzero means
            // enabled.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.LteDrxInfo.ShortDrxCycleEnabled != 0);
            }
        }
        #endregion

    }
}
