/*
 * Tracks the radio configuration of forward supplementary channel 0 from two Qualcomm messages.
 * Service configuration messages supply SCH0_RC, which is recorded through CreateIfChanged when it
 * lies in 1 to 9 and otherwise marks the value out of context. Status snapshot responses carry no
 * configuration for this handler. They only clear the value while the inherited LatestCdmaRfMode
 * shows EVDO. Both receivers run beside BaseComposerTask.
 */
namespace NORRIRA.Refinement.Qualcomm
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    [ComposerDependency(MessageIdentity.Qualcomm_STATUS_SNAPSHOT)]    // required for some phones where ServiceConfiguration always shows supplementary channel
    [ComposerDependency(MessageIdentity.QualcommServiceConfiguration)]
    public class CdmaFsch0RadioConfigurationComposer : NORRIRA.Refinement.Shared.CdmaFsch0RadioConfigurationComposer
    {
        private const byte MinValueRadioConfiguration = 1;
        /// <summary>
        /// Inclusive range: 0 or 10 mark the value out of context, while 1 and 9 are kept.
        /// </summary>
        private const byte MaxValueRadioConfiguration = 9;

        public CdmaFsch0RadioConfigurationComposer()
        {
        }

        #region CreateComposer

        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(new[] {
                ComposerTaskBuilder.Receive<QualcommServiceConfiguration>(
                    msg => msg.IsMessage( MessageIdentity.QualcommServiceConfiguration ),
                    OnQualcommServiceConfiguration ),   
                ComposerTaskBuilder.Receive<QualcommStatusSnapshotResponse>(
                    msg => msg.IsMessage( MessageIdentity.Qualcomm_STATUS_SNAPSHOT ),
                    OnQualcommStatusSnapshotResponse ),
                BaseComposerTask});
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaFsch0RadioConfigurationComposer();
        }

        #endregion

        #region Handler

        private void OnQualcommServiceConfiguration(QualcommServiceConfiguration msg)
        {
            // An undecodable service configuration message leaves the current value unchanged.
            if (msg.TryDecodeMessage())
            {
                if (msg.FOR_CH_RC.SCH0_RC >= MinValueRadioConfiguration &&
                    msg.FOR_CH_RC.SCH0_RC <= MaxValueRadioConfiguration)
                {
                    CreateIfChanged(msg.UtcTime, msg.FOR_CH_RC.SCH0_RC);
                }
                else
                {
                    CreateOutOfContext(msg.UtcTime);
                }
            }
        }

        private void OnQualcommStatusSnapshotResponse(QualcommStatusSnapshotResponse msg)
        {
            // The snapshot's own fields are not read; it only has to decode. When the RF mode is
            // unknown, out of context or not EVDO, nothing is emitted and the last value from
            // service configuration stays.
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
