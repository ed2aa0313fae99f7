using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// Reads the sync uplink ID from the PRACH send request, the same message the uplink path loss
    /// composer consumes.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)]
    public class TdscdmaSyncUplinkIdComposer : Shared.TdscdmaSyncUplinkIdComposer
    {
        #region IComposer members

        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // The receiver for the chipset message is offered alongside the inherited
            // BaseComposerTask. Both remain available.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconInterlayerTdsPRachSendReqInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation),
                                                                                           OnHiSiliconInterlayerTdsPRachSendReqInformation),
                                              BaseComposerTask);
        }

        ///<Summary>
        /// Called when IComposer.CreateDefault() is called, which is where you should
        /// create an instance that can be used with ModelComposer.
        ///</Summary>
        protected override IComposer OnCreateDefault()
        {
            // Returning this subclass keeps the added receiver in the default instance.
            return new TdscdmaSyncUplinkIdComposer();
        }
        #endregion

        private void OnHiSiliconInterlayerTdsPRachSendReqInformation(HiSiliconInterlayerTdsPRachSendReqInformation msg)
        {
            // An undecodable request produces nothing.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // The cell ID is cast to int before it is stored. Unlike the path loss composer, no
            // sub-block is checked for null here.
            Create(msg.UtcTime, (int)msg.CellId);
        }
    }
}
