using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// Reads uplink path loss from the PRACH send request, the same message the sync uplink ID
    /// composer consumes.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconInterlayerTdsPRachSendReqInformation)]
    public class TdscdmaSyncPathlossUlComposer : Shared.TdscdmaSyncPathlossUlComposer
    {
        #region IComposer members

        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // The chipset receiver is offered alongside the inherited BaseComposerTask.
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
            return new TdscdmaSyncPathlossUlComposer();

        }
        #endregion

        private void OnHiSiliconInterlayerTdsPRachSendReqInformation(HiSiliconInterlayerTdsPRachSendReqInformation msg)
        {
            // An undecodable request produces nothing.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // The sync uplink control block can be absent even after a successful decode. Without
            // this check, reading PathLoss below would throw.
            if (msg.SyncUlCtrlInfo == null)
            {
                return;
            }
            // Path loss is cast to int before it is stored, so any fractional part is dropped.
            Create(msg.UtcTime, (int)msg.SyncUlCtrlInfo.PathLoss);
        }
    }
}
