using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.HiSilicon.RadioMeasurement
{
    /// <summary>
    /// Reads DschRv from the chipset HSDPA decoding information message.
    /// </summary>
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.HiSilicon)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation)]
    public class TdscdmaHsIrVersionNumberComposer : Shared.TdscdmaHsIrVersionNumberComposer
    {
        #region IComposer members

        ///<Summary>
        /// Called when the composer is kicking off.
        /// Use this method to override construction of the composition task choices.
        ///</Summary>
        protected override IComposerTask OnActivate()
        {
            // The chipset receiver is offered alongside the inherited BaseComposerTask.
            return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<HiSiliconUeTdsHsdpaDecodingInformation>(msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.eHiSilicon_UeTds_HsdpaDecodingInformation),
                                                                                          OnHiSiliconUeTdsHsdpaDecodingInformation),
                                              BaseComposerTask);
        }

        ///<Summary>
        /// Called when IComposer.CreateDefault() is called, which is where you should
        /// create an instance that can be used with ModelComposer.
        ///</Summary>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaHsIrVersionNumberComposer();
        }

        #endregion
        private void OnHiSiliconUeTdsHsdpaDecodingInformation(HiSiliconUeTdsHsdpaDecodingInformation msg)
        {
            // An undecodable message produces nothing.
            if (!msg.TryDecodeMessage())
            {
                return;
            }
            // Negative DschRv values are dropped, so only values of 0 and above become readings.
            if (msg.DschRv < 0)
            {
                return;
            }
            // DschRv is cast to int before it is stored. Create is called for every message that
            // passes the checks above.
            Create(msg.UtcTime, (int)msg.DschRv);
        }

    }
}
