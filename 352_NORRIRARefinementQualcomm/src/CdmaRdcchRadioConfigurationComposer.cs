/*
 * Tracks the reverse dedicated control channel radio configuration from three Qualcomm messages.
 * Service configuration messages give REV_CH_RC.DCCH_RC, which is kept through CreateIfChanged
 * when it lies in 1 to 9 and otherwise marks the value out of context. The message handled as
 * QualcommReversePowerControlObsolete supplies the same field, which is recorded without that
 * range check. Status snapshot responses only clear the value while LatestCdmaRfMode shows EVDO.
 * All three receivers run beside BaseComposerTask, so the value follows whichever of them last
 * emitted.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Qualcomm.ActiveSet;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]    // required for some phones where ServiceConfiguration always shows supplementary channel
    [ComposerDependency(MessageIdentity.Messsage26924)]
    [ComposerDependency(MessageIdentity.QualcommServiceConfiguration)]
    public class CdmaRdcchRadioConfigurationComposer : NORRIRA.Refinement.Shared.CdmaRdcchRadioConfigurationComposer
    {
        private const byte MinValueRadioConfiguration = 1;
        /// <summary>
        /// These inclusive limits are applied only in OnQualcommServiceConfiguration.
        /// </summary>
        private const byte MaxValueRadioConfiguration = 9;

        #region CreateComposer

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<QualcommServiceConfiguration>(
                    msg => msg.IsMessage( MessageIdentity.QualcommServiceConfiguration ),
                    OnQualcommServiceConfiguration),
                ComposerTaskBuilder.Receive<QualcommReversePowerControlObsolete>(
                    msg => msg.IsMessage( MessageIdentity.Messsage26924 ),
                    OnQualcommReversePowerControlObsolete),
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage( MessageIdentity.Qualcomm_STATUS_SNAPSHOT ),
                    OnQualcommStatusSnapshotResponse),
                BaseComposerTask});
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaRdcchRadioConfigurationComposer();
        }

        #endregion

        #region Handler

        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            // A message that fails to decode changes nothing.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            // A DCCH_RC of 0 or 10 marks the value out of context, while 1 through 9 are recorded
            // as is.
            if (msg.REV_CH_RC.DCCH_RC >= MinValueRadioConfiguration &&
                msg.REV_CH_RC.DCCH_RC <= MaxValueRadioConfiguration)
            {
                CreateIfChanged(msg.UtcTime, msg.REV_CH_RC.DCCH_RC);
            }
            else
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnQualcommReversePowerControlObsolete(QualcommReversePowerControlObsolete msg)
        {
            // Any decoded value is recorded, including 0 or values above 9 that the service
            // configuration path would mark out of context.
            if (msg.TryDecodeMessage())
            {
                CreateIfChanged(msg.UtcTime, msg.REV_CH_RC.DCCH_RC);
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // Only the RF mode matters here; once the snapshot decodes, none of its fields are
            // read.
            if (msg.TryDecodeMessage() &&
                LatestCdmaRfMode.IsNotNullAndInContext() &&
                LatestCdmaRfMode.Value == CdmaRfModeValue.EVDO)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        #endregion
    }
}
