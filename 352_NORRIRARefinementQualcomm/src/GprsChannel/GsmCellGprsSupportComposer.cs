/*
 * Qualcomm producer for GSM cell GPRS support that listens for the GPRS general parameters message
 * alongside the inherited base task. After a successful decode, a network control order of 2 or
 * less records support as true through CreateIfChanged. This handler never records false, so a
 * higher order leaves the current value unchanged.
 */
namespace NORRIRA.Refinement.Qualcomm.GprsChannel
{
    using Decoder.Framework.MessageIdentification;
    using Decoder.Messages.Qualcomm;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.Refinement.Composer;

    #region Attribute definitions

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm), 
     ComposerDependency(MessageIdentity.QGPRS_GeneralParameters)]

    #endregion

    public class GsmCellGprsSupportComposer : NORRIRA.Refinement.Shared.GsmCellGprsSupportComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<QualcommGprsGeneralParameters>(msg => msg.IsMessage(MessageIdentity.QGPRS_GeneralParameters), OnQualcommGprsGeneralParameters));
        }
        
        protected override IComposer OnCreateDefault()
		{
			return new GsmCellGprsSupportComposer();
		}

        /// <summary>
        /// A message that fails to decode is dropped without affecting the value.
        /// </summary>
        private void OnQualcommGprsGeneralParameters(QualcommGprsGeneralParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Actual NC Order filter 2 is omitted, therefore filter is less then and equal to 2.
                if (msg.NetworkControlOrder <= 2)
                {
                    CreateIfChanged(msg.UtcTime, true);
                }
            }
        }
	}
}
