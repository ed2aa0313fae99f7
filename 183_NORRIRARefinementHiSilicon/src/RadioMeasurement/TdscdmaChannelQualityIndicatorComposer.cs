using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// Reads the CQI state from the chipset HSDPA CQI information message.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaCqiInformation)]
    public class TdscdmaChannelQualityIndicatorComposer : Shared.TdscdmaChannelQualityIndicatorComposer
    {
        #region IComposer members

        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // The chipset receiver is offered alongside the inherited BaseComposerTask.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaCqiInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconUeTdsHsdpaCqiInformation),
                                                                                           OnHiSiliconUeTdsHsdpaCqiInformation),
                                              BaseComposerTask);
        }

        ///<Summary>
        /// Called when IComposer.CreateDefault() is called, which is where you should
        /// create an instance that can be used with ModelComposer.
        ///</Summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaChannelQualityIndicatorComposer();
        }
        #endregion

        private void OnHiSiliconUeTdsHsdpaCqiInformation(HiSiliconUeTdsHsdpaCqiInformation msg)
        {
            // A decoded message can still lack the CQI block, so such messages are skipped along
            // with failed decodes. The || short-circuits, so the block is examined only after a
            // successful decode.
            if (!msg.TryDecodeMessage() || msg.TdsHsdpaCqiInformation == null)
            {
                return;
            }
            // The CQI state is cast to int before it is stored.
            CreateIfChanged(msg.UtcTime, (int)msg.TdsHsdpaCqiInformation.CqiState);
        }
    }
}
